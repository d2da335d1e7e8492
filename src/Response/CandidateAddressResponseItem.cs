/*
 * Shapes a candidate's two addresses for output, a registered one and a current one. Each holds
 * free text, province, district and subdistrict model objects with their string ids alongside, and
 * a zip code.
 */
using DALRIRIO.EHR.Recurit.Exam.Service.Models;
using System.ComponentModel.DataAnnotations;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Response
{
    public class CandidateAddressResponseItem
    {
        /// <summary>
        /// Each location level appears twice, as a model object and as a nullable string id, so a
        /// reply may fill either or both.
        /// </summary>
        public string? RegistAddress { get; set; }
        public Province RegistProvince { get; set; }
        public string? RegistProvinceId { get; set; }
        public District RegistDistrict { get; set; }
        public string? RegistDistrictId { get; set; }
        public SubDistrict RegistSubDistrict { get; set; }
        public string? RegistSubDistrictId { get; set; }
        public string? RegistZipCode { get; set; }
        /// <summary>
        /// Nullable, so an unset value stays distinct from false; only the registered group carries
        /// this flag.
        /// </summary>
        public bool? RegistSame { get; set; }

        /// <summary>
        /// The current group mirrors the registered group field for field, except for the flag
        /// above.
        /// </summary>
        public string? CurrentAddress { get; set; }
        public Province CurrentProvince { get; set; }
        public string? CurrentProvinceId { get; set; }
        public District CurrentDistrict { get; set; }
        public string? CurrentDistrictId { get; set; }
        public SubDistrict CurrentSubDistrict { get; set; }
        public string? CurrentSubDistrictId { get; set; }
        public string? CurrentZipCode { get; set; }
    }
}
