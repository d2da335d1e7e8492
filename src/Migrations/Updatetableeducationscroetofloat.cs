/*
 * Changes the Educations table's Scores column from int to float, keeping it non-nullable with the
 * same comment and max length. Up applies the change and Down reverses it.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DALRIRIO.EHR.Recurit.Exam.Service.Migrations
{
    /// <inheritdoc />
    public partial class Updatetableeducationscroetofloat : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing whole-number scores convert to float unchanged, and from here on a score
            // can hold a fractional average such as 3.75.
            migrationBuilder.AlterColumn<float>(
                name: "Scores",
                table: "Educations",
                type: "float",
                maxLength: 10,
                nullable: false,
                comment: "คะแนนเฉลี่ยตลอดหลักสูตร",
                oldClrType: typeof(int),
                oldType: "int",
                oldMaxLength: 10,
                oldComment: "คะแนนเฉลี่ยตลอดหลักสูตร");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Returning to int drops any fractional part, so a stored 3.75 no longer keeps its
            // decimals after Down runs.
            migrationBuilder.AlterColumn<int>(
                name: "Scores",
                table: "Educations",
                type: "int",
                maxLength: 10,
                nullable: false,
                comment: "คะแนนเฉลี่ยตลอดหลักสูตร",
                oldClrType: typeof(float),
                oldType: "float",
                oldMaxLength: 10,
                oldComment: "คะแนนเฉลี่ยตลอดหลักสูตร");
        }
    }
}
