using System.Text.Json;
using DALRIRIO.EHR.Recurit.Exam.Service.Models;
using DALRIRIO.EHR.Recurit.Exam.Service.Services;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Tests;

public class CandidateTests : IClassFixture<TestApp>
{
    private readonly TestApp _app;
    private readonly string _exam, _otherExam;

    public CandidateTests(TestApp app)
    {
        _app = app;
        _exam = Id(db => db.PeriodExams.Single(x => x.Year == 2570).Id);
        _otherExam = Id(db => db.PeriodExams.Single(x => x.Year == 2569).Id);
    }

    private string Id(Func<Data.ApplicationDbContext, Guid> query) => _app.Query(query).ToString();
    private string Prefix(string name) => Id(db => db.Prefixes.Single(x => x.Name == name).Id);
    private string Province(string name) => Id(db => db.Provinces.Single(x => x.Name == name).Id);
    private string District(string name) => Id(db => db.Districts.Single(x => x.Name == name).Id);
    private string SubDistrict(string name) => Id(db => db.SubDistricts.Single(x => x.Name == name).Id);
    private string Level(string name) => Id(db => db.EducationLevels.Single(x => x.Name == name).Id);
    private string CandidateOf(string user) => Id(db => db.Candidates.Single(x => x.UserId == user).Id);
    private static string? Text(JsonElement item, string name) => item.GetProperty(name).GetString();

    private object Information() => new
    {
        prefixId = Prefix("นาย"), firstName = "สมชาย", lastName = "ใจดี", dateOfBirth = "1990-05-01", nationality = "ไทย",
        relationshipId = Id(db => db.Relationships.Single(x => x.Name == "สมรส").Id), email = "somchai@example.com",
        citizenId = "1100100100101", citizenProvinceId = Province("นนทบุรี"), citizenDistrictId = District("ปากเกร็ด"),
        citizenDate = "2020-01-15", mobilePhone = "0812345678", knowledge = "ภาษาอังกฤษ",
    };

    private object Address() => new
    {
        registAddress = "1 ถนนราชดำเนิน", registProvinceId = Province("กรุงเทพมหานคร"), registDistrictId = District("พระนคร"),
        registSubDistrictId = SubDistrict("พระบรมมหาราชวัง"), registSame = false,
        currentAddress = "9 ถนนแจ้งวัฒนะ", currentProvinceId = Province("นนทบุรี"), currentDistrictId = District("ปากเกร็ด"),
        currentSubDistrictId = SubDistrict("ปากเกร็ด"),
    };

    private object Family() => new
    {
        marry = true, marryPrefixId = Prefix("นาง"), marryFirstName = "สมศรี", marryLastName = "ใจดี", marryOccupation = "ครู", marryNationality = "ไทย",
        fatherPrefixId = Prefix("นาย"), fatherFirstName = "สมปอง", fatherLastName = "ใจดี", fatherOccupation = "ค้าขาย", fatherNationality = "ไทย",
        motherPrefixId = Prefix("นางสาว"), motherFirstName = "สมใจ", motherLastName = "ใจดี", motherOccupation = "แม่บ้าน", motherNationality = "ลาว",
    };

    private static object Career(string name, string start, int salary = 15000) =>
        new { name, position = "เจ้าหน้าที่", reason = "ย้ายที่อยู่", salary, durationStart = start, durationEnd = "2022-12-31" };

    private object Education(string level, string name, string start) =>
        new { educationLevelId = Level(level), name, major = "วิทยาการคอมพิวเตอร์", scores = 3.25, durationStart = start, durationEnd = "2014-03-31" };

    [Fact]
    public async Task RegistrationCheckTurnsTrueOnceTheUserSavesForThatExam()
    {
        var client = _app.Client("user-check");
        Assert.False((await client.Ok(HttpMethod.Get, $"candidate/check/{_exam}")).GetBoolean());

        await client.Ok(HttpMethod.Post, $"candidate/occupation/{_exam}", new { occupationType = "เอกชน" });

        Assert.True((await client.Ok(HttpMethod.Get, $"candidate/check/{_exam}")).GetBoolean());
        Assert.False((await client.Ok(HttpMethod.Get, $"candidate/check/{_otherExam}")).GetBoolean());
        Assert.False((await _app.Client("user-check-other").Ok(HttpMethod.Get, $"candidate/check/{_exam}")).GetBoolean());
    }

    [Fact]
    public async Task PeriodComesWithItsCandidatesAndWithoutShowAllOnlyWhileActive()
    {
        await _app.Client("user-period").Ok(HttpMethod.Post, $"candidate/occupation/{_otherExam}", new { occupationType = "เอกชน" });
        var period = await _app.Call((PeriodExamService s) => s.GetsExamAndCandidateAsync(_otherExam, false));
        Assert.Contains(period.Candidates, x => x.UserId == "user-period");

        var closed = new PeriodExam { Id = Guid.NewGuid(), Name = "ปิดรับสมัคร", IsActive = false };
        _app.Query(db => { db.PeriodExams.Add(closed); return db.SaveChanges(); });
        Assert.Empty((await _app.Call((PeriodExamService s) => s.GetsExamAndCandidateAsync(closed.Id.ToString()))).Candidates);
        var error = await Assert.ThrowsAsync<Exception>(() => _app.Call((PeriodExamService s) => s.GetsExamAndCandidateAsync(closed.Id.ToString(), false)));
        Assert.Equal("ไม่พบข้อมูลการรับสมัครสอบ", error.Message);
    }

    [Fact]
    public async Task PersonalDataIsSavedOnTheUsersCandidateWithItsLookups()
    {
        var client = _app.Client("user-info", "สมชาย ใจดี");

        await client.Ok(HttpMethod.Post, $"candidate/information/{_exam}", Information());
        await client.Ok(HttpMethod.Post, $"candidate/information/{_exam}", Information());
        var info = await client.Ok(HttpMethod.Get, $"candidate/information/{_exam}");

        Assert.Equal("สมชาย", Text(info, "firstName"));
        Assert.Equal("1990-05-01T00:00:00", Text(info, "dateOfBirth"));
        Assert.Equal(Prefix("นาย"), Text(info, "prefixId"));
        Assert.Equal("นาย", Text(info.GetProperty("prefix"), "name"));
        Assert.Equal("สมรส", Text(info.GetProperty("relationship"), "name"));
        Assert.Equal(Province("นนทบุรี"), Text(info, "citizenProvinceId"));
        Assert.Equal(District("ปากเกร็ด"), Text(info, "citizenDistrictId"));
        var candidate = _app.Query(db => db.Candidates.Single(x => x.UserId == "user-info"));
        Assert.Equal(("user-info", "สมชาย ใจดี", "register"), (candidate.CreatedUserId, candidate.CreatedFullName, candidate.Status));
    }

    [Theory]
    [InlineData("information", "prefixId", "ไม่พบข้อมูลคำนำหน้า")]
    [InlineData("information", "relationshipId", "ไม่พบข้อมูลสถานะภาพ")]
    [InlineData("information", "citizenProvinceId", "ไม่พบข้อมูลจังหวัด")]
    [InlineData("information", "citizenDistrictId", "ไม่พบข้อมูลเขต/อำเภอ")]
    [InlineData("address", "registSubDistrictId", "ไม่พบข้อมูลตำบล/แขวง")]
    [InlineData("address", "currentSubDistrictId", "ไม่พบข้อมูลตำบล/แขวง")]
    [InlineData("family", "marryPrefixId", "ไม่พบข้อมูลคำนำหน้า")]
    [InlineData("education", "educationLevelId", "ไม่พบข้อมูลวุฒิการศีกษา")]
    public async Task AnUnknownLookupIdFailsWithItsMessage(string form, string field, string message)
    {
        var body = new Dictionary<string, object> { [field] = Guid.NewGuid().ToString() };

        await _app.Client("user-unknown").Fails(HttpMethod.Post, $"candidate/{form}/{_exam}", message, body);
    }

    [Fact]
    public async Task AddressKeepsBothAddressesAndTakesZipCodesFromTheSubDistricts()
    {
        var client = _app.Client("user-address");

        await client.Ok(HttpMethod.Post, $"candidate/address/{_exam}", Address());
        var address = await client.Ok(HttpMethod.Get, $"candidate/address/{_exam}");

        Assert.Equal("1 ถนนราชดำเนิน", Text(address, "registAddress"));
        Assert.Equal("10200", Text(address, "registZipCode"));
        Assert.Equal("พระบรมมหาราชวัง", Text(address.GetProperty("registSubDistrict"), "name"));
        Assert.Equal(District("พระนคร"), Text(address, "registDistrictId"));
        Assert.False(address.GetProperty("registSame").GetBoolean());
        Assert.Equal("9 ถนนแจ้งวัฒนะ", Text(address, "currentAddress"));
        Assert.Equal("11120", Text(address, "currentZipCode"));
        Assert.Equal(Province("นนทบุรี"), Text(address, "currentProvinceId"));
    }

    [Fact]
    public async Task FamilyKeepsSpouseFatherAndMother()
    {
        var client = _app.Client("user-family");

        await client.Ok(HttpMethod.Post, $"candidate/family/{_exam}", Family());
        var family = await client.Ok(HttpMethod.Get, $"candidate/family/{_exam}");

        Assert.True(family.GetProperty("marry").GetBoolean());
        Assert.Equal(new[] { "นาง", "สมศรี", "ครู", "ไทย" },
            new[] { Text(family.GetProperty("marryPrefix"), "name"), Text(family, "marryFirstName"), Text(family, "marryOccupation"), Text(family, "marryNationality") });
        Assert.Equal(new[] { Prefix("นาย"), "สมปอง", "ใจดี", "ค้าขาย" },
            new[] { Text(family, "fatherPrefixId"), Text(family, "fatherFirstName"), Text(family, "fatherLastName"), Text(family, "fatherOccupation") });
        Assert.Equal(new[] { "นางสาว", "สมใจ", "แม่บ้าน", "ลาว" },
            new[] { Text(family.GetProperty("motherPrefix"), "name"), Text(family, "motherFirstName"), Text(family, "motherOccupation"), Text(family, "motherNationality") });
    }

    [Fact]
    public async Task OccupationKeepsItsSixFields()
    {
        var client = _app.Client("user-occupation");
        var sent = new Dictionary<string, string>
        {
            ["occupationType"] = "ราชการ", ["occupationCompany"] = "กรมการปกครอง", ["occupationDepartment"] = "กองการเจ้าหน้าที่",
            ["occupationEmail"] = "hr@example.go.th", ["occupationTelephone"] = "021234567", ["occupationPosition"] = "นักทรัพยากรบุคคล",
        };

        await client.Ok(HttpMethod.Post, $"candidate/occupation/{_exam}", sent);
        var occupation = await client.Ok(HttpMethod.Get, $"candidate/occupation/{_exam}");

        Assert.Equal(sent, sent.Keys.ToDictionary(x => x, x => Text(occupation, x)!));
    }

    [Fact]
    public async Task WorkHistoryIsListedByStartDateAndOnlyItsOwnerChangesIt()
    {
        var client = _app.Client("user-career");
        await client.Ok(HttpMethod.Post, $"candidate/career/{_exam}", Career("บริษัท ข", "2019-01-01"));
        await client.Ok(HttpMethod.Post, $"candidate/career/{_exam}", Career("บริษัท ก", "2015-06-01"));

        var careers = await client.Ok(HttpMethod.Get, $"candidate/career/{_exam}");
        Assert.Equal(new[] { "บริษัท ก", "บริษัท ข" }, careers.EnumerateArray().Select(x => Text(x, "name")));
        var first = Text(careers[0], "id")!;
        var second = Text(careers[1], "id")!;

        var stranger = _app.Client("user-career-stranger");
        await stranger.Fails(HttpMethod.Put, $"candidate/career/{first}", "ไม่พบข้อมูลประวัติการทำงาน/ฝึกงาน", Career("ของคนอื่น", "2000-01-01"));
        await stranger.Fails(HttpMethod.Delete, $"candidate/career/{second}", "ไม่พบข้อมูลประวัติการทำงาน/ฝึกงาน");

        await client.Ok(HttpMethod.Put, $"candidate/career/{first}", Career("บริษัท ค", "2020-01-01", 30000));
        await client.Ok(HttpMethod.Delete, $"candidate/career/{second}");
        var changed = Assert.Single((await client.Ok(HttpMethod.Get, $"candidate/career/{_exam}")).EnumerateArray());
        Assert.Equal(("บริษัท ค", 30000), (Text(changed, "name"), changed.GetProperty("salary").GetInt32()));
    }

    [Fact]
    public async Task EducationHistoryIsListedByStartDateWithItsLevelAndOnlyItsOwnerChangesIt()
    {
        var client = _app.Client("user-education");
        await client.Ok(HttpMethod.Post, $"candidate/education/{_exam}", Education("ปริญญาโท", "จุฬาลงกรณ์มหาวิทยาลัย", "2015-06-01"));
        await client.Ok(HttpMethod.Post, $"candidate/education/{_exam}", Education("ปริญญาตรี", "มหาวิทยาลัยเกษตรศาสตร์", "2010-06-01"));

        var educations = await client.Ok(HttpMethod.Get, $"candidate/education/{_exam}");
        Assert.Equal(new[] { "ปริญญาตรี", "ปริญญาโท" }, educations.EnumerateArray().Select(x => Text(x.GetProperty("educationLevel"), "name")));
        var first = Text(educations[0], "id")!;
        var second = Text(educations[1], "id")!;

        var stranger = _app.Client("user-education-stranger");
        await stranger.Fails(HttpMethod.Put, $"candidate/education/{first}", "ไม่พบข้อมูลประวัติการศีกษา", Education("ปริญญาเอก", "ของคนอื่น", "2000-01-01"));
        await stranger.Fails(HttpMethod.Delete, $"candidate/education/{second}", "ไม่พบข้อมูลประวัติการศีกษา");
        await client.Fails(HttpMethod.Put, $"candidate/education/{first}", "ไม่พบข้อมูลวุฒิการศีกษา",
            new { educationLevelId = Guid.NewGuid().ToString(), name = "x", major = "x" });

        await client.Ok(HttpMethod.Put, $"candidate/education/{first}", Education("ปริญญาเอก", "มหาวิทยาลัยมหิดล", "2016-01-01"));
        await client.Ok(HttpMethod.Delete, $"candidate/education/{second}");
        var changed = Assert.Single((await client.Ok(HttpMethod.Get, $"candidate/education/{_exam}")).EnumerateArray());
        Assert.Equal(("มหาวิทยาลัยมหิดล", "ปริญญาเอก", 3.25f),
            (Text(changed, "name"), Text(changed.GetProperty("educationLevel"), "name"), changed.GetProperty("scores").GetSingle()));
    }

    [Fact]
    public async Task FullRecordCarriesEveryLookup()
    {
        var client = _app.Client("user-record");
        await client.Ok(HttpMethod.Post, $"candidate/information/{_exam}", Information());
        await client.Ok(HttpMethod.Post, $"candidate/address/{_exam}", Address());
        await client.Ok(HttpMethod.Post, $"candidate/family/{_exam}", Family());

        var record = await client.Ok(HttpMethod.Get, $"candidate/{CandidateOf("user-record")}");

        Assert.Equal("user-record", Text(record, "userId"));
        var names = new[] { "prefix", "relationship", "citizenProvince", "citizenDistrict", "registProvince", "registDistrict", "registSubDistrict",
            "currentProvince", "currentDistrict", "currentSubDistrict", "marryPrefix", "fatherPrefix", "motherPrefix" };
        Assert.Equal(new[] { "นาย", "สมรส", "นนทบุรี", "ปากเกร็ด", "กรุงเทพมหานคร", "พระนคร", "พระบรมมหาราชวัง",
            "นนทบุรี", "ปากเกร็ด", "ปากเกร็ด", "นาง", "นาย", "นางสาว" }, names.Select(x => Text(record.GetProperty(x), "name")));
    }

    [Fact]
    public async Task ApplicantLocksSetStatusesThatStatusReports()
    {
        var client = _app.Client("user-locks");
        await client.Fails(HttpMethod.Get, $"candidate/status/{_exam}", "ไม่พบข้อมูลผู้สมัครสอบ");
        await client.Ok(HttpMethod.Post, $"candidate/information/{_exam}", Information());
        Assert.Equal("register", (await client.Ok(HttpMethod.Get, $"candidate/status/{_exam}")).GetString());

        await client.Ok(HttpMethod.Get, $"candidate/register/{_exam}");
        Assert.Equal("checkRegister", (await client.Ok(HttpMethod.Get, $"candidate/status/{_exam}")).GetString());

        await client.Ok(HttpMethod.Get, $"candidate/payment/{_exam}");
        Assert.Equal("checkPayment", (await client.Ok(HttpMethod.Get, $"candidate/status/{_exam}")).GetString());
    }

    [Theory]
    [InlineData("check-register", true, "payment")]
    [InlineData("check-register", false, "rejectRegister")]
    [InlineData("check-payment", true, "done")]
    [InlineData("check-payment", false, "rejectPayment")]
    public async Task StaffDecisionSetsTheStatusAndKeepsTheReasonOfAReject(string decision, bool approve, string status)
    {
        var user = $"user-{decision}-{approve}";
        var client = _app.Client(user);
        await client.Ok(HttpMethod.Post, $"candidate/information/{_exam}", Information());

        await _app.Client("staff").Ok(HttpMethod.Put, $"candidate/{decision}/{CandidateOf(user)}", new { status = approve, reason = "เอกสารไม่ครบ" });

        Assert.Equal(status, (await client.Ok(HttpMethod.Get, $"candidate/status/{_exam}")).GetString());
        Assert.Equal(approve ? null : "เอกสารไม่ครบ", _app.Query(db => db.Candidates.Single(x => x.UserId == user).RejectDetail));
    }

    [Fact]
    public async Task PassDoneSetsDone()
    {
        var client = _app.Client("user-pass-done");
        await client.Ok(HttpMethod.Post, $"candidate/information/{_exam}", Information());

        await _app.Client("staff").Ok(HttpMethod.Get, $"candidate/pass-done/{CandidateOf("user-pass-done")}");

        Assert.Equal("done", (await client.Ok(HttpMethod.Get, $"candidate/status/{_exam}")).GetString());
    }

    [Fact]
    public async Task RejectRegisterDeletesTheCandidateWithItsWorkAndEducation()
    {
        var client = _app.Client("user-rejected");
        await client.Ok(HttpMethod.Post, $"candidate/career/{_exam}", Career("บริษัท ก", "2015-06-01"));
        await client.Ok(HttpMethod.Post, $"candidate/education/{_exam}", Education("ปริญญาตรี", "มหาวิทยาลัยเกษตรศาสตร์", "2010-06-01"));
        var candidate = Guid.Parse(CandidateOf("user-rejected"));

        await _app.Client("staff").Ok(HttpMethod.Put, $"candidate/reject-register/{candidate}", new { status = false });

        Assert.False((await client.Ok(HttpMethod.Get, $"candidate/check/{_exam}")).GetBoolean());
        Assert.Equal(0, _app.Query(db => db.Careers.Count(x => x.Candidate.Id == candidate) + db.Educations.Count(x => x.Candidate.Id == candidate)));
        await _app.Client("staff").Fails(HttpMethod.Get, $"candidate/pass-done/{candidate}", "ไม่พบข้อมูลผู้สมัครสอบ");
    }

    [Theory]
    [InlineData("GET", "check")]
    [InlineData("GET", "information")]
    [InlineData("POST", "information")]
    [InlineData("GET", "career")]
    [InlineData("POST", "education")]
    [InlineData("GET", "status")]
    [InlineData("GET", "register")]
    public async Task AnUnknownExamFails(string method, string route)
    {
        await _app.Client("user-no-exam").Fails(new HttpMethod(method), $"candidate/{route}/{Guid.NewGuid()}", "ไม่พบข้อมูลการรับสมัครสอบ",
            method == "POST" ? new { } : null);
    }

    [Fact]
    public async Task TwoApplicantsToOneExamEachSeeOnlyTheirOwnRows()
    {
        var first = _app.Client("user-first");
        var second = _app.Client("user-second");
        await first.Ok(HttpMethod.Post, $"candidate/career/{_exam}", Career("บริษัท หนึ่ง", "2015-06-01"));
        await second.Ok(HttpMethod.Post, $"candidate/career/{_exam}", Career("บริษัท สอง", "2016-06-01"));
        await second.Ok(HttpMethod.Get, $"candidate/register/{_exam}");

        Assert.Equal("บริษัท หนึ่ง", Text(Assert.Single((await first.Ok(HttpMethod.Get, $"candidate/career/{_exam}")).EnumerateArray()), "name"));
        Assert.Equal("บริษัท สอง", Text(Assert.Single((await second.Ok(HttpMethod.Get, $"candidate/career/{_exam}")).EnumerateArray()), "name"));
        Assert.Equal("register", (await first.Ok(HttpMethod.Get, $"candidate/status/{_exam}")).GetString());
    }
}
