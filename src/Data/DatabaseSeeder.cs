/*
 * Fills empty lookup tables from Excel workbooks. Each public method takes the running
 * WebApplication and opens a DI scope to resolve the entity's service. It does nothing unless that
 * service's GetsAsync(true) returns no records. Otherwise it opens a workbook by relative path,
 * finds a worksheet by case-insensitive name, and walks rows from the top, creating one active
 * record per row through CreateAsync until a row's first cell is empty. The province method chains
 * three sheets, keeping the provinces and districts it creates in memory so later sheets can
 * attach children to them by name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DALRIRIO.EHR.Recurit.Exam.Service.Models;
using DALRIRIO.EHR.Recurit.Exam.Service.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using OfficeOpenXml;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Data
{
    /// <summary>
    /// The class holds no fields. Every method builds its own scope, list and workbook handle, so
    /// calls don't affect each other through this class.
    /// </summary>
    public static class DatabaseSeeder
    {
        /// <summary>
        /// Reads prefix names from column 1 of the "prefix" sheet of SeedPerson.xlsx. Reading
        /// starts at row 1, so whatever is in the first row is seeded as a prefix, not skipped as a
        /// header.
        /// </summary>
        public static async Task SeedPrefixAsync(WebApplication app)
        {
            // The scope lets the service be resolved even if it is registered as scoped. Disposing
            // it when the method ends releases the service and whatever it holds.
            using var scope = app.Services.CreateScope();
            var service = scope.ServiceProvider.GetRequiredService<PrefixService>();
            List<Prefix> inserted = new List<Prefix>();
            // One existing record skips the whole sheet, so calling this on every start adds rows
            // only while the table is empty.
            if ((await service.GetsAsync(true)).Count() == 0)
            {
                // The path is relative, so it resolves against the process's current working
                // directory.
                string excelFile = "SeedPerson.xlsx";
                using (var excel = new ExcelPackage(new FileInfo(excelFile)))
                {
                    // The name match ignores case, so "Prefix" and "PREFIX" both match, and the
                    // first matching sheet wins.
                    var workSheet = excel.Workbook.Worksheets.FirstOrDefault(x => x.Name.ToLower() == "prefix");
                    int? totalRows = workSheet?.Dimension.Rows;
                    // If no sheet matched, totalRows is null and row <= null is false, so the loop
                    // runs zero times and nothing is inserted.
                    for (int row = 1; row <= totalRows; row++)
                    {
                        string? cell1 = workSheet?.Cells[row, 1]?.GetValue<string>();
                        // Reading stops at the first row whose first cell is blank, so rows below
                        // a blank row are never seeded.
                        if (cell1 == "" || cell1 == null) break;
                        // Duplicates are checked only against names created in this run, with an
                        // exact, case-sensitive match. For example, rows "A", "B", "A" create A
                        // and B and skip the third row, while a row "a" would be created
                        // separately.
                        var exist = inserted.Where(x => x.Name == (workSheet?.Cells[row, 1]?.GetValue<string>() ?? "")).FirstOrDefault();
                        if (exist != null) continue;
                        // Every seeded record gets a fresh GUID, is marked active, and is stamped
                        // with local time from DateTime.Now, not UTC.
                        var prefix = new Prefix()
                        {
                            Id = Guid.NewGuid(),
                            Name = workSheet?.Cells[row, 1]?.GetValue<string>() ?? "",
                            IsActive = true,
                            CreatedFullName = "System Administrator",
                            CreatedAt = DateTime.Now
                        };
                        inserted.Add(prefix);
                        // Rows are inserted one at a time in sheet order, each insert awaited
                        // before the next row is read.
                        await service.CreateAsync(prefix);
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as the prefix seeder, run against the "religion" sheet: it starts at row 1,
        /// reads the first column only, stops at the first blank and skips names already created in
        /// this run.
        /// </summary>
        public static async Task SeedReligionAsync(WebApplication app)
        {
            using var scope = app.Services.CreateScope();
            var service = scope.ServiceProvider.GetRequiredService<ReligionService>();
            List<Religion> inserted = new List<Religion>();
            if ((await service.GetsAsync(true)).Count() == 0)
            {
                string excelFile = "SeedPerson.xlsx";
                using (var excel = new ExcelPackage(new FileInfo(excelFile)))
                {
                    var workSheet = excel.Workbook.Worksheets.FirstOrDefault(x => x.Name.ToLower() == "religion");
                    int? totalRows = workSheet?.Dimension.Rows;
                    for (int row = 1; row <= totalRows; row++)
                    {
                        string? cell1 = workSheet?.Cells[row, 1]?.GetValue<string>();
                        if (cell1 == "" || cell1 == null) break;
                        var exist = inserted.Where(x => x.Name == (workSheet?.Cells[row, 1]?.GetValue<string>() ?? "")).FirstOrDefault();
                        if (exist != null) continue;
                        var religion = new Religion()
                        {
                            Id = Guid.NewGuid(),
                            Name = workSheet?.Cells[row, 1]?.GetValue<string>() ?? "",
                            IsActive = true,
                            CreatedFullName = "System Administrator",
                            CreatedAt = DateTime.Now
                        };
                        inserted.Add(religion);
                        await service.CreateAsync(religion);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the prefix seeder, run against the "relationship" sheet of the same
        /// workbook, starting at row 1.
        /// </summary>
        public static async Task SeedRelationshipAsync(WebApplication app)
        {
            using var scope = app.Services.CreateScope();
            var service = scope.ServiceProvider.GetRequiredService<RelationshipService>();
            List<Relationship> inserted = new List<Relationship>();
            if ((await service.GetsAsync(true)).Count() == 0)
            {
                string excelFile = "SeedPerson.xlsx";
                using (var excel = new ExcelPackage(new FileInfo(excelFile)))
                {
                    var workSheet = excel.Workbook.Worksheets.FirstOrDefault(x => x.Name.ToLower() == "relationship");
                    int? totalRows = workSheet?.Dimension.Rows;
                    for (int row = 1; row <= totalRows; row++)
                    {
                        string? cell1 = workSheet?.Cells[row, 1]?.GetValue<string>();
                        if (cell1 == "" || cell1 == null) break;
                        var exist = inserted.Where(x => x.Name == (workSheet?.Cells[row, 1]?.GetValue<string>() ?? "")).FirstOrDefault();
                        if (exist != null) continue;
                        var relationship = new Relationship()
                        {
                            Id = Guid.NewGuid(),
                            Name = workSheet?.Cells[row, 1]?.GetValue<string>() ?? "",
                            IsActive = true,
                            CreatedFullName = "System Administrator",
                            CreatedAt = DateTime.Now
                        };
                        inserted.Add(relationship);
                        await service.CreateAsync(relationship);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the prefix seeder, run against the "educationlevel" sheet, starting at row
        /// 1.
        /// </summary>
        public static async Task SeedEducationLevelAsync(WebApplication app)
        {
            using var scope = app.Services.CreateScope();
            var service = scope.ServiceProvider.GetRequiredService<EducationLevelService>();
            List<EducationLevel> inserted = new List<EducationLevel>();
            if ((await service.GetsAsync(true)).Count() == 0)
            {
                string excelFile = "SeedPerson.xlsx";
                using (var excel = new ExcelPackage(new FileInfo(excelFile)))
                {
                    var workSheet = excel.Workbook.Worksheets.FirstOrDefault(x => x.Name.ToLower() == "educationlevel");
                    int? totalRows = workSheet?.Dimension.Rows;
                    for (int row = 1; row <= totalRows; row++)
                    {
                        string? cell1 = workSheet?.Cells[row, 1]?.GetValue<string>();
                        if (cell1 == "" || cell1 == null) break;
                        var exist = inserted.Where(x => x.Name == (workSheet?.Cells[row, 1]?.GetValue<string>() ?? "")).FirstOrDefault();
                        if (exist != null) continue;
                        var educationLevel = new EducationLevel()
                        {
                            Id = Guid.NewGuid(),
                            Name = workSheet?.Cells[row, 1]?.GetValue<string>() ?? "",
                            IsActive = true,
                            CreatedFullName = "System Administrator",
                            CreatedAt = DateTime.Now
                        };
                        inserted.Add(educationLevel);
                        await service.CreateAsync(educationLevel);
                    }
                }
            }
        }
        /// <summary>
        /// Seeds provinces, districts and sub-districts from three sheets of SeedPerson.xlsx. Each
        /// sheet starts at row 2, so row 1 is skipped as a header. The only gate is an empty
        /// province table; districts and sub-districts are seeded only as part of that run,
        /// whatever their own tables already hold.
        /// </summary>
        public static async Task SeedProvinceAsync(WebApplication app)
        {
            using var scope = app.Services.CreateScope();
            var service = scope.ServiceProvider.GetRequiredService<ProvinceService>();
            // The district and sub-district services come from the same scope as the province
            // service, so all three are released together.
            var districtService = scope.ServiceProvider.GetRequiredService<DistrictService>();
            var subDistrictService = scope.ServiceProvider.GetRequiredService<SubDistrictService>();
            // With Ignore, Json.NET drops a property that leads back to an object already being
            // serialized instead of throwing a self-referencing loop error.
            var serializeOption = new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            };
            // Holds the provinces created in this run, with their districts attached in memory
            // below. The district and sub-district passes look up parents only in this list, never
            // in the database.
            List<Province> insertedProvince = new List<Province>();
            if ((await service.GetsAsync(true)).Count() == 0)
            {
                string excelFile = "SeedPerson.xlsx";
                using (var excel = new ExcelPackage(new FileInfo(excelFile)))
                {
                    // prepare Province
                    var workSheet = excel.Workbook.Worksheets.FirstOrDefault(x => x.Name.ToLower() == "province");
                    int? totalRows = workSheet?.Dimension.Rows;
                    // This loop has no duplicate check. When a name repeats, the lookups below
                    // take the first list entry with that name.
                    for (int row = 2; row <= totalRows; row++)
                    {
                        string? cell1 = workSheet?.Cells[row, 1]?.GetValue<string>();
                        if (cell1 == "" || cell1 == null) break;
                        // Districts starts as an empty list so the district pass can append to it
                        // directly.
                        var inserted = new Province()
                        {
                            Id = Guid.NewGuid(),
                            Name = workSheet?.Cells[row, 1]?.GetValue<string>() ?? "",
                            IsActive = true,
                            CreatedFullName = "System Administrator",
                            CreatedAt = DateTime.Now,
                            Districts = new List<District>()
                        };
                        insertedProvince.Add(inserted);
                        await service.CreateAsync(inserted);
                    }
                    // prepare District
                    var d_workSheet = excel.Workbook.Worksheets.FirstOrDefault(x => x.Name.ToLower() == "district");
                    int? d_totalRows = d_workSheet?.Dimension.Rows;
                    // Each district row gives the province name in column 1 and the district name
                    // in column 2. This pass must follow the province pass, because it can only
                    // find provinces created above.
                    for (int d_row = 2; d_row <= d_totalRows; d_row++)
                    {
                        string? cell1 = d_workSheet?.Cells[d_row, 1]?.GetValue<string>();
                        if (cell1 == "" || cell1 == null) break;
                        // The province is matched by exact name against this run's list, not
                        // against the database. A row whose province is not in it is skipped.
                        var province = insertedProvince.Where(x => x.Name == cell1).FirstOrDefault();
                        if (province == null) continue;
                        var inserted = new District()
                        {
                            Id = Guid.NewGuid(),
                            Name = d_workSheet?.Cells[d_row, 2]?.GetValue<string>() ?? "",
                            IsActive = true,
                            CreatedFullName = "System Administrator",
                            CreatedAt = DateTime.Now,
                            SubDistricts = new List<SubDistrict>()
                        };
                        // Attaching the district to its in-memory province is what lets the
                        // sub-district pass find it. The insert takes the parent id as a
                        // hyphenated GUID string in the "D" format of 8-4-4-4-12 hex digits.
                        province?.Districts.Add(inserted);
                        string jsonString = JsonConvert.SerializeObject(inserted, serializeOption);
                        await districtService.CreateAsync(inserted, province.Id.ToString("D"));
                    }
                    // prepare SubDistrict
                    var s_workSheet = excel.Workbook.Worksheets.FirstOrDefault(x => x.Name.ToLower() == "subdistrict");
                    int? s_totalRows = s_workSheet?.Dimension.Rows;
                    List<string> zipcodes = new List<string>();
                    // Sub-district rows give province, district, sub-district name and zip code in
                    // columns 1 to 4. The province and district are both looked up by name.
                    for (int s_row = 2; s_row <= s_totalRows; s_row++)
                    {
                        string? cell1 = s_workSheet?.Cells[s_row, 1]?.GetValue<string>();
                        string? cell2 = s_workSheet?.Cells[s_row, 2]?.GetValue<string>();
                        // Only a blank province column ends the pass. A blank or unmatched
                        // district column just fails the lookup, and the row is skipped.
                        if (cell1 == "" || cell1 == null) break;
                        var province = insertedProvince.Where(x => x.Name == cell1).FirstOrDefault();
                        // The district is resolved in two steps, first by province name and then
                        // by district name within that province, so districts with the same name
                        // in different provinces stay separate. A row with no such district is
                        // skipped.
                        var district = province?.Districts.Where(x => x.Name == cell2).FirstOrDefault();
                        if (district == null) continue;
                        var inserted = new SubDistrict()
                        {
                            Id = Guid.NewGuid(),
                            Name = s_workSheet?.Cells[s_row, 3]?.GetValue<string>() ?? "",
                            ZipCode = s_workSheet?.Cells[s_row, 4]?.GetValue<string>() ?? "",
                            IsActive = true,
                            CreatedFullName = "System Administrator",
                            CreatedAt = DateTime.Now
                        };
                        if (zipcodes.Contains(inserted.ZipCode) == false)
                            zipcodes.Add(inserted.ZipCode);
                        // The sub-district is added to its in-memory district and then inserted
                        // under that district's id, in the same "D" format.
                        district?.SubDistricts.Add(inserted);
                        string jsonString = JsonConvert.SerializeObject(inserted, serializeOption);
                        await subDistrictService.CreateAsync(inserted, district.Id.ToString("D"));
                    }
                }
            }
        }
        /// <summary>
        /// Reads exam periods from the "periodexam" sheet of SeedPeriodExam.xlsx, starting at row
        /// 2. Columns 1 to 7 hold the name, round, fee, start date, end date, year and announce
        /// date. Names already created in this run are skipped.
        /// </summary>
        public static async Task SeedPeriodExamAsync(WebApplication app)
        {
            using var scope = app.Services.CreateScope();
            var service = scope.ServiceProvider.GetRequiredService<PeriodExamService>();
            List<PeriodExam> inserted = new List<PeriodExam>();
            if ((await service.GetsAsync(true)).Count() == 0)
            {
                string excelFile = "SeedPeriodExam.xlsx";
                using (var excel = new ExcelPackage(new FileInfo(excelFile)))
                {
                    var workSheet = excel.Workbook.Worksheets.FirstOrDefault(x => x.Name.ToLower() == "periodexam");
                    int? totalRows = workSheet?.Dimension.Rows;
                    // The gate above, the blank-row stop and the name check work as in the prefix
                    // seeder. The only difference is that row 1 is skipped here.
                    for (int row = 2; row <= totalRows; row++)
                    {
                        string? cell1 = workSheet?.Cells[row, 1]?.GetValue<string>();
                        if (cell1 == "" || cell1 == null) break;
                        var exist = inserted.Where(x => x.Name == (workSheet?.Cells[row, 1]?.GetValue<string>() ?? "")).FirstOrDefault();
                        if (exist != null) continue;
                        // The ?? fallbacks take effect when the worksheet or cell is null. The
                        // nullable date reads also fall back when a cell gives no value, to
                        // today's local date at midnight; for example, a blank column 7 yields an
                        // AnnounceDate of today at 00:00. Round, Fee and Year are read as
                        // non-nullable numbers, so a blank cell there comes through as 0.
                        var periodExam = new PeriodExam()
                        {
                            Id = Guid.NewGuid(),
                            Name = workSheet?.Cells[row, 1]?.GetValue<string>() ?? "",
                            Round = workSheet?.Cells[row, 2]?.GetValue<int>() ?? 0,
                            Fee = workSheet?.Cells[row, 3]?.GetValue<float>() ?? 0,
                            StartDate = workSheet?.Cells[row, 4]?.GetValue<DateTime?>() ?? DateTime.Now.Date,
                            EndDate = workSheet?.Cells[row, 5]?.GetValue<DateTime?>() ?? DateTime.Now.Date,
                            Year = workSheet?.Cells[row, 6]?.GetValue<int>() ?? 0,
                            AnnounceDate = workSheet?.Cells[row, 7]?.GetValue<DateTime?>() ?? DateTime.Now.Date,
                            IsActive = true,
                            CreatedFullName = "System Administrator",
                            CreatedAt = DateTime.Now
                        };
                        inserted.Add(periodExam);
                        await service.CreateAsync(periodExam);
                    }
                }
            }
        }
    }
}
