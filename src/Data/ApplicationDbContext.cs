using DALRIRIO.EHR.Recurit.Exam.Service.Models;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Data
{
    public class ApplicationDbContext : DbContext
    {
        public ApplicationDbContext(DbContextOptions<ApplicationDbContext> options) : base(options)
        {
        }

        public DbSet<Candidate> Candidates { get; set; }
        public DbSet<Career> Careers { get; set; }
        public DbSet<Education> Educations { get; set; }
        public DbSet<PeriodExam> PeriodExams { get; set; }
        public DbSet<Prefix> Prefixes { get; set; }
        public DbSet<Religion> Religions { get; set; }
        public DbSet<Relationship> Relationships { get; set; }
        public DbSet<EducationLevel> EducationLevels { get; set; }
        public DbSet<Province> Provinces { get; set; }
        public DbSet<District> Districts { get; set; }
        public DbSet<SubDistrict> SubDistricts { get; set; }
    }
}
