/*
 * Widens the MarryOccupation column of the Candidates table from 100 to 200 characters and adds
 * four nullable columns for the father's and mother's nationality and occupation. Down undoes the
 * work in reverse order: it drops the four columns, then narrows MarryOccupation again. The
 * designer half of this partial class records the resulting model, where these columns have the
 * same types and lengths.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DALRIRIO.EHR.Recurit.Exam.Service.Migrations
{
    /// <inheritdoc />
    public partial class UpdatetableCandidateaddoccupationnationoffamily2 : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old* arguments describe the column before the change. Repeating the utf8mb4
            // charset as both the new and the old annotation keeps it unchanged. Every existing
            // value fits, since anything within 100 characters also fits in 200.
            migrationBuilder.AlterColumn<string>(
                name: "MarryOccupation",
                table: "Candidates",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(100)",
                oldMaxLength: 100,
                oldNullable: true,
                comment: "อาชีพคู่สมรส")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");

            // Nationality columns get 100 characters and occupation columns 200, the same as the
            // spouse columns. They are nullable, so existing rows get NULL and no default value is
            // needed.
            migrationBuilder.AddColumn<string>(
                name: "FatherNationality",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: true,
                comment: "สัญชาติบิดา")
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "FatherOccupation",
                table: "Candidates",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                comment: "อาชีพบิดา")
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "MotherNationality",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: true,
                comment: "สัญชาติมารดา")
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "MotherOccupation",
                table: "Candidates",
                type: "varchar(200)",
                maxLength: 200,
                nullable: true,
                comment: "อาชีพมารดา")
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a column discards the data stored in it.
            migrationBuilder.DropColumn(
                name: "FatherNationality",
                table: "Candidates");

            migrationBuilder.DropColumn(
                name: "FatherOccupation",
                table: "Candidates");

            migrationBuilder.DropColumn(
                name: "MotherNationality",
                table: "Candidates");

            migrationBuilder.DropColumn(
                name: "MotherOccupation",
                table: "Candidates");

            // A value longer than 100 characters stored after Up no longer fits here. MySQL then
            // rejects or truncates it, depending on its SQL mode.
            migrationBuilder.AlterColumn<string>(
                name: "MarryOccupation",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: true,
                oldClrType: typeof(string),
                oldType: "varchar(200)",
                oldMaxLength: 200,
                oldNullable: true,
                comment: "อาชีพคู่สมรส")
                .Annotation("MySql:CharSet", "utf8mb4")
                .OldAnnotation("MySql:CharSet", "utf8mb4");
        }
    }
}
