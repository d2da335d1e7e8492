/*
 * Reads and writes District rows through ApplicationDbContext, scoping every list query to one
 * province and stamping audit fields from the current request's user claims. UserId and FullName
 * read the claims again on each access, so they are null outside an HTTP request or when the claim
 * is absent, and the write methods substitute defaults. Lists come back ordered by Name, updates
 * change only Name and IsActive, and creation attaches the new district to an existing province.
 */
using DALRIRIO.EHR.Recurit.Exam.Service.Data;
using DALRIRIO.EHR.Recurit.Exam.Service.Models;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Services
{
    public class DistrictService
    {
        private readonly ApplicationDbContext _context;
        private readonly IHttpContextAccessor _httpContextAccessor;

        public DistrictService(ApplicationDbContext context, IHttpContextAccessor httpContextAccessor)
        {
            _context = context;
            _httpContextAccessor = httpContextAccessor;
        }

        /// <summary>
        /// Reads the standard name-identifier claim; the null-conditional chain yields null rather
        /// than throwing when there is no HttpContext, user or claim.
        /// </summary>
        private string? UserId
        {
            get { return _httpContextAccessor?.HttpContext?.User?.FindFirst("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier")?.Value; }
        }

        private string? FullName
        {
            get { return _httpContextAccessor?.HttpContext?.User?.FindFirst("name")?.Value; }
        }

        /// <summary>
        /// provinceId must parse as a GUID. With showAll true, inactive districts are included;
        /// with false, only IsActive ones are returned.
        /// </summary>
        public async Task<IEnumerable<District>> GetsAsync(string provinceId, bool showAll = true)
        {
            if (showAll)
                return await _context.Districts.AsQueryable()
                    .Where(x => x.Province.Id == Guid.Parse(provinceId))
                    .OrderBy(d => d.Name)
                    .ToListAsync();
            return await _context.Districts.AsQueryable()
                .Where(x => x.Province.Id == Guid.Parse(provinceId))
                .Where(p => p.IsActive)
                .OrderBy(d => d.Name)
                .ToListAsync();
        }

        public async Task<District?> GetByIdAsync(Guid id)
        {
            return await _context.Districts.FirstOrDefaultAsync(x => x.Id == id);
        }

        public async Task UpdateAsync(Guid id, District updated)
        {
            // An unknown id leaves the method without saving or throwing.
            var existData = await _context.Districts.FirstOrDefaultAsync(x => x.Id == id);
            if (existData != null)
            {
                // Audit fields move only when a value actually changes, so a call that repeats the
                // stored Name and IsActive leaves the timestamps as they were. A missing name
                // claim records an empty string here rather than the creation default.
                if (existData.Name != updated.Name)
                {
                    existData.Name = updated.Name;
                    existData.LastUpdatedAt = DateTime.Now;
                    existData.LastUpdateUserId = UserId ?? "";
                    existData.LastUpdateFullName = FullName ?? "";
                }
                if (existData.IsActive != updated.IsActive)
                {
                    existData.IsActive = updated.IsActive;
                    existData.LastUpdatedAt = DateTime.Now;
                    existData.LastUpdateUserId = UserId ?? "";
                    existData.LastUpdateFullName = FullName ?? "";
                }
                await _context.SaveChangesAsync();
            }
        }

        public async Task CreateAsync(District inserted, string provinceId)
        {
            // The province is looked up first, so an unknown id throws before the district is
            // stamped or added.
            var province = await _context.Provinces.FirstOrDefaultAsync(x => x.Id == Guid.Parse(provinceId)) ??
                throw new Exception("ไม่พบข้อมูลจังหวัด");
            inserted.CreatedUserId = UserId ?? "";
            inserted.CreatedFullName = FullName ?? "System Administrator";
            inserted.CreatedAt = DateTime.Now;
            inserted.LastUpdatedAt = DateTime.Now;
            inserted.LastUpdateFullName = FullName ?? "System Administrator";
            inserted.LastUpdateUserId = UserId ?? "";
            inserted.Province = province;
            await _context.Districts.AddAsync(inserted);
            await _context.SaveChangesAsync();
        }
    }
}
