// Stand-in for EntityBase of the shared core library DALRIRIO.EHR.Core (not served by any registry):
// the key and audit columns as the migrations' snapshot gives them.
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace DALRIRIO.EHR.Core.Models
{
    /// <summary>
    /// คีย์หลักและข้อมูลผู้สร้าง/ผู้แก้ไขของทุกตาราง
    /// </summary>
    public abstract class EntityBase
    {
        [Key, Column(Order = 0), Comment("PrimaryKey"), JsonPropertyName("id")]
        public Guid Id { get; set; }

        [Column(Order = 100), Comment("สร้างข้อมูลเมื่อ")]
        public DateTime CreatedAt { get; set; }

        [Required, MaxLength(40), Column(Order = 101), Comment("User Id ที่สร้างข้อมูล")]
        public string CreatedUserId { get; set; } = string.Empty;

        [Column(Order = 102), Comment("แก้ไขข้อมูลล่าสุดเมื่อ")]
        public DateTime? LastUpdatedAt { get; set; }

        [Required, MaxLength(40), Column(Order = 103), Comment("User Id ที่แก้ไขข้อมูลล่าสุด")]
        public string LastUpdateUserId { get; set; } = string.Empty;

        [Required, MaxLength(200), Column(Order = 104), Comment("ชื่อ User ที่สร้างข้อมูล")]
        public string CreatedFullName { get; set; } = string.Empty;

        [Required, MaxLength(200), Column(Order = 105), Comment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด")]
        public string LastUpdateFullName { get; set; } = string.Empty;
    }
}
