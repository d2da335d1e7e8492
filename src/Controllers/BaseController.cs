/*
 * Base for the API controllers: every reply is a ResponseObject whose Status equals the HTTP
 * status. Success sends 200 with an optional Result, and Error sends a given code, 500 by default,
 * with a message.
 */
using DALRIRIO.EHR.Recurit.Exam.Service.Response;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Controllers
{
    public class BaseController : ControllerBase
    {
        protected virtual ActionResult<ResponseObject> Success(string message, object? result = null)
        {
            if (result != null)
                return Ok(new ResponseObject { Status = 200, Message = message, Result = result });
            else
                return Ok(new ResponseObject { Status = 200, Message = message });
        }

        protected virtual ActionResult<ResponseObject> Success(object? result = null)
        {
            return Success(DALRIRIO.EHR.Core.GlobalMessages.Success, result);
        }

        protected virtual ActionResult<ResponseObject> Error(string message, int statusCode = 500)
        {
            return StatusCode(statusCode, new ResponseObject { Status = statusCode, Message = message });
        }

        protected virtual ActionResult<ResponseObject> Error(Exception exception, int statusCode = 500)
        {
            var text = exception.Message;
            var tempEx = exception.InnerException;
            // Appends each inner exception's message after a space and ends it with CRLF, walking
            // down to the innermost one; outer "A" with inner "B" gives "A B\r\n".
            while (tempEx != null)
            {
                text += $" {tempEx.Message}";
                text += "\r\n";
                tempEx = tempEx.InnerException;
            }

            return Error(text, statusCode);
        }
    }
}
