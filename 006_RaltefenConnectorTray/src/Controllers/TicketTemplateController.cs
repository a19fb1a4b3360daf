/*
 * Serves one authorized endpoint, POST api/ticket-template/sync, which sends
 * SyncTicketTemplatesCommand for the current employee's company and returns the result through
 * HandleResult.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Synchronization.TicketTemplates;
using Raltefen.Contracts.Base;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.Controllers
{
    [Authorize]
    [Route("api/ticket-template")]
    [ApiController]
    [ProducesResponseType(typeof(ApiError), StatusCodes.Status400BadRequest)]
    public class TicketTemplateController : RaltefenControllerBase
    {
        private readonly IEmployeeContext _employeeContext;
        private readonly IMediator _mediator;

        public TicketTemplateController(IEmployeeContext employeeContext, IMediator mediator)
        {
            _employeeContext = employeeContext;
            _mediator = mediator;
        }

        [HttpPost("sync")]
        [ProducesResponseType(StatusCodes.Status204NoContent)]
        public async Task<IActionResult> SyncSettings(CancellationToken ct)
        {
            // The company comes from the employee context, so the request carries no company id
            // and a caller can sync only its own company's templates.
            var result = await _mediator.Send(
                new SyncTicketTemplatesCommand(_employeeContext.CompanyId, true),
                ct
            );

            return HandleResult(result);
        }
    }
}
