/*
 * Defines an Entity Framework Core migration that builds, on a MySQL database, the schema for exam
 * periods, the candidates who apply to them, and each candidate's work history and education
 * records. Up creates the four tables in dependency order: PeriodExams first, then Candidates,
 * then Careers and Educations. It declares every foreign key inside the matching CreateTable call
 * and finishes by indexing each foreign-key column. Down drops the same four tables in reverse
 * order, so no table is dropped while another still points at it. The lookup tables referenced by
 * Candidates and Educations are not created here and must exist before Up runs.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DALRIRIO.EHR.Recurit.Exam.Service.Migrations
{
    /// <inheritdoc />
    public partial class createtableCandidate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Up runs its steps strictly in sequence, and the order matters. PeriodExams comes
            // first because Candidates declares a foreign key to it, and Candidates must exist
            // before Careers and Educations reference it. Reordering these calls makes a
            // CreateTable fail on a principal table that does not exist yet. Across all tables,
            // DateTime maps to datetime(6), which keeps microseconds, and bool maps to tinyint(1).
            // Each comment argument is written into the MySQL column definition as the column's
            // comment.
            migrationBuilder.CreateTable(
                name: "PeriodExams",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey")
                        .Annotation("MySql:CharSet", "ascii"),
                    Name = table.Column<string>(type: "varchar(150)", maxLength: 150, nullable: false, comment: "ชื่อการสอบ")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    StartDate = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "วันเริ่มสมัครสอบ"),
                    EndDate = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "วันสิ้นสุด"),
                    Detail = table.Column<string>(type: "longtext", nullable: false, comment: "รายละเอียดสมัครสอบ")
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
                    // The key is the Guid Id, stored as char(36) in the ascii character set. Its
                    // text form is 32 hex digits plus 4 hyphens, 36 characters that are all ASCII,
                    // so each needs one byte instead of up to four under utf8mb4. The utf8mb4
                    // annotation after the table sets the table's default charset. Each text
                    // column also names utf8mb4 itself, so non-Latin text fits.
                    table.PrimaryKey("PK_PeriodExams", x => x.Id);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Candidates holds one applicant's registration for one exam period: personal details,
            // identity-card data, registered and current addresses, spouse and parent names, and
            // previous occupation. Every string column is non-nullable with no default, so an
            // insert must supply a value for each of them whatever the Marry or RegistSame flags
            // hold. Apart from PeriodExamId, the Guid reference columns are nullable, so a
            // candidate row can be stored without a prefix, province, district, sub-district or
            // relationship.
            migrationBuilder.CreateTable(
                name: "Candidates",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey")
                        .Annotation("MySql:CharSet", "ascii"),
                    FirstName = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false, comment: "ชื่อจริง")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    LastName = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false, comment: "นามสกุล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Nationality = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "สัญชาติ")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PeriodExamId = table.Column<Guid>(type: "char(36)", nullable: false)
                        .Annotation("MySql:CharSet", "ascii"),
                    UserId = table.Column<string>(type: "varchar(40)", maxLength: 40, nullable: false, comment: "User Id ผู้สมัคร")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    PrefixId = table.Column<Guid>(type: "char(36)", nullable: true)
                        .Annotation("MySql:CharSet", "ascii"),
                    DateOfBirth = table.Column<DateTime>(type: "datetime(6)", maxLength: 40, nullable: true, comment: "วันเกิด"),
                    RelationshipId = table.Column<Guid>(type: "char(36)", nullable: true)
                        .Annotation("MySql:CharSet", "ascii"),
                    Email = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "อีเมล")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CitizenId = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false, comment: "เลขประจำตัวประชาชน")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CitizenProvinceId = table.Column<Guid>(type: "char(36)", nullable: true)
                        .Annotation("MySql:CharSet", "ascii"),
                    CitizenDistrictId = table.Column<Guid>(type: "char(36)", nullable: true)
                        .Annotation("MySql:CharSet", "ascii"),
                    CitizenDate = table.Column<DateTime>(type: "datetime(6)", nullable: true, comment: "วันที่ออกบัตร"),
                    Telephone = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false, comment: "โทรศัพท์")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MobilePhone = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false, comment: "โทรศัพท์มือถือ")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Knowledge = table.Column<string>(type: "longtext", nullable: false, comment: "ความสามารถพิเศษ")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RegistAddress = table.Column<string>(type: "longtext", nullable: false, comment: "ที่อยู่ตามทะเบียนบ้าน")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RegistProvinceId = table.Column<Guid>(type: "char(36)", nullable: true)
                        .Annotation("MySql:CharSet", "ascii"),
                    RegistDistrictId = table.Column<Guid>(type: "char(36)", nullable: true)
                        .Annotation("MySql:CharSet", "ascii"),
                    RegistSubDistrictId = table.Column<Guid>(type: "char(36)", nullable: true)
                        .Annotation("MySql:CharSet", "ascii"),
                    RegistZipCode = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: false, comment: "รหัสไปรษณีย์ที่อยู่ตามทะเบียนบ้าน")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    RegistSame = table.Column<bool>(type: "tinyint(1)", nullable: false, comment: "ที่อยู่ปัจจุบันเหมือนที่อยู่ตามทะเบียนบ้าน"),
                    CurrentAddress = table.Column<string>(type: "longtext", nullable: false, comment: "ที่อยู่ปัจจุบัน")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CurrentProvinceId = table.Column<Guid>(type: "char(36)", nullable: true)
                        .Annotation("MySql:CharSet", "ascii"),
                    CurrentDistrictId = table.Column<Guid>(type: "char(36)", nullable: true)
                        .Annotation("MySql:CharSet", "ascii"),
                    CurrentSubDistrictId = table.Column<Guid>(type: "char(36)", nullable: true)
                        .Annotation("MySql:CharSet", "ascii"),
                    CurrentZipCode = table.Column<string>(type: "varchar(10)", maxLength: 10, nullable: false, comment: "รหัสไปรษณีย์ที่อยู่ปัจจุบัน")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Marry = table.Column<bool>(type: "tinyint(1)", nullable: false, comment: "คู่สมรส"),
                    MarryPrefixId = table.Column<Guid>(type: "char(36)", nullable: true)
                        .Annotation("MySql:CharSet", "ascii"),
                    MarryFirstName = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false, comment: "ชื่อจริงคู่สมรส")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MarryLastName = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false, comment: "นามสกุลคู่สมรส")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FatherPrefixId = table.Column<Guid>(type: "char(36)", nullable: true)
                        .Annotation("MySql:CharSet", "ascii"),
                    FatherFirstName = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false, comment: "ชื่อจริงบิดา")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    FatherLastName = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false, comment: "นามสกุลบิดา")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MotherPrefixId = table.Column<Guid>(type: "char(36)", nullable: true)
                        .Annotation("MySql:CharSet", "ascii"),
                    MotherFirstName = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false, comment: "ชื่อจริงมารดา")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    MotherLastName = table.Column<string>(type: "varchar(100)", maxLength: 100, nullable: false, comment: "นามสกุลมารดา")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OccupationType = table.Column<string>(type: "longtext", nullable: false, comment: "ประเภทอาชีพที่ทำงานมาก่อน")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OccupationCompany = table.Column<string>(type: "longtext", nullable: false, comment: "สำนัก/บริษัท บริษัท")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OccupationDepartment = table.Column<string>(type: "longtext", nullable: false, comment: "กอง/ฝ่าย บริษัท")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OccupationEmail = table.Column<string>(type: "varchar(200)", maxLength: 200, nullable: false, comment: "อีเมล บริษัท")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    OccupationTelephone = table.Column<string>(type: "varchar(20)", maxLength: 20, nullable: false, comment: "โทรศัพท์ บริษัท")
                        .Annotation("MySql:CharSet", "utf8mb4"),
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
                    // Candidates is keyed on its own Guid Id rather than on UserId or CitizenId.
                    // No unique constraint is declared on either column, so the schema itself lets
                    // one UserId appear on several Candidate rows, for example one per
                    // PeriodExamId.
                    table.PrimaryKey("PK_Candidates", x => x.Id);
                    // Every foreign key from here to RelationshipId passes no onDelete, except the
                    // PeriodExamId key. EF Core then emits its default NoAction, which MySQL
                    // enforces like RESTRICT. Deleting a District, Province, SubDistrict, Prefix
                    // or Relationship row that any candidate still references is therefore
                    // refused. Because these columns are nullable, a NULL value skips the check
                    // entirely.
                    table.ForeignKey(
                        name: "FK_Candidates_Districts_CitizenDistrictId",
                        column: x => x.CitizenDistrictId,
                        principalTable: "Districts",
                        principalColumn: "Id");
                    // CitizenProvinceId and CitizenDistrictId are each checked only against their
                    // own table. No constraint ties the chosen district to the chosen province,
                    // and the same holds for the registered and current address columns.
                    table.ForeignKey(
                        name: "FK_Candidates_Provinces_CitizenProvinceId",
                        column: x => x.CitizenProvinceId,
                        principalTable: "Provinces",
                        principalColumn: "Id");
                    // The current-address keys follow the same pattern as the registered-address
                    // keys but use separate columns. RegistSame is only a stored flag: no
                    // constraint copies or compares the Regist and Current values.
                    table.ForeignKey(
                        name: "FK_Candidates_Districts_CurrentDistrictId",
                        column: x => x.CurrentDistrictId,
                        principalTable: "Districts",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Candidates_Provinces_CurrentProvinceId",
                        column: x => x.CurrentProvinceId,
                        principalTable: "Provinces",
                        principalColumn: "Id");
                    // Sub-district references exist only for the current and registered addresses;
                    // the citizen-card location stops at district level.
                    table.ForeignKey(
                        name: "FK_Candidates_SubDistricts_CurrentSubDistrictId",
                        column: x => x.CurrentSubDistrictId,
                        principalTable: "SubDistricts",
                        principalColumn: "Id");
                    // The father, spouse, mother and PrefixId columns all point at the same
                    // Prefixes table. Each constraint name therefore carries its column name,
                    // which keeps the four names distinct.
                    table.ForeignKey(
                        name: "FK_Candidates_Prefixes_FatherPrefixId",
                        column: x => x.FatherPrefixId,
                        principalTable: "Prefixes",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Candidates_Prefixes_MarryPrefixId",
                        column: x => x.MarryPrefixId,
                        principalTable: "Prefixes",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Candidates_Prefixes_MotherPrefixId",
                        column: x => x.MotherPrefixId,
                        principalTable: "Prefixes",
                        principalColumn: "Id");
                    // This is the only Candidates foreign key with Cascade. Deleting a PeriodExams
                    // row deletes every Candidate registered to it, and that deletion cascades
                    // further through the Careers and Educations keys below. For example, removing
                    // a period with 3 candidates who each have 2 Careers rows and 1 Educations row
                    // removes 3 + 6 + 3 = 12 dependent rows. PeriodExamId is also non-nullable, so
                    // every candidate must point at an existing period.
                    table.ForeignKey(
                        name: "FK_Candidates_PeriodExams_PeriodExamId",
                        column: x => x.PeriodExamId,
                        principalTable: "PeriodExams",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    table.ForeignKey(
                        name: "FK_Candidates_Prefixes_PrefixId",
                        column: x => x.PrefixId,
                        principalTable: "Prefixes",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Candidates_Districts_RegistDistrictId",
                        column: x => x.RegistDistrictId,
                        principalTable: "Districts",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Candidates_Provinces_RegistProvinceId",
                        column: x => x.RegistProvinceId,
                        principalTable: "Provinces",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Candidates_SubDistricts_RegistSubDistrictId",
                        column: x => x.RegistSubDistrictId,
                        principalTable: "SubDistricts",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Candidates_Relationships_RelationshipId",
                        column: x => x.RelationshipId,
                        principalTable: "Relationships",
                        principalColumn: "Id");
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Careers stores a candidate's work history, zero or more rows per candidate, since
            // CandidateId is not unique. Each row has required start and end dates, place name,
            // position, an int Salary and a Reason. Its audit columns repeat the same set and
            // types used on PeriodExams and Candidates.
            migrationBuilder.CreateTable(
                name: "Careers",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey")
                        .Annotation("MySql:CharSet", "ascii"),
                    DurationStart = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "ระยะเวลาเริ่ม"),
                    DurationEnd = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "ระยะเวลาสิ้นสุด"),
                    Name = table.Column<string>(type: "longtext", nullable: false, comment: "สถานที่ทำงาน/ฝึกงาน")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Position = table.Column<string>(type: "longtext", nullable: false, comment: "ตำแหน่ง/ลักษณะงาน")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Salary = table.Column<int>(type: "int", maxLength: 20, nullable: false, comment: "เงินเดือนสุดท้ายก่อนออก"),
                    Reason = table.Column<string>(type: "longtext", nullable: false, comment: "เหตุผลที่ออก")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    CandidateId = table.Column<Guid>(type: "char(36)", nullable: false)
                        .Annotation("MySql:CharSet", "ascii"),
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
                    // As on the other tables, the Guid Id alone is the primary key, so the same
                    // CandidateId may appear on any number of rows.
                    table.PrimaryKey("PK_Careers", x => x.Id);
                    // CandidateId is required and cascades, so a career row cannot exist without
                    // its candidate. It is removed with that candidate, whether the candidate is
                    // deleted directly or through its PeriodExams row.
                    table.ForeignKey(
                        name: "FK_Careers_Candidates_CandidateId",
                        column: x => x.CandidateId,
                        principalTable: "Candidates",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Educations has the same shape as Careers, one candidate to many rows, but holds
            // schooling records. Each row has required dates, institution name, major, an int
            // Scores and a required EducationLevelId. It depends on two parents, Candidates and
            // EducationLevels, and both must exist before this call.
            migrationBuilder.CreateTable(
                name: "Educations",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "char(36)", nullable: false, comment: "PrimaryKey")
                        .Annotation("MySql:CharSet", "ascii"),
                    DurationStart = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "ระยะเวลาเริ่ม"),
                    DurationEnd = table.Column<DateTime>(type: "datetime(6)", nullable: false, comment: "ระยะเวลาสิ้นสุด"),
                    Name = table.Column<string>(type: "longtext", nullable: false, comment: "ชื่อสถานศึกษา")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Major = table.Column<string>(type: "longtext", nullable: false, comment: "สาขาวิชา/วิชาเอก")
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Scores = table.Column<int>(type: "int", maxLength: 10, nullable: false, comment: "คะแนนเฉลี่ยตลอดหลักสูตร"),
                    CandidateId = table.Column<Guid>(type: "char(36)", nullable: false)
                        .Annotation("MySql:CharSet", "ascii"),
                    EducationLevelId = table.Column<Guid>(type: "char(36)", nullable: false)
                        .Annotation("MySql:CharSet", "ascii"),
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
                    // The primary key is again only the Guid Id; no combination of CandidateId and
                    // EducationLevelId is made unique.
                    table.PrimaryKey("PK_Educations", x => x.Id);
                    // Cascade here means deleting a candidate, or the period it belongs to, also
                    // removes that candidate's education rows.
                    table.ForeignKey(
                        name: "FK_Educations_Candidates_CandidateId",
                        column: x => x.CandidateId,
                        principalTable: "Candidates",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Unlike the lookup keys on Candidates, EducationLevelId cascades. Deleting an
                    // EducationLevels row deletes every education record that uses that level,
                    // across all candidates, instead of being refused.
                    table.ForeignKey(
                        name: "FK_Educations_EducationLevels_EducationLevelId",
                        column: x => x.EducationLevelId,
                        principalTable: "EducationLevels",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // The indexes are created only after all four tables exist, so every column they name
            // is already present. Each foreign-key column gets one non-unique index. This lets
            // joins on these keys, and the database's checks when a referenced row is deleted or a
            // cascade runs, find matching rows without scanning the whole table. Each index
            // follows the IX_Table_Column naming pattern, so a later migration can drop it by that
            // name.
            migrationBuilder.CreateIndex(
                name: "IX_Candidates_CitizenDistrictId",
                table: "Candidates",
                column: "CitizenDistrictId");

            migrationBuilder.CreateIndex(
                name: "IX_Candidates_CitizenProvinceId",
                table: "Candidates",
                column: "CitizenProvinceId");

            migrationBuilder.CreateIndex(
                name: "IX_Candidates_CurrentDistrictId",
                table: "Candidates",
                column: "CurrentDistrictId");

            migrationBuilder.CreateIndex(
                name: "IX_Candidates_CurrentProvinceId",
                table: "Candidates",
                column: "CurrentProvinceId");

            migrationBuilder.CreateIndex(
                name: "IX_Candidates_CurrentSubDistrictId",
                table: "Candidates",
                column: "CurrentSubDistrictId");

            migrationBuilder.CreateIndex(
                name: "IX_Candidates_FatherPrefixId",
                table: "Candidates",
                column: "FatherPrefixId");

            migrationBuilder.CreateIndex(
                name: "IX_Candidates_MarryPrefixId",
                table: "Candidates",
                column: "MarryPrefixId");

            migrationBuilder.CreateIndex(
                name: "IX_Candidates_MotherPrefixId",
                table: "Candidates",
                column: "MotherPrefixId");

            // This index covers lookups of candidates by period, including the rows the
            // PeriodExams cascade must find and delete.
            migrationBuilder.CreateIndex(
                name: "IX_Candidates_PeriodExamId",
                table: "Candidates",
                column: "PeriodExamId");

            migrationBuilder.CreateIndex(
                name: "IX_Candidates_PrefixId",
                table: "Candidates",
                column: "PrefixId");

            migrationBuilder.CreateIndex(
                name: "IX_Candidates_RegistDistrictId",
                table: "Candidates",
                column: "RegistDistrictId");

            migrationBuilder.CreateIndex(
                name: "IX_Candidates_RegistProvinceId",
                table: "Candidates",
                column: "RegistProvinceId");

            migrationBuilder.CreateIndex(
                name: "IX_Candidates_RegistSubDistrictId",
                table: "Candidates",
                column: "RegistSubDistrictId");

            migrationBuilder.CreateIndex(
                name: "IX_Candidates_RelationshipId",
                table: "Candidates",
                column: "RelationshipId");

            // Careers and Educations are each indexed on CandidateId, the column the cascade from
            // Candidates follows.
            migrationBuilder.CreateIndex(
                name: "IX_Careers_CandidateId",
                table: "Careers",
                column: "CandidateId");

            migrationBuilder.CreateIndex(
                name: "IX_Educations_CandidateId",
                table: "Educations",
                column: "CandidateId");

            // EducationLevelId is indexed for the same reason, since deleting an EducationLevels
            // row cascades through this column.
            migrationBuilder.CreateIndex(
                name: "IX_Educations_EducationLevelId",
                table: "Educations",
                column: "EducationLevelId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down undoes Up by dropping the four tables, children first. Careers and Educations
            // each hold a foreign key to Candidates, and Candidates holds one to PeriodExams, so
            // dropping a parent earlier fails while a constraint still refers to it. Dropping a
            // table also removes its indexes and constraints, so Down needs no DropIndex or
            // DropForeignKey calls. All rows stored in these four tables are lost.
            migrationBuilder.DropTable(
                name: "Careers");

            // Careers and Educations do not reference each other, so their relative order is free
            // as long as both drop before Candidates.
            migrationBuilder.DropTable(
                name: "Educations");

            // Candidates can be dropped once nothing references it. Dropping it also removes its
            // keys to the lookup tables, which themselves stay in place.
            migrationBuilder.DropTable(
                name: "Candidates");

            // PeriodExams goes last because, until Candidates is gone, a foreign key still points
            // at it.
            migrationBuilder.DropTable(
                name: "PeriodExams");
        }
    }
}
