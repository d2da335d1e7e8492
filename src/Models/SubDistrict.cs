using DALRIRIO.EHR.Core.Models;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Models
{
    /// <summary>
    /// ตำบล/แขวง
    /// </summary>
    public class SubDistrict : EntityBase
    {
        /// <summary>
        /// ชื่อ ตำบล/แขวง
        /// </summary>
        [Required, MaxLength(150), Column(Order = 1), Comment("เขต/อำเภอ")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// รหัสไปรษณีย์
        /// </summary>
        [Required, MaxLength(10), Column(Order = 2), Comment("รหัสไปรษณีย์")]
        public string ZipCode { get; set; } = string.Empty;

        /// <summary>
        /// สถานะการใช้งาน
        /// </summary>
        [Column(Order = 3), Comment("สถานะการใช้งาน")]
        public bool IsActive { get; set; } = true;

        /// <summary>
        /// เขต/อำเภอ
        /// </summary>
        public District? District { get; set; }
    }
}
