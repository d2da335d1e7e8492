/*
 * Maintains Province rows through ApplicationDbContext, the table that DistrictService resolves
 * province ids against. Listing is by Name with an optional active-only filter. Writes record the
 * acting user from the request's claims, which are null when absent.
 */
using DALRIRIO.EHR.Recurit.Exam.Service.Data;
using DALRIRIO.EHR.Recurit.Exam.Service.Models;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Services
{
    public class ProvinceService
    {
        private readonly ApplicationDbContext _context;
        private readonly IHttpContextAccessor _httpContextAccessor;

        public ProvinceService(ApplicationDbContext context, IHttpContextAccessor httpContextAccessor)
        {
            _context = context;
            _httpContextAccessor = httpContextAccessor;
        }

        /// <summary>
        /// Reads the name-identifier claim by its full URI and returns null when no request or
        /// claim is present.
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
        /// showAll false keeps only IsActive provinces; the default returns every province ordered
        /// by Name.
        /// </summary>
        public async Task<IEnumerable<Province>> GetsAsync(bool showAll = true)
        {
            if (showAll)
                return await _context.Provinces.AsQueryable()
                    .OrderBy(d => d.Name)
                    .ToListAsync();
            return await _context.Provinces.AsQueryable()
                .Where(p => p.IsActive)
                .OrderBy(d => d.Name)
                .ToListAsync();
        }

        public async Task<Province?> GetByIdAsync(Guid id)
        {
            // Takes a Guid directly, so unlike the string-based lookups there is no parsing step;
            // an unknown id gives null.
            return await _context.Provinces.FirstOrDefaultAsync(x => x.Id == id);
        }

        public async Task UpdateAsync(Guid id, Province updated)
        {
            // An unknown id is ignored without saving. Deactivating a province through IsActive
            // does not touch its districts here.
            var existData = await _context.Provinces.FirstOrDefaultAsync(x => x.Id == id);
            if (existData != null)
            {
                if (existData.Name != updated.Name)
                {
                    existData.Name = updated.Name;
                    existData.LastUpdatedAt = DateTime.Now;
                    existData.LastUpdateUserId = UserId ?? "";
                    existData.LastUpdateFullName = FullName ?? "";
                }
                // Changing only IsActive still stamps the update time and user, so toggling
                // activation is recorded like a rename.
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

        public async Task CreateAsync(Province inserted)
        {
            // Missing claims give an empty user id and the name "System Administrator" for both
            // the created and the last-updated fields.
            inserted.CreatedUserId = UserId ?? "";
            inserted.CreatedFullName = FullName ?? "System Administrator";
            inserted.CreatedAt = DateTime.Now;
            inserted.LastUpdatedAt = DateTime.Now;
            inserted.LastUpdateFullName = FullName ?? "System Administrator";
            inserted.LastUpdateUserId = UserId ?? "";
            await _context.Provinces.AddAsync(inserted);
            await _context.SaveChangesAsync();
        }
    }
}
