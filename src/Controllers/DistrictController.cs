/*
 * Serves the district list for one province. A single authenticated GET takes a 36-character
 * province id, passes it to DistrictService.GetsAsync and wraps the result in the standard success
 * or error reply.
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
    [Route("api/v{version:apiVersion}/district")]
    [ApiVersion("1.0")]
    [ApiController]
    [Produces("application/json")]
    [Authorize]
    [SwaggerTag("จัดการข้อมูลอำเภอ เพื่อนำไปใช้งานในระบบ")]
    public class DistrictController : BaseController
    {
        /// <summary>
        /// Service เขต/อำเภอ
        /// </summary>
        private readonly DistrictService _districtService;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="districtService"></param>
        public DistrictController(DistrictService districtService)
        {
            _districtService = districtService;
        }

        /// <summary>
        /// ดึงข้อมูลเขต/อำเภอ ทั้งหมด
        /// </summary>
        [HttpGet("{province:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> GetsAsync(string province)
        {
            try
            {
                // The second argument is passed as false; its meaning is defined in
                // DistrictService. A null result gives a success reply without Result, and any
                // exception becomes a 500 carrying the chained exception messages.
                var items = await _districtService.GetsAsync(province, false);
                return Success(items);
            }
            catch (System.Exception ex)
            {
                return Error(ex);
            }
        }
    }
}
