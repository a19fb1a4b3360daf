/*
 * Serves company endpoints under api/company for authorized callers. Settings reads and the
 * settings sync go through MediatR, and going online uploads the offline sync queue. The settings
 * read joins the locally stored company settings with a check of that queue, so the response also
 * tells the client which sync direction to use. Every endpoint hands its outcome to HandleResult
 * from the shared base controller, except a successful settings read, which returns Ok directly.
 */
using AutoMapper;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.Companies.GetLocalSettings;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.UseCases.Synchronization.CompanySettings;
using Raltefen.Contracts;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Companies;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;

namespace Raltefen.Connector.Tray.Controllers
{
    [ApiController]
    [Route("api/company")]
    [Authorize]
    [ProducesResponseType(typeof(ApiError), 400)]
    public class CompanyController : RaltefenControllerBase
    {
        private readonly IMediator _mediator;
        private readonly IMapper _mapper;
        private readonly ISyncQueueService _syncQueueService;
        private readonly IEmployeeContext _employeeContext;

        public CompanyController(IMediator mediator, IMapper mapper,
            ISyncQueueService syncQueueService, IEmployeeContext employeeContext)
        {
            _mediator = mediator;
            _mapper = mapper;
            _syncQueueService = syncQueueService;
            _employeeContext = employeeContext;
        }

        [HttpGet("{companyId}/settings")]
        [ProducesResponseType(typeof(CompanySettingsResponse), 200)]
        public async Task<IActionResult> GetSettings([Required] Guid companyId,
            CancellationToken ct)
        {
            // The raw route Guid is wrapped in the CompanyId value object before the
            // local-settings query is sent.
            var companySettingsResult = await _mediator.Send(new GetLocalCompanySettingsQuery(new Domain.ValueObjects.Ids.CompanyId(companyId)), ct);

            // A failed lookup returns here, before the sync queue is checked or the mapper runs.
            if (companySettingsResult.IsFailure)
                return HandleResult(companySettingsResult);

            // CancellationToken.None is passed instead of ct, so a cancelled request does not
            // cancel this pending-events check.
            var hasOfflineEvents= await _syncQueueService.HasPendingEventsAsync(CancellationToken.None);

            var settings = companySettingsResult.Value;
            var response = _mapper.Map<CompanySettingsResponse>(settings);
            // Queued offline events restrict the client to Push, and an empty queue allows Both.
            // For example, one pending event gives Push.
            var direction = hasOfflineEvents
                ? RequestDirection.Push
                : RequestDirection.Both;
            response.Direction = direction;

            return Ok(response);
        }

        [HttpPost("{companyId}/go-to-online")]
        [ProducesResponseType(204)]
        public async Task<IActionResult> GoToOnline([Required] Guid companyId,
            CancellationToken ct)
        {
            // The upload also gets CancellationToken.None rather than the request token.
            var uploadResult = await _syncQueueService.UploadAsync(CancellationToken.None);

            // The upload counts as failed only when Error is non-null. The error is wrapped in a
            // Result so HandleResult receives the same shape as the other endpoints.
            if(uploadResult.Error != null)
            {
                return HandleResult(Result.Failure(uploadResult.Error));
            }

            return HandleResult(Result.Success());
        }

        [HttpPost("settings/sync")]
        [ProducesResponseType(204)]
        public async Task<IActionResult> SyncSettings(CancellationToken ct)
        {
            // The company comes from the current employee context, not from the route. The literal
            // true is passed to the command as it stands.
            var result = await _mediator.Send(new SyncCompanySettingsCommand(_employeeContext.CompanyId, true), ct);
            return HandleResult(result);
        }
    }
}
