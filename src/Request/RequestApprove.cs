/*
 * Carries an approval decision: a yes/no status plus an optional free-text reason.
 */
using System.ComponentModel.DataAnnotations;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Request
{
    public class RequestApprove
    {
        public bool Status { get; set; }
        public string? Reason { get; set; }
    }
}
