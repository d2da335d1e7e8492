/*
 * Reads and writes relationship lookup records through the Entity Framework context, stamping
 * audit fields with the identity of the user behind the current HTTP request. Lists are sorted by
 * name and can be limited to active rows. Updates copy only the name and active flag, and only
 * when they differ. Creation fills both created and last-updated stamps before inserting, and each
 * write ends in its own SaveChangesAsync call.
 */
using DALRIRIO.EHR.Recurit.Exam.Service.Data;
using DALRIRIO.EHR.Recurit.Exam.Service.Models;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Services
{
    public class RelationshipService
    {
        private readonly ApplicationDbContext _context;
        private readonly IHttpContextAccessor _httpContextAccessor;

        public RelationshipService(ApplicationDbContext context, IHttpContextAccessor httpContextAccessor)
        {
            _context = context;
            _httpContextAccessor = httpContextAccessor;
        }

        /// <summary>
        /// Taken from the standard name-identifier claim; null when there is no HTTP context, user
        /// or claim, which callers replace with an empty string.
        /// </summary>
        private string UserId
        {
            get => _httpContextAccessor?.HttpContext?.User?.FindFirst("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier")?.Value;
        }

        /// <summary>
        /// Taken from the "name" claim; null in the same cases as UserId.
        /// </summary>
        private string FullName
        {
            get => _httpContextAccessor?.HttpContext?.User?.FindFirst("name")?.Value;
        }

        /// <summary>
        /// showAll defaults to true and then returns inactive rows too; false filters on IsActive
        /// before ordering, and both branches materialise the query as a list.
        /// </summary>
        public async Task<IEnumerable<Relationship>> GetsAsync(bool showAll = true)
        {
            if (showAll) return await _context.Relationships.AsQueryable().OrderBy(d => d.Name).ToListAsync();
            return await _context.Relationships.AsQueryable().Where(p => p.IsActive).OrderBy(d => d.Name).ToListAsync();
        }

        /// <summary>
        /// Returns null when no row has the id.
        /// </summary>
        public async Task<Relationship> GetByIdAsync(Guid id)
        {
            return await _context.Relationships.FirstOrDefaultAsync(x => x.Id == id);
        }

        /// <summary>
        /// An unknown id is a silent no-op: nothing is saved and no error is raised. Only Name and
        /// IsActive are read from updated, and its other fields are ignored.
        /// </summary>
        public async Task UpdateAsync(Guid id, Relationship updated)
        {
            var existData = await _context.Relationships.FirstOrDefaultAsync(x => x.Id == id);
            if (existData != null)
            {
                // Stamps are written only when a value actually changes, so resending identical
                // data leaves LastUpdatedAt untouched.
                if (existData.Name != updated.Name)
                {
                    existData.Name = updated.Name;
                    existData.LastUpdateUserId = UserId ?? "";
                    existData.LastUpdateFullName = FullName ?? "";
                    existData.LastUpdatedAt = DateTime.Now;
                }

                // If both Name and IsActive change, the stamps are written twice; the second
                // DateTime.Now is the one kept.
                if (existData.IsActive != updated.IsActive)
                {
                    existData.IsActive = updated.IsActive;
                    existData.LastUpdateUserId = UserId ?? "";
                    existData.LastUpdateFullName = FullName ?? "";
                    existData.LastUpdatedAt = DateTime.Now;
                }
                // Runs even when nothing changed; the change tracker then has nothing to write.
                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// The entity is stamped, tracked as Added, then saved; any id or audit values the caller
        /// set for these stamp fields are overwritten.
        /// </summary>
        public async Task CreateAsync(Relationship inserted)
        {
            inserted.CreatedUserId = UserId ?? "";
            // Without a name claim the record is attributed to the fixed label System
            // Administrator, while the user id falls back to an empty string.
            inserted.CreatedFullName = FullName ?? "System Administrator";
            inserted.CreatedAt = DateTime.Now;
            // A second DateTime.Now call, so LastUpdatedAt can trail CreatedAt by a few ticks;
            // both are local time.
            inserted.LastUpdatedAt = DateTime.Now;
            inserted.LastUpdateFullName = FullName ?? "System Administrator";
            inserted.LastUpdateUserId = UserId ?? "";

            await _context.Relationships.AddAsync(inserted);
            await _context.SaveChangesAsync();
        }
    }
}
