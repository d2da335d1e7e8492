/*
 * Entity Framework Core migration that adds a nullable text column OccupationPosition to the
 * Candidates table in Up and drops it in Down.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DALRIRIO.EHR.Recurit.Exam.Service.Migrations
{
    /// <inheritdoc />
    public partial class UpdatetableCandidateaddocposition : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing Candidates rows get NULL and need no default; the utf8mb4
            // annotation lets MySQL store any Unicode text here.
            migrationBuilder.AddColumn<string>(
                name: "OccupationPosition",
                table: "Candidates",
                type: "longtext",
                nullable: true,
                comment: "ตำแหน่งอาชีพ")
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Undoes Up; any values stored in the column are lost when it is dropped.
            migrationBuilder.DropColumn(
                name: "OccupationPosition",
                table: "Candidates");
        }
    }
}
