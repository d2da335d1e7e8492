/*
 * Relaxes twenty-five columns of the Candidates table so that they accept NULL, and can reverse
 * that. Up issues one AlterColumn per column and changes only nullability. Each call restates the
 * type, length, column comment and, for text columns, the utf8mb4 character set, so the rest of
 * the definition is kept. Down visits the same columns in the same order. For each of the
 * twenty-three text columns it first rewrites NULLs to the empty string with UpdateData, then
 * makes the column NOT NULL. The two tinyint(1) flags return to NOT NULL with a default of false
 * and no update step. Entity Framework Core calls Up when the migration is applied and Down when
 * it is reverted.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DALRIRIO.EHR.Recurit.Exam.Service.Migrations
{
    /// <inheritdoc />
    public partial class updatetableCandidatefeildnull : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Type varchar(20), length 20, column comment and character set all match their old
            // values. The only difference is nullable true against an omitted oldNullable, which
            // defaults to false and so records that the column used to be NOT NULL. A MySQL column
            // change restates the whole column definition, which is why the comment and charset
            // are passed again rather than left out.
            migrationBuilder.AlterColumn<string>(
                name: "Telephone",
                table: "Candidates",
                type: "varchar(20)",
                maxLength: 20,
                nullable: true,
                comment: "โทรศัพท์",
                oldClrType: typeof(string),
                oldType: "varchar(20)",
                oldMaxLength: 20,
                oldComment: "โทรศัพท์")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Both maxLength and oldMaxLength read 10, so the registered zip code keeps its
            // ten-character limit and only gains the option of holding NULL.
            migrationBuilder.AlterColumn<string>(
                name: "RegistZipCode",
                table: "Candidates",
                type: "varchar(10)",
                maxLength: 10,
                nullable: true,
                comment: "รหัสไปรษณีย์ที่อยู่ตามทะเบียนบ้าน",
                oldClrType: typeof(string),
                oldType: "varchar(10)",
                oldMaxLength: 10,
                oldComment: "รหัสไปรษณีย์ที่อยู่ตามทะเบียนบ้าน")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // The flag columns are tinyint(1), which the MySQL provider maps to the CLR bool named
            // in AlterColumn<bool>. No CharSet annotation is chained because a numeric column has
            // no character set. After this step RegistSame can hold NULL as well as 0 and 1, so
            // anything reading the raw column must allow for that third state.
            migrationBuilder.AlterColumn<bool>(
                name: "RegistSame",
                table: "Candidates",
                type: "tinyint(1)",
                nullable: true,
                comment: "ที่อยู่ปัจจุบันเหมือนที่อยู่ตามทะเบียนบ้าน",
                oldClrType: typeof(bool),
                oldType: "tinyint(1)",
                oldComment: "ที่อยู่ปัจจุบันเหมือนที่อยู่ตามทะเบียนบ้าน");

            // longtext has no declared length, so unlike the varchar columns neither maxLength nor
            // oldMaxLength appears here. The address text keeps its storage type and only loses
            // its NOT NULL rule.
            migrationBuilder.AlterColumn<string>(
                name: "RegistAddress",
                table: "Candidates",
                type: "longtext",
                nullable: true,
                comment: "ที่อยู่ตามทะเบียนบ้าน",
                oldClrType: typeof(string),
                oldType: "longtext",
                oldComment: "ที่อยู่ตามทะเบียนบ้าน")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // OccupationType follows the same longtext pattern as RegistAddress. Old and new type
            // and comment are identical, and nullable switches from false to true.
            migrationBuilder.AlterColumn<string>(
                name: "OccupationType",
                table: "Candidates",
                type: "longtext",
                nullable: true,
                comment: "ประเภทอาชีพที่ทำงานมาก่อน",
                oldClrType: typeof(string),
                oldType: "longtext",
                oldComment: "ประเภทอาชีพที่ทำงานมาก่อน")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // The company telephone mirrors Telephone above, with varchar(20) on both sides.
            // Existing values of up to twenty characters are left exactly as they are.
            migrationBuilder.AlterColumn<string>(
                name: "OccupationTelephone",
                table: "Candidates",
                type: "varchar(20)",
                maxLength: 20,
                nullable: true,
                comment: "โทรศัพท์ บริษัท",
                oldClrType: typeof(string),
                oldType: "varchar(20)",
                oldMaxLength: 20,
                oldComment: "โทรศัพท์ บริษัท")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // OccupationEmail keeps the 200-character varchar limit that Email further down also
            // uses. Only the NULL rule differs between the old and new definitions.
            migrationBuilder.AlterColumn<string>(
                name: "OccupationEmail",
                table: "Candidates",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                comment: "อีเมล บริษัท",
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200,
                oldComment: "อีเมล บริษัท")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // OccupationDepartment and OccupationCompany are longtext, so these two calls carry no
            // length arguments. The chained Annotation and OldAnnotation both name utf8mb4,
            // meaning the character set is restated, not changed.
            migrationBuilder.AlterColumn<string>(
                name: "OccupationDepartment",
                table: "Candidates",
                type: "longtext",
                nullable: true,
                comment: "กอง/ฝ่าย บริษัท",
                oldClrType: typeof(string),
                oldType: "longtext",
                oldComment: "กอง/ฝ่าย บริษัท")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Each of the five occupation columns is altered by its own call. A candidate row may
            // therefore afterwards hold some of these fields and leave others NULL.
            migrationBuilder.AlterColumn<string>(
                name: "OccupationCompany",
                table: "Candidates",
                type: "longtext",
                nullable: true,
                comment: "สำนัก/บริษัท บริษัท",
                oldClrType: typeof(string),
                oldType: "longtext",
                oldComment: "สำนัก/บริษัท บริษัท")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Nationality is varchar(40) and both lengths read 40. Nullability is the only thing
            // this call changes.
            migrationBuilder.AlterColumn<string>(
                name: "Nationality",
                table: "Candidates",
                type: "varchar(40)",
                maxLength: 40,
                nullable: true,
                comment: "สัญชาติ",
                oldClrType: typeof(string),
                oldType: "varchar(40)",
                oldMaxLength: 40,
                oldComment: "สัญชาติ")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // MotherLastName, like every name column in this migration, is varchar(100) on both
            // the old and new side. Each name column is altered separately, so one name part can
            // be NULL while another is filled.
            migrationBuilder.AlterColumn<string>(
                name: "MotherLastName",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: true,
                comment: "นามสกุลมารดา",
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100,
                oldComment: "นามสกุลมารดา")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // MotherFirstName is independent of MotherLastName. After Up a row can keep a mother's
            // first name while the last name is NULL, or the reverse.
            migrationBuilder.AlterColumn<string>(
                name: "MotherFirstName",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: true,
                comment: "ชื่อจริงมารดา",
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100,
                oldComment: "ชื่อจริงมารดา")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // MobilePhone shares the varchar(20) size of the two other telephone columns. Each of
            // the three is made nullable by its own call.
            migrationBuilder.AlterColumn<string>(
                name: "MobilePhone",
                table: "Candidates",
                type: "varchar(20)",
                maxLength: 20,
                nullable: true,
                comment: "โทรศัพท์มือถือ",
                oldClrType: typeof(string),
                oldType: "varchar(20)",
                oldMaxLength: 20,
                oldComment: "โทรศัพท์มือถือ")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // MarryLastName becomes nullable separately from the Marry flag altered a few calls
            // later. Nothing in this migration ties the spouse name columns to that flag's value.
            migrationBuilder.AlterColumn<string>(
                name: "MarryLastName",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: true,
                comment: "นามสกุลคู่สมรส",
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100,
                oldComment: "นามสกุลคู่สมรส")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // MarryFirstName keeps its 100-character limit. comment and oldComment carry the same
            // text, so the column comment stored in the schema is unchanged.
            migrationBuilder.AlterColumn<string>(
                name: "MarryFirstName",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: true,
                comment: "ชื่อจริงคู่สมรส",
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100,
                oldComment: "ชื่อจริงคู่สมรส")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // This is the second of the two bool columns in Up. Like RegistSame it is tinyint(1)
            // with no charset annotation, and after this call it may hold NULL in addition to 0
            // and 1.
            migrationBuilder.AlterColumn<bool>(
                name: "Marry",
                table: "Candidates",
                type: "tinyint(1)",
                nullable: true,
                comment: "คู่สมรส",
                oldClrType: typeof(bool),
                oldType: "tinyint(1)",
                oldComment: "คู่สมรส");

            // LastName keeps varchar(100) with utf8mb4. MySQL counts a varchar limit in
            // characters, so a surname of 100 multi-byte characters still fits.
            migrationBuilder.AlterColumn<string>(
                name: "LastName",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: true,
                comment: "นามสกุล",
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100,
                oldComment: "นามสกุล")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Knowledge is longtext like the address and occupation text columns. It takes no
            // length arguments and now permits NULL.
            migrationBuilder.AlterColumn<string>(
                name: "Knowledge",
                table: "Candidates",
                type: "longtext",
                nullable: true,
                comment: "ความสามารถพิเศษ",
                oldClrType: typeof(string),
                oldType: "longtext",
                oldComment: "ความสามารถพิเศษ")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // FirstName's type, limit, comment and charset repeat the old values exactly. Existing
            // first names are therefore neither shortened nor re-encoded by this call.
            migrationBuilder.AlterColumn<string>(
                name: "FirstName",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: true,
                comment: "ชื่อจริง",
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100,
                oldComment: "ชื่อจริง")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // FatherLastName has the same varchar(100) definition on both sides, and only NOT NULL
            // is dropped.
            migrationBuilder.AlterColumn<string>(
                name: "FatherLastName",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: true,
                comment: "นามสกุลบิดา",
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100,
                oldComment: "นามสกุลบิดา")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // FatherFirstName is the fourth of the parent-name columns. Each was changed by its
            // own call with matching old and new metadata.
            migrationBuilder.AlterColumn<string>(
                name: "FatherFirstName",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: true,
                comment: "ชื่อจริงบิดา",
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100,
                oldComment: "ชื่อจริงบิดา")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Email uses varchar(200), the same size as OccupationEmail. Because the old and new
            // lengths are equal, no stored address is cut short.
            migrationBuilder.AlterColumn<string>(
                name: "Email",
                table: "Candidates",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                comment: "อีเมล",
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200,
                oldComment: "อีเมล")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // CurrentZipCode matches RegistZipCode at varchar(10). The registered and current
            // address groups are relaxed in the same way.
            migrationBuilder.AlterColumn<string>(
                name: "CurrentZipCode",
                table: "Candidates",
                type: "varchar(10)",
                maxLength: 10,
                nullable: true,
                comment: "รหัสไปรษณีย์ที่อยู่ปัจจุบัน",
                oldClrType: typeof(string),
                oldType: "varchar(10)",
                oldMaxLength: 10,
                oldComment: "รหัสไปรษณีย์ที่อยู่ปัจจุบัน")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // CurrentAddress is longtext. After this call it may be NULL whatever RegistSame
            // holds, since the migration sets no rule linking one column to another.
            migrationBuilder.AlterColumn<string>(
                name: "CurrentAddress",
                table: "Candidates",
                type: "longtext",
                nullable: true,
                comment: "ที่อยู่ปัจจุบัน",
                oldClrType: typeof(string),
                oldType: "longtext",
                oldComment: "ที่อยู่ปัจจุบัน")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // CitizenId is the last column Up relaxes. At varchar(20) it keeps its type, comment
            // and charset like every other column here, and a candidate row can now be stored
            // without one.
            migrationBuilder.AlterColumn<string>(
                name: "CitizenId",
                table: "Candidates",
                type: "varchar(20)",
                maxLength: 20,
                nullable: true,
                comment: "เลขประจำตัวประชาชน",
                oldClrType: typeof(string),
                oldType: "varchar(20)",
                oldMaxLength: 20,
                oldComment: "เลขประจำตัวประชาชน")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down clears NULLs before tightening each text column. This UpdateData uses Telephone
            // as both key column and target, with a null key value, so it rewrites every row where
            // Telephone is NULL to the empty string. For example, a candidate saved without a
            // phone after Up ends up holding ''. Without this step, the NOT NULL change below
            // would run against rows that still hold NULL.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "Telephone",
                keyValue: null,
                column: "Telephone",
                value: "");

            // This runs only after the update above, so no NULL is left in Telephone. oldNullable
            // true records the state Up left behind, and the other arguments restate the unchanged
            // varchar(20) definition. A round trip through Up and Down leaves '' where NULL had
            // been, so the two can no longer be told apart.
            migrationBuilder.AlterColumn<string>(
                name: "Telephone",
                table: "Candidates",
                type: "varchar(20)",
                maxLength: 20,
                nullable: false,
                comment: "โทรศัพท์",
                oldClrType: typeof(string),
                oldType: "varchar(20)",
                oldMaxLength: 20,
                oldNullable: true,
                oldComment: "โทรศัพท์")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // RegistZipCode gets the same clearing step. Rows whose value is NULL receive '',
            // which fits within varchar(10), so the ALTER that follows finds no NULLs in this
            // column.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "RegistZipCode",
                keyValue: null,
                column: "RegistZipCode",
                value: "");

            // With its NULLs replaced, RegistZipCode returns to NOT NULL. oldNullable true is the
            // state Up produced, and the remaining arguments restate the varchar(10) definition
            // unchanged.
            migrationBuilder.AlterColumn<string>(
                name: "RegistZipCode",
                table: "Candidates",
                type: "varchar(10)",
                maxLength: 10,
                nullable: false,
                comment: "รหัสไปรษณีย์ที่อยู่ตามทะเบียนบ้าน",
                oldClrType: typeof(string),
                oldType: "varchar(10)",
                oldMaxLength: 10,
                oldNullable: true,
                oldComment: "รหัสไปรษณีย์ที่อยู่ตามทะเบียนบ้าน")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Unlike the text columns, RegistSame has no UpdateData before it. The AlterColumn
            // instead supplies defaultValue false, which becomes the column's default for inserts
            // that give no value. The flag is made NOT NULL in the same operation.
            migrationBuilder.AlterColumn<bool>(
                name: "RegistSame",
                table: "Candidates",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false,
                comment: "ที่อยู่ปัจจุบันเหมือนที่อยู่ตามทะเบียนบ้าน",
                oldClrType: typeof(bool),
                oldType: "tinyint(1)",
                oldNullable: true,
                oldComment: "ที่อยู่ปัจจุบันเหมือนที่อยู่ตามทะเบียนบ้าน");

            // RegistAddress is cleared the same way. For a longtext column, the '' written here is
            // a zero-length text value.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "RegistAddress",
                keyValue: null,
                column: "RegistAddress",
                value: "");

            // RegistAddress is tightened after its update. Later code cannot tell '' written by
            // that update from '' a user entered, so rows that were NULL stay as empty text from
            // here on.
            migrationBuilder.AlterColumn<string>(
                name: "RegistAddress",
                table: "Candidates",
                type: "longtext",
                nullable: false,
                comment: "ที่อยู่ตามทะเบียนบ้าน",
                oldClrType: typeof(string),
                oldType: "longtext",
                oldNullable: true,
                oldComment: "ที่อยู่ตามทะเบียนบ้าน")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // OccupationType NULLs become '' first. This update and the ALTER below touch only
            // this column, so their position relative to other columns does not matter. The update
            // must, however, stay ahead of its own ALTER.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "OccupationType",
                keyValue: null,
                column: "OccupationType",
                value: "");

            // OccupationType returns to NOT NULL longtext, with its comment and charset restated
            // so neither is lost.
            migrationBuilder.AlterColumn<string>(
                name: "OccupationType",
                table: "Candidates",
                type: "longtext",
                nullable: false,
                comment: "ประเภทอาชีพที่ทำงานมาก่อน",
                oldClrType: typeof(string),
                oldType: "longtext",
                oldNullable: true,
                oldComment: "ประเภทอาชีพที่ทำงานมาก่อน")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Every row where OccupationTelephone is NULL is set to ''. A row that already holds a
            // number does not match the NULL key and keeps its value.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "OccupationTelephone",
                keyValue: null,
                column: "OccupationTelephone",
                value: "");

            // This restores NOT NULL on the varchar(20) company telephone. Without the update just
            // before, any remaining NULL would conflict with the constraint.
            migrationBuilder.AlterColumn<string>(
                name: "OccupationTelephone",
                table: "Candidates",
                type: "varchar(20)",
                maxLength: 20,
                nullable: false,
                comment: "โทรศัพท์ บริษัท",
                oldClrType: typeof(string),
                oldType: "varchar(20)",
                oldMaxLength: 20,
                oldNullable: true,
                oldComment: "โทรศัพท์ บริษัท")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // OccupationEmail NULLs become ''. After Down, an empty string here can stand either
            // for an address entered as blank or for one that was NULL before.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "OccupationEmail",
                keyValue: null,
                column: "OccupationEmail",
                value: "");

            // This restores NOT NULL on OccupationEmail, keeping the varchar(200) size and the
            // utf8mb4 charset.
            migrationBuilder.AlterColumn<string>(
                name: "OccupationEmail",
                table: "Candidates",
                type: "varchar(200)",
                maxLength: 200,
                nullable: false,
                comment: "อีเมล บริษัท",
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200,
                oldNullable: true,
                oldComment: "อีเมล บริษัท")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // OccupationDepartment gets the same NULL-to-'' pass. If the table holds no NULL in
            // this column, the update matches zero rows and changes nothing.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "OccupationDepartment",
                keyValue: null,
                column: "OccupationDepartment",
                value: "");

            // OccupationDepartment returns to NOT NULL longtext. Its comment is passed as both new
            // and old text, so it is kept.
            migrationBuilder.AlterColumn<string>(
                name: "OccupationDepartment",
                table: "Candidates",
                type: "longtext",
                nullable: false,
                comment: "กอง/ฝ่าย บริษัท",
                oldClrType: typeof(string),
                oldType: "longtext",
                oldNullable: true,
                oldComment: "กอง/ฝ่าย บริษัท")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // OccupationCompany NULLs are replaced with ''. Because the key column and the updated
            // column are the same, this acts as a fill of NULL values rather than an update of one
            // keyed row.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "OccupationCompany",
                keyValue: null,
                column: "OccupationCompany",
                value: "");

            // This restores NOT NULL on OccupationCompany; the type stays longtext and the charset
            // stays utf8mb4.
            migrationBuilder.AlterColumn<string>(
                name: "OccupationCompany",
                table: "Candidates",
                type: "longtext",
                nullable: false,
                comment: "สำนัก/บริษัท บริษัท",
                oldClrType: typeof(string),
                oldType: "longtext",
                oldNullable: true,
                oldComment: "สำนัก/บริษัท บริษัท")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Nationality NULLs become ''. The empty string sits well within the forty-character
            // limit.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "Nationality",
                keyValue: null,
                column: "Nationality",
                value: "");

            // Nationality goes back to NOT NULL varchar(40), the same definition Up started from.
            migrationBuilder.AlterColumn<string>(
                name: "Nationality",
                table: "Candidates",
                type: "varchar(40)",
                maxLength: 40,
                nullable: false,
                comment: "สัญชาติ",
                oldClrType: typeof(string),
                oldType: "varchar(40)",
                oldMaxLength: 40,
                oldNullable: true,
                oldComment: "สัญชาติ")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // MotherLastName has its NULLs cleared before it is tightened, the same fill used for
            // every text column in Down.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "MotherLastName",
                keyValue: null,
                column: "MotherLastName",
                value: "");

            // MotherLastName returns to NOT NULL. A row that held NULL here after Up now holds ''.
            migrationBuilder.AlterColumn<string>(
                name: "MotherLastName",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: false,
                comment: "นามสกุลมารดา",
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100,
                oldNullable: true,
                oldComment: "นามสกุลมารดา")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // MotherFirstName gets the same fill. Name parts are handled separately, so a row with
            // only this part NULL gets '' in just this column.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "MotherFirstName",
                keyValue: null,
                column: "MotherFirstName",
                value: "");

            // This restores NOT NULL on MotherFirstName with its varchar(100) limit unchanged.
            migrationBuilder.AlterColumn<string>(
                name: "MotherFirstName",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: false,
                comment: "ชื่อจริงมารดา",
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100,
                oldNullable: true,
                oldComment: "ชื่อจริงมารดา")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // MobilePhone NULLs become ''. A varchar(20) column holds the empty string like any
            // other short value.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "MobilePhone",
                keyValue: null,
                column: "MobilePhone",
                value: "");

            // MobilePhone goes back to NOT NULL varchar(20), matching the other two telephone
            // columns.
            migrationBuilder.AlterColumn<string>(
                name: "MobilePhone",
                table: "Candidates",
                type: "varchar(20)",
                maxLength: 20,
                nullable: false,
                comment: "โทรศัพท์มือถือ",
                oldClrType: typeof(string),
                oldType: "varchar(20)",
                oldMaxLength: 20,
                oldNullable: true,
                oldComment: "โทรศัพท์มือถือ")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Rows with NULL in MarryLastName get '' regardless of what the Marry flag holds. The
            // update filters on this column alone.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "MarryLastName",
                keyValue: null,
                column: "MarryLastName",
                value: "");

            // MarryLastName returns to NOT NULL with its 100-character limit.
            migrationBuilder.AlterColumn<string>(
                name: "MarryLastName",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: false,
                comment: "นามสกุลคู่สมรส",
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100,
                oldNullable: true,
                oldComment: "นามสกุลคู่สมรส")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // MarryFirstName NULLs are filled with '' before the constraint returns.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "MarryFirstName",
                keyValue: null,
                column: "MarryFirstName",
                value: "");

            // This restores NOT NULL on MarryFirstName. Both spouse name columns are tightened
            // before the Marry flag itself is altered below.
            migrationBuilder.AlterColumn<string>(
                name: "MarryFirstName",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: false,
                comment: "ชื่อจริงคู่สมรส",
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100,
                oldNullable: true,
                oldComment: "ชื่อจริงคู่สมรส")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Marry has the same shape as RegistSame: it returns to NOT NULL with a default of
            // false and no UpdateData step. In a tinyint(1) column, false is stored as 0.
            migrationBuilder.AlterColumn<bool>(
                name: "Marry",
                table: "Candidates",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false,
                comment: "คู่สมรส",
                oldClrType: typeof(bool),
                oldType: "tinyint(1)",
                oldNullable: true,
                oldComment: "คู่สมรส");

            // LastName NULLs become ''.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "LastName",
                keyValue: null,
                column: "LastName",
                value: "");

            // LastName returns to NOT NULL varchar(100), with the comment and charset restated.
            migrationBuilder.AlterColumn<string>(
                name: "LastName",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: false,
                comment: "นามสกุล",
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100,
                oldNullable: true,
                oldComment: "นามสกุล")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Knowledge NULLs become ''. For this longtext column that is a zero-length text.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "Knowledge",
                keyValue: null,
                column: "Knowledge",
                value: "");

            // Knowledge goes back to NOT NULL longtext.
            migrationBuilder.AlterColumn<string>(
                name: "Knowledge",
                table: "Candidates",
                type: "longtext",
                nullable: false,
                comment: "ความสามารถพิเศษ",
                oldClrType: typeof(string),
                oldType: "longtext",
                oldNullable: true,
                oldComment: "ความสามารถพิเศษ")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // FirstName NULLs are filled with ''. Rows that already hold a first name are left
            // alone.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "FirstName",
                keyValue: null,
                column: "FirstName",
                value: "");

            // FirstName returns to NOT NULL, keeping the same varchar(100) definition.
            migrationBuilder.AlterColumn<string>(
                name: "FirstName",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: false,
                comment: "ชื่อจริง",
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100,
                oldNullable: true,
                oldComment: "ชื่อจริง")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // FatherLastName NULLs become '' ahead of its ALTER.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "FatherLastName",
                keyValue: null,
                column: "FatherLastName",
                value: "");

            // FatherLastName goes back to NOT NULL varchar(100).
            migrationBuilder.AlterColumn<string>(
                name: "FatherLastName",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: false,
                comment: "นามสกุลบิดา",
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100,
                oldNullable: true,
                oldComment: "นามสกุลบิดา")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // FatherFirstName NULLs become '', the last of the parent-name fills.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "FatherFirstName",
                keyValue: null,
                column: "FatherFirstName",
                value: "");

            // FatherFirstName returns to NOT NULL. All four parent-name columns are now back to
            // their pre-Up nullability.
            migrationBuilder.AlterColumn<string>(
                name: "FatherFirstName",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: false,
                comment: "ชื่อจริงบิดา",
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100,
                oldNullable: true,
                oldComment: "ชื่อจริงบิดา")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Email NULLs become ''. The empty string fits the 200-character limit.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "Email",
                keyValue: null,
                column: "Email",
                value: "");

            // Email goes back to NOT NULL varchar(200).
            migrationBuilder.AlterColumn<string>(
                name: "Email",
                table: "Candidates",
                type: "varchar(200)",
                maxLength: 200,
                nullable: false,
                comment: "อีเมล",
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200,
                oldNullable: true,
                oldComment: "อีเมล")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // CurrentZipCode NULLs become '', in the same way as RegistZipCode earlier in Down.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "CurrentZipCode",
                keyValue: null,
                column: "CurrentZipCode",
                value: "");

            // CurrentZipCode returns to NOT NULL varchar(10).
            migrationBuilder.AlterColumn<string>(
                name: "CurrentZipCode",
                table: "Candidates",
                type: "varchar(10)",
                maxLength: 10,
                nullable: false,
                comment: "รหัสไปรษณีย์ที่อยู่ปัจจุบัน",
                oldClrType: typeof(string),
                oldType: "varchar(10)",
                oldMaxLength: 10,
                oldNullable: true,
                oldComment: "รหัสไปรษณีย์ที่อยู่ปัจจุบัน")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // CurrentAddress NULLs become ''. This happens whatever RegistSame holds, because the
            // update checks this column only.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "CurrentAddress",
                keyValue: null,
                column: "CurrentAddress",
                value: "");

            // CurrentAddress goes back to NOT NULL longtext.
            migrationBuilder.AlterColumn<string>(
                name: "CurrentAddress",
                table: "Candidates",
                type: "longtext",
                nullable: false,
                comment: "ที่อยู่ปัจจุบัน",
                oldClrType: typeof(string),
                oldType: "longtext",
                oldNullable: true,
                oldComment: "ที่อยู่ปัจจุบัน")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // This is the last fill step: every NULL CitizenId becomes ''. Down ends with this
            // column, matching its place at the end of Up.
            migrationBuilder.UpdateData(
                table: "Candidates",
                keyColumn: "CitizenId",
                keyValue: null,
                column: "CitizenId",
                value: "");

            // This is the final step of Down. CitizenId returns to NOT NULL varchar(20), after
            // which all twenty-five columns altered in Up are NOT NULL again.
            migrationBuilder.AlterColumn<string>(
                name: "CitizenId",
                table: "Candidates",
                type: "varchar(20)",
                maxLength: 20,
                nullable: false,
                comment: "เลขประจำตัวประชาชน",
                oldClrType: typeof(string),
                oldType: "varchar(20)",
                oldMaxLength: 20,
                oldNullable: true,
                oldComment: "เลขประจำตัวประชาชน")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");
        }
    }
}
