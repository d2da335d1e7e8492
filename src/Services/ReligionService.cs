/*
 * Manages religion lookup records through the Entity Framework context, with name-ordered listing,
 * lookup by id, change-only updates and stamped inserts. Audit fields come from the claims of the
 * current HTTP request's user. Each write saves immediately.
 */
using DALRIRIO.EHR.Recurit.Exam.Service.Data;
using DALRIRIO.EHR.Recurit.Exam.Service.Models;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Services
{
    public class ReligionService
    {
        private readonly ApplicationDbContext _context;
        private readonly IHttpContextAccessor _httpContextAccessor;

        public ReligionService(ApplicationDbContext context, IHttpContextAccessor httpContextAccessor)
        {
            _context = context;
            _httpContextAccessor = httpContextAccessor;
        }

        /// <summary>
        /// Standard name-identifier claim value, or null when the context, user or claim is
        /// missing.
        /// </summary>
        private string UserId
        {
            get => _httpContextAccessor?.HttpContext?.User?.FindFirst("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier")?.Value;
        }

        /// <summary>
        /// "name" claim value, or null under the same conditions.
        /// </summary>
        private string FullName
        {
            get => _httpContextAccessor?.HttpContext?.User?.FindFirst("name")?.Value;
        }

        /// <summary>
        /// With the default showAll true, inactive religions are included; false keeps only
        /// IsActive rows, still ordered by name.
        /// </summary>
        public async Task<IEnumerable<Religion>> GetsAsync(bool showAll = true)
        {
            if (showAll) return await _context.Religions.AsQueryable().OrderBy(d => d.Name).ToListAsync();
            return await _context.Religions.AsQueryable().Where(p => p.IsActive).OrderBy(d => d.Name).ToListAsync();
        }

        /// <summary>
        /// Null when the id matches no row.
        /// </summary>
        public async Task<Religion> GetByIdAsync(Guid id)
        {
            return await _context.Religions.FirstOrDefaultAsync(x => x.Id == id);
        }

        /// <summary>
        /// A missing id ends the call without saving or throwing. Only Name and IsActive are
        /// compared and copied.
        /// </summary>
        public async Task UpdateAsync(Guid id, Religion updated)
        {
            var existData = await _context.Religions.FirstOrDefaultAsync(x => x.Id == id);
            if (existData != null)
            {
                // Unchanged values leave the audit stamps as they were.
                if (existData.Name != updated.Name)
                {
                    existData.Name = updated.Name;
                    existData.LastUpdateUserId = UserId ?? "";
                    existData.LastUpdateFullName = FullName ?? "";
                    existData.LastUpdatedAt = DateTime.Now;
                }

                // When both fields differ, the stamp block runs twice with the same user, and the
                // later timestamp remains.
                if (existData.IsActive != updated.IsActive)
                {
                    existData.IsActive = updated.IsActive;
                    existData.LastUpdateUserId = UserId ?? "";
                    existData.LastUpdateFullName = FullName ?? "";
                    existData.LastUpdatedAt = DateTime.Now;
                }
                // Saves even if neither field changed, which then writes nothing.
                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Overwrites the caller's audit fields, adds the entity and saves at once.
        /// </summary>
        public async Task CreateAsync(Religion inserted)
        {
            inserted.CreatedUserId = UserId ?? "";
            // The name falls back to System Administrator, while the user id falls back to an
            // empty string.
            inserted.CreatedFullName = FullName ?? "System Administrator";
            inserted.CreatedAt = DateTime.Now;
            inserted.LastUpdatedAt = DateTime.Now;
            inserted.LastUpdateFullName = FullName ?? "System Administrator";
            inserted.LastUpdateUserId = UserId ?? "";

            await _context.Religions.AddAsync(inserted);
            await _context.SaveChangesAsync();
        }
    }
}
