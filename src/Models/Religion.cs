using DALRIRIO.EHR.Core.Models;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Models
{
    /// <summary>
    /// ศาสนา
    /// </summary>
    public class Religion : EntityBase
    {
        /// <summary>
        /// ชื่อ ศาสนา
        /// </summary>
        [Required, MaxLength(100), Column(Order = 1), Comment("ศาสนา")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// สถานะการใช้งาน
        /// </summary>
        [Column(Order = 2), Comment("สถานะการใช้งาน")]
        public bool IsActive { get; set; } = true;
    }
}
