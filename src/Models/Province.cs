using DALRIRIO.EHR.Core.Models;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Models
{
    /// <summary>
    /// จังหวัด
    /// </summary>
    public class Province : EntityBase
    {
        /// <summary>
        /// ชื่อ จังหวัด
        /// </summary>
        [Required, MaxLength(150), Column(Order = 1), Comment("จังหวัด")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// สถานะการใช้งาน
        /// </summary>
        [Column(Order = 2), Comment("สถานะการใช้งาน")]
        public bool IsActive { get; set; } = true;

        /// <summary>
        /// เขต/อำเภอ ในจังหวัด
        /// </summary>
        public List<District> Districts { get; set; } = new List<District>();
    }
}
