using DALRIRIO.EHR.Core.Models;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Models
{
    /// <summary>
    /// การรับสมัครสอบ
    /// </summary>
    public class PeriodExam : EntityBase
    {
        /// <summary>
        /// วันเริ่มสมัครสอบ
        /// </summary>
        [Column(Order = 1), Comment("วันเริ่มสมัครสอบ")]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// วันสิ้นสุด
        /// </summary>
        [Column(Order = 2), Comment("วันสิ้นสุด")]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// วันประกาศ
        /// </summary>
        [Column(Order = 3), Comment("วันประกาศ")]
        public DateTime AnnounceDate { get; set; }

        /// <summary>
        /// ชื่อการสอบ
        /// </summary>
        [Required, MaxLength(150), Column(Order = 4), Comment("ชื่อการสอบ")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// รอบการสอบ
        /// </summary>
        [Column(Order = 5), Comment("รอบการสอบ")]
        public int? Round { get; set; }

        /// <summary>
        /// ค่าธรรมเนียม
        /// </summary>
        [Comment("ค่าธรรมเนียม")]
        public float? Fee { get; set; }

        /// <summary>
        /// ปีงบประมาณ
        /// </summary>
        [Comment("ปีงบประมาณ")]
        public int? Year { get; set; }

        /// <summary>
        /// รายละเอียดสมัครสอบ
        /// </summary>
        [Comment("รายละเอียดสมัครสอบ")]
        public string? Detail { get; set; }

        /// <summary>
        /// สถานะการใช้งาน
        /// </summary>
        [Comment("สถานะการใช้งาน")]
        public bool IsActive { get; set; } = true;

        /// <summary>
        /// ผู้สมัครสอบ
        /// </summary>
        public List<Candidate> Candidates { get; set; } = new List<Candidate>();
    }
}
