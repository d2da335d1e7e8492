/*
 * Adds the spouse's nationality and occupation to Candidates as nullable varchar(100) text, and
 * Down drops both again; BuildTargetModel describes the resulting schema.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DALRIRIO.EHR.Recurit.Exam.Service.Migrations
{
    /// <inheritdoc />
    public partial class UpdatetableCandidateaddoccupationnationoffamily : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing rows get NULL and need no default. utf8mb4 lets
            // it hold any Unicode text.
            migrationBuilder.AddColumn<string>(
                name: "MarryNationality",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: true,
                comment: "สัญชาติคู่สมรส")
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "MarryOccupation",
                table: "Candidates",
                type: "varchar(100)",
                maxLength: 100,
                nullable: true,
                comment: "อาชีพคู่สมรส")
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any values stored in it; running Up again restores only
            // the empty column.
            migrationBuilder.DropColumn(
                name: "MarryNationality",
                table: "Candidates");

            migrationBuilder.DropColumn(
                name: "MarryOccupation",
                table: "Candidates");
        }
    }
}
