/*
 * Holds one education entry of a candidate for output: level id, major, institution name, score
 * and the period studied.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Response
{
    public class CandidateEducationResponseItem
    {
        public string EducationLevelId { get; set; } = string.Empty;
        public string Major { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;
        /// <summary>
        /// A float, so fractional scores such as 3.25 are kept rather than rounded to a whole
        /// number.
        /// </summary>
        public float Scores { get; set; }
        /// <summary>
        /// Non-nullable dates, so an unset period reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DurationStart { get; set; }
        public DateTime DurationEnd { get; set; }
    }
}
