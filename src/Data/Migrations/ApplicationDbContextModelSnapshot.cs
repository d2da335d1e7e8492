/*
 * Describes the last-known database model of ApplicationDbContext for the EF Core migrations
 * tooling: eleven entity types, with their columns, keys, indexes, tables and the foreign keys
 * between them. BuildModel runs three passes over one ModelBuilder. The first pass gives each
 * entity its scalar properties, key, indexes and table. The second re-opens entities by their
 * string names to add relationships and navigations, and the third adds the collection navigations
 * on District and Province. Candidate is the hub: it points at PeriodExam, Prefix, Relationship
 * and the Province, District and SubDistrict address tables, while Career and Education point back
 * at Candidate. When a migration is added, the tooling compares the current model against this
 * one, so any hand edit changes what that comparison finds.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Metadata;
using System;
using System.Text.Json;
using DALRIRIO.EHR.Recurit.Exam.Service.Data;

#nullable disable

namespace DALRIRIO.EHR.Recurit.Exam.Service.Data.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    partial class ApplicationDbContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// Builds the whole model into the supplied builder. Entities are addressed by their full
        /// type-name strings rather than by CLR types, so the model can be rebuilt even if the
        /// model classes change later. The blocks near the end re-open entities already declared
        /// above and add relationships to them. Each entity must exist with its key and foreign-key
        /// properties before a HasOne call can link to it by name.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
            // The 64 is the identifier length limit EF Core uses when it derives constraint and
            // index names; longer names are shortened to fit. For example, the conventional index
            // name IX_Candidates_CurrentSubDistrictId is 3 + 10 + 1 + 20 = 34 characters, well
            // inside the limit. The product-version annotation records which EF Core release last
            // wrote the snapshot.
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Candidate's first block holds only scalar columns, its key and its indexes. Its
            // fourteen reference links are declared in the second Candidate block further down,
            // which reuses the foreign-key properties declared here. Apart from PeriodExamId,
            // every Guid? column in this block is an optional foreign key, so a Candidate row may
            // leave any address part, prefix or relationship empty.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Candidate", b =>
                {
                    // EF Core assigns the key itself when a Candidate is added with its key left
                    // at the default. char(36) fits a Guid in its hyphenated text form: 32 hex
                    // digits plus 4 hyphens makes 36. Column order 0 puts the key first when the
                    // table is created. The JSON-name annotation only records the serialized name;
                    // the column itself keeps the property name Id.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");
    
                    // A nullable DateTime maps to a nullable column. datetime(6) keeps six
                    // fractional-second digits, so a value is stored to the microsecond and
                    // anything finer than that is not kept.
                    b.Property<DateTime?>("CitizenDate")
                        .HasColumnType("datetime(6)")
                        .HasComment("วันที่ออกบัตร");
    
                    // This is an optional foreign key to District, paired with the CitizenDistrict
                    // relationship and its index further down. There is no matching SubDistrict
                    // column for the citizen address, unlike the current and registered addresses.
                    b.Property<Guid?>("CitizenDistrictId")
                        .HasColumnType("char(36)");
    
                    // Not marked required, so the column accepts NULL. HasMaxLength(20) together
                    // with varchar(20) caps the stored text at 20 characters, and anything longer
                    // does not fit the column.
                    b.Property<string>("CitizenId")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasComment("เลขประจำตัวประชาชน");
    
                    b.Property<Guid?>("CitizenProvinceId")
                        .HasColumnType("char(36)");
    
                    // A non-nullable DateTime produces a NOT NULL column, so every Candidate row
                    // needs a creation time. Column order 100 begins the audit group, which
                    // appears the same way on every entity here: 100 CreatedAt, 101 CreatedUserId,
                    // 102 LastUpdatedAt, 103 LastUpdateUserId, 104 CreatedFullName, 105
                    // LastUpdateFullName. The high numbers keep this group after the low-numbered
                    // business columns.
                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(100)
                        .HasComment("สร้างข้อมูลเมื่อ");
    
                    // IsRequired makes this string column NOT NULL. Under #nullable disable the
                    // string type by itself says nothing about nullability, so this call alone
                    // decides it.
                    b.Property<string>("CreatedFullName")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasColumnOrder(104)
                        .HasComment("ชื่อ User ที่สร้างข้อมูล");
    
                    // A user id is held as text of at most 40 characters. The same width is used
                    // for LastUpdateUserId and for the candidate's own UserId.
                    b.Property<string>("CreatedUserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(101)
                        .HasComment("User Id ที่สร้างข้อมูล");
    
                    // A string with no maximum length maps to longtext, so this address field has
                    // no length cap at the column level.
                    b.Property<string>("CurrentAddress")
                        .HasColumnType("longtext")
                        .HasComment("ที่อยู่ปัจจุบัน");
    
                    // The current address is split into three optional links: province, district
                    // and sub-district. Each link is indexed and wired up as a relationship in the
                    // second Candidate block. The model does not tie the three to one another, so
                    // a Candidate row can hold any combination of them.
                    b.Property<Guid?>("CurrentDistrictId")
                        .HasColumnType("char(36)");
    
                    b.Property<Guid?>("CurrentProvinceId")
                        .HasColumnType("char(36)");
    
                    b.Property<Guid?>("CurrentSubDistrictId")
                        .HasColumnType("char(36)");
    
                    // The zip code is stored as free text up to 10 characters, apart from the
                    // ZipCode column on SubDistrict. Setting CurrentSubDistrictId does not fill
                    // this field.
                    b.Property<string>("CurrentZipCode")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)")
                        .HasComment("รหัสไปรษณีย์ที่อยู่ปัจจุบัน");
    
                    b.Property<DateTime?>("DateOfBirth")
                        .HasMaxLength(40)
                        .HasColumnType("datetime(6)")
                        .HasComment("วันเกิด");
    
                    // Optional contact field limited to 200 characters. The model places no
                    // uniqueness or format rule on it.
                    b.Property<string>("Email")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasComment("อีเมล");
    
                    // The father, mother and spouse fields follow one pattern. First and last
                    // names and nationality are varchar(100), occupation is varchar(200), and a
                    // separate optional prefix id links to the Prefix table. All of them are
                    // nullable.
                    b.Property<string>("FatherFirstName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasComment("ชื่อจริงบิดา");
    
                    b.Property<string>("FatherLastName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasComment("นามสกุลบิดา");
    
                    b.Property<string>("FatherNationality")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasComment("สัญชาติบิดา");
    
                    b.Property<string>("FatherOccupation")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasComment("อาชีพบิดา");
    
                    // Optional link to Prefix. It is one of four Candidate columns that point at
                    // Prefix, so deleting a Prefix can touch up to four columns of any Candidate
                    // row.
                    b.Property<Guid?>("FatherPrefixId")
                        .HasColumnType("char(36)");
    
                    // Column order 1 places the first name right after the key. LastName takes
                    // order 2 and Nationality order 3. Candidate columns with no order are
                    // positioned by EF Core's own rules.
                    b.Property<string>("FirstName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasColumnOrder(1)
                        .HasComment("ชื่อจริง");
    
                    // Unbounded text kept as longtext. The model places no limit or requirement on
                    // it.
                    b.Property<string>("Knowledge")
                        .HasColumnType("longtext")
                        .HasComment("ความสามารถพิเศษ");
    
                    b.Property<string>("LastName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasColumnOrder(2)
                        .HasComment("นามสกุล");
    
                    // Both LastUpdate text columns are NOT NULL even though LastUpdatedAt can be
                    // NULL. As a result, a Candidate row needs last-update user values even when
                    // no update time has been set.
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
    
                    // This is the only nullable audit timestamp. CreatedAt must always hold a
                    // value, while this one may stay NULL.
                    b.Property<DateTime?>("LastUpdatedAt")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(102)
                        .HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");
    
                    // A nullable bool maps to a nullable tinyint(1), so the column has three
                    // states: NULL, 0 and 1.
                    b.Property<bool?>("Marry")
                        .HasColumnType("tinyint(1)")
                        .HasComment("คู่สมรส");
    
                    b.Property<string>("MarryFirstName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasComment("ชื่อจริงคู่สมรส");
    
                    b.Property<string>("MarryLastName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasComment("นามสกุลคู่สมรส");
    
                    b.Property<string>("MarryNationality")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasComment("สัญชาติคู่สมรส");
    
                    b.Property<string>("MarryOccupation")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasComment("อาชีพคู่สมรส");
    
                    // This optional link to Prefix is used for the spouse-name fields above it and
                    // is indexed and related like the other prefix links.
                    b.Property<Guid?>("MarryPrefixId")
                        .HasColumnType("char(36)");
    
                    b.Property<string>("MobilePhone")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasComment("โทรศัพท์มือถือ");
    
                    b.Property<string>("MotherFirstName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasComment("ชื่อจริงมารดา");
    
                    b.Property<string>("MotherLastName")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasComment("นามสกุลมารดา");
    
                    b.Property<string>("MotherNationality")
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasComment("สัญชาติมารดา");
    
                    b.Property<string>("MotherOccupation")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasComment("อาชีพมารดา");
    
                    b.Property<Guid?>("MotherPrefixId")
                        .HasColumnType("char(36)");
    
                    // Nationality is stored as text here, not as a link to another table, and is
                    // limited to 40 characters.
                    b.Property<string>("Nationality")
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasColumnOrder(3)
                        .HasComment("สัญชาติ");
    
                    // The occupation company, department, position and type columns are all
                    // longtext and optional. Only the occupation email and telephone columns have
                    // length caps, of 200 and 20 characters.
                    b.Property<string>("OccupationCompany")
                        .HasColumnType("longtext")
                        .HasComment("สำนัก/บริษัท บริษัท");
    
                    b.Property<string>("OccupationDepartment")
                        .HasColumnType("longtext")
                        .HasComment("กอง/ฝ่าย บริษัท");
    
                    b.Property<string>("OccupationEmail")
                        .HasMaxLength(200)
                        .HasColumnType("varchar(200)")
                        .HasComment("อีเมล บริษัท");
    
                    b.Property<string>("OccupationPosition")
                        .HasColumnType("longtext")
                        .HasComment("ตำแหน่งอาชีพ");
    
                    b.Property<string>("OccupationTelephone")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasComment("โทรศัพท์ บริษัท");
    
                    b.Property<string>("OccupationType")
                        .HasColumnType("longtext")
                        .HasComment("ประเภทอาชีพที่ทำงานมาก่อน");
    
                    // A non-nullable Guid makes this a required foreign key: every Candidate must
                    // reference an existing PeriodExam. It is the only link declared here that
                    // uses cascade delete from the principal side.
                    b.Property<Guid>("PeriodExamId")
                        .HasColumnType("char(36)");
    
                    // Optional link to Prefix for the candidate's own name. It has its own index
                    // and relationship, separate from the father, mother and spouse prefixes.
                    b.Property<Guid?>("PrefixId")
                        .HasColumnType("char(36)");
    
                    // The registered address mirrors the current address. It has longtext free
                    // text, three optional province/district/sub-district links and a varchar(10)
                    // zip code.
                    b.Property<string>("RegistAddress")
                        .HasColumnType("longtext")
                        .HasComment("ที่อยู่ตามทะเบียนบ้าน");
    
                    b.Property<Guid?>("RegistDistrictId")
                        .HasColumnType("char(36)");
    
                    b.Property<Guid?>("RegistProvinceId")
                        .HasColumnType("char(36)");
    
                    // A nullable tinyint(1) flag. The model stores it next to both address sets
                    // but does not link it to either; it does not copy or compare addresses.
                    b.Property<bool?>("RegistSame")
                        .HasColumnType("tinyint(1)")
                        .HasComment("ที่อยู่ปัจจุบันเหมือนที่อยู่ตามทะเบียนบ้าน");
    
                    b.Property<Guid?>("RegistSubDistrictId")
                        .HasColumnType("char(36)");
    
                    b.Property<string>("RegistZipCode")
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)")
                        .HasComment("รหัสไปรษณีย์ที่อยู่ตามทะเบียนบ้าน");
    
                    // Optional longtext. It holds the text shown by its column comment, and
                    // nothing in the model makes it depend on the status column.
                    b.Property<string>("RejectDetail")
                        .HasColumnType("longtext")
                        .HasComment("เหตุผลการไม่อนุมัติ");
    
                    // Optional link to the Relationship table, indexed at the end of the index
                    // list and wired up last in the second Candidate block.
                    b.Property<Guid?>("RelationshipId")
                        .HasColumnType("char(36)");
    
                    b.Property<string>("Telephone")
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasComment("โทรศัพท์");
    
                    // Required and limited to 40 characters, the same width as the audit user-id
                    // columns. No index or uniqueness rule is declared on it, so several Candidate
                    // rows may carry the same UserId.
                    b.Property<string>("UserId")
                        .IsRequired()
                        .HasMaxLength(40)
                        .HasColumnType("varchar(40)")
                        .HasComment("User Id ผู้สมัคร");
    
                    // The lowercase property name is used as the column name. The column is NOT
                    // NULL and holds at most 20 characters of free text, with no lookup table
                    // behind it.
                    b.Property<string>("status")
                        .IsRequired()
                        .HasMaxLength(20)
                        .HasColumnType("varchar(20)")
                        .HasComment("สถานะผู้สมัคร");
    
                    // Id alone is the primary key, so two Candidates can share every other value.
                    b.HasKey("Id");
    
                    // One index per foreign-key column, fourteen in all, matching the fourteen
                    // HasOne links in the second Candidate block one to one. These are EF Core's
                    // conventional foreign-key indexes. Removing one from the model would make the
                    // next migration drop it.
                    b.HasIndex("CitizenDistrictId");
    
                    b.HasIndex("CitizenProvinceId");
    
                    b.HasIndex("CurrentDistrictId");
    
                    b.HasIndex("CurrentProvinceId");
    
                    b.HasIndex("CurrentSubDistrictId");
    
                    b.HasIndex("FatherPrefixId");
    
                    b.HasIndex("MarryPrefixId");
    
                    b.HasIndex("MotherPrefixId");
    
                    // Indexes the only required link. Lookups of all candidates for one
                    // PeriodExam, and the cascade delete from PeriodExam, both filter on this
                    // column.
                    b.HasIndex("PeriodExamId");
    
                    b.HasIndex("PrefixId");
    
                    b.HasIndex("RegistDistrictId");
    
                    b.HasIndex("RegistProvinceId");
    
                    b.HasIndex("RegistSubDistrictId");
    
                    b.HasIndex("RelationshipId");
    
                    // All Candidate columns above map to the Candidates table. The relationship
                    // block further down adds constraints to this same table.
                    b.ToTable("Candidates");
                });

            // A Career row belongs to exactly one Candidate through the required CandidateId.
            // Career holds work-history entries: durations, workplace name, position, salary and
            // leaving reason, plus the shared audit columns.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Career", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");
    
                    // A non-nullable Guid, so a Career cannot exist without its Candidate. The
                    // relationship block sets cascade delete on this link.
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
    
                    // Both duration bounds are NOT NULL. Column order puts DurationStart (1)
                    // before DurationEnd (2) even though they are listed alphabetically here.
                    // Nothing in the model checks that the end date comes after the start date.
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
    
                    // Name, Position and Reason are all required longtext columns: NOT NULL, with
                    // no length cap. An empty string still satisfies NOT NULL at the database
                    // level.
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
    
                    // The int column holds a 32-bit signed whole number, so the largest salary it
                    // can hold is 2,147,483,647 and fractions cannot be stored. It is NOT NULL, so
                    // a missing salary has to be stored as some number.
                    b.Property<int>("Salary")
                        .HasMaxLength(20)
                        .HasColumnType("int")
                        .HasColumnOrder(5)
                        .HasComment("เงินเดือนสุดท้ายก่อนออก");
    
                    b.HasKey("Id");
    
                    // The conventional index on the foreign key supports loading one candidate's
                    // careers and the cascade delete from Candidate.
                    b.HasIndex("CandidateId");
    
                    b.ToTable("Careers");
                });

            // District is a lookup table of named areas. Each row optionally belongs to a
            // Province, and sub-districts optionally belong to it in turn. Candidate references it
            // three times, for the citizen, current and registered addresses.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", b =>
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
    
                    // A non-nullable bool gives a NOT NULL tinyint(1). Filtering on this flag is
                    // left to the queries, because the model declares no query filter for it.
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
    
                    // Required name of up to 150 characters, with no unique index, so duplicate
                    // district names are allowed.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)")
                        .HasColumnOrder(1)
                        .HasComment("เขต/อำเภอ");
    
                    // An optional foreign key, so a District may exist with no Province. Its
                    // relationship is declared with a named inverse collection,
                    // Province.Districts.
                    b.Property<Guid?>("ProvinceId")
                        .HasColumnType("char(36)");
    
                    // As on every entity here, the Guid Id is the only key column.
                    b.HasKey("Id");
    
                    b.HasIndex("ProvinceId");
    
                    b.ToTable("Districts");
                });

            // Education links one Candidate to one EducationLevel. Both links are required and
            // both cascade on delete. It stores study periods, institution, major and score
            // alongside the audit columns.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Education", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");
    
                    // A required link to Candidate. Deleting the Candidate removes its Education
                    // rows through cascade.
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
    
                    b.Property<DateTime>("DurationStart")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(1)
                        .HasComment("ระยะเวลาเริ่ม");
    
                    // A required link to EducationLevel. Because this link also cascades, deleting
                    // an education level deletes every Education row that uses it, across all
                    // candidates.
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
    
                    // Required longtext, like Name below. Both must be present (NOT NULL) but have
                    // no length cap.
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
    
                    // A single-precision float keeps about seven significant digits, so a score
                    // such as 3.45 is stored as the nearest float value and may read back with a
                    // tiny difference. The column is NOT NULL.
                    b.Property<float>("Scores")
                        .HasMaxLength(10)
                        .HasColumnType("float")
                        .HasColumnOrder(6)
                        .HasComment("คะแนนเฉลี่ยตลอดหลักสูตร");
    
                    b.HasKey("Id");
    
                    // Two conventional foreign-key indexes, one per required link, serving lookups
                    // and cascades from Candidate and from EducationLevel.
                    b.HasIndex("CandidateId");
    
                    b.HasIndex("EducationLevelId");
    
                    b.ToTable("Educations");
                });

            // EducationLevel is a simple lookup table: a name, an active flag and the audit
            // columns. Education is the only entity that links to it.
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
    
                    // A required name of up to 100 characters with no uniqueness rule.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasColumnOrder(1)
                        .HasComment("ระดับการศึกษา");
    
                    b.HasKey("Id");
    
                    b.ToTable("EducationLevels");
                });

            // PeriodExam describes an exam application period: start, end and announcement dates,
            // plus name, round, year, fee and details. Every Candidate must point at one of these
            // rows, and deleting a PeriodExam cascades to those Candidates.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.PeriodExam", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");
    
                    // StartDate, EndDate and AnnounceDate are all NOT NULL, with column orders 1,
                    // 2 and 3. The model does not enforce any ordering between the three dates.
                    b.Property<DateTime>("AnnounceDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(3)
                        .HasComment("วันประกาศ");
    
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
    
                    // Optional longtext with no column order, so it is placed by EF Core's own
                    // rules.
                    b.Property<string>("Detail")
                        .HasColumnType("longtext")
                        .HasComment("รายละเอียดสมัครสอบ");
    
                    b.Property<DateTime>("EndDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(2)
                        .HasComment("วันสิ้นสุด");
    
                    // A nullable single-precision float, so a fee can be absent (NULL) or stored
                    // to about seven significant digits.
                    b.Property<float?>("Fee")
                        .HasColumnType("float")
                        .HasComment("ค่าธรรมเนียม");
    
                    // Unlike the other lookup tables, this IsActive has no column order.
                    b.Property<bool>("IsActive")
                        .HasColumnType("tinyint(1)")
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
    
                    // Required name of up to 150 characters, placed at order 4, after the three
                    // dates.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)")
                        .HasColumnOrder(4)
                        .HasComment("ชื่อการสอบ");
    
                    // Round and Year are nullable ints. Neither is part of a unique index, so two
                    // periods may share the same round and year.
                    b.Property<int?>("Round")
                        .HasColumnType("int")
                        .HasColumnOrder(5)
                        .HasComment("รอบการสอบ");
    
                    b.Property<DateTime>("StartDate")
                        .HasColumnType("datetime(6)")
                        .HasColumnOrder(1)
                        .HasComment("วันเริ่มสมัครสอบ");
    
                    b.Property<int?>("Year")
                        .HasColumnType("int")
                        .HasComment("ปีงบประมาณ");
    
                    b.HasKey("Id");
    
                    // PeriodExams is the principal table for Candidates' one required foreign key.
                    b.ToTable("PeriodExams");
                });

            // Prefix is a lookup table of name prefixes. Candidate uses it through four separate
            // optional links: its own prefix and one each for the father, mother and spouse.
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
    
                    // Column order 3 puts IsActive after Name, which is at order 2 in this table.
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
    
                    // Required text of at most 50 characters, a shorter cap than the other lookup
                    // names.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasColumnOrder(2)
                        .HasComment("รายละเอียดคำนำหน้า");
    
                    b.HasKey("Id");
    
                    b.ToTable("Prefixes");
                });

            // Province is the top of the address hierarchy. It has no foreign keys of its own,
            // while District and Candidate point at it. Its Districts collection is added in the
            // last block of BuildModel.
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
    
                    // Required name of up to 150 characters, the same width as the District and
                    // SubDistrict names.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("varchar(150)")
                        .HasColumnOrder(1)
                        .HasComment("จังหวัด");
    
                    b.HasKey("Id");
    
                    b.ToTable("Provinces");
                });

            // Relationship is a lookup table with a name, an active flag and the audit columns.
            // Candidate's optional RelationshipId is its only user in this model.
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
    
                    // Required name capped at 50 characters.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("varchar(50)")
                        .HasColumnOrder(1)
                        .HasComment("ชื่อความสัมพันธ์");
    
                    b.HasKey("Id");
    
                    b.ToTable("Relationships");
                });

            // Religion has the same lookup shape as the other tables, but no entity in this model
            // has a foreign key to it. Its rows are therefore not linked to Candidates at the
            // database level.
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
    
                    // Required name of up to 100 characters, with no unique index.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("varchar(100)")
                        .HasColumnOrder(1)
                        .HasComment("ศาสนา");
    
                    b.HasKey("Id");
    
                    b.ToTable("Religions");
                });

            // SubDistrict is the lowest level of the address hierarchy. Each row optionally
            // belongs to a District and carries a required zip code. Candidate links to it for the
            // current and registered addresses.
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
    
                    // An optional foreign key, so a SubDistrict may be stored with no District. It
                    // is the dependent side of District.SubDistricts.
                    b.Property<Guid?>("DistrictId")
                        .HasColumnType("char(36)");
    
                    // NOT NULL flag placed at order 3, after Name (1) and ZipCode (2).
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
    
                    // Required, up to 10 characters. This is the only zip code in the model that
                    // is NOT NULL; the Candidate zip codes are optional strings stored separately.
                    b.Property<string>("ZipCode")
                        .IsRequired()
                        .HasMaxLength(10)
                        .HasColumnType("varchar(10)")
                        .HasColumnOrder(2)
                        .HasComment("รหัสไปรษณีย์");
    
                    b.HasKey("Id");
    
                    // The conventional index on DistrictId supports loading a district's
                    // sub-districts through the District.SubDistricts collection.
                    b.HasIndex("DistrictId");
    
                    b.ToTable("SubDistricts");
                });

            // Second Candidate pass: wires each foreign-key column declared in the first pass to
            // its principal entity. Every link uses WithMany() with no name, so Province,
            // District, SubDistrict, Prefix, Relationship and PeriodExam have no collection of
            // Candidates. Only PeriodExam declares OnDelete and IsRequired. The other thirteen are
            // optional, and EF Core's default for optional links applies: foreign keys of tracked
            // dependents are set to null, and anything else is left to the database constraint.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Candidate", b =>
                {
                    // A District can be referenced by three Candidate navigations,
                    // CitizenDistrict, CurrentDistrict and RegistDistrict. Each has its own
                    // foreign-key column, so EF Core keeps them as three distinct relationships.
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
    
                    // SubDistrict is linked only for the current and registered addresses. Each
                    // link has its own column and index.
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.SubDistrict", "CurrentSubDistrict")
                        .WithMany()
                        .HasForeignKey("CurrentSubDistrictId");
    
                    // Four Prefix links (Father, Marry, Mother and the candidate's own) share one
                    // principal table, but each is a separate relationship keyed on its own
                    // column.
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Prefix", "FatherPrefix")
                        .WithMany()
                        .HasForeignKey("FatherPrefixId");
    
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Prefix", "MarryPrefix")
                        .WithMany()
                        .HasForeignKey("MarryPrefixId");
    
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Prefix", "MotherPrefix")
                        .WithMany()
                        .HasForeignKey("MotherPrefixId");
    
                    // The only required, cascading link on Candidate. Deleting a PeriodExam
                    // deletes its Candidates, and through their own cascades those Candidates'
                    // Careers and Educations. For example, a period with 10 candidates who each
                    // have 2 careers and 3 educations removes 10 + 20 + 30 = 60 dependent rows.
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
    
                    // An optional link to Relationship with no inverse collection, like the other
                    // lookup links.
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Relationship", "Relationship")
                        .WithMany()
                        .HasForeignKey("RelationshipId");
    
                    // Each Navigation call confirms the navigation property named in the matching
                    // HasOne above. The fourteen calls follow the same alphabetical order as the
                    // fourteen relationships.
                    b.Navigation("CitizenDistrict");
    
                    b.Navigation("CitizenProvince");
    
                    b.Navigation("CurrentDistrict");
    
                    b.Navigation("CurrentProvince");
    
                    b.Navigation("CurrentSubDistrict");
    
                    b.Navigation("FatherPrefix");
    
                    b.Navigation("MarryPrefix");
    
                    b.Navigation("MotherPrefix");
    
                    // The only navigation here backed by a required foreign key; after loading it
                    // is expected to point at a row, since the column cannot be NULL.
                    b.Navigation("PeriodExam");
    
                    b.Navigation("Prefix");
    
                    b.Navigation("RegistDistrict");
    
                    b.Navigation("RegistProvince");
    
                    b.Navigation("RegistSubDistrict");
    
                    b.Navigation("Relationship");
                });

            // Career's only relationship: a required link to Candidate with cascade delete.
            // Candidate gets no Careers collection because WithMany() has no name.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Career", b =>
                {
                    // Cascade means deleting a Candidate also deletes its Career rows instead of
                    // failing on the foreign key. A Career cannot be saved with a CandidateId that
                    // matches no Candidate.
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Candidate", "Candidate")
                        .WithMany()
                        .HasForeignKey("CandidateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
    
                    b.Navigation("Candidate");
                });

            // Unlike the Candidate links, this one names its inverse, so Province gains a
            // Districts collection. That collection is confirmed in the last block of BuildModel.
            // The link is optional and declares no OnDelete.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", "Province")
                        .WithMany("Districts")
                        .HasForeignKey("ProvinceId");
    
                    b.Navigation("Province");
                });

            // Education has two required, cascading links. Deleting either its Candidate or its
            // EducationLevel removes the Education row.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Education", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Candidate", "Candidate")
                        .WithMany()
                        .HasForeignKey("CandidateId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
    
                    // Cascading from a lookup table: deleting one EducationLevel removes every
                    // Education that uses it, whichever candidate it belongs to.
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.EducationLevel", "EducationLevel")
                        .WithMany()
                        .HasForeignKey("EducationLevelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
    
                    b.Navigation("Candidate");
    
                    b.Navigation("EducationLevel");
                });

            // Gives SubDistrict its optional link to District, with District.SubDistricts as the
            // named inverse. Together with District→Province, this forms the two-level hierarchy
            // Province → District → SubDistrict.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.SubDistrict", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", "District")
                        .WithMany("SubDistricts")
                        .HasForeignKey("DistrictId");
    
                    b.Navigation("District");
                });

            // Third pass: confirms the inverse collection named in SubDistrict's
            // WithMany("SubDistricts"). It comes last because the relationship that defines it
            // must already exist.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", b =>
                {
                    b.Navigation("SubDistricts");
                });

            // Confirms Province's Districts collection, the inverse named in District's
            // WithMany("Districts"). Province and District are the only entities here with
            // collection navigations.
            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", b =>
                {
                    b.Navigation("Districts");
                });
        }
    }
}
