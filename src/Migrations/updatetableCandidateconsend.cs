/*
 * Adds a required boolean consend column to the Candidates table and removes it again on rollback.
 * Existing rows get false when the column is added. EF Core runs Up when the migration is applied
 * and Down when it is reverted, and both touch only that one column. BuildTargetModel describes
 * every entity, column, index and foreign key as the model stands once Up has run, including
 * consend, so its description of that column has to agree with what Up creates. Inside it, all
 * entity types are declared first, then the relationships between them, and last the collection
 * navigations of Province and District.
 */
using System;
using DALRIRIO.EHR.Recurit.Exam.Service.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DALRIRIO.EHR.Recurit.Exam.Service.Migrations
{
    /// <summary>
    /// The DbContext attribute ties this migration to ApplicationDbContext, so the tooling applies
    /// it only for that context. The Migration ID string orders it among the other migrations and
    /// is the key EF writes to its history table once it is applied. Changing that ID makes EF
    /// treat the migration as not yet applied and run Up again.
    /// </summary>
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20230323140314_update table Candidate consend")]
    public class updatetableCandidateconsend : Migration
    {
        /// <summary>
        /// Up adds the column as NOT NULL with a default of false. That default is what lets the
        /// change succeed on a table that already holds candidates: each existing row gets false
        /// instead of a null the constraint would reject. The comment argument becomes the column
        /// comment in the database and matches the HasComment text for consend in the model below.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // tinyint(1) is the column type this model uses for every .NET bool. It is the same
            // type declared for consend in BuildTargetModel, which keeps the applied schema and
            // the recorded model in step.
            migrationBuilder.AddColumn<bool>(
                name: "consend",
                table: "Candidates",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false,
                comment: "ยอมรับเงื่อนไข");
        }

        /// <summary>
        /// Down undoes Up by dropping the column, which discards every stored consend value. If Up
        /// is applied again afterwards, the old values do not come back: every row gets false from
        /// the default.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "consend",
                table: "Candidates");
        }

        /// <summary>
        /// BuildTargetModel records the complete model as it stands after this migration, not just
        /// the one column Up changes. It only describes the model and runs no SQL itself. Any
        /// change to Up's column definition needs the same change to the consend property here, or
        /// the recorded model and the real schema will disagree.
        /// </summary>
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Candidate is the widest entity: personal, address, family and work fields, plus
            // foreign-key columns to lookup tables. Properties are listed in ordinal name order,
            // which is why the lowercase consend and status come after UserId. Where a property
            // has HasColumnOrder, that number decides its position when the table is created, not
            // its place in this list.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Candidate", b =>
                {
                    // ValueGeneratedOnAdd on a Guid key means EF supplies a new Guid when an
                    // entity is added with the empty Guid. char(36) stores the Guid as text: 32
                    // hex digits plus 4 hyphens makes 36 characters. Order 0 places the key first,
                    // and the JsonPropertyName annotation records the lowercase name id.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

                    // A nullable DateTime maps to a nullable datetime(6) column. The 6 means
                    // microsecond precision, so a .NET DateTime's seventh fractional digit
                    // (100-nanosecond ticks) does not survive a round trip.
                    b.Property<DateTime?>("CitizenDate")
                        .HasColumnType("datetime(6)")
                        .HasComment("วันที่ออกบัตร");

                    // This and the other Guid? foreign keys on Candidate are nullable, so each
                    // lookup link is optional; a candidate can be saved with no citizen district
                    // at all. Each of these columns gets its own index further down.
                    b.Property<Guid?>("CitizenDistrictId")
                        .HasColumnType("char(36)");

                    // HasMaxLength(20) matches the varchar(20) size, so the model's limit and the
                    // column agree, and a value longer than 20 characters does not fit. With no
                    // IsRequired and nullable annotations disabled, this string maps to a nullable
                    // column.
                    b.Property<string>("CitizenId")
                        .HasColumnType("varchar(20)")
                        .HasMaxLength(20)
                        .HasComment("เลขประจำตัวประชาชน");

                    b.Property<Guid?>("CitizenProvinceId")
                        .HasColumnType("char(36)");

                    // CreatedAt is a non-nullable DateTime, so every row must carry a creation
                    // time. LastUpdatedAt is nullable and can stay null until a first update. The
                    // audit columns take orders 100 to 105: CreatedAt 100, CreatedUserId 101,
                    // LastUpdatedAt 102, LastUpdateUserId 103, CreatedFullName 104,
                    // LastUpdateFullName 105. That places them after every business column given a
                    // small order number.
                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    // IsRequired makes this string NOT NULL, so an insert that leaves the
                    // creator's full name null fails at the database. The same rule holds for
                    // CreatedUserId, LastUpdateFullName and LastUpdateUserId in every entity of
                    // this model.
                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    // Two address sets share one shape. Current and Regist each have a longtext
                    // address, district, province and sub-district ids, and a varchar(10) zip
                    // code; the Citizen set has only district and province ids. Each id is its own
                    // column with its own relationship, so the sets can name different places for
                    // one candidate.
                    b.Property<string>("CurrentAddress")
                        .HasColumnType("longtext")
                        .HasComment("ที่อยู่ปัจจุบัน");

                    b.Property<Guid?>("CurrentDistrictId")
                        .HasColumnType("char(36)");

                    b.Property<Guid?>("CurrentProvinceId")
                        .HasColumnType("char(36)");

                    b.Property<Guid?>("CurrentSubDistrictId")
                        .HasColumnType("char(36)");

                    b.Property<string>("CurrentZipCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .HasComment("รหัสไปรษณีย์ที่อยู่ปัจจุบัน");

                    b.Property<DateTime?>("DateOfBirth")
                        .HasColumnType("datetime(6)")
                        .HasMaxLength(40)
                        .HasComment("วันเกิด");

                    b.Property<string>("Email")
                        .HasColumnType("varchar(200)")
                        .HasMaxLength(200)
                        .HasComment("อีเมล");

                    // The Father, Mother and Marry groups follow one pattern: optional
                    // varchar(100) first and last names plus a Guid? prefix id. All three prefix
                    // ids point at the Prefixes table, as does the candidate's own PrefixId.
                    b.Property<string>("FatherFirstName")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .HasComment("ชื่อจริงบิดา");

                    b.Property<string>("FatherLastName")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .HasComment("นามสกุลบิดา");

                    b.Property<Guid?>("FatherPrefixId")
                        .HasColumnType("char(36)");

                    // FirstName, LastName and Nationality carry orders 1, 2 and 3, so in a newly
                    // created table they follow Id at order 0 and precede the audit columns
                    // numbered 100 and up.
                    b.Property<string>("FirstName")
                        .HasColumnType("varchar(100)")
                        .HasColumnOrder(1)
                        .HasMaxLength(100)
                        .HasComment("ชื่อจริง");

                    b.Property<string>("Knowledge")
                        .HasColumnType("longtext")
                        .HasComment("ความสามารถพิเศษ");

                    b.Property<string>("LastName")
                        .HasColumnType("varchar(100)")
                        .HasColumnOrder(2)
                        .HasMaxLength(100)
                        .HasComment("นามสกุล");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    // Marry and RegistSame are nullable bools, so besides true and false they can
                    // hold null. On Candidate, consend is the only non-nullable bool.
                    b.Property<bool?>("Marry")
                        .HasColumnType("tinyint(1)")
                        .HasComment("คู่สมรส");

                    b.Property<string>("MarryFirstName")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .HasComment("ชื่อจริงคู่สมรส");

                    b.Property<string>("MarryLastName")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .HasComment("นามสกุลคู่สมรส");

                    b.Property<Guid?>("MarryPrefixId")
                        .HasColumnType("char(36)");

                    b.Property<string>("MobilePhone")
                        .HasColumnType("varchar(20)")
                        .HasMaxLength(20)
                        .HasComment("โทรศัพท์มือถือ");

                    b.Property<string>("MotherFirstName")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .HasComment("ชื่อจริงมารดา");

                    b.Property<string>("MotherLastName")
                        .HasColumnType("varchar(100)")
                        .HasMaxLength(100)
                        .HasComment("นามสกุลมารดา");

                    b.Property<Guid?>("MotherPrefixId")
                        .HasColumnType("char(36)");

                    b.Property<string>("Nationality")
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(3)
                        .HasMaxLength(40)
                        .HasComment("สัญชาติ");

                    b.Property<string>("OccupationCompany")
                        .HasColumnType("longtext")
                        .HasComment("สำนัก/บริษัท บริษัท");

                    b.Property<string>("OccupationDepartment")
                        .HasColumnType("longtext")
                        .HasComment("กอง/ฝ่าย บริษัท");

                    b.Property<string>("OccupationEmail")
                        .HasColumnType("varchar(200)")
                        .HasMaxLength(200)
                        .HasComment("อีเมล บริษัท");

                    b.Property<string>("OccupationTelephone")
                        .HasColumnType("varchar(20)")
                        .HasMaxLength(20)
                        .HasComment("โทรศัพท์ บริษัท");

                    b.Property<string>("OccupationType")
                        .HasColumnType("longtext")
                        .HasComment("ประเภทอาชีพที่ทำงานมาก่อน");

                    // PeriodExamId is the only non-nullable foreign key on Candidate, so every
                    // candidate must belong to a period exam. Its relationship below is also the
                    // only one on Candidate configured with cascade delete.
                    b.Property<Guid>("PeriodExamId")
                        .HasColumnType("char(36)");

                    b.Property<Guid?>("PrefixId")
                        .HasColumnType("char(36)");

                    b.Property<string>("RegistAddress")
                        .HasColumnType("longtext")
                        .HasComment("ที่อยู่ตามทะเบียนบ้าน");

                    b.Property<Guid?>("RegistDistrictId")
                        .HasColumnType("char(36)");

                    b.Property<Guid?>("RegistProvinceId")
                        .HasColumnType("char(36)");

                    b.Property<bool?>("RegistSame")
                        .HasColumnType("tinyint(1)")
                        .HasComment("ที่อยู่ปัจจุบันเหมือนที่อยู่ตามทะเบียนบ้าน");

                    b.Property<Guid?>("RegistSubDistrictId")
                        .HasColumnType("char(36)");

                    b.Property<string>("RegistZipCode")
                        .HasColumnType("varchar(10)")
                        .HasMaxLength(10)
                        .HasComment("รหัสไปรษณีย์ที่อยู่ตามทะเบียนบ้าน");

                    b.Property<Guid?>("RelationshipId")
                        .HasColumnType("char(36)");

                    b.Property<string>("Telephone")
                        .HasColumnType("varchar(20)")
                        .HasMaxLength(20)
                        .HasComment("โทรศัพท์");

                    // UserId is required and limited to 40 characters, the same width as the
                    // CreatedUserId and LastUpdateUserId audit columns.
                    b.Property<string>("UserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasMaxLength(40)
                        .HasComment("User Id ผู้สมัคร");

                    // This is the property Up adds: bool, tinyint(1) and the same comment text as
                    // the AddColumn call. The recorded model therefore describes the column
                    // exactly as Up creates it.
                    b.Property<bool>("consend")
                        .HasColumnType("tinyint(1)")
                        .HasComment("ยอมรับเงื่อนไข");

                    // status is a required string of at most 20 characters, so an insert that
                    // leaves it null fails at the database.
                    b.Property<string>("status")
                        .IsRequired()
                        .HasColumnType("varchar(20)")
                        .HasMaxLength(20)
                        .HasComment("สถานะผู้สมัคร");

                    // Id is the primary key, and its char(36) values are what the CandidateId
                    // columns of Careers and Educations hold.
                    b.HasKey("Id");

                    // There is one index per foreign-key column, fourteen in all, one for each of
                    // the fourteen HasOne relationships configured for Candidate further down. A
                    // query for every candidate of one period exam, for example, can use the
                    // PeriodExamId index.
                    b.HasIndex("CitizenDistrictId");

                    b.HasIndex("CitizenProvinceId");

                    b.HasIndex("CurrentDistrictId");

                    b.HasIndex("CurrentProvinceId");

                    b.HasIndex("CurrentSubDistrictId");

                    b.HasIndex("FatherPrefixId");

                    b.HasIndex("MarryPrefixId");

                    b.HasIndex("MotherPrefixId");

                    b.HasIndex("PeriodExamId");

                    b.HasIndex("PrefixId");

                    b.HasIndex("RegistDistrictId");

                    b.HasIndex("RegistProvinceId");

                    b.HasIndex("RegistSubDistrictId");

                    b.HasIndex("RelationshipId");

                    // Candidates is the same table name Up and Down target, so renaming the table
                    // on one side alone would make them point at different tables.
                    b.ToTable("Candidates");
                });

            // Career rows belong to a candidate through the required CandidateId. Their business
            // columns take orders 1 to 6: DurationStart, DurationEnd, Name, Position, Salary and
            // Reason.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Career", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

                    // CandidateId is a non-nullable Guid, so a Career row cannot exist without a
                    // candidate. The cascade configured near the end deletes the row when its
                    // candidate is deleted.
                    b.Property<Guid>("CandidateId")
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    // DurationEnd has order 2 and DurationStart order 1, so the start column comes
                    // first in a created table even though the name-sorted list shows End first.
                    // Both are non-nullable.
                    b.Property<DateTime>("DurationEnd")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(2)
                        .HasComment("ระยะเวลาสิ้นสุด");

                    b.Property<DateTime>("DurationStart")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(1)
                        .HasComment("ระยะเวลาเริ่ม");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    // Name, Position and Reason are all required longtext, so a Career row must
                    // supply all three before it can be saved.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnOrder(3)
                        .HasComment("สถานที่ทำงาน/ฝึกงาน");

                    b.Property<string>("Position")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnOrder(4)
                        .HasComment("ตำแหน่ง/ลักษณะงาน");

                    b.Property<string>("Reason")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnOrder(6)
                        .HasComment("เหตุผลที่ออก");

                    // Salary is an int column and holds whole numbers up to 2,147,483,647.
                    b.Property<int>("Salary")
                        .HasColumnType("int")
                        .HasColumnOrder(5)
                        .HasMaxLength(20)
                        .HasComment("เงินเดือนสุดท้ายก่อนออก");

                    b.HasKey("Id");

                    b.HasIndex("CandidateId");

                    b.ToTable("Careers");
                });

            // District is a lookup with a required name, an IsActive flag and an optional
            // ProvinceId. Province reaches its districts through the Districts collection, which
            // is wired up near the end.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    // IsActive is a non-nullable bool at order 2, right after Name. Each lookup
                    // entity has the same flag, though not always at the same order.
                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)")
                        .HasColumnOrder(2)
                        .HasComment("สถานะการใช้งาน");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(150)")
                        .HasColumnOrder(1)
                        .HasMaxLength(150)
                        .HasComment("เขต/อำเภอ");

                    // ProvinceId is nullable, so a district can be stored without a province. It
                    // is indexed for the Province-to-Districts relationship.
                    b.Property<Guid?>("ProvinceId")
                        .HasColumnType("char(36)");

                    b.HasKey("Id");

                    b.HasIndex("ProvinceId");

                    b.ToTable("Districts");
                });

            // An Education row belongs to a candidate and to an education level, both through
            // required Guid foreign keys, so it needs both before it can be saved.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Education", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

                    b.Property<Guid>("CandidateId")
                        .HasColumnType("char(36)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<DateTime>("DurationEnd")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(2)
                        .HasComment("ระยะเวลาสิ้นสุด");

                    b.Property<DateTime>("DurationStart")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(1)
                        .HasComment("ระยะเวลาเริ่ม");

                    // EducationLevelId is non-nullable and its relationship cascades. Deleting one
                    // education level therefore deletes every Education row that uses it, for all
                    // candidates.
                    b.Property<Guid>("EducationLevelId")
                        .HasColumnType("char(36)");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    // Name and Major are required longtext at orders 4 and 3, after DurationStart
                    // and DurationEnd at 1 and 2. Scores follows at order 6.
                    b.Property<string>("Major")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnOrder(4)
                        .HasComment("สาขาวิชา/วิชาเอก");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnOrder(3)
                        .HasComment("ชื่อสถานศึกษา");

                    // Scores is an int, so only whole numbers can be stored in it.
                    b.Property<int>("Scores")
                        .HasColumnType("int")
                        .HasColumnOrder(6)
                        .HasMaxLength(10)
                        .HasComment("คะแนนเฉลี่ยตลอดหลักสูตร");

                    b.HasKey("Id");

                    // Both foreign keys are indexed: CandidateId for a candidate's education
                    // entries and EducationLevelId for the level relationship.
                    b.HasIndex("CandidateId");

                    b.HasIndex("EducationLevelId");

                    b.ToTable("Educations");
                });

            // EducationLevel is a plain lookup with a required name of up to 100 characters and an
            // IsActive flag. It has no foreign keys of its own.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.EducationLevel", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)")
                        .HasColumnOrder(2)
                        .HasComment("สถานะการใช้งาน");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(100)")
                        .HasColumnOrder(1)
                        .HasMaxLength(100)
                        .HasComment("ระดับการศึกษา");

                    b.HasKey("Id");

                    b.ToTable("EducationLevels");
                });

            // PeriodExam has no foreign keys of its own; Candidate points to it. Because that link
            // cascades, deleting a PeriodExam row removes its candidates. Through their own
            // cascades, their Career and Education rows go too.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.PeriodExam", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    // Detail is required longtext at order 4. StartDate and EndDate, at orders 2
                    // and 3, are non-nullable, so a period exam always has both dates.
                    b.Property<string>("Detail")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnOrder(4)
                        .HasComment("รายละเอียดสมัครสอบ");

                    b.Property<DateTime>("EndDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(3)
                        .HasComment("วันสิ้นสุด");

                    // IsActive sits at order 5 here, after Detail, while in District, Province,
                    // Relationship and Religion it directly follows the name at order 2.
                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)")
                        .HasColumnOrder(5)
                        .HasComment("สถานะการใช้งาน");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(150)")
                        .HasColumnOrder(1)
                        .HasMaxLength(150)
                        .HasComment("ชื่อการสอบ");

                    b.Property<DateTime>("StartDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(2)
                        .HasComment("วันเริ่มสมัครสอบ");

                    b.HasKey("Id");

                    b.ToTable("PeriodExams");
                });

            // Candidate references Prefix four times, through PrefixId, FatherPrefixId,
            // MotherPrefixId and MarryPrefixId. Its Name takes order 2 and IsActive order 3.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Prefix", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)")
                        .HasColumnOrder(3)
                        .HasComment("สถานะการใช้งาน");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(50)")
                        .HasColumnOrder(2)
                        .HasMaxLength(50)
                        .HasComment("รายละเอียดคำนำหน้า");

                    b.HasKey("Id");

                    b.ToTable("Prefixes");
                });

            // Province sits at the top of a chain: District rows point at a province, and
            // SubDistrict rows point at a district. Both links are optional.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)")
                        .HasColumnOrder(2)
                        .HasComment("สถานะการใช้งาน");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(150)")
                        .HasColumnOrder(1)
                        .HasMaxLength(150)
                        .HasComment("จังหวัด");

                    b.HasKey("Id");

                    b.ToTable("Provinces");
                });

            // Relationship is a lookup reached from Candidate through the optional RelationshipId.
            // Its name is limited to 50 characters.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Relationship", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)")
                        .HasColumnOrder(2)
                        .HasComment("สถานะการใช้งาน");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(50)")
                        .HasColumnOrder(1)
                        .HasMaxLength(50)
                        .HasComment("ชื่อความสัมพันธ์");

                    b.HasKey("Id");

                    b.ToTable("Relationships");
                });

            // Religion has the same lookup shape as the others: a required name of up to 100
            // characters, an IsActive flag and the audit columns.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Religion", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)")
                        .HasColumnOrder(2)
                        .HasComment("สถานะการใช้งาน");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(100)")
                        .HasColumnOrder(1)
                        .HasMaxLength(100)
                        .HasComment("ศาสนา");

                    b.HasKey("Id");

                    b.ToTable("Religions");
                });

            // SubDistrict adds a required ZipCode at order 2, between Name and IsActive, and an
            // optional DistrictId that links it to the District level.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.SubDistrict", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    // DistrictId is nullable, so a sub-district can exist without a district.
                    // District exposes the matching SubDistricts collection.
                    b.Property<Guid?>("DistrictId")
                        .HasColumnType("char(36)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)")
                        .HasColumnOrder(3)
                        .HasComment("สถานะการใช้งาน");

                    b.Property<string>("LastUpdateFullName")
                        .IsRequired()
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(105)
                        .HasMaxLength(200)
                        .HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<string>("LastUpdateUserId")
                        .IsRequired()
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(103)
                        .HasMaxLength(40)
                        .HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("varchar(150)")
                        .HasColumnOrder(1)
                        .HasMaxLength(150)
                        .HasComment("เขต/อำเภอ");

                    // ZipCode is required and limited to 10 characters, the same width as the
                    // CurrentZipCode and RegistZipCode columns on Candidate.
                    b.Property<string>("ZipCode")
                        .IsRequired()
                        .HasColumnType("varchar(10)")
                        .HasColumnOrder(2)
                        .HasMaxLength(10)
                        .HasComment("รหัสไปรษณีย์");

                    b.HasKey("Id");

                    b.HasIndex("DistrictId");

                    b.ToTable("SubDistricts");
                });

            // This second Candidate block only adds relationships. EF merges it with the property
            // block above because both name the same entity type. Every entity type has been
            // declared before this point, so each HasOne target already exists in the model.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Candidate", b =>
                {
                    // WithMany() with no argument means District has no collection of candidates,
                    // so the link can only be followed from Candidate. No OnDelete is set here or
                    // on the other optional links, so EF's default delete behavior for optional
                    // relationships applies instead of cascade.
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", "CitizenDistrict")
                        .WithMany()
                        .HasForeignKey("CitizenDistrictId");

                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", "CitizenProvince")
                        .WithMany()
                        .HasForeignKey("CitizenProvinceId");

                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", "CurrentDistrict")
                        .WithMany()
                        .HasForeignKey("CurrentDistrictId");

                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", "CurrentProvince")
                        .WithMany()
                        .HasForeignKey("CurrentProvinceId");

                    // CurrentSubDistrict and RegistSubDistrict both target SubDistrict, just as
                    // the district and province links share District and Province. Each uses its
                    // own foreign-key column, so one candidate can point at different rows.
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.SubDistrict", "CurrentSubDistrict")
                        .WithMany()
                        .HasForeignKey("CurrentSubDistrictId");

                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Prefix", "FatherPrefix")
                        .WithMany()
                        .HasForeignKey("FatherPrefixId");

                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Prefix", "MarryPrefix")
                        .WithMany()
                        .HasForeignKey("MarryPrefixId");

                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Prefix", "MotherPrefix")
                        .WithMany()
                        .HasForeignKey("MotherPrefixId");

                    // This is the one required link on Candidate: IsRequired matches the
                    // non-nullable PeriodExamId, and Cascade deletes a candidate along with its
                    // period exam.
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.PeriodExam", "PeriodExam")
                        .WithMany()
                        .HasForeignKey("PeriodExamId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Prefix", "Prefix")
                        .WithMany()
                        .HasForeignKey("PrefixId");

                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", "RegistDistrict")
                        .WithMany()
                        .HasForeignKey("RegistDistrictId");

                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", "RegistProvince")
                        .WithMany()
                        .HasForeignKey("RegistProvinceId");

                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.SubDistrict", "RegistSubDistrict")
                        .WithMany()
                        .HasForeignKey("RegistSubDistrictId");

                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Relationship", "Relationship")
                        .WithMany()
                        .HasForeignKey("RelationshipId");

                    // Each Navigation call registers a reference property named in a HasOne above,
                    // fourteen in all, one per relationship.
                    b.Navigation("CitizenDistrict");

                    b.Navigation("CitizenProvince");

                    b.Navigation("CurrentDistrict");

                    b.Navigation("CurrentProvince");

                    b.Navigation("CurrentSubDistrict");

                    b.Navigation("FatherPrefix");

                    b.Navigation("MarryPrefix");

                    b.Navigation("MotherPrefix");

                    b.Navigation("PeriodExam");

                    b.Navigation("Prefix");

                    b.Navigation("RegistDistrict");

                    b.Navigation("RegistProvince");

                    b.Navigation("RegistSubDistrict");

                    b.Navigation("Relationship");
                });

            // Deleting a candidate cascades to its Career rows because this foreign key is
            // required and set to Cascade. Combined with the PeriodExam cascade, removing a period
            // exam removes careers two levels down.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Career", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Candidate", "Candidate")
                        .WithMany()
                        .HasForeignKey("CandidateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Candidate");
                });

            // This link names the Districts collection on Province, so it can be followed from
            // both sides, unlike the one-way links from Candidate.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", "Province")
                        .WithMany("Districts")
                        .HasForeignKey("ProvinceId");

                    b.Navigation("Province");
                });

            // Education has two cascading required links, so a row is deleted when either its
            // candidate or its education level is deleted.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Education", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Candidate", "Candidate")
                        .WithMany()
                        .HasForeignKey("CandidateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.EducationLevel", "EducationLevel")
                        .WithMany()
                        .HasForeignKey("EducationLevelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Candidate");

                    b.Navigation("EducationLevel");
                });

            // The SubDistrict-to-District link mirrors District-to-Province: an optional foreign
            // key, a SubDistricts collection on the parent, and EF's default delete behavior.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.SubDistrict", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", "District")
                        .WithMany("SubDistricts")
                        .HasForeignKey("DistrictId");

                    b.Navigation("District");
                });

            // These last two blocks register the Districts and SubDistricts collections named in
            // the WithMany calls above. Both relationships are already configured at this point.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", b =>
                {
                    b.Navigation("SubDistricts");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", b =>
                {
                    b.Navigation("Districts");
                });
#pragma warning restore 612, 618
        }
    }
}
