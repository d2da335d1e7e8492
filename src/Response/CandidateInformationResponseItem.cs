/*
 * Shapes a candidate's personal details for output: name with prefix, birth date, relationship,
 * nationality, contact data and citizen id details. Lookups appear as model objects with string
 * ids beside them.
 */
using DALRIRIO.EHR.Recurit.Exam.Service.Models;
using System;
using System.ComponentModel.DataAnnotations;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Response
{
    public class CandidateInformationResponseItem
    {
        /// <summary>
        /// Prefix and Relationship are model objects paired with nullable ids, so a reply may carry
        /// the full record, the id, or both.
        /// </summary>
        public Prefix Prefix { get; set; }
        public string? PrefixId { get; set; }
        /// <summary>
        /// Required text fields default to empty rather than null.
        /// </summary>
        public string FirstName { get; set; } = string.Empty;
        public string LastName { get; set; } = string.Empty;
        /// <summary>
        /// Nullable, so an unknown birth date stays null instead of DateTime.MinValue.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
        public Relationship Relationship { get; set; }
        public string? RelationshipId { get; set; }
        public string Nationality { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string CitizenId { get; set; } = string.Empty;
        /// <summary>
        /// The province and district linked to the citizen id, with their own nullable ids.
        /// </summary>
        public Province CitizenProvince { get; set; }
        public string? CitizenProvinceId { get; set; }
        public District CitizenDistrict { get; set; }
        public string? CitizenDistrictId { get; set; }
        public DateTime? CitizenDate { get; set; }
        public string? Telephone { get; set; }
        public string? MobilePhone { get; set; }

        /// <summary>
        /// Optional free text, null when not given.
        /// </summary>
        public string? Knowledge { get; set; }
    }
}
