/*
 * Serves fiscal shift endpoints: an X-report as print lines for a cashbox, closing a cashbox's
 * shift, and a print view of a given shift. Each endpoint wraps raw request ids in domain id types
 * and sends a MediatR query or command. The print view is marked AllowAnonymous, which overrides
 * the class-level Authorize, so it answers without authentication.
 */
using AutoMapper;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.Services.Printing;
using Raltefen.Connector.UseCases.Shifts.CloseFiscalShift;
using Raltefen.Connector.UseCases.Shifts.GetFiscalShiftPrintView;
using Raltefen.Connector.UseCases.Shifts.GetFiscalXReportPrintView;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.FiscalShifts;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.Threading;
using System.Threading.Tasks;

namespace Raltefen.Connector.Tray.Controllers
{
    [ApiController]
    [Route("api/fiscal-shift")]
    [Authorize]
    [ProducesResponseType(typeof(ApiError), 400)]
    public class FiscalShiftController : RaltefenControllerBase
    {
        private readonly IMediator _mediator;
        private readonly IMapper _mapper;

        public FiscalShiftController(IMediator mediator,
            IMapper mapper)
        {
            _mediator = mediator;
            _mapper = mapper;
        }

        [HttpPost("x-report")]
        [ProducesResponseType(typeof(DocumentPrintLineDto[]), 200)]
        public async Task<IActionResult> FiscalXReport(XReportRequest request,
           [FromQuery] int? symbols,
           CancellationToken ct)
        {
            // Cashbox and company ids come from the request body. The optional symbols query value
            // is forwarded unchanged and is null when omitted.
            var query = new GetFiscalXReportForPrintQuery(
                new CashboxId(request.CashboxId),
                new CompanyId(request.CompanyId),
                symbols);

            var result = await _mediator.Send(query, ct);
            return HandleResult(result);
        }

        [HttpPost("close")]
        [ProducesResponseType(typeof(CloseFiscalShiftResponse), 200)]
        public async Task<IActionResult> Close([FromBody] CloseFiscalShiftRequest request,
            CancellationToken ct)
        {
            // Only the cashbox id from the body is used to build the close command.
            var closeResult = await _mediator.Send(
                new CloseFiscalShiftCommand(new CashboxId(request.CashboxId)), ct);

            // A failure is rewrapped as a non-generic Result that carries only the error. A
            // success skips HandleResult: its value is mapped to CloseFiscalShiftResponse and
            // returned with Ok.
            if (closeResult.IsFailure)
                return HandleResult(Result.Failure(closeResult.Error));

            var response = _mapper.Map<CloseFiscalShiftResponse>(closeResult.Value);
            return Ok(response);
        }

        [HttpGet("print-view")]
        [AllowAnonymous]
        [ProducesResponseType(typeof(DocumentPrintLineDto[]), 200)]
        public async Task<IActionResult> PrintById(
            [FromQuery] FiscalShiftPrintViewRequest request,
            CancellationToken ct)
        {
            // The short query fields Fs and Cmp become FiscalShiftId and CompanyId, and Symbols is
            // passed through unchanged.
            var query = new GetFiscalShiftPrintViewQuery(new FiscalShiftId(request.Fs),
               new CompanyId(request.Cmp),
               request.Symbols);

            var result = await _mediator.Send(query, ct);

            return HandleResult(result);
        }
    }
}
