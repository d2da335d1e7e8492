/*
 * Describes, through EF Core's string-based ModelBuilder calls, the full relational model of the
 * recruitment exam service as it stands once the createtableCandidate migration has been applied,
 * using MySQL column types throughout. BuildTargetModel first declares each entity's scalar
 * columns, primary key, foreign-key indexes and table name. Later blocks reopen the same entities
 * by name to wire up the relationships, and the last two blocks add the inverse collection
 * navigations on Province and District. Calling Entity again with a type name already seen extends
 * that entity's configuration rather than replacing it, so the properties declared early are the
 * ones the later HasForeignKey calls refer to. EF Core compares this model with the current entity
 * classes to work out what the next migration has to change.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

#pragma warning disable SA1000 // Keywords should be spaced correctly
#pragma warning disable SA1001 // Commas should be spaced correctly
#pragma warning disable SA1111 // Closing parenthesis should be on line of last parameter
#pragma warning disable SA1113 // Comma should be on the same line as previous parameter
#pragma warning disable SA1117 // Parameters should be on same line or separate lines

namespace DALRIRIO.EHR.Recurit.Exam.Service.Migrations
{
    /// <inheritdoc />
    public partial class createtableCandidate : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // ProductVersion records which EF Core release described this model.
            // MaxIdentifierLength 64 matches MySQL's limit on identifier length, and EF shortens
            // any index or constraint name longer than that. The names used here fit well within
            // it: the default index name IX_Candidates_CurrentSubDistrictId is 34 characters, and
            // FK_Candidates_SubDistricts_CurrentSubDistrictId is 47.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Candidate maps to the Candidates table and has the most columns in the model. Its
            // properties are listed alphabetically, so the physical column order comes only from
            // the HasColumnOrder values, not from the order of these calls. It holds fourteen
            // optional lookup keys, each a nullable char(36), plus the required PeriodExamId.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Candidate", b =>
                {
                    // Every entity in this model opens with this same key pattern. The Guid is
                    // stored as char(36): 32 hex digits plus 4 hyphens in text form.
                    // ValueGeneratedOnAdd lets EF supply a value when an entity is added with an
                    // unset key. Column order 0 puts Id first in the table. The JsonPropertyName
                    // annotation carries the name "id" for the property, and HasComment writes a
                    // MySQL column comment.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

                    // The nullable DateTime becomes a nullable datetime(6) column, which keeps
                    // microsecond precision. Rows may leave this date empty.
                    b.Property<DateTime?>("CitizenDate")
                        .HasColumnType("datetime(6)")
                        .HasComment("วันที่ออกบัตร");

                    // This is a nullable char(36) with no column comment. It is the foreign key to
                    // Districts configured in the relationship block further down. A null value
                    // simply means no district is linked.
                    b.Property<Guid?>("CitizenDistrictId")
                        .HasColumnType("char(36)");

                    // IsRequired makes this a NOT NULL column, so saving a null string fails while
                    // an empty string is accepted. varchar(20) counts characters, and the server
                    // either rejects or truncates longer values depending on its SQL mode.
                    b.Property<string>("CitizenId")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasComment("เลขประจำตัวประชาชน");

                    b.Property<Guid?>("CitizenProvinceId")
                        .HasColumnType("char(36)");

                    // This starts the audit columns that every entity shares, numbered 100 to 105
                    // so they sit after the entity's own ordered columns. The gap leaves room for
                    // later business columns below 100. CreatedAt is a non-nullable datetime(6),
                    // so every row must carry a creation time.
                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");

                    // Order 104 places this after LastUpdateUserId at 103. The full audit sequence
                    // is CreatedAt 100, CreatedUserId 101, LastUpdatedAt 102, LastUpdateUserId
                    // 103, CreatedFullName 104 and LastUpdateFullName 105, which differs from the
                    // alphabetical listing here.
                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");

                    // The creator's user id is limited to 40 characters. That is the same width
                    // used by LastUpdateUserId and by the candidate's own UserId column.
                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasComment("User Id ที่สร้างข้อมูล");

                    // longtext has no practical length cap, unlike the varchar columns, and
                    // IsRequired still forbids null. The column has no column order, so it falls
                    // among the unordered columns rather than the numbered ones.
                    b.Property<string>("CurrentAddress")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("ที่อยู่ปัจจุบัน");

                    // The three Current* location keys are nullable and each references a
                    // different lookup table: District, Province and SubDistrict. The schema does
                    // not check that a sub-district belongs to the chosen district, nor the
                    // district to the chosen province.
                    b.Property<Guid?>("CurrentDistrictId")
                        .HasColumnType("char(36)");

                    b.Property<Guid?>("CurrentProvinceId")
                        .HasColumnType("char(36)");

                    b.Property<Guid?>("CurrentSubDistrictId")
                        .HasColumnType("char(36)");

                    // The zip code is stored as varchar(10), not as a number, so leading zeros are
                    // kept. Its width matches SubDistrict.ZipCode.
                    b.Property<string>("CurrentZipCode")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)")
                        .HasComment("รหัสไปรษณีย์ที่อยู่ปัจจุบัน");

                    // DateOfBirth is nullable, so a candidate row can be saved without a birth
                    // date. It is stored as datetime(6) like the other date columns.
                    b.Property<DateTime?>("DateOfBirth")
                        .HasMaxLength(40)
                        .HasColumnType("datetime(6)")
                        .HasComment("วันเกิด");

                    // The candidate's email is a required varchar(200). The model defines no
                    // unique index on it, so the same address can appear on several candidate
                    // rows.
                    b.Property<string>("Email")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasComment("อีเมล");

                    // The parents' names are each required varchar(100) columns. A non-null value,
                    // possibly empty, must be supplied even when no parent name is known.
                    b.Property<string>("FatherFirstName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasComment("ชื่อจริงบิดา");

                    b.Property<string>("FatherLastName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasComment("นามสกุลบิดา");

                    // FatherPrefixId is one of four separate keys into the Prefixes table. The
                    // others are MotherPrefixId, MarryPrefixId and PrefixId.
                    b.Property<Guid?>("FatherPrefixId")
                        .HasColumnType("char(36)");

                    // FirstName at order 1, LastName at order 2 and Nationality at order 3 follow
                    // Id. These are the only Candidate business columns given an explicit
                    // position.
                    b.Property<string>("FirstName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasColumnOrder(1)
                        .HasComment("ชื่อจริง");

                    // A free-text longtext column. Like the other required strings, it cannot be
                    // null but may be empty.
                    b.Property<string>("Knowledge")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("ความสามารถพิเศษ");

                    b.Property<string>("LastName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasColumnOrder(2)
                        .HasComment("นามสกุล");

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

                    // LastUpdatedAt is the only nullable audit column, so a row can exist with no
                    // update time recorded. The update user and name columns at 103 and 105,
                    // however, are NOT NULL and still need values.
                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                    // A bool maps to tinyint(1) in MySQL and is stored as 0 or 1. Because it is
                    // non-nullable, every candidate row carries an explicit true or false.
                    b.Property<bool>("Marry")
                        .HasColumnType("tinyint(1)")
                        .HasComment("คู่สมรส");

                    // The spouse's names are NOT NULL regardless of the Marry flag. A candidate
                    // saved with Marry false must still supply a non-null string here, such as an
                    // empty one.
                    b.Property<string>("MarryFirstName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasComment("ชื่อจริงคู่สมรส");

                    b.Property<string>("MarryLastName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasComment("นามสกุลคู่สมรส");

                    // MarryPrefixId is a nullable foreign key into Prefixes. It is optional, so a
                    // null value is allowed whether or not Marry is set.
                    b.Property<Guid?>("MarryPrefixId")
                        .HasColumnType("char(36)");

                    // MobilePhone and Telephone are both required varchar(20). Phone numbers are
                    // kept as text, so formatting characters and leading zeros are preserved.
                    b.Property<string>("MobilePhone")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasComment("โทรศัพท์มือถือ");

                    b.Property<string>("MotherFirstName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasComment("ชื่อจริงมารดา");

                    b.Property<string>("MotherLastName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasComment("นามสกุลมารดา");

                    b.Property<Guid?>("MotherPrefixId")
                        .HasColumnType("char(36)");

                    // Nationality is free text of up to 40 characters. It is not a key into a
                    // lookup table.
                    b.Property<string>("Nationality")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(3)
                        .HasComment("สัญชาติ");

                    // The Occupation* text columns describe the candidate's current or previous
                    // workplace. They are separate from the Careers rows that reference the
                    // candidate.
                    b.Property<string>("OccupationCompany")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("สำนัก/บริษัท บริษัท");

                    b.Property<string>("OccupationDepartment")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("กอง/ฝ่าย บริษัท");

                    b.Property<string>("OccupationEmail")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasComment("อีเมล บริษัท");

                    b.Property<string>("OccupationTelephone")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasComment("โทรศัพท์ บริษัท");

                    b.Property<string>("OccupationType")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("ประเภทอาชีพที่ทำงานมาก่อน");

                    // PeriodExamId is a non-nullable Guid, unlike the other keys on Candidate.
                    // Every candidate must therefore point at an existing PeriodExams row, and the
                    // relationship further down makes that link required.
                    b.Property<Guid>("PeriodExamId")
                        .HasColumnType("char(36)");

                    b.Property<Guid?>("PrefixId")
                        .HasColumnType("char(36)");

                    // The registered address and its zip code are required just like the
                    // current-address columns. Both address sets are always stored on the row.
                    b.Property<string>("RegistAddress")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasComment("ที่อยู่ตามทะเบียนบ้าน");

                    b.Property<Guid?>("RegistDistrictId")
                        .HasColumnType("char(36)");

                    b.Property<Guid?>("RegistProvinceId")
                        .HasColumnType("char(36)");

                    // RegistSame is stored next to both full address sets. The schema does not
                    // copy one set into the other, so any code that relies on this flag must fill
                    // both itself.
                    b.Property<bool>("RegistSame")
                        .HasColumnType("tinyint(1)")
                        .HasComment("ที่อยู่ปัจจุบันเหมือนที่อยู่ตามทะเบียนบ้าน");

                    b.Property<Guid?>("RegistSubDistrictId")
                        .HasColumnType("char(36)");

                    b.Property<string>("RegistZipCode")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)")
                        .HasComment("รหัสไปรษณีย์ที่อยู่ตามทะเบียนบ้าน");

                    // RelationshipId is an optional link into Relationships. A null value means no
                    // relationship is recorded.
                    b.Property<Guid?>("RelationshipId")
                        .HasColumnType("char(36)");

                    b.Property<string>("Telephone")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasComment("โทรศัพท์");

                    // The candidate's own user id is a required varchar(40). No index or unique
                    // constraint is declared on it in this model.
                    b.Property<string>("UserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ผู้สมัคร");

                    // Id alone forms the primary key, so each candidate is identified only by its
                    // Guid.
                    b.HasKey("Id");

                    // Each foreign-key column on Candidate gets its own non-unique index. This
                    // lets many candidates share the same district, province or prefix, and lets
                    // MySQL look up the referencing rows when a referenced row is checked.
                    b.HasIndex("CitizenDistrictId");

                    b.HasIndex("CitizenProvinceId");

                    b.HasIndex("CurrentDistrictId");

                    b.HasIndex("CurrentProvinceId");

                    b.HasIndex("CurrentSubDistrictId");

                    b.HasIndex("FatherPrefixId");

                    b.HasIndex("MarryPrefixId");

                    b.HasIndex("MotherPrefixId");

                    // This index covers the required PeriodExam link. Queries that filter
                    // candidates by period exam can use it.
                    b.HasIndex("PeriodExamId");

                    b.HasIndex("PrefixId");

                    b.HasIndex("RegistDistrictId");

                    b.HasIndex("RegistProvinceId");

                    b.HasIndex("RegistSubDistrictId");

                    b.HasIndex("RelationshipId");

                    // Candidate rows are stored in the Candidates table; the plural name is set
                    // here explicitly.
                    b.ToTable("Candidates");
                });

            // Career rows record a candidate's work history and are stored in the Careers table.
            // Besides the shared key and audit columns, it holds a duration, a workplace, a
            // position, a salary and a reason, all required.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Career", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasAnnotation("Relational:JsonPropertyName", "id")
                        .HasComment("PrimaryKey");

                    // CandidateId is a non-nullable Guid, so every career row belongs to exactly
                    // one candidate. The relationship below refers to this column.
                    b.Property<Guid>("CandidateId")
                        .HasColumnType("char(36)");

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

                    // DurationEnd is listed before DurationStart alphabetically, but order 2
                    // places it after DurationStart at 1. Both are non-nullable, and no constraint
                    // in the model requires the end to come after the start.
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

                    // Name, Position and Reason are required longtext columns at orders 3, 4 and
                    // 6. Salary fills order 5 between Position and Reason.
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

                    // int is a 32-bit signed column, so the largest salary it can hold is
                    // 2,147,483,647, and it stores whole numbers only. Being non-nullable, a value
                    // such as 0 must be saved when none is known.
                    b.Property<int>("Salary")
                        .HasMaxLength(20)
                        .HasColumnType("int")
                        .HasColumnOrder(5)
                        .HasComment("เงินเดือนสุดท้ายก่อนออก");

                    b.HasKey("Id");

                    // An index on CandidateId serves the required foreign key to Candidates. It is
                    // non-unique, so one candidate can have many careers.
                    b.HasIndex("CandidateId");

                    b.ToTable("Careers");
                });

            // District is a lookup of district names, each with an active flag and an optional
            // province. It is referenced by Candidate's three district keys and by SubDistrict.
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

                    // IsActive is a non-nullable tinyint(1) at order 2, right after Name.
                    // Province, Relationship, Religion and EducationLevel use the same flag and
                    // position, while Prefix and SubDistrict put it at order 3 and PeriodExam at
                    // 5.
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

                    // Name is the only business column given a position here, at order 1. It is
                    // capped at 150 characters.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)")
                        .HasColumnOrder(1)
                        .HasComment("เขต/อำเภอ");

                    // ProvinceId is nullable, so a district may exist without any province. It is
                    // the foreign key used by the Province–District relationship configured later.
                    b.Property<Guid?>("ProvinceId")
                        .HasColumnType("char(36)");

                    b.HasKey("Id");

                    b.HasIndex("ProvinceId");

                    b.ToTable("Districts");
                });

            // Education rows record a candidate's schooling and are stored in Educations. Each row
            // has two required foreign keys: CandidateId and EducationLevelId.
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

                    b.Property<DateTime>("DurationEnd")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(2)
                        .HasComment("ระยะเวลาสิ้นสุด");

                    // The start and end columns are ordered 1 and 2 here exactly as in Career.
                    // Both are required, with no constraint between them.
                    b.Property<DateTime>("DurationStart")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(1)
                        .HasComment("ระยะเวลาเริ่ม");

                    // EducationLevelId is a non-nullable Guid. Every education row must name an
                    // existing EducationLevels row.
                    b.Property<Guid>("EducationLevelId")
                        .HasColumnType("char(36)");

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

                    // Major sits at order 4 after Name at 3. Both are required longtext columns.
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

                    // Scores is a non-nullable int at order 6, and no Education column takes order
                    // 5. int stores whole numbers only, so any fractional value has to be
                    // converted before it is saved.
                    b.Property<int>("Scores")
                        .HasMaxLength(10)
                        .HasColumnType("int")
                        .HasColumnOrder(6)
                        .HasComment("คะแนนเฉลี่ยตลอดหลักสูตร");

                    b.HasKey("Id");

                    // Both foreign keys on Education get their own non-unique index. Many
                    // education rows can then share a candidate or a level.
                    b.HasIndex("CandidateId");

                    b.HasIndex("EducationLevelId");

                    b.ToTable("Educations");
                });

            // EducationLevel is a plain lookup holding a name up to 100 characters and an active
            // flag. Only Education references it, through a required key.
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

            // PeriodExam describes an exam period with a name, a start and an end date, a detail
            // text and an active flag. Every Candidate row must reference one.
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

                    // Detail is required longtext at order 4. It follows the name at 1 and the two
                    // dates at 2 and 3.
                    b.Property<string>("Detail")
                        .IsRequired()
                        .HasColumnType("longtext")
                        .HasColumnOrder(4)
                        .HasComment("รายละเอียดสมัครสอบ");

                    // EndDate at order 3 follows StartDate at 2. Both are non-nullable
                    // datetime(6), and no constraint orders them against each other.
                    b.Property<DateTime>("EndDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(3)
                        .HasComment("วันสิ้นสุด");

                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)")
                        .HasColumnOrder(5)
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

                    // The exam name is a required varchar(150) and the first business column, at
                    // order 1. No unique index is declared, so two periods can share a name.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)")
                        .HasColumnOrder(1)
                        .HasComment("ชื่อการสอบ");

                    b.Property<DateTime>("StartDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(2)
                        .HasComment("วันเริ่มสมัครสอบ");

                    b.HasKey("Id");

                    b.ToTable("PeriodExams");
                });

            // Prefix holds name prefixes for Candidate, which references it through four separate
            // optional keys. Its Name sits at order 2 and IsActive at 3, and no column takes order
            // 1.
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

                    // Prefix names are the shortest lookup names in the model, at 50 characters,
                    // the same width as Relationship.Name.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasColumnOrder(2)
                        .HasComment("รายละเอียดคำนำหน้า");

                    b.HasKey("Id");

                    b.ToTable("Prefixes");
                });

            // Province is the top of the location lookup chain: Province, then District, then
            // SubDistrict. It carries only a name and an active flag besides the shared columns.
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

            // Relationship is a lookup with a 50-character name and an active flag. Candidate
            // references it through the optional RelationshipId.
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

            // Religion is a lookup with a 100-character name and an active flag, stored in the
            // Religions table. It defines no foreign keys of its own.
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

            // SubDistrict is the lowest level of the location lookups and adds a zip code. Its
            // optional DistrictId ties it to a District.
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

                    // DistrictId is nullable, so a sub-district can be saved without a parent
                    // district. It is linked through the relationship configured further down.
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

                    // ZipCode is required at order 2, between Name at 1 and IsActive at 3. Its
                    // varchar(10) width matches the zip code columns on Candidate.
                    b.Property<string>("ZipCode")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)")
                        .HasColumnOrder(2)
                        .HasComment("รหัสไปรษณีย์");

                    b.HasKey("Id");

                    // The index on DistrictId backs the SubDistrict-to-District foreign key. It
                    // also serves loading a district's SubDistricts collection.
                    b.HasIndex("DistrictId");

                    b.ToTable("SubDistricts");
                });

            // Reopens Candidate to declare its relationships now that all the foreign-key
            // properties exist. Each HasOne names both the target type and the navigation property
            // on Candidate.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Candidate", b =>
                {
                    // WithMany() with no argument leaves District without a collection of
                    // candidates. Because CitizenDistrictId is nullable, the relationship is
                    // optional. With no OnDelete given, EF uses its default for optional links: it
                    // nulls the key on tracked candidates when the district is deleted, and the
                    // database does not cascade.
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", "CitizenDistrict")
                        .WithMany()
                        .HasForeignKey("CitizenDistrictId");

                    // The citizen, current and registered address slots each reach Province
                    // through their own key and navigation. This is how EF tells three links to
                    // the same table apart.
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", "CitizenProvince")
                        .WithMany()
                        .HasForeignKey("CitizenProvinceId");

                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", "CurrentDistrict")
                        .WithMany()
                        .HasForeignKey("CurrentDistrictId");

                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", "CurrentProvince")
                        .WithMany()
                        .HasForeignKey("CurrentProvinceId");

                    // The current and registered address slots each reference SubDistricts, while
                    // the citizen slot stops at district level.
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.SubDistrict", "CurrentSubDistrict")
                        .WithMany()
                        .HasForeignKey("CurrentSubDistrictId");

                    // Prefix is the target of four relationships: FatherPrefix, MarryPrefix,
                    // MotherPrefix and Prefix. The distinct navigation name and key on each keeps
                    // them separate, and all four are optional with the default delete behavior.
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Prefix", "FatherPrefix")
                        .WithMany()
                        .HasForeignKey("FatherPrefixId");

                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Prefix", "MarryPrefix")
                        .WithMany()
                        .HasForeignKey("MarryPrefixId");

                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Prefix", "MotherPrefix")
                        .WithMany()
                        .HasForeignKey("MotherPrefixId");

                    // This is the only required relationship on Candidate. DeleteBehavior.Restrict
                    // makes the database refuse to delete a PeriodExam while any candidate still
                    // references it, so those candidates must be deleted or reassigned first.
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.PeriodExam", "PeriodExam")
                        .WithMany()
                        .HasForeignKey("PeriodExamId")
                        .OnDelete(DeleteBehavior.Restrict)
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

                    // Relationship is linked like the other optional lookups. A null
                    // RelationshipId leaves the Relationship navigation empty.
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Relationship", "Relationship")
                        .WithMany()
                        .HasForeignKey("RelationshipId");

                    // Each Navigation call registers a reference navigation already named in a
                    // HasOne above. That lets EF populate the matching property on Candidate when
                    // related rows are loaded or included.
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

            // Career's link to Candidate is required and restricted. Deleting a candidate that
            // still has career rows fails in the database, so the careers have to be removed
            // first.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Career", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Candidate", "Candidate")
                        .WithMany()
                        .HasForeignKey("CandidateId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Candidate");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", b =>
                {
                    // Unlike Candidate's links, this one names the inverse collection Districts,
                    // making the relationship navigable from both ends. It stays optional because
                    // ProvinceId is nullable.
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", "Province")
                        .WithMany("Districts")
                        .HasForeignKey("ProvinceId");

                    b.Navigation("Province");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Education", b =>
                {
                    // Education is also restricted against Candidate. Before a candidate can be
                    // deleted, both its Careers and its Educations rows must be gone.
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Candidate", "Candidate")
                        .WithMany()
                        .HasForeignKey("CandidateId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Deleting an EducationLevel that any education row still references is
                    // refused. That level has to be detached from those rows first.
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.EducationLevel", "EducationLevel")
                        .WithMany()
                        .HasForeignKey("EducationLevelId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Candidate");

                    b.Navigation("EducationLevel");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.SubDistrict", b =>
                {
                    // The SubDistricts collection on District is the inverse of this link. It is
                    // optional because DistrictId is nullable.
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", "District")
                        .WithMany("SubDistricts")
                        .HasForeignKey("DistrictId");

                    b.Navigation("District");
                });

            // Registers the District.SubDistricts collection that pairs with the relationship
            // declared in the SubDistrict block above.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", b =>
                {
                    b.Navigation("SubDistricts");
                });

            // Registers Province.Districts, the inverse of District.Province. It lets a province's
            // districts be loaded through the collection.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", b =>
                {
                    b.Navigation("Districts");
                });
#pragma warning restore 612, 618
        }
    }
}
