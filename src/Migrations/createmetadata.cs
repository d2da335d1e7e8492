/*
 * Creates the MySQL schema for seven tables of ApplicationDbContext: five standalone lookup tables
 * and a Provinces, Districts, SubDistricts chain linked by nullable foreign keys. Up builds parent
 * tables before child tables so each foreign key has a table to point to, then adds the indexes on
 * the key columns. Down drops child tables before parent tables. BuildTargetModel describes the
 * entity model as it stands once Up has run, which EF Core reads as this migration's target model.
 * Every table shares the same Id and audit column layout, and the identifier in the Migration
 * attribute is what EF Core records in the database's migration history.
 */
using DALRIRIO.EHR.Recurit.Exam.Service.Data;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

using System;

#nullable disable
namespace DALRIRIO.EHR.Recurit.Exam.Service.Migrations;

/// <inheritdoc />
[DbContext(typeof(ApplicationDbContext))]
[Migration("20230323052854_create metadata")]
public class createmetadata : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Up creates the tables without foreign keys first: EducationLevels, Prefixes, Provinces,
        // Relationships and Religions. Districts follows, because its foreign key needs Provinces,
        // and then SubDistricts, because its foreign key needs Districts. Moving a child table
        // above its parent would leave the foreign key pointing at a table that does not yet
        // exist. Id columns use the ascii character set, which is enough for a Guid's hex digits
        // and hyphens. Text columns and the table default use utf8mb4. The comment argument writes
        // each column's description into the MySQL column definition.
        migrationBuilder.CreateTable(
            name: "EducationLevels",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey")
                    .Annotation("MySql:CharSet", "ascii"),
                Name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false, comment: "ระดับการศึกษา")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                IsActive = table.Column<bool>(type: "tinyint(1)", nullable: false, comment: "สถานะการใช้งาน"),
                CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด")
                    .Annotation("MySql:CharSet", "utf8mb4")
            },
            constraints: table =>
            {
                // The key constraint is named PK_EducationLevels, following the PK_<table> pattern
                // that the model's HasKey("Id") maps to.
                table.PrimaryKey("PK_EducationLevels", x => x.Id);
            })
            .Annotation("MySql:CharSet", "utf8mb4");

        // In MySQL, varchar lengths count characters, not bytes. Name varchar(50) in utf8mb4
        // therefore takes up to 50 characters of up to 4 bytes each, at most 200 bytes. The column
        // list order here is the order of the created table and follows the model's column orders:
        // Id 0, Name 2, IsActive 3, then the audit columns 100 to 105.
        migrationBuilder.CreateTable(
            name: "Prefixes",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey")
                    .Annotation("MySql:CharSet", "ascii"),
                Name = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false, comment: "รายละเอียดคำนำหน้า")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                IsActive = table.Column<bool>(type: "tinyint(1)", nullable: false, comment: "สถานะการใช้งาน"),
                CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด")
                    .Annotation("MySql:CharSet", "utf8mb4")
            },
            constraints: table =>
            {
                // Each lookup table's only constraint is its primary key. Nothing in this
                // migration references Prefixes, EducationLevels, Relationships or Religions, so
                // these tables can be created and dropped independently of each other.
                table.PrimaryKey("PK_Prefixes", x => x.Id);
            })
            .Annotation("MySql:CharSet", "utf8mb4");

        // Provinces is created ahead of Districts because FK_Districts_Provinces_ProvinceId
        // references Provinces.Id, and MySQL requires the referenced table to exist when the
        // constraint is added.
        migrationBuilder.CreateTable(
            name: "Provinces",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey")
                    .Annotation("MySql:CharSet", "ascii"),
                Name = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: false, comment: "จังหวัด")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                IsActive = table.Column<bool>(type: "tinyint(1)", nullable: false, comment: "สถานะการใช้งาน"),
                CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด")
                    .Annotation("MySql:CharSet", "utf8mb4")
            },
            constraints: table =>
            {
                // PK_Provinces is the key that FK_Districts_Provinces_ProvinceId references, so
                // the foreign key can only be added after this constraint exists.
                table.PrimaryKey("PK_Provinces", x => x.Id);
            })
            .Annotation("MySql:CharSet", "utf8mb4");

        // Relationships and the Religions table that follows are independent lookups. Their
        // position among the standalone tables does not matter, only that every table is created
        // before the CreateIndex calls at the end.
        migrationBuilder.CreateTable(
            name: "Relationships",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey")
                    .Annotation("MySql:CharSet", "ascii"),
                Name = table.Column<string>(type: "varchar(50)", maxLength: 50, nullable: false, comment: "ชื่อความสัมพันธ์")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                IsActive = table.Column<bool>(type: "tinyint(1)", nullable: false, comment: "สถานะการใช้งาน"),
                CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด")
                    .Annotation("MySql:CharSet", "utf8mb4")
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_Relationships", x => x.Id);
            })
            .Annotation("MySql:CharSet", "utf8mb4");

        // Religions holds a Name of up to 100 characters and otherwise the same shared columns as
        // the other lookups.
        migrationBuilder.CreateTable(
            name: "Religions",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey")
                    .Annotation("MySql:CharSet", "ascii"),
                Name = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false, comment: "ศาสนา")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                IsActive = table.Column<bool>(type: "tinyint(1)", nullable: false, comment: "สถานะการใช้งาน"),
                CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด")
                    .Annotation("MySql:CharSet", "utf8mb4")
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_Religions", x => x.Id);
            })
            .Annotation("MySql:CharSet", "utf8mb4");

        // Districts adds ProvinceId to the shared columns. It uses char(36) with the ascii
        // character set, the same type and character set as Provinces.Id, because MySQL only
        // accepts a foreign key between compatible columns. nullable: true lets a District exist
        // without a Province.
        migrationBuilder.CreateTable(
            name: "Districts",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey")
                    .Annotation("MySql:CharSet", "ascii"),
                Name = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: false, comment: "เขต/อำเภอ")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                IsActive = table.Column<bool>(type: "tinyint(1)", nullable: false, comment: "สถานะการใช้งาน"),
                CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                ProvinceId = table.Column<Guid>(type: "char(36)", nullable: true)
                    .Annotation("MySql:CharSet", "ascii")
            },
            constraints: table =>
            {
                // The primary key and the foreign key below are declared in the same CreateTable,
                // so both constraints are created together with the table.
                table.PrimaryKey("PK_Districts", x => x.Id);
                // The pattern FK_<dependent>_<principal>_<column> gives
                // FK_Districts_Provinces_ProvinceId, 33 characters, under the 64-character
                // identifier limit. With no onDelete argument the constraint has no cascade or
                // set-null action, so MySQL rejects deleting a Province while a District still
                // points at it. A NULL ProvinceId is not checked against Provinces.
                table.ForeignKey(
                    name: "FK_Districts_Provinces_ProvinceId",
                    column: x => x.ProvinceId,
                    principalTable: "Provinces",
                    principalColumn: "Id");
            })
            .Annotation("MySql:CharSet", "utf8mb4");

        // SubDistricts has one more text column, ZipCode (varchar(10), NOT NULL), placed between
        // Name and IsActive as the model's orders 1, 2 and 3 require. Its nullable DistrictId must
        // match Districts.Id in type and character set.
        migrationBuilder.CreateTable(
            name: "SubDistricts",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey")
                    .Annotation("MySql:CharSet", "ascii"),
                Name = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: false, comment: "เขต/อำเภอ")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                ZipCode = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: false, comment: "รหัสไปรษณีย์")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                IsActive = table.Column<bool>(type: "tinyint(1)", nullable: false, comment: "สถานะการใช้งาน"),
                CreatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "สร้างข้อมูลเมื่อ"),
                CreatedUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่สร้างข้อมูล")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                LastUpdatedAt = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "แก้ไขข้อมูลล่าสุดเมื่อ"),
                LastUpdateUserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ที่แก้ไขข้อมูลล่าสุด")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                CreatedFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่สร้างข้อมูล")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                LastUpdateFullName = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "ชื่อ User ที่แก้ไขข้อมูลล่าสุด")
                    .Annotation("MySql:CharSet", "utf8mb4"),
                DistrictId = table.Column<Guid>(type: "char(36)", nullable: true)
                    .Annotation("MySql:CharSet", "ascii")
            },
            constraints: table =>
            {
                // No other table references SubDistricts.Id, so this table is the leaf of the
                // chain.
                table.PrimaryKey("PK_SubDistricts", x => x.Id);
                // FK_SubDistricts_Districts_DistrictId (36 characters) ties each SubDistrict to at
                // most one District. As with the Districts foreign key, deleting a District that
                // is still referenced fails, and rows with a NULL DistrictId are not checked.
                table.ForeignKey(
                    name: "FK_SubDistricts_Districts_DistrictId",
                    column: x => x.DistrictId,
                    principalTable: "Districts",
                    principalColumn: "Id");
            })
            .Annotation("MySql:CharSet", "utf8mb4");

        // Creates the index for the model's HasIndex on Districts.ProvinceId once both tables
        // exist; it serves lookups of all Districts for one Province.
        migrationBuilder.CreateIndex(
            name: "IX_Districts_ProvinceId",
            table: "Districts",
            column: "ProvinceId");

        // The same kind of index on SubDistricts.DistrictId, backing lookups of the SubDistricts
        // of one District.
        migrationBuilder.CreateIndex(
            name: "IX_SubDistricts_DistrictId",
            table: "SubDistricts",
            column: "DistrictId");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Down undoes Up by dropping every table, and all their rows are lost. The four standalone
        // lookups may be dropped in any order. SubDistricts must go before Districts, and
        // Districts before Provinces, because MySQL refuses to drop a table that another table's
        // foreign key still references. Dropping a table also removes its own indexes and foreign
        // keys, so no separate DropIndex or DropForeignKey is needed.
        migrationBuilder.DropTable(
            name: "EducationLevels");

        migrationBuilder.DropTable(
            name: "Prefixes");

        migrationBuilder.DropTable(
            name: "Relationships");

        migrationBuilder.DropTable(
            name: "Religions");

        // SubDistricts goes first in the chain since nothing references it. Dropping it removes
        // FK_SubDistricts_Districts_DistrictId, which frees Districts.
        migrationBuilder.DropTable(
            name: "SubDistricts");

        // With SubDistricts gone, no foreign key points at Districts. Dropping it also removes
        // FK_Districts_Provinces_ProvinceId, which frees Provinces.
        migrationBuilder.DropTable(
            name: "Districts");

        // Provinces is dropped last, once nothing references it.
        migrationBuilder.DropTable(
            name: "Provinces");
    }

    /// <inheritdoc />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        // Describes the model right after Up has run and matches the snapshot's BuildModel entity
        // for entity, including these two annotations. It should keep describing that state when
        // the model changes later, since only the snapshot follows later migrations.
        modelBuilder
            .HasAnnotation("ProductVersion", "7.0.4")
            .HasAnnotation("Relational:MaxIdentifierLength", 64);

        // Each property of this Districts entity lines up with one column of the Districts
        // CreateTable in Up, with the same SQL type, length, nullability and comment.
        modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", b =>
            {
                // Id matches Up's Id column: char(36), NOT NULL as the key, with comment
                // PrimaryKey. ValueGeneratedOnAdd adds nothing to the table; it only tells EF Core
                // to supply the Guid on insert.
                b.Property<Guid>("Id")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("char(36)")
                    .HasColumnOrder(0)
                    .HasComment("PrimaryKey")
                    .HasAnnotation("Relational:JsonPropertyName", "id");

                // CreatedAt is a non-nullable DateTime, so Up declares it datetime(6) with
                // nullable: false. datetime(6) keeps six fractional digits of the second, for
                // example 12:30:45.123456.
                b.Property<DateTime>("CreatedAt")
                    .HasColumnType("datetime(6)")
                    .HasColumnOrder(100)
                    .HasComment("สร้างข้อมูลเมื่อ");

                // IsRequired becomes nullable: false, and HasMaxLength(200) becomes maxLength: 200
                // on the matching Up column.
                b.Property<string>("CreatedFullName")
                    .IsRequired()
                    .HasMaxLength(200)
                    .HasColumnType("varchar(200)")
                    .HasColumnOrder(104)
                    .HasComment("ชื่อ User ที่สร้างข้อมูล");

                // CreatedUserId at order 101 follows CreatedAt at 100, which is why Up lists it
                // second among the audit columns.
                b.Property<string>("CreatedUserId")
                    .IsRequired()
                    .HasMaxLength(40)
                    .HasColumnType("varchar(40)")
                    .HasColumnOrder(101)
                    .HasComment("User Id ที่สร้างข้อมูล");

                // IsActive at order 2 is the third Districts column, after Id (0) and Name (1).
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

                // LastUpdatedAt is DateTime?, which is why Up declares it nullable: true while
                // CreatedAt is nullable: false.
                b.Property<DateTime?>("LastUpdatedAt")
                    .HasColumnType("datetime(6)")
                    .HasColumnOrder(102)
                    .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                // Name at order 1 sits right after Id, and its 150-character limit becomes
                // varchar(150) in Up.
                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(150)
                    .HasColumnType("varchar(150)")
                    .HasColumnOrder(1)
                    .HasComment("เขต/อำเภอ");

                // ProvinceId has neither a comment nor a column order, so Up gives it no comment
                // and lists it after the ordered columns.
                b.Property<Guid?>("ProvinceId")
                    .HasColumnType("char(36)");

                b.HasKey("Id");

                // This index is what Up creates as IX_Districts_ProvinceId.
                b.HasIndex("ProvinceId");

                b.ToTable("Districts");
            });

        // EducationLevels lookup, matching the first table Up creates.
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

        // Prefixes lookup, with Name limited to 50 characters.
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

                // With Name at order 2 and IsActive at order 3, the Prefixes column list in Up
                // still runs Id, Name, IsActive, because columns are sorted by order value and
                // gaps have no effect.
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

                // Name carries the comment that Up writes on the Prefixes Name column.
                b.Property<string>("Name")
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50)")
                    .HasColumnOrder(2)
                    .HasComment("รายละเอียดคำนำหน้า");

                b.HasKey("Id");

                b.ToTable("Prefixes");
            });

        // Provinces has no foreign key of its own, which is why Up can create it among the
        // standalone tables.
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

        // Relationships lookup, with Name up to 50 characters.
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

        // Religions lookup, with Name up to 100 characters.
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

        // SubDistricts is the only entity with a ZipCode and is the dependent side of the District
        // relationship.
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

                // DistrictId is Guid? and not required, matching nullable: true in Up, so the
                // District link is optional.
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

                // ZipCode at order 2 is why Up lists it between Name and IsActive.
                b.Property<string>("ZipCode")
                    .IsRequired()
                    .HasMaxLength(10)
                    .HasColumnType("varchar(10)")
                    .HasColumnOrder(2)
                    .HasComment("รหัสไปรษณีย์");

                b.HasKey("Id");

                // Matches IX_SubDistricts_DistrictId in Up.
                b.HasIndex("DistrictId");

                b.ToTable("SubDistricts");
            });

        // HasForeignKey("ProvinceId") is what Up turns into FK_Districts_Provinces_ProvinceId
        // referencing Provinces.Id.
        modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", b =>
            {
                b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", "Province")
                    .WithMany("Districts")
                    .HasForeignKey("ProvinceId");

                // Navigation("Province") gives District a reference to its Province and maps to no
                // column.
                b.Navigation("Province");
            });

        // This relationship becomes FK_SubDistricts_Districts_DistrictId in Up.
        modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.SubDistrict", b =>
            {
                b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", "District")
                    .WithMany("SubDistricts")
                    .HasForeignKey("DistrictId");

                // Navigation("District") gives SubDistrict a reference to its District and maps to
                // no column.
                b.Navigation("District");
            });

        // District.SubDistricts is the inverse of SubDistrict.District.
        modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", b =>
            {
                b.Navigation("SubDistricts");
            });

        // Province.Districts is the inverse of District.Province; navigations add no columns and
        // have no counterpart in Up.
        modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", b =>
            {
                b.Navigation("Districts");
            });
    }
}
