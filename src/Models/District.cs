using DALRIRIO.EHR.Core.Models;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Models
{
    /// <summary>
    /// เขต/อำเภอ
    /// </summary>
    public class District : EntityBase
    {
        /// <summary>
        /// ชื่อ เขต/อำเภอ
        /// </summary>
        [Required, MaxLength(150), Column(Order = 1), Comment("เขต/อำเภอ")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// สถานะการใช้งาน
        /// </summary>
        [Column(Order = 2), Comment("สถานะการใช้งาน")]
        public bool IsActive { get; set; } = true;

        /// <summary>
        /// จังหวัด
        /// </summary>
        public Province? Province { get; set; }

        /// <summary>
        /// ตำบล/แขวง ในเขต/อำเภอ
        /// </summary>
        public List<SubDistrict> SubDistricts { get; set; } = new List<SubDistrict>();
    }
}
