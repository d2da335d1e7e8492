/*
 * Removes the consend column from the Candidates table, and on rollback adds it back as a non-null
 * tinyint(1) boolean.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DALRIRIO.EHR.Recurit.Exam.Service.Migrations
{
    /// <inheritdoc />
    public partial class deletetableCandidatefeildnull : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every value stored in it, so rolling back cannot bring
            // those values back.
            migrationBuilder.DropColumn(
                name: "consend",
                table: "Candidates");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-null, every existing row gets the default false when it is
            // re-added.
            migrationBuilder.AddColumn<bool>(
                name: "consend",
                table: "Candidates",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false,
                comment: "ยอมรับเงื่อนไข");
        }
    }
}
