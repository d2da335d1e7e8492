using System.Net;
using System.Net.Http.Headers;
using System.Text.Json;
using Xunit;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Tests;

public class ApiTests : IClassFixture<TestApp>
{
    private readonly TestApp _app;

    public ApiTests(TestApp app) => _app = app;

    [Fact]
    public async Task RoutesWithoutAValidTokenAnswer401()
    {
        var anonymous = _app.Client();
        Assert.Equal(HttpStatusCode.Unauthorized, (await anonymous.Send(HttpMethod.Get, "education-level")).Status);

        var forged = _app.Client();
        forged.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer",
            SignIn.CreateToken("user-forged", "ผู้ปลอม", "a-different-key-that-the-service-does-not-know-0123"));
        Assert.Equal(HttpStatusCode.Unauthorized, (await forged.Send(HttpMethod.Get, "education-level")).Status);
    }

    [Fact]
    public async Task EducationLevelListsTheActiveLevelsByName()
    {
        _app.Query(db =>
        {
            db.EducationLevels.Single(x => x.Name == "ปริญญาเอก").IsActive = false;
            return db.SaveChanges();
        });

        var levels = await _app.Client("user-api").Ok(HttpMethod.Get, "education-level");

        Assert.Equal(new[] { "ปริญญาตรี", "ปริญญาโท" }, levels.EnumerateArray().Select(x => x.GetProperty("name").GetString()));
    }

    [Fact]
    public async Task DistrictListsTheProvincesActiveDistrictsByName()
    {
        var nonthaburi = _app.Query(db => db.Provinces.Single(x => x.Name == "นนทบุรี").Id);

        var districts = await _app.Client("user-api").Ok(HttpMethod.Get, $"district/{nonthaburi}");

        Assert.Equal(new[] { "ปากเกร็ด", "เมืองนนทบุรี" }, districts.EnumerateArray().Select(x => x.GetProperty("name").GetString()));
    }

    [Fact]
    public async Task SwaggerDescribesTheThreeControllers()
    {
        var json = JsonDocument.Parse(await _app.Client().GetStringAsync("/swagger/v1/swagger.json")).RootElement;

        var tags = json.GetProperty("tags").EnumerateArray().ToDictionary(x => x.GetProperty("name").GetString()!, x => x.GetProperty("description").GetString());
        Assert.Equal("จัดการข้อมูลผู้สมัครสอบ เพื่อนำไปใช้งานในระบบ", tags["Candidate"]);
        Assert.Equal("จัดการข้อมูลอำเภอ เพื่อนำไปใช้งานในระบบ", tags["District"]);
        Assert.Equal("จัดการข้อมูลระดับการศึกษา เพื่อนำไปใช้งานในระบบ", tags["EducationLevel"]);
    }
}
