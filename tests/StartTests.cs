using DALRIRIO.EHR.Recurit.Exam.Service.Data;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Tests;

public class StartTests
{
    [Fact]
    public void StartOnEmptyDatabaseAppliesAllMigrations()
    {
        using var app = new TestApp();
        app.Start();

        Assert.Equal(13, app.Query(db => db.Database.GetAppliedMigrations().Count()));
        Assert.Empty(app.Query(db => db.Database.GetPendingMigrations()));
        Assert.Equal(0, app.Query(db => db.Candidates.Count() + db.Careers.Count() + db.Educations.Count()));
        Assert.NotEqual(0, app.Query(db => db.PeriodExams.Count()));
    }
}
