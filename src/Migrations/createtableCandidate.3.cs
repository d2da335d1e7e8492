using DALRIRIO.EHR.Recurit.Exam.Service.Data;

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace DALRIRIO.EHR.Recurit.Exam.Service.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20230323061512_create table Candidate")]
    public partial class createtableCandidate : Migration
    {
    }
}
