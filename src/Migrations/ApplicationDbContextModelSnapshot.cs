/*
 * Records the full EF Core model for ApplicationDbContext as it stands after the latest migration:
 * seven entities, their MySQL column types, keys, indexes and the Province, District and
 * SubDistrict chain. When a new migration is added, EF Core builds this model and compares it with
 * the current entity configuration. The differences become that migration's Up and Down, and this
 * class is then rewritten to match. Entities are named by string rather than by CLR type, so the
 * snapshot keeps compiling if a model class is renamed or removed. It is not consulted when
 * querying or saving data at runtime.
 */
using DALRIRIO.EHR.Recurit.Exam.Service.Data;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

using System;

#nullable disable
namespace DALRIRIO.EHR.Recurit.Exam.Service.Migrations;

[DbContext(typeof(ApplicationDbContext))]
partial class ApplicationDbContextModelSnapshot : ModelSnapshot
{
    /// <summary>
    /// Configures the model in three passes. The first pass sets each entity's properties, key,
    /// indexes and table name. The second sets the dependent side of the two relationships, meaning
    /// the foreign key plus the reference navigation. The third sets the collection navigations on
    /// Province and District. Calling Entity with a name already used reopens that entity type
    /// rather than adding a second one, which is how the later passes attach to the entities
    /// declared first.
    /// </summary>
    protected override void BuildModel(ModelBuilder modelBuilder)
    {
        // ProductVersion records the EF Core version behind this model. MaxIdentifierLength 64 is
        // MySQL's limit for table, column, index and constraint names, and EF Core shortens any
        // name above 64 characters rather than letting MySQL reject it. The longest constraint
        // name in this model, FK_SubDistricts_Districts_DistrictId, is 36 characters, so nothing
        // is shortened.
        modelBuilder
            .HasAnnotation("ProductVersion", "7.0.4")
            .HasAnnotation("Relational:MaxIdentifierLength", 64);

        // District is a named area with an optional link to one Province through ProvinceId and a
        // SubDistricts collection declared at the end of the method; it is stored in the Districts
        // table.
        modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", b =>
            {
                // The Guid key is stored as char(36), its text form of 32 hex digits and 4 hyphens
                // (8-4-4-4-12). ValueGeneratedOnAdd has EF Core supply the value when a new entity
                // is inserted, so callers need not assign Id. Column order 0 puts it first in the
                // created table. The JsonPropertyName annotation is model metadata only and adds
                // no column.
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("char(36)")
                    .HasColumnOrder(0)
                    .HasComment("PrimaryKey")
                    .HasAnnotation("Relational:JsonPropertyName", "id");

                // The audit columns take orders 100 to 105, above the entity's own columns (0 to
                // 3), so when the table is created they follow Name, IsActive and any other
                // ordered column. datetime(6) keeps microseconds, and a non-nullable DateTime
                // makes the column NOT NULL.
                b.Property<DateTime>("CreatedAt")
                    .HasColumnType("datetime(6)")
                    .HasColumnOrder(100)
                    .HasComment("สร้างข้อมูลเมื่อ");

                // IsRequired with HasMaxLength(200) gives a NOT NULL varchar(200). EF Core does
                // not check the length before saving, so a longer value reaches MySQL, which
                // rejects or truncates it depending on its SQL mode.
                b.Property<string>("CreatedFullName")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200)")
                    .HasColumnOrder(104)
                    .HasComment("ชื่อ User ที่สร้างข้อมูล");

                // The audit block orders run 100 CreatedAt, 101 CreatedUserId, 102 LastUpdatedAt,
                // 103 LastUpdateUserId, 104 CreatedFullName, 105 LastUpdateFullName. The two
                // full-name columns therefore come last, after both user-id columns, and the
                // migration's CreateTable calls list the columns in this same sequence.
                b.Property<string>("CreatedUserId")
                    .IsRequired()
                    .HasMaxLength(40)
                    .HasColumnType("varchar(40)")
                    .HasColumnOrder(101)
                    .HasComment("User Id ที่สร้างข้อมูล");

                // bool maps to MySQL tinyint(1), with true stored as 1 and false as 0; as a plain
                // bool it is NOT NULL.
                b.Property<bool>("IsActive")
                    .HasColumnType("tinyint(1)")
                    .HasColumnOrder(2)
                    .HasComment("สถานะการใช้งาน");

                b.Property<string>("LastUpdateFullName")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200)")
                    .HasColumnOrder(105)
                    .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                b.Property<string>("LastUpdateUserId")
                    .IsRequired()
                    .HasMaxLength(40)
                    .HasColumnType("varchar(40)")
                    .HasColumnOrder(103)
                    .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                // LastUpdatedAt is the only nullable audit column (DateTime?), so a row never
                // updated may hold NULL here. LastUpdateUserId and LastUpdateFullName are
                // required, however, and need values from the first insert.
                b.Property<DateTime?>("LastUpdatedAt")
                    .HasColumnType("datetime(6)")
                    .HasColumnOrder(102)
                    .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                // Name holds up to 150 characters, is NOT NULL, and sits at column order 1,
                // directly after the key.
                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("varchar(150)")
                    .HasColumnOrder(1)
                    .HasComment("เขต/อำเภอ");

                // Guid? without IsRequired makes the Province link optional, so ProvinceId may be
                // NULL. It has no column order, so it is placed after all ordered columns, which
                // is why it is the last column of the Districts table.
                b.Property<Guid?>("ProvinceId")
                    .HasColumnType("char(36)");

                b.HasKey("Id");

                // Indexes the foreign key column; the migration creates it as
                // IX_Districts_ProvinceId, and it serves queries that fetch the Districts of one
                // Province.
                b.HasIndex("ProvinceId");

                b.ToTable("Districts");
            });

        // EducationLevel is a standalone lookup with no relationships: a key, a Name of up to 100
        // characters, IsActive and the audit columns.
        modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.EducationLevel", b =>
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("char(36)")
                    .HasColumnOrder(0)
                    .HasComment("PrimaryKey")
                    .HasAnnotation("Relational:JsonPropertyName", "id");

                b.Property<DateTime>("CreatedAt")
                    .HasColumnType("datetime(6)")
                    .HasColumnOrder(100)
                    .HasComment("สร้างข้อมูลเมื่อ");

                b.Property<string>("CreatedFullName")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200)")
                    .HasColumnOrder(104)
                    .HasComment("ชื่อ User ที่สร้างข้อมูล");

                b.Property<string>("CreatedUserId")
                    .IsRequired()
                    .HasMaxLength(40)
                    .HasColumnType("varchar(40)")
                    .HasColumnOrder(101)
                    .HasComment("User Id ที่สร้างข้อมูล");

                b.Property<bool>("IsActive")
                    .HasColumnType("tinyint(1)")
                    .HasColumnOrder(2)
                    .HasComment("สถานะการใช้งาน");

                b.Property<string>("LastUpdateFullName")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200)")
                    .HasColumnOrder(105)
                    .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                b.Property<string>("LastUpdateUserId")
                    .IsRequired()
                    .HasMaxLength(40)
                    .HasColumnType("varchar(40)")
                    .HasColumnOrder(103)
                    .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                b.Property<DateTime?>("LastUpdatedAt")
                    .HasColumnType("datetime(6)")
                    .HasColumnOrder(102)
                    .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("varchar(100)")
                    .HasColumnOrder(1)
                    .HasComment("ระดับการศึกษา");

                b.HasKey("Id");

                b.ToTable("EducationLevels");
            });

        // Prefix is another standalone lookup, with a Name of up to 50 characters.
        modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Prefix", b =>
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("char(36)")
                    .HasColumnOrder(0)
                    .HasComment("PrimaryKey")
                    .HasAnnotation("Relational:JsonPropertyName", "id");

                b.Property<DateTime>("CreatedAt")
                    .HasColumnType("datetime(6)")
                    .HasColumnOrder(100)
                    .HasComment("สร้างข้อมูลเมื่อ");

                b.Property<string>("CreatedFullName")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200)")
                    .HasColumnOrder(104)
                    .HasComment("ชื่อ User ที่สร้างข้อมูล");

                b.Property<string>("CreatedUserId")
                    .IsRequired()
                    .HasMaxLength(40)
                    .HasColumnType("varchar(40)")
                    .HasColumnOrder(101)
                    .HasComment("User Id ที่สร้างข้อมูล");

                // Prefix puts Name at order 2 and IsActive at order 3, leaving order 1 unused.
                // Only the relative order counts, so the table still reads Id, Name, IsActive,
                // then the audit columns.
                b.Property<bool>("IsActive")
                    .HasColumnType("tinyint(1)")
                    .HasColumnOrder(3)
                    .HasComment("สถานะการใช้งาน");

                b.Property<string>("LastUpdateFullName")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200)")
                    .HasColumnOrder(105)
                    .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                b.Property<string>("LastUpdateUserId")
                    .IsRequired()
                    .HasMaxLength(40)
                    .HasColumnType("varchar(40)")
                    .HasColumnOrder(103)
                    .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                b.Property<DateTime?>("LastUpdatedAt")
                    .HasColumnType("datetime(6)")
                    .HasColumnOrder(102)
                    .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50)")
                    .HasColumnOrder(2)
                    .HasComment("รายละเอียดคำนำหน้า");

                b.HasKey("Id");

                b.ToTable("Prefixes");
            });

        // Province is the top of the address chain and has no foreign key of its own; its
        // Districts collection is declared in the last block of this method.
        modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", b =>
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("char(36)")
                    .HasColumnOrder(0)
                    .HasComment("PrimaryKey")
                    .HasAnnotation("Relational:JsonPropertyName", "id");

                b.Property<DateTime>("CreatedAt")
                    .HasColumnType("datetime(6)")
                    .HasColumnOrder(100)
                    .HasComment("สร้างข้อมูลเมื่อ");

                b.Property<string>("CreatedFullName")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200)")
                    .HasColumnOrder(104)
                    .HasComment("ชื่อ User ที่สร้างข้อมูล");

                b.Property<string>("CreatedUserId")
                    .IsRequired()
                    .HasMaxLength(40)
                    .HasColumnType("varchar(40)")
                    .HasColumnOrder(101)
                    .HasComment("User Id ที่สร้างข้อมูล");

                b.Property<bool>("IsActive")
                    .HasColumnType("tinyint(1)")
                    .HasColumnOrder(2)
                    .HasComment("สถานะการใช้งาน");

                b.Property<string>("LastUpdateFullName")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200)")
                    .HasColumnOrder(105)
                    .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                b.Property<string>("LastUpdateUserId")
                    .IsRequired()
                    .HasMaxLength(40)
                    .HasColumnType("varchar(40)")
                    .HasColumnOrder(103)
                    .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                b.Property<DateTime?>("LastUpdatedAt")
                    .HasColumnType("datetime(6)")
                    .HasColumnOrder(102)
                    .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("varchar(150)")
                    .HasColumnOrder(1)
                    .HasComment("จังหวัด");

                b.HasKey("Id");

                b.ToTable("Provinces");
            });

        // Relationship is a standalone lookup whose Name holds at most 50 characters.
        modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Relationship", b =>
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("char(36)")
                    .HasColumnOrder(0)
                    .HasComment("PrimaryKey")
                    .HasAnnotation("Relational:JsonPropertyName", "id");

                b.Property<DateTime>("CreatedAt")
                    .HasColumnType("datetime(6)")
                    .HasColumnOrder(100)
                    .HasComment("สร้างข้อมูลเมื่อ");

                b.Property<string>("CreatedFullName")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200)")
                    .HasColumnOrder(104)
                    .HasComment("ชื่อ User ที่สร้างข้อมูล");

                b.Property<string>("CreatedUserId")
                    .IsRequired()
                    .HasMaxLength(40)
                    .HasColumnType("varchar(40)")
                    .HasColumnOrder(101)
                    .HasComment("User Id ที่สร้างข้อมูล");

                b.Property<bool>("IsActive")
                    .HasColumnType("tinyint(1)")
                    .HasColumnOrder(2)
                    .HasComment("สถานะการใช้งาน");

                b.Property<string>("LastUpdateFullName")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200)")
                    .HasColumnOrder(105)
                    .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                b.Property<string>("LastUpdateUserId")
                    .IsRequired()
                    .HasMaxLength(40)
                    .HasColumnType("varchar(40)")
                    .HasColumnOrder(103)
                    .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                b.Property<DateTime?>("LastUpdatedAt")
                    .HasColumnType("datetime(6)")
                    .HasColumnOrder(102)
                    .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50)")
                    .HasColumnOrder(1)
                    .HasComment("ชื่อความสัมพันธ์");

                b.HasKey("Id");

                b.ToTable("Relationships");
            });

        // Religion is a standalone lookup whose Name holds at most 100 characters.
        modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Religion", b =>
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("char(36)")
                    .HasColumnOrder(0)
                    .HasComment("PrimaryKey")
                    .HasAnnotation("Relational:JsonPropertyName", "id");

                b.Property<DateTime>("CreatedAt")
                    .HasColumnType("datetime(6)")
                    .HasColumnOrder(100)
                    .HasComment("สร้างข้อมูลเมื่อ");

                b.Property<string>("CreatedFullName")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200)")
                    .HasColumnOrder(104)
                    .HasComment("ชื่อ User ที่สร้างข้อมูล");

                b.Property<string>("CreatedUserId")
                    .IsRequired()
                    .HasMaxLength(40)
                    .HasColumnType("varchar(40)")
                    .HasColumnOrder(101)
                    .HasComment("User Id ที่สร้างข้อมูล");

                b.Property<bool>("IsActive")
                    .HasColumnType("tinyint(1)")
                    .HasColumnOrder(2)
                    .HasComment("สถานะการใช้งาน");

                b.Property<string>("LastUpdateFullName")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200)")
                    .HasColumnOrder(105)
                    .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                b.Property<string>("LastUpdateUserId")
                    .IsRequired()
                    .HasMaxLength(40)
                    .HasColumnType("varchar(40)")
                    .HasColumnOrder(103)
                    .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                b.Property<DateTime?>("LastUpdatedAt")
                    .HasColumnType("datetime(6)")
                    .HasColumnOrder(102)
                    .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("varchar(100)")
                    .HasColumnOrder(1)
                    .HasComment("ศาสนา");

                b.HasKey("Id");

                b.ToTable("Religions");
            });

        // SubDistrict is the lowest level of the address chain, with an optional DistrictId link
        // and a ZipCode besides the shared columns.
        modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.SubDistrict", b =>
            {
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("char(36)")
                    .HasColumnOrder(0)
                    .HasComment("PrimaryKey")
                    .HasAnnotation("Relational:JsonPropertyName", "id");

                b.Property<DateTime>("CreatedAt")
                    .HasColumnType("datetime(6)")
                    .HasColumnOrder(100)
                    .HasComment("สร้างข้อมูลเมื่อ");

                b.Property<string>("CreatedFullName")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200)")
                    .HasColumnOrder(104)
                    .HasComment("ชื่อ User ที่สร้างข้อมูล");

                b.Property<string>("CreatedUserId")
                    .IsRequired()
                    .HasMaxLength(40)
                    .HasColumnType("varchar(40)")
                    .HasColumnOrder(101)
                    .HasComment("User Id ที่สร้างข้อมูล");

                b.Property<Guid?>("DistrictId")
                    .HasColumnType("char(36)");

                b.Property<bool>("IsActive")
                    .HasColumnType("tinyint(1)")
                    .HasColumnOrder(3)
                    .HasComment("สถานะการใช้งาน");

                b.Property<string>("LastUpdateFullName")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200)")
                    .HasColumnOrder(105)
                    .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                b.Property<string>("LastUpdateUserId")
                    .IsRequired()
                    .HasMaxLength(40)
                    .HasColumnType("varchar(40)")
                    .HasColumnOrder(103)
                    .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                b.Property<DateTime?>("LastUpdatedAt")
                    .HasColumnType("datetime(6)")
                    .HasColumnOrder(102)
                    .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("varchar(150)")
                    .HasColumnOrder(1)
                    .HasComment("เขต/อำเภอ");

                // ZipCode is a NOT NULL varchar(10) at order 2, so the columns run Name (1),
                // ZipCode (2), IsActive (3).
                b.Property<string>("ZipCode")
                    .IsRequired()
                    .HasMaxLength(10)
                    .HasColumnType("varchar(10)")
                    .HasColumnOrder(2)
                    .HasComment("รหัสไปรษณีย์");

                b.HasKey("Id");

                // Indexes DistrictId, created by the migration as IX_SubDistricts_DistrictId, for
                // listing the SubDistricts of one District.
                b.HasIndex("DistrictId");

                b.ToTable("SubDistricts");
            });

        modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", b =>
            {
                // One Province has many Districts, joined on District.ProvinceId. Because
                // ProvinceId is nullable the relationship is optional. No delete behavior is
                // configured here, so the migration's foreign key carries no cascade, and deleting
                // a Province does not delete its Districts.
                b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", "Province")
                    .WithMany("Districts")
                    .HasForeignKey("ProvinceId");

                // Navigation("Province") names the reference property on District through which a
                // loaded Province is reached; it maps to no column.
                b.Navigation("Province");
            });

        modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.SubDistrict", b =>
            {
                // One District has many SubDistricts via the nullable SubDistrict.DistrictId,
                // configured the same way as the Province link above.
                b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", "District")
                    .WithMany("SubDistricts")
                    .HasForeignKey("DistrictId");

                b.Navigation("District");
            });

        // The principal-side collection navigations are declared in their own blocks after both
        // relationships exist; District.SubDistricts is the inverse of SubDistrict.District.
        modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", b =>
            {
                b.Navigation("SubDistricts");
            });

        // Province.Districts is the inverse of District.Province.
        modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", b =>
            {
                b.Navigation("Districts");
            });
    }
}
