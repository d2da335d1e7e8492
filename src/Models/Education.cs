using DALRIRIO.EHR.Core.Models;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Models
{
    /// <summary>
    /// ประวัติการศึกษา
    /// </summary>
    public class Education : EntityBase
    {
        /// <summary>
        /// ผู้สมัครสอบ
        /// </summary>
        public Candidate Candidate { get; set; }

        /// <summary>
        /// ระดับการศึกษา
        /// </summary>
        public EducationLevel EducationLevel { get; set; }

        /// <summary>
        /// ระยะเวลาเริ่ม
        /// </summary>
        [Column(Order = 1), Comment("ระยะเวลาเริ่ม")]
        public DateTime DurationStart { get; set; }

        /// <summary>
        /// ระยะเวลาสิ้นสุด
        /// </summary>
        [Column(Order = 2), Comment("ระยะเวลาสิ้นสุด")]
        public DateTime DurationEnd { get; set; }

        /// <summary>
        /// ชื่อสถานศึกษา
        /// </summary>
        [Required, Column(Order = 3), Comment("ชื่อสถานศึกษา")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// สาขาวิชา/วิชาเอก
        /// </summary>
        [Required, Column(Order = 4), Comment("สาขาวิชา/วิชาเอก")]
        public string Major { get; set; } = string.Empty;

        /// <summary>
        /// คะแนนเฉลี่ยตลอดหลักสูตร
        /// </summary>
        [MaxLength(10), Column(Order = 6), Comment("คะแนนเฉลี่ยตลอดหลักสูตร")]
        public float Scores { get; set; }
    }
}
