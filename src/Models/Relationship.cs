using DALRIRIO.EHR.Core.Models;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Models
{
    /// <summary>
    /// ความสัมพันธ์
    /// </summary>
    public class Relationship : EntityBase
    {
        /// <summary>
        /// ชื่อ ความสัมพันธ์
        /// </summary>
        [Required, MaxLength(50), Column(Order = 1), Comment("ชื่อความสัมพันธ์")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// สถานะการใช้งาน
        /// </summary>
        [Column(Order = 2), Comment("สถานะการใช้งาน")]
        public bool IsActive { get; set; } = true;
    }
}
