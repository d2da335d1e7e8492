using Microsoft.EntityFrameworkCore;

#pragma warning disable 1591

namespace DALRIRIO.EHR.Recurit.Exam.Service.Migrations
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContextAttribute(typeof(global::DALRIRIO.EHR.Recurit.Exam.Service.Data.ApplicationDbContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.MigrationAttribute("20230323140441_delete table Candidate feild null")]
    partial class deletetableCandidatefeildnull
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(global::Microsoft.EntityFrameworkCore.ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            modelBuilder
                .HasAnnotation("ProductVersion", "7.0.4")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Candidate", b =>
                {
                    b.Property<global::System.Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                        b.Property<global::System.DateTime?>("CitizenDate").HasColumnType("datetime(6)").HasComment("วันที่ออกบัตร");

                        b.Property<global::System.Guid?>("CitizenDistrictId").HasColumnType("char(36)");

                        b.Property<string>("CitizenId").HasColumnType("varchar(20)").HasMaxLength(20).HasComment("เลขประจำตัวประชาชน");

                        b.Property<global::System.Guid?>("CitizenProvinceId").HasColumnType("char(36)");

                        b.Property<global::System.DateTime>("CreatedAt").HasColumnType("datetime(6)").HasColumnOrder(100).HasComment("สร้างข้อมูลเมื่อ");

                        b.Property<string>("CreatedFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(104).HasComment("ชื่อ User ที่สร้างข้อมูล");

                        b.Property<string>("CreatedUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(101).HasComment("User Id ที่สร้างข้อมูล");

                        b.Property<string>("CurrentAddress").HasColumnType("longtext").HasComment("ที่อยู่ปัจจุบัน");

                        b.Property<global::System.Guid?>("CurrentDistrictId").HasColumnType("char(36)");

                        b.Property<global::System.Guid?>("CurrentProvinceId").HasColumnType("char(36)");

                        b.Property<global::System.Guid?>("CurrentSubDistrictId").HasColumnType("char(36)");

                        b.Property<string>("CurrentZipCode").HasColumnType("varchar(10)").HasMaxLength(10).HasComment("รหัสไปรษณีย์ที่อยู่ปัจจุบัน");

                        b.Property<global::System.DateTime?>("DateOfBirth").HasColumnType("datetime(6)").HasMaxLength(40).HasComment("วันเกิด");
                            
                        b.Property<string>("Email").HasColumnType("varchar(200)").HasMaxLength(200).HasComment("อีเมล");

                        b.Property<string>("FatherFirstName").HasColumnType("varchar(100)").HasMaxLength(100).HasComment("ชื่อจริงบิดา");

                        b.Property<string>("FatherLastName").HasColumnType("varchar(100)").HasMaxLength(100).HasComment("นามสกุลบิดา");

                        b.Property<global::System.Guid?>("FatherPrefixId").HasColumnType("char(36)");

                        b.Property<string>("FirstName").HasColumnType("varchar(100)").HasMaxLength(100).HasColumnOrder(1).HasComment("ชื่อจริง");

                        b.Property<string>("Knowledge").HasColumnType("longtext").HasComment("ความสามารถพิเศษ");

                        b.Property<string>("LastName").HasColumnType("varchar(100)").HasMaxLength(100).HasColumnOrder(2).HasComment("นามสกุล");

                        b.Property<string>("LastUpdateFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(105).HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<string>("LastUpdateUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(103).HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<global::System.DateTime?>("LastUpdatedAt").HasColumnType("datetime(6)").HasColumnOrder(102).HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                        b.Property<bool?>("Marry").HasColumnType("tinyint(1)").HasComment("คู่สมรส");

                        b.Property<string>("MarryFirstName").HasColumnType("varchar(100)").HasMaxLength(100).HasComment("ชื่อจริงคู่สมรส");

                        b.Property<string>("MarryLastName").HasColumnType("varchar(100)").HasMaxLength(100).HasComment("นามสกุลคู่สมรส");

                        b.Property<global::System.Guid?>("MarryPrefixId").HasColumnType("char(36)");

                        b.Property<string>("MobilePhone").HasColumnType("varchar(20)").HasMaxLength(20).HasComment("โทรศัพท์มือถือ");

                        b.Property<string>("MotherFirstName").HasColumnType("varchar(100)").HasMaxLength(100).HasComment("ชื่อจริงมารดา");

                        b.Property<string>("MotherLastName").HasColumnType("varchar(100)").HasMaxLength(100).HasComment("นามสกุลมารดา");

                        b.Property<global::System.Guid?>("MotherPrefixId").HasColumnType("char(36)");

                        b.Property<string>("Nationality").HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(3).HasComment("สัญชาติ");

                        b.Property<string>("OccupationCompany").HasColumnType("longtext").HasComment("สำนัก/บริษัท บริษัท");

                        b.Property<string>("OccupationDepartment").HasColumnType("longtext").HasComment("กอง/ฝ่าย บริษัท");

                        b.Property<string>("OccupationEmail").HasColumnType("varchar(200)").HasMaxLength(200).HasComment("อีเมล บริษัท");

                        b.Property<string>("OccupationTelephone").HasColumnType("varchar(20)").HasMaxLength(20).HasComment("โทรศัพท์ บริษัท");

                        b.Property<string>("OccupationType").HasColumnType("longtext").HasComment("ประเภทอาชีพที่ทำงานมาก่อน");

                        b.Property<global::System.Guid>("PeriodExamId").HasColumnType("char(36)");

                        b.Property<global::System.Guid?>("PrefixId").HasColumnType("char(36)");

                        b.Property<string>("RegistAddress").HasColumnType("longtext").HasComment("ที่อยู่ตามทะเบียนบ้าน");

                        b.Property<global::System.Guid?>("RegistDistrictId").HasColumnType("char(36)");

                        b.Property<global::System.Guid?>("RegistProvinceId").HasColumnType("char(36)");

                        b.Property<bool?>("RegistSame").HasColumnType("tinyint(1)").HasComment("ที่อยู่ปัจจุบันเหมือนที่อยู่ตามทะเบียนบ้าน");

                        b.Property<global::System.Guid?>("RegistSubDistrictId").HasColumnType("char(36)");

                        b.Property<string>("RegistZipCode").HasColumnType("varchar(10)").HasMaxLength(10).HasComment("รหัสไปรษณีย์ที่อยู่ตามทะเบียนบ้าน");

                        b.Property<global::System.Guid?>("RelationshipId").HasColumnType("char(36)");

                        b.Property<string>("Telephone").HasColumnType("varchar(20)").HasMaxLength(20).HasComment("โทรศัพท์");

                        b.Property<string>("UserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasComment("User Id ผู้สมัคร");

                        b.Property<string>("status").IsRequired().HasColumnType("varchar(20)").HasMaxLength(20).HasComment("สถานะผู้สมัคร");

                        b.HasKey("Id");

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

                        b.ToTable("Candidates");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Career", b =>
                {
                    b.Property<global::System.Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                        b.Property<global::System.Guid>("CandidateId").HasColumnType("char(36)");

                        b.Property<global::System.DateTime>("CreatedAt").HasColumnType("datetime(6)").HasColumnOrder(100).HasComment("สร้างข้อมูลเมื่อ");

                        b.Property<string>("CreatedFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(104).HasComment("ชื่อ User ที่สร้างข้อมูล");

                        b.Property<string>("CreatedUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(101).HasComment("User Id ที่สร้างข้อมูล");

                        b.Property<global::System.DateTime>("DurationEnd").HasColumnType("datetime(6)").HasColumnOrder(2).HasComment("ระยะเวลาสิ้นสุด");

                        b.Property<global::System.DateTime>("DurationStart").HasColumnType("datetime(6)").HasColumnOrder(1).HasComment("ระยะเวลาเริ่ม");

                        b.Property<string>("LastUpdateFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(105).HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<string>("LastUpdateUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(103).HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<global::System.DateTime?>("LastUpdatedAt").HasColumnType("datetime(6)").HasColumnOrder(102).HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                        b.Property<string>("Name").IsRequired().HasColumnType("longtext").HasColumnOrder(3).HasComment("สถานที่ทำงาน/ฝึกงาน");

                        b.Property<string>("Position").IsRequired().HasColumnType("longtext").HasColumnOrder(4).HasComment("ตำแหน่ง/ลักษณะงาน");

                        b.Property<string>("Reason").IsRequired().HasColumnType("longtext").HasColumnOrder(6).HasComment("เหตุผลที่ออก");

                        b.Property<int>("Salary").HasColumnType("int").HasMaxLength(20).HasColumnOrder(5).HasComment("เงินเดือนสุดท้ายก่อนออก");

                        b.HasKey("Id");

                        b.HasIndex("CandidateId");

                        b.ToTable("Careers");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", b =>
                {
                    b.Property<global::System.Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                        b.Property<global::System.DateTime>("CreatedAt").HasColumnType("datetime(6)").HasColumnOrder(100).HasComment("สร้างข้อมูลเมื่อ");

                        b.Property<string>("CreatedFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(104).HasComment("ชื่อ User ที่สร้างข้อมูล");

                        b.Property<string>("CreatedUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(101).HasComment("User Id ที่สร้างข้อมูล");

                        b.Property<bool>("IsActive").HasColumnType("tinyint(1)").HasColumnOrder(2).HasComment("สถานะการใช้งาน");

                        b.Property<string>("LastUpdateFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(105).HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<string>("LastUpdateUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(103).HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<global::System.DateTime?>("LastUpdatedAt").HasColumnType("datetime(6)").HasColumnOrder(102).HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                        b.Property<string>("Name").IsRequired().HasColumnType("varchar(150)").HasMaxLength(150).HasColumnOrder(1).HasComment("เขต/อำเภอ");

                        b.Property<global::System.Guid?>("ProvinceId").HasColumnType("char(36)");

                        b.HasKey("Id");

                        b.HasIndex("ProvinceId");

                        b.ToTable("Districts");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Education", b =>
                {
                    b.Property<global::System.Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                        b.Property<global::System.Guid>("CandidateId").HasColumnType("char(36)");

                        b.Property<global::System.DateTime>("CreatedAt").HasColumnType("datetime(6)").HasColumnOrder(100).HasComment("สร้างข้อมูลเมื่อ");

                        b.Property<string>("CreatedFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(104).HasComment("ชื่อ User ที่สร้างข้อมูล");

                        b.Property<string>("CreatedUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(101).HasComment("User Id ที่สร้างข้อมูล");

                        b.Property<global::System.DateTime>("DurationEnd").HasColumnType("datetime(6)").HasColumnOrder(2).HasComment("ระยะเวลาสิ้นสุด");

                        b.Property<global::System.DateTime>("DurationStart").HasColumnType("datetime(6)").HasColumnOrder(1).HasComment("ระยะเวลาเริ่ม");

                        b.Property<global::System.Guid>("EducationLevelId").HasColumnType("char(36)");

                        b.Property<string>("LastUpdateFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(105).HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<string>("LastUpdateUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(103).HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<global::System.DateTime?>("LastUpdatedAt").HasColumnType("datetime(6)").HasColumnOrder(102).HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                        b.Property<string>("Major").IsRequired().HasColumnType("longtext").HasColumnOrder(4).HasComment("สาขาวิชา/วิชาเอก");

                        b.Property<string>("Name").IsRequired().HasColumnType("longtext").HasColumnOrder(3).HasComment("ชื่อสถานศึกษา");

                        b.Property<int>("Scores").HasColumnType("int").HasMaxLength(10).HasColumnOrder(6).HasComment("คะแนนเฉลี่ยตลอดหลักสูตร");

                        b.HasKey("Id");

                        b.HasIndex("CandidateId");

                        b.HasIndex("EducationLevelId");

                        b.ToTable("Educations");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.EducationLevel", b =>
                {
                    b.Property<global::System.Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                        b.Property<global::System.DateTime>("CreatedAt").HasColumnType("datetime(6)").HasColumnOrder(100).HasComment("สร้างข้อมูลเมื่อ");

                        b.Property<string>("CreatedFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(104).HasComment("ชื่อ User ที่สร้างข้อมูล");

                        b.Property<string>("CreatedUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(101).HasComment("User Id ที่สร้างข้อมูล");

                        b.Property<bool>("IsActive").HasColumnType("tinyint(1)").HasColumnOrder(2).HasComment("สถานะการใช้งาน");

                        b.Property<string>("LastUpdateFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(105).HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<string>("LastUpdateUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(103).HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<global::System.DateTime?>("LastUpdatedAt").HasColumnType("datetime(6)").HasColumnOrder(102).HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                        b.Property<string>("Name").IsRequired().HasColumnType("varchar(100)").HasMaxLength(100).HasColumnOrder(1).HasComment("ระดับการศึกษา");

                        b.HasKey("Id");
                        
                        b.ToTable("EducationLevels");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.PeriodExam", b =>
                {
                    b.Property<global::System.Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                        b.Property<global::System.DateTime>("CreatedAt").HasColumnType("datetime(6)").HasColumnOrder(100).HasComment("สร้างข้อมูลเมื่อ");

                        b.Property<string>("CreatedFullName").IsRequired().HasColumnType("varchar(200)").
HasMaxLength(200).HasColumnOrder(104).HasComment("ชื่อ User ที่สร้างข้อมูล");

                        b.Property<string>("CreatedUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(101).HasComment("User Id ที่สร้างข้อมูล");

                        b.Property<string>("Detail").IsRequired().HasColumnType("longtext").HasColumnOrder(4).HasComment("รายละเอียดสมัครสอบ");

                        b.Property<global::System.DateTime>("EndDate").HasColumnType("datetime(6)").HasColumnOrder(3).HasComment("วันสิ้นสุด");

                        b.Property<bool>("IsActive").HasColumnType("tinyint(1)").HasColumnOrder(5).HasComment("สถานะการใช้งาน");

                        b.Property<string>("LastUpdateFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(105).HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<string>("LastUpdateUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(103).HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<global::System.DateTime?>("LastUpdatedAt").HasColumnType("datetime(6)").HasColumnOrder(102).HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                        b.Property<string>("Name").IsRequired().HasColumnType("varchar(150)").HasMaxLength(150).HasColumnOrder(1).HasComment("ชื่อการสอบ");

                        b.Property<global::System.DateTime>("StartDate").HasColumnType("datetime(6)").HasColumnOrder(2).HasComment("วันเริ่มสมัครสอบ");

                        b.HasKey("Id");

                        b.ToTable("PeriodExams");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Prefix", b =>
                {
                    b.Property<global::System.Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                        b.Property<global::System.DateTime>("CreatedAt").HasColumnType("datetime(6)").
HasColumnOrder(100).HasComment("สร้างข้อมูลเมื่อ");

                        b.Property<string>("CreatedFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(104).HasComment("ชื่อ User ที่สร้างข้อมูล");

                        b.Property<string>("CreatedUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(101).HasComment("User Id ที่สร้างข้อมูล");

                        b.Property<bool>("IsActive").HasColumnType("tinyint(1)").HasColumnOrder(3).HasComment("สถานะการใช้งาน");

                        b.Property<string>("LastUpdateFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(105).HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<string>("LastUpdateUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(103).HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<global::System.DateTime?>("LastUpdatedAt").HasColumnType("datetime(6)").HasColumnOrder(102).HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                        b.Property<string>("Name").IsRequired().HasColumnType("varchar(50)").HasMaxLength(50).HasColumnOrder(2).HasComment("รายละเอียดคำนำหน้า");

                        b.HasKey("Id");

                        b.ToTable("Prefixes");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", b =>
                {
                    b.Property<global::System.Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                        b.Property<global::System.DateTime>("CreatedAt").HasColumnType("datetime(6)").HasColumnOrder(100).HasComment("สร้างข้อมูลเมื่อ");

                        b.Property<string>("CreatedFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(104).HasComment("ชื่อ User ที่สร้างข้อมูล");

                        b.Property<string>("CreatedUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(101).HasComment("User Id ที่สร้างข้อมูล");

                        b.Property<bool>("IsActive").HasColumnType("tinyint(1)").HasColumnOrder(2).HasComment("สถานะการใช้งาน");

                        b.Property<string>("LastUpdateFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(105).HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<string>("LastUpdateUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(103).HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<global::System.DateTime?>("LastUpdatedAt").HasColumnType("datetime(6)").HasColumnOrder(102).HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                        b.Property<string>("Name").IsRequired().HasColumnType("varchar(150)").HasMaxLength(150).HasColumnOrder(1).HasComment("จังหวัด");

                        b.HasKey("Id");
                        
                        b.ToTable("Provinces");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Relationship", b =>
                {
                    b.Property<global::System.Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                        b.Property<global::System.DateTime>("CreatedAt").HasColumnType("datetime(6)").HasColumnOrder(100).HasComment("สร้างข้อมูลเมื่อ");

                        b.Property<string>("CreatedFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(104).HasComment("ชื่อ User ที่สร้างข้อมูล");

                        b.Property<string>("CreatedUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(101).HasComment("User Id ที่สร้างข้อมูล");

                        b.Property<bool>("IsActive").HasColumnType("tinyint(1)").HasColumnOrder(2).HasComment("สถานะการใช้งาน");

                        b.Property<string>("LastUpdateFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(105).HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<string>("LastUpdateUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(103).HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<global::System.DateTime?>("LastUpdatedAt").HasColumnType("datetime(6)").HasColumnOrder(102).HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                        b.Property<string>("Name").IsRequired().HasColumnType("varchar(50)").HasMaxLength(50).HasColumnOrder(1).HasComment("ชื่อความสัมพันธ์");

                        b.HasKey("Id");
                        
                        b.ToTable("Relationships");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Religion", b =>
                {
                    b.Property<global::System.Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                        b.Property<global::System.DateTime>("CreatedAt").HasColumnType("datetime(6)").HasColumnOrder(100).HasComment("สร้างข้อมูลเมื่อ");

                        b.Property<string>("CreatedFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(104).HasComment("ชื่อ User ที่สร้างข้อมูล");

                        b.Property<string>("CreatedUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(101).HasComment("User Id ที่สร้างข้อมูล");

                        b.Property<bool>("IsActive").HasColumnType("tinyint(1)").HasColumnOrder(2).HasComment("สถานะการใช้งาน");

                        b.Property<string>("LastUpdateFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(105).HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<string>("LastUpdateUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(103).HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<global::System.DateTime?>("LastUpdatedAt").HasColumnType("datetime(6)").HasColumnOrder(102).HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                        b.Property<string>("Name").IsRequired().HasColumnType("varchar(100)").HasMaxLength(100).HasColumnOrder(1).HasComment("ศาสนา");

                        b.HasKey("Id");
                        
                        b.ToTable("Religions");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.SubDistrict", b =>
                {
                    b.Property<global::System.Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("char(36)")
                        .HasColumnOrder(0)
                        .HasComment("PrimaryKey")
                        .HasAnnotation("Relational:JsonPropertyName", "id");

                        b.Property<global::System.DateTime>("CreatedAt").HasColumnType("datetime(6)").HasColumnOrder(100).HasComment("สร้างข้อมูลเมื่อ");

                        b.Property<string>("CreatedFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(104).HasComment("ชื่อ User ที่สร้างข้อมูล");

                        b.Property<string>("CreatedUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(101).HasComment("User Id ที่สร้างข้อมูล");

                        b.Property<global::System.Guid?>("DistrictId").HasColumnType("char(36)");

                        b.Property<bool>("IsActive").HasColumnType("tinyint(1)").HasColumnOrder(3).HasComment("สถานะการใช้งาน");

                        b.Property<string>("LastUpdateFullName").IsRequired().HasColumnType("varchar(200)").HasMaxLength(200).HasColumnOrder(105).HasComment("ชื่อ User ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<string>("LastUpdateUserId").IsRequired().HasColumnType("varchar(40)").HasMaxLength(40).HasColumnOrder(103).HasComment("User Id ที่แก้ไขข้อมูลล่าสุด");

                        b.Property<global::System.DateTime?>("LastUpdatedAt").HasColumnType("datetime(6)").HasColumnOrder(102).HasComment("แก้ไขข้อมูลล่าสุดเมื่อ");

                        b.Property<string>("Name").IsRequired().HasColumnType("varchar(150)").HasMaxLength(150).HasColumnOrder(1).HasComment("เขต/อำเภอ");

                        b.Property<string>("ZipCode").IsRequired().HasColumnType("varchar(10)").HasMaxLength(10).HasColumnOrder(2).HasComment("รหัสไปรษณีย์");

                        b.HasKey("Id");

                        b.HasIndex("DistrictId");

                        b.ToTable("SubDistricts");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Candidate", b =>
                {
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

                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.PeriodExam", "PeriodExam")
                        .WithMany()
                        .HasForeignKey("PeriodExamId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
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

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Career", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Candidate", "Candidate")
                        .WithMany()
                        .HasForeignKey("CandidateId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Candidate");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Province", "Province")
                        .WithMany("Districts")
                        .HasForeignKey("ProvinceId");

                    b.Navigation("Province");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.Education", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.Candidate", "Candidate")
                        .WithMany()
                        .HasForeignKey("CandidateId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.EducationLevel", "EducationLevel")
                        .WithMany()
                        .HasForeignKey("EducationLevelId")
                        .OnDelete(global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Candidate");

                    b.Navigation("EducationLevel");
                });

            modelBuilder.Entity("DALRIRIO.EHR.Recurit.Exam.Service.Models.SubDistrict", b =>
                {
                    b.HasOne("DALRIRIO.EHR.Recurit.Exam.Service.Models.District", "District")
                        .WithMany("SubDistricts")
                        .HasForeignKey("DistrictId");

                    b.Navigation("District");
                });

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
