/*
 * Checks that starting the program on a fresh database applies its migrations, seeds the reference
 * tables with linked rows, and leaves every count unchanged when started again. Each test owns its
 * own TestApp, so each one runs on a separate database that is dropped at the end.
 */
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Tests;

public class StartTests
{
    [Fact]
    public void StartOnEmptyDatabaseAppliesAllMigrations()
    {
        // The using statement disposes the app even when an assertion fails, so the test database
        // is deleted either way.
        using var app = new TestApp();
        // Start only builds the factory. The host, and whatever it runs at startup, boots when
        // Query first reaches its services.
        app.Start();

        Assert.Equal(13, app.Query(db => db.Database.GetAppliedMigrations().Count()));
        Assert.Empty(app.Query(db => db.Database.GetPendingMigrations()));
        // Migrating and seeding leave the candidate, career and education tables empty.
        Assert.Equal(0, app.Query(db => db.Candidates.Count() + db.Careers.Count() + db.Educations.Count()));
    }

    [Fact]
    public void StartSeedsReferenceDataFromTheWorkbooksOnce()
    {
        using var app = new TestApp();
        app.Start();
        // This is a local function, so the same eight counts can be taken again after the second
        // start.
        int[] Counts() => app.Query(db => new[]
        {
            db.Prefixes.Count(), db.Religions.Count(), db.Relationships.Count(), db.EducationLevels.Count(),
            db.Provinces.Count(), db.Districts.Count(), db.SubDistricts.Count(), db.PeriodExams.Count(),
        });

        Assert.Equal(new[] { 3, 3, 3, 3, 2, 5, 6, 2 }, Counts());
        Assert.Equal(new[] { "นาง", "นางสาว", "นาย" }, app.Query(db => db.Prefixes.Select(x => x.Name).ToList()).Order());
        var silom = app.Query(db => db.SubDistricts.Include(x => x.District).ThenInclude(x => x!.Province).Single(x => x.Name == "สีลม"));
        Assert.Equal("10500", silom.ZipCode);
        Assert.Equal("บางรัก", silom.District!.Name);
        Assert.Equal("กรุงเทพมหานคร", silom.District.Province!.Name);
        Assert.Equal(new[] { "ปากเกร็ด", "เมืองนนทบุรี" },
            app.Query(db => db.Districts.Where(x => x.Province!.Name == "นนทบุรี").Select(x => x.Name).ToList()).Order());
        // Every district must have a province, and every sub-district must have a district.
        Assert.Equal(0, app.Query(db => db.Districts.Count(x => x.Province == null) + db.SubDistricts.Count(x => x.District == null)));
        var exam = app.Query(db => db.PeriodExams.Single(x => x.Year == 2570));
        Assert.Equal((1, 500f, new DateTime(2026, 12, 1), new DateTime(2027, 1, 31), new DateTime(2027, 2, 15)),
            (exam.Round, exam.Fee, exam.StartDate, exam.EndDate, exam.AnnounceDate));

        // The second Start adds a new factory on the same database name. Counts then goes through
        // that factory, so startup runs again over data that is already seeded.
        app.Start();
        Assert.Equal(new[] { 3, 3, 3, 3, 2, 5, 6, 2 }, Counts());
    }
}
