/*
 * Generic reply envelope: an integer status, a message and an untyped result object that callers
 * fill with any payload.
 */
using System.ComponentModel.DataAnnotations;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Response
{
    public class ResponseObject
    {
        public int Status { get; set; }
        public string Message { get; set; }
        public object Result { get; set; }
    }
}
