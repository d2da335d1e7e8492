/*
 * Shapes a candidate's family details for output in three parallel groups: the Marry fields,
 * father and mother. Each group has a prefix model object with its string id, first and last name,
 * occupation and nationality.
 */
using DALRIRIO.EHR.Recurit.Exam.Service.Models;
using System.ComponentModel.DataAnnotations;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Response
{
    public class CandidateFamilyResponseItem
    {
        /// <summary>
        /// Nullable, so an unanswered value stays distinct from false.
        /// </summary>
        public bool? Marry { get; set; }
        /// <summary>
        /// The prefix appears as both a model object and a nullable string id in every group, so a
        /// reply may fill either.
        /// </summary>
        public Prefix MarryPrefix { get; set; }
        public string? MarryPrefixId { get; set; }
        public string? MarryFirstName { get; set; }
        public string? MarryLastName { get; set; }
        public string? MarryOccupation { get; set; }
        public string? MarryNationality { get; set; }

        /// <summary>
        /// Father fields follow the same layout as the Marry group, without a yes/no flag.
        /// </summary>
        public Prefix FatherPrefix { get; set; }
        public string? FatherPrefixId { get; set; }
        public string? FatherFirstName { get; set; }
        public string? FatherLastName { get; set; }
        public string? FatherOccupation { get; set; }
        public string? FatherNationality { get; set; }

        /// <summary>
        /// Mother fields repeat the father layout exactly.
        /// </summary>
        public Prefix MotherPrefix { get; set; }
        public string? MotherPrefixId { get; set; }
        public string? MotherFirstName { get; set; }
        public string? MotherLastName { get; set; }
        public string? MotherOccupation { get; set; }
        public string? MotherNationality { get; set; }
    }
}
