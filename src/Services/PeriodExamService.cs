/*
 * Manages exam registration periods and their candidates through ApplicationDbContext, stamping
 * each write with the current user's claims. Lookups by exam id take a string that must parse as a
 * GUID, and every method except the list query throws when no period matches. Creation builds a
 * fresh entity from selected fields of the input, while updates overwrite those same fields plus
 * IsActive unconditionally. Candidate queries filter by the loaded period and by a status string,
 * with "all" as a special value.
 */
using DALRIRIO.EHR.Recurit.Exam.Service.Data;
using DALRIRIO.EHR.Recurit.Exam.Service.Models;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Services
{
    public class PeriodExamService
    {
        private readonly ApplicationDbContext _context;
        private readonly IHttpContextAccessor _httpContextAccessor;

        public PeriodExamService(ApplicationDbContext context, IHttpContextAccessor httpContextAccessor)
        {
            _context = context;
            _httpContextAccessor = httpContextAccessor;
        }

        private string? UserId
        {
            get
            {
                // Null when there is no HttpContext, user or name-identifier claim; the write
                // methods replace null with an empty string.
                return _httpContextAccessor?.HttpContext?.User?.FindFirst("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier")?.Value;
            }
        }

        private string? FullName
        {
            get { return _httpContextAccessor?.HttpContext?.User?.FindFirst("name")?.Value; }
        }

        /// <summary>
        /// With showAll false only IsActive periods are returned; both branches sort by Name.
        /// </summary>
        public async Task<IEnumerable<PeriodExam>> GetsAsync(bool showAll = true)
        {
            if (showAll)
                return await _context.PeriodExams.AsQueryable()
                    .OrderBy(d => d.Name)
                    .ToListAsync();
            return await _context.PeriodExams.AsQueryable()
                .Where(p => p.IsActive)
                .OrderBy(d => d.Name)
                .ToListAsync();
        }

        /// <summary>
        /// examId must be a GUID string, or FormatException is thrown. An unknown id, or with showAll
        /// false an inactive one, throws instead of returning null, unlike the lookup services.
        /// </summary>
        public async Task<PeriodExam> GetsExamAndCandidateAsync(string examId, bool showAll = true)
        {
            // Include loads the Candidates collection in the same query, so the returned period
            // already carries its candidates.
            var periodExam = await _context.PeriodExams.AsQueryable()
                .Include(x => x.Candidates)
                .FirstOrDefaultAsync(x => x.Id == Guid.Parse(examId) && (showAll || x.IsActive));
            if (periodExam == null)
                throw new Exception("ไม่พบข้อมูลการรับสมัครสอบ");
            return periodExam;
        }

        public async Task CreateAsync(PeriodExam inserted)
        {
            // Only the listed fields are copied, so any Id, IsActive value or candidates set on
            // the input are not used, and IsActive keeps whatever default the PeriodExam model
            // gives it. Unlike the lookup services, a missing name claim gives an empty string
            // here.
            var periodExam = new PeriodExam()
            {
                Name = inserted.Name,
                StartDate = inserted.StartDate,
                EndDate = inserted.EndDate,
                Round = inserted.Round,
                Fee = inserted.Fee,
                Year = inserted.Year,
                Detail = inserted.Detail,
                AnnounceDate = inserted.AnnounceDate,
                CreatedAt = DateTime.Now,
                CreatedUserId = UserId ?? "",
                LastUpdatedAt = DateTime.Now,
                LastUpdateUserId = UserId ?? "",
                CreatedFullName = FullName ?? "",
                LastUpdateFullName = FullName ?? ""
            };
            await _context.PeriodExams.AddAsync(periodExam);
            await _context.SaveChangesAsync();
        }

        public async Task UpdateAsync(string examId, PeriodExam updated)
        {
            var periodExam = await _context.PeriodExams.AsQueryable()
                .FirstOrDefaultAsync(x => x.Id == Guid.Parse(examId));
            if (periodExam == null)
                throw new Exception("ไม่พบข้อมูลการรับสมัครสอบ");
            // Every field is overwritten, including IsActive, so a caller must send the complete
            // period. LastUpdatedAt is stamped even when no value changed.
            periodExam.Name = updated.Name;
            periodExam.StartDate = updated.StartDate;
            periodExam.EndDate = updated.EndDate;
            periodExam.Round = updated.Round;
            periodExam.Fee = updated.Fee;
            periodExam.Year = updated.Year;
            periodExam.Detail = updated.Detail;
            periodExam.AnnounceDate = updated.AnnounceDate;
            periodExam.IsActive = updated.IsActive;
            periodExam.LastUpdatedAt = DateTime.Now;
            periodExam.LastUpdateUserId = UserId ?? "";
            periodExam.LastUpdateFullName = FullName ?? "";
            await _context.SaveChangesAsync();
        }

        public async Task DeleteAsync(string examId)
        {
            var periodExam = await _context.PeriodExams.AsQueryable()
                .FirstOrDefaultAsync(x => x.Id == Guid.Parse(examId));
            if (periodExam == null)
                throw new Exception("ไม่พบข้อมูลการรับสมัครสอบ");
            // The removal is only tracked here and is written by the following save. An unknown id
            // throws before anything is removed.
            _context.PeriodExams.Remove(periodExam);
            await _context.SaveChangesAsync();
        }

        public async Task<IEnumerable<Candidate>> GetsCandidateByStatusAsync(string examId, string status)
        {
            PeriodExam? periodExam = await _context.PeriodExams.AsQueryable()
                .FirstOrDefaultAsync(x => x.Id == Guid.Parse(examId));
            if (periodExam == null)
                throw new Exception("ไม่พบข้อมูลการรับสมัครสอบ");
            // The value "all" returns candidates whose status is anything other than "register" or
            // "rejectRegister". Any other value, including those two, is matched exactly against
            // Status.
            if (status == "all")
            {
                return await _context.Candidates.AsQueryable()
                .Where(x => x.PeriodExam == periodExam && x.Status != "register" && x.Status != "rejectRegister")
                .ToListAsync();
            }
            else
            {
                return await _context.Candidates.AsQueryable()
               .Where(x => x.PeriodExam == periodExam && x.Status == status)
               .ToListAsync();
            }
        }
    }
}
