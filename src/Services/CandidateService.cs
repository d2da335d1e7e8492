/*
 * Keeps one candidate record per exam period and signed-in user, and reads and edits it section by
 * section through Entity Framework Core. The user comes from the claims of the current HTTP
 * request. Most methods first find the exam period from its id string, then the candidate whose
 * PeriodExam and UserId both match. Each section update, and each new career or education row,
 * goes through CreateAsyncCandidate first, so the first save of any section creates the record and
 * every save stamps its last-update fields. Career and education rows belong to the candidate and
 * are edited by their own ids, limited to the current user's records. The status methods store a
 * caller-supplied string, and one admin status deletes the record instead.
 */
using DALRIRIO.EHR.Recurit.Exam.Service.Data;
using DALRIRIO.EHR.Recurit.Exam.Service.Models;
using DALRIRIO.EHR.Recurit.Exam.Service.Request;
using DALRIRIO.EHR.Recurit.Exam.Service.Response;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Services
{
    /// <summary>
    /// Holds no state beyond the context and the accessor. The user is read from the current
    /// HttpContext each time UserId or FullName is used, so every query and audit stamp acts for
    /// the user of the request in progress.
    /// </summary>
    public class CandidateService
    {
        /// <summary>
        /// All methods share this context, so entities loaded in one step stay tracked and are
        /// written by a later SaveChangesAsync in the same method. The section updates rely on this
        /// when they re-query the candidate after CreateAsyncCandidate.
        /// </summary>
        private readonly ApplicationDbContext _context;
        private readonly IHttpContextAccessor _httpContextAccessor;

        public CandidateService(ApplicationDbContext context, IHttpContextAccessor httpContextAccessor)
        {
            _context = context;
            _httpContextAccessor = httpContextAccessor;
        }

        /// <summary>
        /// Reads the standard name-identifier claim. It is null when there is no HttpContext, no
        /// user or no such claim. In that case the lookups compare UserId against null, and the
        /// create paths store an empty string instead.
        /// </summary>
        private string? UserId => _httpContextAccessor?.HttpContext?.User?.FindFirst("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier")?.Value;
        /// <summary>
        /// The null-forgiving operator only silences the compiler warning. The value is still null
        /// at run time when the "name" claim is missing, which is why every write adds ?? "".
        /// </summary>
        private string FullName => _httpContextAccessor?.HttpContext?.User?.FindFirst("name")?.Value!;

        /// <summary>
        /// ดึงข้อมูลผู้สมัครสอบตามรหัสผู้สมัครสอบ
        /// </summary>
        /// <param name="candidateId">รหัสผู้สมัครสอบ</param>
        /// <returns>ตอบกลับข้อมูลผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task<Candidate> GetsAsync(string candidateId)
        {
            // Eager-loads every lookup navigation on the candidate, so callers receive the prefix,
            // relationship and address-place entities and not just their keys. A malformed
            // candidateId makes Guid.Parse throw a FormatException rather than the not-found
            // exception below.
            var candidate = await _context.Candidates
                .Include(x => x.Prefix)
                .Include(x => x.Relationship)
                .Include(x => x.CitizenProvince)
                .Include(x => x.CitizenDistrict)
                .Include(x => x.RegistProvince)
                .Include(x => x.RegistDistrict)
                .Include(x => x.RegistSubDistrict)
                .Include(x => x.CurrentProvince)
                .Include(x => x.CurrentDistrict)
                .Include(x => x.CurrentSubDistrict)
                .Include(x => x.MarryPrefix)
                .Include(x => x.FatherPrefix)
                .Include(x => x.MotherPrefix)
                .FirstOrDefaultAsync(x => x.Id == Guid.Parse(candidateId));

            // A missing record is an error here, unlike the per-exam section readers below, which
            // return null.
            if (candidate == null)
                throw new Exception("ไม่พบข้อมูลผู้สมัครสอบ");

            return candidate;
        }

        /// <summary>
        /// ดึงข้อมูลข้อมูลส่วนตัวผู้สมัครสอบ
        /// </summary>
        /// <param name="examId">รหัสการรับสมัครสอบ</param>
        /// <returns>ตอบกลับข้อมูลข้อมูลส่วนตัวผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task<CandidateInformationResponseItem?> GetsAsyncInformation(string examId)
        {
            // Resolving the exam first separates two outcomes. An unknown exam id throws, while a
            // known exam with no candidate for this user gives a null result.
            var exam = await _context.PeriodExams.FirstOrDefaultAsync(x => x.Id == Guid.Parse(examId)) ??
                throw new Exception("ไม่พบข้อมูลการรับสมัครสอบ");

            // Projects straight into the response item, so only these columns are selected. Each
            // lookup is returned twice: as the entity and as its id string, which is null when the
            // link is unset. The id strings are the form UpdateAsyncInformation accepts back.
            var result = await _context.Candidates.Where(x => x.PeriodExam == exam && x.UserId == UserId).Select(x => new CandidateInformationResponseItem
            {
                Prefix = x.Prefix,
                PrefixId = x.Prefix != null ? x.Prefix.Id.ToString() : null,
                FirstName = x.FirstName,
                LastName = x.LastName,
                Nationality = x.Nationality,
                DateOfBirth = x.DateOfBirth,
                Relationship = x.Relationship,
                RelationshipId = x.Relationship != null ? x.Relationship.Id.ToString() : null,
                CitizenProvince = x.CitizenProvince,
                CitizenProvinceId = x.CitizenProvince != null ? x.CitizenProvince.Id.ToString() : null,
                CitizenDistrict = x.CitizenDistrict,
                CitizenDistrictId = x.CitizenDistrict != null ? x.CitizenDistrict.Id.ToString() : null,
                CitizenDate = x.CitizenDate,
                Email = x.Email,
                CitizenId = x.CitizenId,
                Telephone = x.Telephone,
                MobilePhone = x.MobilePhone,
                Knowledge = x.Knowledge,
            }).FirstOrDefaultAsync();

            // Null means the current user has no candidate record for this exam yet.
            return result;
        }

        /// <summary>
        /// ดึงข้อมูลที่อยู่ผู้สมัครสอบ
        /// </summary>
        /// <param name="examId">รหัสการรับสมัครสอบ</param>
        /// <returns>ตอบกลับข้อมูลที่อยู่ผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task<CandidateAddressResponseItem?> GetsAsyncAddress(string examId)
        {
            var exam = await _context.PeriodExams.FirstOrDefaultAsync(x => x.Id == Guid.Parse(examId)) ??
                throw new Exception("ไม่พบข้อมูลการรับสมัครสอบ");

            // Zip codes are returned as stored. UpdateAsyncAddress sets them from the chosen
            // sub-districts, not from what the client sends.
            var result = await _context.Candidates.Where(x => x.PeriodExam == exam && x.UserId == UserId).Select(x => new CandidateAddressResponseItem
            {
                RegistAddress = x.RegistAddress,
                RegistProvince = x.RegistProvince,
                RegistProvinceId = x.RegistProvince != null ? x.RegistProvince.Id.ToString() : null,
                RegistDistrict = x.RegistDistrict,
                RegistDistrictId = x.RegistDistrict != null ? x.RegistDistrict.Id.ToString() : null,
                RegistSubDistrict = x.RegistSubDistrict,
                RegistSubDistrictId = x.RegistSubDistrict != null ? x.RegistSubDistrict.Id.ToString() : null,
                RegistZipCode = x.RegistZipCode,
                RegistSame = x.RegistSame,
                CurrentAddress = x.CurrentAddress,
                CurrentProvince = x.CurrentProvince,
                CurrentProvinceId = x.CurrentProvince != null ? x.CurrentProvince.Id.ToString() : null,
                CurrentDistrict = x.CurrentDistrict,
                CurrentDistrictId = x.CurrentDistrict != null ? x.CurrentDistrict.Id.ToString() : null,
                CurrentSubDistrict = x.CurrentSubDistrict,
                CurrentSubDistrictId = x.CurrentSubDistrict != null ? x.CurrentSubDistrict.Id.ToString() : null,
                CurrentZipCode = x.CurrentZipCode,
            }).FirstOrDefaultAsync();

            return result;
        }

        /// <summary>
        /// ดึงข้อมูลครอบครัวผู้สมัครสอบ
        /// </summary>
        /// <param name="examId">รหัสการรับสมัครสอบ</param>
        /// <returns>ตอบกลับข้อมูลครอบครัวผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task<CandidateFamilyResponseItem?> GetsAsyncFamily(string examId)
        {
            var exam = await _context.PeriodExams.FirstOrDefaultAsync(x => x.Id == Guid.Parse(examId)) ??
                throw new Exception("ไม่พบข้อมูลการรับสมัครสอบ");

            // The three prefix links each come with an id string, so the item can be sent back
            // unchanged to UpdateAsyncFamily without clearing them.
            var result = await _context.Candidates.Where(x => x.PeriodExam == exam && x.UserId == UserId).Select(x => new CandidateFamilyResponseItem
            {
                Marry = x.Marry,
                MarryPrefix = x.MarryPrefix,
                MarryPrefixId = x.MarryPrefix != null ? x.MarryPrefix.Id.ToString() : null,
                MarryFirstName = x.MarryFirstName,
                MarryLastName = x.MarryLastName,
                MarryOccupation = x.MarryOccupation,
                MarryNationality = x.MarryNationality,
                FatherPrefix = x.FatherPrefix,
                FatherPrefixId = x.FatherPrefix != null ? x.FatherPrefix.Id.ToString() : null,
                FatherFirstName = x.FatherFirstName,
                FatherLastName = x.FatherLastName,
                FatherOccupation = x.FatherOccupation,
                FatherNationality = x.FatherNationality,
                MotherPrefix = x.MotherPrefix,
                MotherPrefixId = x.MotherPrefix != null ? x.MotherPrefix.Id.ToString() : null,
                MotherFirstName = x.MotherFirstName,
                MotherLastName = x.MotherLastName,
                MotherOccupation = x.MotherOccupation,
                MotherNationality = x.MotherNationality,
            }).FirstOrDefaultAsync();

            return result;
        }

        /// <summary>
        /// ดึงข้อมูลอาชีพผู้สมัครสอบ
        /// </summary>
        /// <param name="examId">รหัสการรับสมัครสอบ</param>
        /// <returns>ตอบกลับข้อมูลอาชีพผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task<CandidateOccupationResponseItem?> GetsAsyncOccupation(string examId)
        {
            var exam = await _context.PeriodExams.FirstOrDefaultAsync(x => x.Id == Guid.Parse(examId)) ??
                throw new Exception("ไม่พบข้อมูลการรับสมัครสอบ");

            // This section has no lookup links, so the projection copies plain columns only.
            var result = await _context.Candidates.Where(x => x.PeriodExam == exam && x.UserId == UserId).Select(x => new CandidateOccupationResponseItem
            {
                OccupationType = x.OccupationType,
                OccupationCompany = x.OccupationCompany,
                OccupationDepartment = x.OccupationDepartment,
                OccupationEmail = x.OccupationEmail,
                OccupationTelephone = x.OccupationTelephone,
                OccupationPosition = x.OccupationPosition,
            }).FirstOrDefaultAsync();

            return result;
        }

        /// <summary>
        /// ดึงข้อมูลประวัติการทำงาน/ฝึกงานผู้สมัครสอบ
        /// </summary>
        /// <param name="examId">รหัสการรับสมัครสอบ</param>
        /// <returns>ตอบกลับข้อมูลประวัติการทำงาน/ฝึกงานผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task<IEnumerable<Career>?> GetsAsyncCareer(string examId)
        {
            var exam = await _context.PeriodExams.FirstOrDefaultAsync(x => x.Id == Guid.Parse(examId)) ??
                throw new Exception("ไม่พบข้อมูลการรับสมัครสอบ");

            var candidate = await _context.Candidates.FirstOrDefaultAsync(x => x.PeriodExam == exam && x.UserId == UserId);
            // Careers are matched to the candidate found for this exam and user, and ordered by
            // DurationStart ascending, so the earliest position comes first.
            var result = await _context.Careers.Where(x => x.Candidate == candidate).OrderBy(d => d.DurationStart).ToListAsync();

            return result;
        }

        /// <summary>
        /// ดึงข้อมูลประวัติการศีกษาผู้สมัครสอบ
        /// </summary>
        /// <param name="examId">รหัสการรับสมัครสอบ</param>
        /// <returns>ตอบกลับข้อมูลประวัติการศีกษาผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task<IEnumerable<Education>?> GetsAsyncEducation(string examId)
        {
            var exam = await _context.PeriodExams.FirstOrDefaultAsync(x => x.Id == Guid.Parse(examId)) ??
                throw new Exception("ไม่พบข้อมูลการรับสมัครสอบ");

            var candidate = await _context.Candidates.FirstOrDefaultAsync(x => x.PeriodExam == exam && x.UserId == UserId);
            // EducationLevel is included so each row carries its level entity. Rows are ordered by
            // DurationStart ascending, the same way as careers.
            var result = await _context.Educations.Include(x => x.EducationLevel).Where(x => x.Candidate == candidate).OrderBy(d => d.DurationStart).ToListAsync();

            return result;
        }

        /// <summary>
        /// ตรวจสอบความถูกต้อง
        /// </summary>
        /// <param name="examId">รหัสการรับสมัครสอบ</param>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task<bool> GetsAsyncRegisterExam(string examId)
        {
            var exam = await _context.PeriodExams.FirstOrDefaultAsync(x => x.Id == Guid.Parse(examId)) ??
                throw new Exception("ไม่พบข้อมูลการรับสมัครสอบ");

            var candidate = await _context.Candidates.FirstOrDefaultAsync(x => x.PeriodExam == exam && x.UserId == UserId);
            
            // Reports only whether a record exists for this user and exam. Its contents and status
            // are not checked.
            return candidate != null;
        }

        /// <summary>
        /// สร้างข้อมูลผู้สมัครสอบ
        /// </summary>
        /// <param name="examId">รหัสการรับสมัครสอบ</param>
        /// <returns>ตอบกลับรหัสผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task<string> CreateAsyncCandidate(string examId)
        {
            var exam = await _context.PeriodExams.FirstOrDefaultAsync(x => x.Id == Guid.Parse(examId)) ??
                throw new Exception("ไม่พบข้อมูลการรับสมัครสอบ");

            // Get-or-create keyed on exam and user. Sequential calls for the same pair return the
            // same id instead of adding a second row.
            var _candidate = await _context.Candidates.FirstOrDefaultAsync(x => x.PeriodExam == exam && x.UserId == UserId);
            if(_candidate == null)
            {
                // A new record holds only the exam link, the owner and the audit fields. Every
                // section starts empty and is filled by the Update methods. Missing claims are
                // stored as empty strings.
                var candidate = new Candidate
                {
                    PeriodExam = exam,
                    CreatedAt = DateTime.Now,
                    CreatedUserId = UserId ?? "",
                    LastUpdatedAt = DateTime.Now,
                    LastUpdateUserId = UserId ?? "",
                    CreatedFullName = FullName ?? "",
                    LastUpdateFullName = FullName ?? "",
                    UserId = UserId ?? "",
                };

                await _context.Candidates.AddAsync(candidate);
                // Saving at once gives the generated Id for the return value, and lets the callers
                // re-query the row by that id.
                await _context.SaveChangesAsync();

                return candidate.Id.ToString();
            }else{
                // An existing record still gets a fresh last-update stamp. Every section save
                // therefore moves LastUpdatedAt, even when the request changes nothing else.
                _candidate.LastUpdatedAt = DateTime.Now;
                _candidate.LastUpdateUserId = UserId ?? "";
                _candidate.LastUpdateFullName = FullName ?? "";
                await _context.SaveChangesAsync();

                return _candidate.Id.ToString();
            }
        }

        /// <summary>
        /// แก้ไขข้อมูลส่วนตัวผู้สมัครสอบ
        /// </summary>
        /// <param name="examId">รหัสการรับสมัครสอบ</param>
        /// <returns>ตอบกลับแก้ไขข้อมูลส่วนตัวผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task UpdateAsyncInformation(string examId, CandidateInformationResponseItem updated)
        {
            // Creates the record on first use and returns its id. The re-query returns the
            // instance the context already tracks, so the final SaveChangesAsync writes these
            // fields onto it.
            var candidateId = await CreateAsyncCandidate(examId);
            var candidate = await _context.Candidates.FirstOrDefaultAsync(x => x.Id == Guid.Parse(candidateId)) ??
                throw new Exception("ไม่พบข้อมูลการรับสมัครสอบ");

            // A lookup link changes only when its id is sent. A null id keeps the current link, so
            // a link cannot be cleared this way. A sent id that matches no row throws before any
            // of this section's fields are saved.
            if (updated.PrefixId != null)
            {
                var prefix = await _context.Prefixes.FirstOrDefaultAsync(x => x.Id == Guid.Parse(updated.PrefixId)) ??
                    throw new Exception("ไม่พบข้อมูลคำนำหน้า");

                candidate.Prefix = prefix;
            }

            if (updated.RelationshipId != null)
            {
                var relationship = await _context.Relationships.FirstOrDefaultAsync(x => x.Id == Guid.Parse(updated.RelationshipId)) ??
                    throw new Exception("ไม่พบข้อมูลสถานะภาพ");

                candidate.Relationship = relationship;
            }

            if (updated.CitizenProvinceId != null)
            {
                var citizenProvince = await _context.Provinces.FirstOrDefaultAsync(x => x.Id == Guid.Parse(updated.CitizenProvinceId)) ??
                    throw new Exception("ไม่พบข้อมูลจังหวัด");

                candidate.CitizenProvince = citizenProvince;
            }

            // The district is resolved on its own and is not checked against the chosen citizen
            // province.
            if (updated.CitizenDistrictId != null)
            {
                var citizenDistrict = await _context.Districts.FirstOrDefaultAsync(x => x.Id == Guid.Parse(updated.CitizenDistrictId)) ??
                    throw new Exception("ไม่พบข้อมูลเขต/อำเภอ");

                candidate.CitizenDistrict = citizenDistrict;
            }

            // Plain fields are copied whatever their value, so a null in the request clears the
            // stored value. For example, a request with only FirstName set keeps Prefix (because
            // PrefixId is null) but blanks Email and Telephone.
            candidate.FirstName = updated.FirstName;
            candidate.LastName = updated.LastName;
            candidate.Nationality = updated.Nationality;
            candidate.DateOfBirth = updated.DateOfBirth;
            candidate.Email = updated.Email;
            candidate.CitizenId = updated.CitizenId;
            candidate.CitizenDate = updated.CitizenDate;
            candidate.Telephone = updated.Telephone;
            candidate.MobilePhone = updated.MobilePhone;
            candidate.Knowledge = updated.Knowledge;
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// แก้ไขข้อมูลที่อยู่ผู้สมัครสอบ
        /// </summary>
        /// <param name="examId">รหัสการรับสมัครสอบ</param>
        /// <returns>ตอบกลับแก้ไขข้อมูลที่อยู่ผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task UpdateAsyncAddress(string examId, CandidateAddressResponseItem updated)
        {
            var candidateId = await CreateAsyncCandidate(examId);
            var candidate = await _context.Candidates.FirstOrDefaultAsync(x => x.Id == Guid.Parse(candidateId)) ??
                throw new Exception("ไม่พบข้อมูลการรับสมัครสอบ");

            if (updated.RegistProvinceId != null)
            {
                var registProvince = await _context.Provinces.FirstOrDefaultAsync(x => x.Id == Guid.Parse(updated.RegistProvinceId)) ??
                    throw new Exception("ไม่พบข้อมูลจังหวัด");

                candidate.RegistProvince = registProvince;
            }

            if (updated.RegistDistrictId != null)
            {
                var registDistrict = await _context.Districts.FirstOrDefaultAsync(x => x.Id == Guid.Parse(updated.RegistDistrictId)) ??
                    throw new Exception("ไม่พบข้อมูลเขต/อำเภอ");

                candidate.RegistDistrict = registDistrict;
            }

            // Choosing a sub-district also takes the zip code from that row, so the stored zip
            // follows the latest sub-district chosen. With no sub-district id, the zip code is
            // left as it was.
            if (updated.RegistSubDistrictId != null)
            {
                var registSubDistrict = await _context.SubDistricts.FirstOrDefaultAsync(x => x.Id == Guid.Parse(updated.RegistSubDistrictId)) ??
                    throw new Exception("ไม่พบข้อมูลตำบล/แขวง");

                candidate.RegistSubDistrict = registSubDistrict;
                candidate.RegistZipCode = registSubDistrict.ZipCode;
            }


            // Current-address links are resolved the same way and independently of the registered
            // address, whatever RegistSame holds.
            if (updated.CurrentProvinceId != null)
            {
                var currentProvince = await _context.Provinces.FirstOrDefaultAsync(x => x.Id == Guid.Parse(updated.CurrentProvinceId)) ??
                    throw new Exception("ไม่พบข้อมูลจังหวัด");

                candidate.CurrentProvince = currentProvince;
            }

            if (updated.CurrentDistrictId != null)
            {
                var currentDistrict = await _context.Districts.FirstOrDefaultAsync(x => x.Id == Guid.Parse(updated.CurrentDistrictId)) ??
                    throw new Exception("ไม่พบข้อมูลเขต/อำเภอ");

                candidate.CurrentDistrict = currentDistrict;
            }

            if (updated.CurrentSubDistrictId != null)
            {
                var currentSubDistrict = await _context.SubDistricts.FirstOrDefaultAsync(x => x.Id == Guid.Parse(updated.CurrentSubDistrictId)) ??
                    throw new Exception("ไม่พบข้อมูลตำบล/แขวง");

                candidate.CurrentSubDistrict = currentSubDistrict;
                candidate.CurrentZipCode = currentSubDistrict.ZipCode;
            }

            candidate.RegistAddress = updated.RegistAddress;
            // RegistSame is stored exactly as sent, including null.
            candidate.RegistSame = updated.RegistSame ?? default(bool?);
            candidate.CurrentAddress = updated.CurrentAddress;
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// แก้ไขข้อมูลครอบครัวผู้สมัครสอบ
        /// </summary>
        /// <param name="examId">รหัสการรับสมัครสอบ</param>
        /// <returns>ตอบกลับแก้ไขข้อมูลครอบครัวผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task UpdateAsyncFamily(string examId, CandidateFamilyResponseItem updated)
        {
            var candidateId = await CreateAsyncCandidate(examId);
            var candidate = await _context.Candidates.FirstOrDefaultAsync(x => x.Id == Guid.Parse(candidateId)) ??
                throw new Exception("ไม่พบข้อมูลการรับสมัครสอบ");

            // The three prefix links share the Prefixes table. Each one is looked up and replaced
            // only when its own id is sent.
            if (updated.MarryPrefixId != null)
            {
                var prefix = await _context.Prefixes.FirstOrDefaultAsync(x => x.Id == Guid.Parse(updated.MarryPrefixId)) ??
                    throw new Exception("ไม่พบข้อมูลคำนำหน้า");

                candidate.MarryPrefix = prefix;
            }

            if (updated.FatherPrefixId != null)
            {
                var prefix = await _context.Prefixes.FirstOrDefaultAsync(x => x.Id == Guid.Parse(updated.FatherPrefixId)) ??
                    throw new Exception("ไม่พบข้อมูลคำนำหน้า");

                candidate.FatherPrefix = prefix;
            }

            if (updated.MotherPrefixId != null)
            {
                var prefix = await _context.Prefixes.FirstOrDefaultAsync(x => x.Id == Guid.Parse(updated.MotherPrefixId)) ??
                    throw new Exception("ไม่พบข้อมูลคำนำหน้า");

                candidate.MotherPrefix = prefix;
            }

            // Marry keeps a null from the request. The spouse and parent names, occupations and
            // nationalities are copied unconditionally, so a null clears them.
            candidate.Marry = updated.Marry  ?? default(bool?);
            candidate.MarryFirstName = updated.MarryFirstName;
            candidate.MarryLastName =  updated.MarryLastName;
            candidate.MarryOccupation =  updated.MarryOccupation;
            candidate.MarryNationality =  updated.MarryNationality;
            candidate.FatherFirstName =  updated.FatherFirstName;
            candidate.FatherLastName =  updated.FatherLastName;
            candidate.FatherOccupation =  updated.FatherOccupation;
            candidate.FatherNationality =  updated.FatherNationality;
            candidate.MotherFirstName =  updated.MotherFirstName;
            candidate.MotherLastName =  updated.MotherLastName;
            candidate.MotherOccupation =  updated.MotherOccupation;
            candidate.MotherNationality =  updated.MotherNationality;
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// แก้ไขข้อมูลอาชีพผู้สมัครสอบ
        /// </summary>
        /// <param name="examId">รหัสการรับสมัครสอบ</param>
        /// <returns>ตอบกลับแก้ไขข้อมูลอาชีพผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task UpdateAsyncOccupation(string examId, CandidateOccupationResponseItem updated)
        {
            // This section has no lookups, so all six occupation fields are overwritten from the
            // request, nulls included.
            var candidateId = await CreateAsyncCandidate(examId);
            var candidate = await _context.Candidates.FirstOrDefaultAsync(x => x.Id == Guid.Parse(candidateId)) ??
                throw new Exception("ไม่พบข้อมูลการรับสมัครสอบ");

            candidate.OccupationType = updated.OccupationType;
            candidate.OccupationCompany = updated.OccupationCompany;
            candidate.OccupationDepartment =  updated.OccupationDepartment;
            candidate.OccupationEmail = updated.OccupationEmail;
            candidate.OccupationTelephone =  updated.OccupationTelephone;
            candidate.OccupationPosition = updated.OccupationPosition;
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// เพิ่มข้อมูลประวัติการทำงาน/ฝึกงานผู้สมัครสอบ
        /// </summary>
        /// <param name="examId">รหัสการรับสมัครสอบ</param>
        /// <returns>ตอบกลับข้อมูลประวัติการทำงาน/ฝึกงานผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task CreateAsyncCareer(string examId, CandidateCareerResponseItem updated)
        {
            // Makes sure the candidate exists, then always adds a new career row to it. No check
            // for an identical row is made, so submitting the same entry twice stores two rows.
            var candidateId = await CreateAsyncCandidate(examId);
            var candidate = await _context.Candidates.FirstOrDefaultAsync(x => x.Id == Guid.Parse(candidateId));

            // Creation and last-update stamps start out equal, using local server time from
            // DateTime.Now and the current user's claims.
            var career = new Career
            {
                Candidate = candidate,
                Name = updated.Name,
                Position = updated.Position,
                Salary = updated.Salary,
                DurationStart = updated.DurationStart,
                DurationEnd = updated.DurationEnd,
                Reason = updated.Reason,
                CreatedAt = DateTime.Now,
                CreatedUserId = UserId ?? "",
                LastUpdatedAt = DateTime.Now,
                LastUpdateUserId = UserId ?? "",
                CreatedFullName = FullName ?? "",
                LastUpdateFullName = FullName ?? "",
            };

            await _context.Careers.AddAsync(career);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// เพิ่มข้อมูลประวัติการศีกษาผู้สมัครสอบ
        /// </summary>
        /// <param name="examId">รหัสการรับสมัครสอบ</param>
        /// <returns>ตอบกลับข้อมูลประวัติการศีกษาผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task CreateAsyncEducation(string examId, CandidateEducationResponseItem updated)
        {
            var candidateId = await CreateAsyncCandidate(examId);
            var candidate = await _context.Candidates.FirstOrDefaultAsync(x => x.Id == Guid.Parse(candidateId));

            // Unlike a career, an education row needs a valid level. An unknown EducationLevelId
            // throws before the row is added, even though CreateAsyncCandidate above may already
            // have created and saved the candidate.
            var educationLevel = await _context.EducationLevels.FirstOrDefaultAsync(x=>x.Id == Guid.Parse(updated.EducationLevelId)) ??
                throw new Exception("ไม่พบข้อมูลวุฒิการศีกษา");

            var education = new Education
            {
                Candidate = candidate,
                EducationLevel = educationLevel,
                Major = updated.Major,
                Scores = updated.Scores,
                Name = updated.Name,
                DurationStart = updated.DurationStart,
                DurationEnd = updated.DurationEnd,
                CreatedAt = DateTime.Now,
                CreatedUserId = UserId ?? "",
                LastUpdatedAt = DateTime.Now,
                LastUpdateUserId = UserId ?? "",
                CreatedFullName = FullName ?? "",
                LastUpdateFullName = FullName ?? "",
            };

            await _context.Educations.AddAsync(education);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// แก้ไขข้อมูลประวัติการทำงาน/ฝึกงานผู้สมัครสอบ
        /// </summary>
        /// <param name="careerId">รหัสประวัติการทำงาน/ฝึกงาน</param>
        /// <returns>ตอบกลับแก้ไขข้อมูลประวัติการทำงาน/ฝึกงานผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task UpdateAsyncCareer(string careerId, CandidateCareerResponseItem updated)
        {
            // The row is found only if its candidate belongs to the current user, so another
            // user's career id throws the same not-found exception as an unknown id. The exam
            // period is not checked, so a row under any of the user's exams can be edited.
            var career = await _context.Careers.FirstOrDefaultAsync(x => x.Id == Guid.Parse(careerId) && x.Candidate != null && x.Candidate.UserId == UserId) ??
                throw new Exception("ไม่พบข้อมูลประวัติการทำงาน/ฝึกงาน");

            career.Name = updated.Name;
            career.Position = updated.Position;
            career.Salary =  updated.Salary;
            career.DurationStart = updated.DurationStart;
            career.DurationEnd =  updated.DurationEnd;
            career.Reason =  updated.Reason;
            // Creation fields are left as they were. Only the last-update stamp moves.
            career.LastUpdatedAt = DateTime.Now;
            career.LastUpdateUserId = UserId ?? "";
            career.LastUpdateFullName = FullName ?? "";
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// ลบข้อมูลประวัติการทำงาน/ฝึกงานผู้สมัครสอบ
        /// </summary>
        /// <param name="careerId">รหัสประวัติการทำงาน/ฝึกงาน</param>
        /// <returns>ตอบกลับลบข้อมูลประวัติการทำงาน/ฝึกงานผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task DeleteAsyncCareer(string careerId)
        {
            // Uses the same ownership filter as UpdateAsyncCareer, so only a row under one of the
            // current user's candidates can be removed.
            var career = await _context.Careers.FirstOrDefaultAsync(x => x.Id == Guid.Parse(careerId) && x.Candidate != null && x.Candidate.UserId == UserId) ??
                throw new Exception("ไม่พบข้อมูลประวัติการทำงาน/ฝึกงาน");

            _context.Careers.Remove(career);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// แก้ไขข้อมูลประวัติการศีกษาผู้สมัครสอบ
        /// </summary>
        /// <param name="educationId">รหัสประวัติการศีกษา</param>
        /// <returns>ตอบกลับแก้ไขข้อมูลประวัติการศีกษาผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task UpdateAsyncEducation(string educationId, CandidateEducationResponseItem updated)
        {
            // The ownership rule is the same as for careers: the row must belong to a candidate
            // whose UserId is the current user.
            var education = await _context.Educations.FirstOrDefaultAsync(x => x.Id == Guid.Parse(educationId) && x.Candidate != null && x.Candidate.UserId == UserId) ??
                throw new Exception("ไม่พบข้อมูลประวัติการศีกษา");

            // The level is resolved on every update, so EducationLevelId must be a valid id even
            // when the level is not changing.
            var educationLevel = await _context.EducationLevels.FirstOrDefaultAsync(x=>x.Id == Guid.Parse(updated.EducationLevelId)) ??
                throw new Exception("ไม่พบข้อมูลวุฒิการศีกษา");

            education.EducationLevel = educationLevel;
            education.Major = updated.Major;
            education.Scores = updated.Scores;
            education.Name = updated.Name;
            education.DurationStart = updated.DurationStart;
            education.DurationEnd = updated.DurationEnd;
            education.LastUpdatedAt = DateTime.Now;
            education.LastUpdateUserId = UserId ?? "";
            education.LastUpdateFullName = FullName ?? "";
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// ลบข้อมูลประวัติการศีกษาผู้สมัครสอบ
        /// </summary>
        /// <param name="educationId">รหัสประวัติการศีกษา</param>
        /// <returns>ตอบกลับลบข้อมูลประวัติการศีกษาผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task DeleteAsyncEducation(string educationId)
        {
            // The same ownership filter applies before removal. Any id outside the user's records
            // throws.
            var education = await _context.Educations.FirstOrDefaultAsync(x => x.Id == Guid.Parse(educationId) && x.Candidate != null && x.Candidate.UserId == UserId) ??
                throw new Exception("ไม่พบข้อมูลประวัติการศีกษา");

            _context.Educations.Remove(education);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// ดึงสถานะการสมัครสอบผู้สมัครสอบ
        /// </summary>
        /// <param name="examId">รหัสการรับสมัครสอบ</param>
        /// <returns>ตอบกลับข้อมูลสถานะการสมัครสอบผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task<string> GetStatusCandidateService(string examId)
        {
            var exam = await _context.PeriodExams.FirstOrDefaultAsync(x => x.Id == Guid.Parse(examId)) ??
                throw new Exception("ไม่พบข้อมูลการรับสมัครสอบ");

            // Unlike GetsAsyncRegisterExam, a missing record throws here instead of giving false.
            var candidate = await _context.Candidates.FirstOrDefaultAsync(x => x.PeriodExam == exam && x.UserId == UserId) ??
                throw new Exception("ไม่พบข้อมูลผู้สมัครสอบ");

            return candidate.Status;
        }

        /// <summary>
        /// ผู้สมัครสอบยืนยันการสมัครสอบ
        /// </summary>
        /// <param name="examId">รหัสการรับสมัครสอบ</param>
        /// <returns>ตอบกลับเปลี่ยนสถานะการสมัครสอบผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task UserCheckCandidateService(string examId, string status)
        {
            var exam = await _context.PeriodExams.FirstOrDefaultAsync(x => x.Id == Guid.Parse(examId)) ??
                throw new Exception("ไม่พบข้อมูลการรับสมัครสอบ");

            var candidate = await _context.Candidates.FirstOrDefaultAsync(x => x.PeriodExam == exam && x.UserId == UserId) ??
                throw new Exception("ไม่พบข้อมูลผู้สมัครสอบ");

            // Whatever status string the caller passes is stored. The current status is not
            // consulted, so any transition is accepted.
            candidate.Status = status;
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// ผู้ดูแลระบบอนุมัติการสมัครสอบ
        /// </summary>
        /// <param name="candidateId">รหัสผู้สมัครสอบ</param>
        /// <returns>ตอบกลับเปลี่ยนสถานะการสมัครสอบผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task AdminCheckCandidateService(string candidateId, string status, RequestApprove item)
        {
            // Admin methods find the candidate by id alone, with no user filter, so they act on
            // any user's record.
            var candidate = await _context.Candidates.FirstOrDefaultAsync(x => x.Id == Guid.Parse(candidateId)) ??
                throw new Exception("ไม่พบข้อมูลผู้สมัครสอบ");

            // Three cases. rejectDelete removes the candidate row. rejectRegister and
            // rejectPayment set the status and copy item.Reason into RejectDetail. Any other
            // status is stored and RejectDetail is left unchanged. For example, rejectPayment
            // followed later by another status leaves the earlier reason in RejectDetail.
            if (status != "rejectDelete")
            {
                candidate.Status = status;
                if (status == "rejectRegister" || status == "rejectPayment")
                {
                    candidate.RejectDetail = item.Reason;
                }
            }
            else
            {
                // With rejectDelete the status is not set and item is not read before the row is
                // removed.
                _context.Candidates.Remove(candidate);
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// ผู้ดูแลระบบตรวจสอบยอดชำระเงินการสมัครสอบ
        /// </summary>
        /// <param name="candidateId">รหัสผู้สมัครสอบ</param>
        /// <returns>ตอบกลับเปลี่ยนสถานะการสมัครสอบผู้สมัครสอบ</returns>
        /// <exception cref="Exception">Error Exception</exception>

        public async Task AdminPassCandidateService(string candidateId, string status)
        {
            // Sets the status only. It stores no reason, applies no ownership filter and does not
            // check the value.
            var candidate = await _context.Candidates.FirstOrDefaultAsync(x => x.Id == Guid.Parse(candidateId)) ??
                throw new Exception("ไม่พบข้อมูลผู้สมัครสอบ");

            candidate.Status = status;
            await _context.SaveChangesAsync();
        }
    }
}
