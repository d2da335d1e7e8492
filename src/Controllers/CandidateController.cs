/*
 * Exposes the candidate API for one exam application: reads and edits of personal, address,
 * family, occupation, career and education data, plus the steps that move an application through
 * registration, admin review and payment. Each action forwards its route id and body to the
 * injected CandidateService and wraps the outcome through BaseController, so any service exception
 * becomes a 500 reply whose message chains the inner exceptions. Status changes are requested by
 * passing fixed status strings to the service, and the service decides whether a change is
 * allowed.
 */
using System;
using System.Threading.Tasks;
using DALRIRIO.EHR.Recurit.Exam.Service.Models;
using DALRIRIO.EHR.Recurit.Exam.Service.Request;
using DALRIRIO.EHR.Recurit.Exam.Service.Response;
using DALRIRIO.EHR.Recurit.Exam.Service.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;

namespace DALRIRIO.EHR.Recurit.Exam.Service.Controllers
{

    /// <summary>
    /// The class-level Authorize means every action needs an authenticated caller, and the version
    /// segment of the route must name version 1.0. Every id segment below carries the length(36)
    /// constraint, so a value that is not exactly 36 characters long matches no action and never
    /// reaches the service.
    /// </summary>
    [Route("api/v{version:apiVersion}/candidate")]
    [ApiVersion("1.0")]
    [ApiController]
    [Produces("application/json")]
    [Authorize]
    [SwaggerTag("จัดการข้อมูลผู้สมัครสอบ เพื่อนำไปใช้งานในระบบ")]
    public class CandidateController : BaseController
    {
        /// <summary>
        /// Service ผู้สมัครสอบ
        /// </summary>
        private readonly CandidateService _candidateService;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="candidateService"></param>
        public CandidateController(CandidateService candidateService)
        {
            // Every action delegates its work to this one service reference.
            _candidateService = candidateService;
        }

        /// <summary>
        /// สถานะการสอบ
        /// </summary>
        [HttpGet("status/{examId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> GetStatusCandidateService(string examId)
        {
            // Passes the global success text explicitly, which gives the same reply as
            // Success(items); if the service returns null, the reply carries no Result.
            try
            {
                var items = await _candidateService.GetStatusCandidateService(examId);
                return Success(DALRIRIO.EHR.Core.GlobalMessages.Success, items);
            }
            catch (Exception ex)
            {
                // Catching Exception means any failure from the service returns HTTP 500 with
                // Status 500 in the body, never a more specific code; every action below repeats
                // this pattern.
                return Error(ex);
            }
        }

        /// <summary>
        /// ดึงข้อมูลผู้สมัครสอบ
        /// </summary>
        [HttpGet("{candidateId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> GetsAsync(string candidateId)
        {
            // This is the one read keyed by candidateId rather than examId, and the id is
            // forwarded unchanged.
            try
            {
                var items = await _candidateService.GetsAsync(candidateId);
                return Success(items);
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// รายละเอียดข้อมูล
        /// </summary>
        /// <param name="examId"></param>
        [HttpGet("information/{examId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> GetsAsyncInformation(string examId)
        {
            // The GET reads on information, address, family, occupation, career and education
            // return whatever the matching service method yields, under the standard success
            // message.
            try
            {
                var items = await _candidateService.GetsAsyncInformation(examId);
                return Success(items);
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// ที่อยู่/ติดต่อ
        /// </summary>
        /// <param name="examId"></param>
        [HttpGet("address/{examId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> GetsAsyncAddress(string examId)
        {
            try
            {
                // Same pattern as the information read, keyed by exam id.
                var items = await _candidateService.GetsAsyncAddress(examId);
                return Success(items);
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// ข้อมูลบิดา มารดา และคู่สมรส
        /// </summary>
        /// <param name="examId"></param>
        [HttpGet("family/{examId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> GetsAsyncFamily(string examId)
        {
            try
            {
                var items = await _candidateService.GetsAsyncFamily(examId);
                return Success(items);
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// อาชีพ
        /// </summary>
        /// <param name="examId"></param>
        [HttpGet("occupation/{examId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> GetsAsyncOccupation(string examId)
        {
            try
            {
                var items = await _candidateService.GetsAsyncOccupation(examId);
                return Success(items);
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// ประวัติการทำงาน/การฝึกอบรม
        /// </summary>
        /// <param name="examId"></param>
        [HttpGet("career/{examId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> GetsAsyncCareer(string examId)
        {
            try
            {
                var items = await _candidateService.GetsAsyncCareer(examId);
                return Success(items);
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// ประวัติการศึกษา
        /// </summary>
        /// <param name="examId"></param>
        [HttpGet("education/{examId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> GetsAsyncEducation(string examId)
        {
            try
            {
                var items = await _candidateService.GetsAsyncEducation(examId);
                return Success(items);
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// เช็คสถานะการสมัครสอบ
        /// </summary>
        /// <param name="examId"></param>
        [HttpGet("check/{examId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> GetsAsyncRegisterExam(string examId)
        {
            // Only calls GetsAsyncRegisterExam; the calls that change the application's status are
            // on the register and payment routes further down.
            try
            {
                var items = await _candidateService.GetsAsyncRegisterExam(examId);
                return Success(items);
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// แก้ไขรายละเอียดข้อมูล
        /// </summary>
        /// <param name="examId"></param>
        /// <param name="candidateInformation"></param>
        [HttpPost("information/{examId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> UpdateAsyncInformation(string examId, [FromBody] CandidateInformationResponseItem candidateInformation)
        {
            // The POST updates on information, address, family and occupation key the change by
            // exam id and bind the body to a response-item type.
            try
            {
                // The update is awaited before replying, so a failed update is reported as an
                // error and never as success.
                await _candidateService.UpdateAsyncInformation(examId, candidateInformation);
                // Success() with no argument sends the global success text and no Result.
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// แก้ที่อยู่ปัจจุบัน
        /// </summary>
        /// <param name="examId"></param>
        /// <param name="candidateAddress"></param>
        [HttpPost("address/{examId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> UpdateAsyncAddress(string examId, [FromBody] CandidateAddressResponseItem candidateAddress)
        {
            try
            {
                await _candidateService.UpdateAsyncAddress(examId, candidateAddress);
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// แก้ไขข้อมูลบิดา มารดา และคู่สมรส
        /// </summary>
        /// <param name="examId"></param>
        /// <param name="candidateFamily"></param>
        [HttpPost("family/{examId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> UpdateAsyncFamily(string examId, [FromBody] CandidateFamilyResponseItem candidateFamily)
        {
            try
            {
                await _candidateService.UpdateAsyncFamily(examId, candidateFamily);
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// รายละเอียดอาชีพ
        /// </summary>
        /// <param name="examId"></param>
        /// <param name="candidateOccupation"></param>
        [HttpPost("occupation/{examId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> UpdateAsyncOccupation(string examId, [FromBody] CandidateOccupationResponseItem candidateOccupation)
        {
            try
            {
                await _candidateService.UpdateAsyncOccupation(examId, candidateOccupation);
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// เพิ่มประวัติการทำงาน/การฝึกอบรม
        /// </summary>
        /// <param name="examId"></param>
        /// <param name="candidateCareer"></param>
        [HttpPost("career/{examId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> CreateAsyncCareer(string examId, [FromBody] CandidateCareerResponseItem candidateCareer)
        {
            // Career and education entries are created under the exam id here, while later edits
            // and deletes address one entry by its own 36-character id, so changing an entry needs
            // that entry id, not the exam id.
            try
            {
                await _candidateService.CreateAsyncCareer(examId, candidateCareer);
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// เพิ่มประวัติการศึกษา
        /// </summary>
        /// <param name="examId"></param>
        /// <param name="candidateEducation"></param>
        [HttpPost("education/{examId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> CreateAsyncEducation(string examId, [FromBody] CandidateEducationResponseItem candidateEducation)
        {
            try
            {
                await _candidateService.CreateAsyncEducation(examId, candidateEducation);
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// แก้ไขประวัติการทำงาน/การฝึกอบรม
        /// </summary>
        /// <param name="careerId"></param>
        /// <param name="candidateCareer"></param>
        [HttpPut("career/{careerId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> UpdateAsyncCareer(string careerId, [FromBody] CandidateCareerResponseItem candidateCareer)
        {
            // Updates a single career entry; the exam it belongs to is not part of the route.
            try
            {
                await _candidateService.UpdateAsyncCareer(careerId, candidateCareer);
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// ลบประวัติการทำงาน/การฝึกอบรม
        /// </summary>
        /// <param name="careerId"></param>
        [HttpDelete("career/{careerId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> UpdateAsyncCareer(string careerId)
        {
            // This DELETE action has the same C# name as the PUT career action; routing tells them
            // apart by HTTP verb, and this one calls DeleteAsyncCareer. Renaming either method
            // leaves the URLs unchanged.
            try
            {
                await _candidateService.DeleteAsyncCareer(careerId);
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// แก้ไขประวัติการศึกษา
        /// </summary>
        /// <param name="educationId"></param>
        /// <param name="candidateEducation"></param>
        [HttpPut("education/{educationId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> UpdateAsyncEducation(string educationId, [FromBody] CandidateEducationResponseItem candidateEducation)
        {
            // Updates a single education entry by its own id.
            try
            {
                await _candidateService.UpdateAsyncEducation(educationId, candidateEducation);
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// Delete ประวัติการศึกษา
        /// </summary>
        /// <param name="educationId"></param>
        [HttpDelete("education/{educationId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> DeleteAsyncEducation(string educationId)
        {
            // Deletes a single education entry by its own id.
            try
            {
                await _candidateService.DeleteAsyncEducation(educationId);
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// Lock ข้อมูลหลังจาก ลงทะเบียน
        /// </summary>
        /// <param name="examId"></param>
        /// <returns></returns>
        [HttpGet("register/{examId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> RegisterCandidateService(string examId)
        {
            // Candidate-side step: asks the service to apply the checkRegister status for this
            // exam. The string must match what the service expects, because a misspelling is not
            // caught at compile time.
            try
            {
                await _candidateService.UserCheckCandidateService(examId, "checkRegister");
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// ตรวจสอบจาก Admin
        /// </summary>
        /// <param name="candidate"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        [HttpPut("check-register/{candidate:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> CheckRegisterCandidateService(string candidate, [FromBody] RequestApprove item)
        {
            try
            {
                // Admin review of a registration: a Status equal to true sends payment, and any
                // other value sends rejectRegister. The whole request object is passed on as well.
                await _candidateService.AdminCheckCandidateService(candidate, item.Status == true ? "payment" : "rejectRegister", item);
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// Admin ปฏิเสธการสมัคร
        /// </summary>
        /// <param name="candidate"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        [HttpPut("reject-register/{candidate:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> RejectRegisterCandidateService(string candidate, [FromBody] RequestApprove item)
        {
            try
            {
                // Unlike check-register, this route ignores item.Status and always sends
                // rejectDelete together with the request.
                await _candidateService.AdminCheckCandidateService(candidate, "rejectDelete", item);
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// Lock ข้อมูลหลังจาก ชำระเงิน
        /// </summary>
        /// <param name="examId"></param>
        /// <returns></returns>
        [HttpGet("payment/{examId:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> PaymentedCandidateService(string examId)
        {
            try
            {
                // Candidate-side payment step; it mirrors the register route but sends
                // checkPayment.
                await _candidateService.UserCheckCandidateService(examId, "checkPayment");
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }

        /// <summary>
        /// Admin เช็ค Bank
        /// </summary>
        /// <param name="candidate"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        [HttpPut("check-payment/{candidate:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> CheckPaymentCandidateService(string candidate, [FromBody] RequestApprove item)
        {
            try
            {
                // Admin payment check: a Status of true sends done, and anything else sends
                // rejectPayment. For example, a body with Status false leads to
                // AdminCheckCandidateService(candidate, "rejectPayment", item).
                await _candidateService.AdminCheckCandidateService(candidate, item.Status == true ? "done" : "rejectPayment", item);
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }
        /// <summary>
        /// Marks the candidate done through AdminPassCandidateService. It takes no request body, so
        /// unlike check-payment no approval data reaches the service, and it answers GET under the
        /// same authorization as the other routes.
        /// </summary>
        [HttpGet("pass-done/{candidate:length(36)}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(401)]
        [ProducesResponseType(500)]
        public async Task<ActionResult<ResponseObject>> CheckDoneCandidateService(string candidate)
        {
            try
            {
                await _candidateService.AdminPassCandidateService(candidate, "done");
                return Success();
            }
            catch (Exception ex)
            {
                return Error(ex);
            }
        }
    }
}
