/*
 * Keeps the Prefix lookup table through ApplicationDbContext: listing it by Name, fetching by id,
 * updating Name and IsActive, and inserting new rows with audit stamps. The user making a change
 * comes from the current request's claims, read again on each access to UserId and FullName, which
 * are null when there is no request or claim.
 */
using DALRIRIO.EHR.Recurit.Exam.Service.Data;
using DALRIRIO.EHR.Recurit.Exam.Service.Models;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Services
{
    public class PrefixService
    {
        private readonly ApplicationDbContext _context;
        private readonly IHttpContextAccessor _httpContextAccessor;

        public PrefixService(ApplicationDbContext context, IHttpContextAccessor httpContextAccessor)
        {
            _context = context;
            _httpContextAccessor = httpContextAccessor;
        }

        private string? UserId
        {
            get
            {
                return _httpContextAccessor?.HttpContext?.User?.FindFirst("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier")?.Value;
            }
        }

        private string? FullName
        {
            get
            {
                return _httpContextAccessor?.HttpContext?.User?.FindFirst("name")?.Value;
            }
        }

        /// <summary>
        /// The default showAll true includes inactive prefixes; false filters to IsActive rows
        /// before sorting.
        /// </summary>
        public async Task<IEnumerable<Prefix>> GetsAsync(bool showAll = true)
        {
            if (showAll)
                return await _context.Prefixes.AsQueryable()
                    .OrderBy(d => d.Name)
                    .ToListAsync();
            return await _context.Prefixes.AsQueryable()
                .Where(p => p.IsActive)
                .OrderBy(d => d.Name)
                .ToListAsync();
        }

        public async Task<Prefix?> GetByIdAsync(Guid id)
        {
            // Returns null for an unknown id rather than throwing.
            return await _context.Prefixes.FirstOrDefaultAsync(x => x.Id == id);
        }

        public async Task UpdateAsync(Guid id, Prefix updated)
        {
            // An unknown id returns without saving.
            var existData = await _context.Prefixes.FirstOrDefaultAsync(x => x.Id == id);
            if (existData != null)
            {
                // Each changed field restamps the three audit fields, so if both change they are
                // written twice with near-identical values before the single save. If neither
                // changes, nothing is written.
                if (existData.Name != updated.Name)
                {
                    existData.Name = updated.Name;
                    existData.LastUpdateUserId = UserId ?? "";
                    existData.LastUpdateFullName = FullName ?? "";
                    existData.LastUpdatedAt = DateTime.Now;
                }
                if (existData.IsActive != updated.IsActive)
                {
                    existData.IsActive = updated.IsActive;
                    existData.LastUpdateUserId = UserId ?? "";
                    existData.LastUpdateFullName = FullName ?? "";
                    existData.LastUpdatedAt = DateTime.Now;
                }
                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// The passed entity itself is stamped and tracked, so the caller sees the audit values
        /// afterwards. CreatedAt and LastUpdatedAt come from two separate DateTime.Now reads in
        /// local time and can differ slightly.
        /// </summary>
        public async Task CreateAsync(Prefix inserted)
        {
            inserted.CreatedUserId = UserId ?? "";
            inserted.CreatedFullName = FullName ?? "System Administrator";
            inserted.CreatedAt = DateTime.Now;
            inserted.LastUpdatedAt = DateTime.Now;
            inserted.LastUpdateFullName = FullName ?? "System Administrator";
            inserted.LastUpdateUserId = UserId ?? "";
            await _context.Prefixes.AddAsync(inserted);
            await _context.SaveChangesAsync();
        }
    }
}
