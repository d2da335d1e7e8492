/*
 * Holds one past job of a candidate for output: employer name, position, reason, salary and the
 * start and end of the period.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Response
{
    public class CandidateCareerResponseItem
    {
        /// <summary>
        /// Strings default to empty, so an unset value reads as empty text rather than null.
        /// </summary>
        public string Name { get; set; } = string.Empty;
        public string Position { get; set; } = string.Empty;
        public string Reason { get; set; } = string.Empty;
        public int Salary { get; set; }
        public DateTime DurationStart { get; set; }
        public DateTime DurationEnd { get; set; }
    }
}
