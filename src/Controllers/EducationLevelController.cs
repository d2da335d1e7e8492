/*
 * Serves the full list of education levels through one authenticated GET with no parameters. It
 * delegates to EducationLevelService and wraps the outcome in the standard reply.
 */
using System.Threading.Tasks;
using DALRIRIO.EHR.Recurit.Exam.Service.Models;
using DALRIRIO.EHR.Recurit.Exam.Service.Response;
using DALRIRIO.EHR.Recurit.Exam.Service.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Controllers
{
    [Route("api/v{version:apiVersion}/education-level")]
    [ApiVersion("1.0")]
    [ApiController]
    [Produces("application/json")]
    [Authorize]
    [SwaggerTag("จัดการข้อมูลระดับการศึกษา เพื่อนำไปใช้งานในระบบ")]
    public class EducationLevelController : BaseController
    {
        /// <summary>
        /// Service ระดับการศึกษา
        /// </summary>
        private readonly EducationLevelService _educationLevelService;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="educationLevelService"></param>
        public EducationLevelController(EducationLevelService educationLevelService)
        {
            _educationLevelService = educationLevelService;
        }

        /// <summary>
        /// ดึงข้อมูลระดับการศึกษา ทั้งหมด
        /// </summary>
        [HttpGet]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> GetsAsync()
        {
            try
            {
                // Calls GetsAsync with the flag set to false, as the district lookup does; the
                // flag's effect lives in the service. A null result gives a success reply without
                // Result, and any exception becomes a 500.
                var items = await _educationLevelService.GetsAsync(false);
                return Success(items);
            }
            catch (System.Exception ex)
            {
                return Error(ex);
            }
        }
    }
}
