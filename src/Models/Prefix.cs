using DALRIRIO.EHR.Core.Models;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Models
{
    /// <summary>
    /// คำนำหน้า
    /// </summary>
    public class Prefix : EntityBase
    {
        /// <summary>
        /// รายละเอียดคำนำหน้า
        /// </summary>
        [Required, MaxLength(50), Column(Order = 2), Comment("รายละเอียดคำนำหน้า")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// สถานะการใช้งาน
        /// </summary>
        [Column(Order = 3), Comment("สถานะการใช้งาน")]
        public bool IsActive { get; set; } = true;
    }
}
