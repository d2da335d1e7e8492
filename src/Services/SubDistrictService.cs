/*
 * Manages subdistrict records, each tied to a parent district, through the Entity Framework
 * context. Listing is scoped to one district given as a GUID string and loads the parent with each
 * row. Updates copy name, zip code and active flag when they differ, and creation first resolves
 * the parent district, failing before any stamping if it is absent. Audit stamps come from the
 * current request user's claims.
 */
using DALRIRIO.EHR.Recurit.Exam.Service.Data;
using DALRIRIO.EHR.Recurit.Exam.Service.Models;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Services
{
    public class SubDistrictService
    {
        private readonly ApplicationDbContext _context;
        private readonly IHttpContextAccessor _httpContextAccessor;

        public SubDistrictService(ApplicationDbContext context, IHttpContextAccessor httpContextAccessor)
        {
            _context = context;
            _httpContextAccessor = httpContextAccessor;
        }

        /// <summary>
        /// Name-identifier claim value, or null when no user or claim is present.
        /// </summary>
        private string UserId
        {
            get => _httpContextAccessor?.HttpContext?.User?.FindFirst("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier")?.Value;
        }

        /// <summary>
        /// "name" claim value, or null likewise.
        /// </summary>
        private string FullName
        {
            get => _httpContextAccessor?.HttpContext?.User?.FindFirst("name")?.Value;
        }

        /// <summary>
        /// districtId must be a GUID string; Guid.Parse throws on anything else, so a malformed id
        /// makes the call fail instead of returning an empty list.
        /// </summary>
        public async Task<IEnumerable<SubDistrict>> GetsAsync(string districtId, bool showAll = true)
        {
            // Include loads each row's District, so callers can read the parent without another
            // query; for example, a valid district id returns only that district's subdistricts,
            // sorted by name.
            if (showAll) return await _context.SubDistricts.AsQueryable().Include(d => d.District).Where(x => x.District.Id == Guid.Parse(districtId)).OrderBy(d => d.Name).ToListAsync();
            // Same query with an extra IsActive filter when showAll is false.
            return await _context.SubDistricts.AsQueryable().Include(d => d.District).Where(x => x.District.Id == Guid.Parse(districtId)).Where(p => p.IsActive).OrderBy(d => d.Name).ToListAsync();
        }

        public async Task<SubDistrict> GetByIdAsync(Guid id)
        {
            // Also loads the parent District; null when the id is unknown.
            return await _context.SubDistricts.AsQueryable().Include(d => d.District).FirstOrDefaultAsync(x => x.Id == id);
        }

        /// <summary>
        /// An unknown id is ignored silently. The parent district is never changed here; only Name,
        /// ZipCode and IsActive are copied.
        /// </summary>
        public async Task UpdateAsync(Guid id, SubDistrict updated)
        {
            var existData = await _context.SubDistricts.FirstOrDefaultAsync(x => x.Id == id);
            if (existData != null)
            {
                // Name and ZipCode are handled together: if either differs, both are copied, e.g.
                // the same name with zip code 10100 changed to 10200 still rewrites both fields
                // and stamps.
                if (existData.Name != updated.Name || existData.ZipCode != updated.ZipCode)
                {
                    existData.Name = updated.Name;
                    existData.ZipCode = updated.ZipCode;
                    existData.LastUpdatedAt = DateTime.Now;
                    existData.LastUpdateUserId = UserId ?? "";
                    existData.LastUpdateFullName = FullName ?? "";
                }

                // A change to both groups stamps twice, and the later timestamp is kept.
                if (existData.IsActive != updated.IsActive)
                {
                    existData.IsActive = updated.IsActive;
                    existData.LastUpdatedAt = DateTime.Now;
                    existData.LastUpdateUserId = UserId ?? "";
                    existData.LastUpdateFullName = FullName ?? "";
                }
                // Called even when nothing changed; nothing is written in that case.
                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// districtId must parse as a GUID; a malformed value throws before the lookup runs.
        /// </summary>
        public async Task CreateAsync(SubDistrict inserted, string districtId)
        {
            // A well-formed id with no matching district throws a plain Exception before anything
            // is stamped or added.
            var district = await _context.Districts.FirstOrDefaultAsync(x => x.Id == Guid.Parse(districtId)) ??
                throw new Exception("ไม่พบข้อมูลเขต/อำเภอ");

            inserted.CreatedUserId = UserId ?? "";
            inserted.CreatedFullName = FullName ?? "System Administrator";
            inserted.CreatedAt = DateTime.Now;
            inserted.LastUpdatedAt = DateTime.Now;
            inserted.LastUpdateFullName = FullName ?? "System Administrator";
            inserted.LastUpdateUserId = UserId ?? "";
            // Assigning the tracked district entity links the new row to it, so the insert carries
            // the parent reference.
            inserted.District = district;

            await _context.SubDistricts.AddAsync(inserted);
            await _context.SaveChangesAsync();
        }
    }
}
