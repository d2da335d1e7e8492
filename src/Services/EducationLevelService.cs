/*
 * Lists, fetches, updates and creates EducationLevel rows through ApplicationDbContext, recording
 * who changed a row and when from the claims of the current request. The UserId and FullName
 * properties are read again on every access and are null outside a request or when the claim is
 * missing. List results are ordered by Name and can be limited to active rows.
 */
using DALRIRIO.EHR.Recurit.Exam.Service.Data;
using DALRIRIO.EHR.Recurit.Exam.Service.Models;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Services
{
    public class EducationLevelService
    {
        private readonly ApplicationDbContext _context;
        private readonly IHttpContextAccessor _httpContextAccessor;

        public EducationLevelService(ApplicationDbContext context, IHttpContextAccessor httpContextAccessor)
        {
            _context = context;
            _httpContextAccessor = httpContextAccessor;
        }

        private string? UserId
        {
            get { return _httpContextAccessor?.HttpContext?.User?.FindFirst("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier")?.Value; }
        }

        private string? FullName
        {
            get { return _httpContextAccessor?.HttpContext?.User?.FindFirst("name")?.Value; }
        }

        /// <summary>
        /// showAll defaults to true, which returns inactive levels too; passing false keeps only
        /// IsActive rows. Either way the whole set is loaded into a list.
        /// </summary>
        public async Task<IEnumerable<EducationLevel>> GetsAsync( bool showAll = true)
        {
            if (showAll)
                return await _context.EducationLevels.AsQueryable()
                    .OrderBy(d => d.Name)
                    .ToListAsync();
            return await _context.EducationLevels.AsQueryable()
                .Where(p => p.IsActive)
                .OrderBy(d => d.Name)
                .ToListAsync();
        }

        public async Task<EducationLevel?> GetByIdAsync(Guid id)
        {
            return await _context.EducationLevels.FirstOrDefaultAsync(x => x.Id == id);
        }

        public async Task UpdateAsync(Guid id, EducationLevel updated)
        {
            // Nothing happens for an unknown id. Only Name and IsActive are copied from updated,
            // and the audit fields change only when one of them differs.
            var existData = await _context.EducationLevels.FirstOrDefaultAsync(x => x.Id == id);
            if (existData != null)
            {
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

        /// <summary>
        /// The caller's object is stamped and added as it is, so its Id and IsActive are whatever
        /// it already carries. A missing name claim falls back to "System Administrator" and a
        /// missing user id to an empty string.
        /// </summary>
        public async Task CreateAsync(EducationLevel inserted)
        {
            inserted.CreatedUserId = UserId ?? "";
            inserted.CreatedFullName = FullName ?? "System Administrator";
            inserted.CreatedAt = DateTime.Now;
            inserted.LastUpdatedAt = DateTime.Now;
            inserted.LastUpdateFullName = FullName ?? "System Administrator";
            inserted.LastUpdateUserId = UserId ?? "";
            await _context.EducationLevels.AddAsync(inserted);
            await _context.SaveChangesAsync();
        }
    }
}
