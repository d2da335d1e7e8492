/*
 * Holds a candidate's current occupation details for output: type, company, department, work
 * email, telephone and position.
 */
using System.ComponentModel.DataAnnotations;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Response
{
    public class CandidateOccupationResponseItem
    {
        /// <summary>
        /// Every field is nullable, so any of them may be absent in a reply.
        /// </summary>
        public string? OccupationType { get; set; }
        public string? OccupationCompany { get; set; }
        public string? OccupationDepartment { get; set; }
        public string? OccupationEmail { get; set; }
        public string? OccupationTelephone { get; set; }
        public string? OccupationPosition { get; set; }
    }
}
