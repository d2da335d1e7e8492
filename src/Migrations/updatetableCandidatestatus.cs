/*
 * Adds a required status column to the Candidates table in Up and drops it in Down, so applying
 * then reverting the migration leaves the table's columns as before.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using DALRIRIO.EHR.Recurit.Exam.Service.Data;

#nullable disable

namespace DALRIRIO.EHR.Recurit.Exam.Service.Migrations
{
    public partial class updatetableCandidatestatus : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The empty-string default fills existing rows, which NOT NULL would otherwise reject;
            // the annotation sets the MySQL character set to utf8mb4.
            migrationBuilder.AddColumn<string>(
                name: "status",
                table: "Candidates",
                type: "varchar(20)",
                maxLength: 20,
                nullable: false,
                defaultValue: "",
                comment: "สถานะผู้สมัคร")
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored status, and rerunning Up restores only
            // empty defaults.
            migrationBuilder.DropColumn(
                name: "status",
                table: "Candidates");
        }
    }
}
