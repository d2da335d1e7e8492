using DALRIRIO.EHR.Core.Models;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Models
{
    /// <summary>
    /// ประวัติการทำงาน/ฝึกงาน
    /// </summary>
    public class Career : EntityBase
    {
        /// <summary>
        /// ผู้สมัครสอบ
        /// </summary>
        public Candidate Candidate { get; set; }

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
        /// สถานที่ทำงาน/ฝึกงาน
        /// </summary>
        [Required, Column(Order = 3), Comment("สถานที่ทำงาน/ฝึกงาน")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// ตำแหน่ง/ลักษณะงาน
        /// </summary>
        [Required, Column(Order = 4), Comment("ตำแหน่ง/ลักษณะงาน")]
        public string Position { get; set; } = string.Empty;

        /// <summary>
        /// เงินเดือนสุดท้ายก่อนออก
        /// </summary>
        [MaxLength(20), Column(Order = 5), Comment("เงินเดือนสุดท้ายก่อนออก")]
        public int Salary { get; set; }

        /// <summary>
        /// เหตุผลที่ออก
        /// </summary>
        [Required, Column(Order = 6), Comment("เหตุผลที่ออก")]
        public string Reason { get; set; } = string.Empty;
    }
}
