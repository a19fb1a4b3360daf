/*
 * Exposes the printer HTTP API under /api/printers by turning each request into a MediatR query or
 * command and passing the returned Result to HandleResult from the base controller. Read endpoints
 * map domain printers to DTOs with AutoMapper inside a projection lambda. The create, update,
 * delete and set-default endpoints take an IUnitOfWorkService from DI and await CommitAsync after
 * the mediator returns. The print, trial print and cash drawer endpoints send their request and
 * hand back the Result without committing anything.
 */
using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.Tray.Printers.Contracts;
using Raltefen.Connector.UseCases.Printers.Create;
using Raltefen.Connector.UseCases.Printers.Delete;
using Raltefen.Connector.UseCases.Printers.GetAll;
using Raltefen.Connector.UseCases.Printers.GetById;
using Raltefen.Connector.UseCases.Printers.GetDefault;
using Raltefen.Connector.UseCases.Printers.GetInstalledInSystem;
using Raltefen.Connector.UseCases.Printers.OpenCashDrawer;
using Raltefen.Connector.UseCases.Printers._SharedDto;
using Raltefen.Connector.UseCases.Printers.PrintOnDefault;
using Raltefen.Connector.UseCases.Printers.SetDefault;
using Raltefen.Connector.UseCases.Printers.TryPrintWithSettings;
using Raltefen.Connector.UseCases.Printers.UpdateSettings;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Tray.Printers
{
    /// <summary>
    /// The class-level 400 response type documents a bad-request outcome for every action,
    /// alongside each action's own success type.
    /// </summary>
    [ApiController]
    [Route("/api/printers")]
    [ProducesResponseType(400)]
    public class PrintersController : RaltefenControllerBase
    {
        private readonly IMediator _mediator;
        private readonly IMapper _mapper;
        private readonly ILogger<PrintersController> _logger;

        public PrintersController(IMediator mediator, IMapper mapper, ILogger<PrintersController> logger)
        {
            _mediator = mediator;
            _mapper = mapper;
            _logger = logger;
        }

        [HttpGet("installed")]
        [Produces(typeof(string[]))]
        public async Task<IActionResult> GetInstalledInSystem(CancellationToken ct)
        {
            // The names come back as plain strings, so the Result is handed on with no projection
            // step.
            Result<string[]> result = await _mediator.Send(new GetInstalledPrintersQuery(), ct);
            return HandleResult(result);
        }


        [HttpGet]
        [Produces(typeof(KnownPrinterDto[]))]
        public async Task<IActionResult> GetAll(CancellationToken ct)
        {
            Result<KnownPrinter[]> result = await _mediator.Send(new GetPrintersQuery(), ct);
            // The lambda converts the domain KnownPrinter array into KnownPrinterDto entries, and
            // HandleResult receives it together with the Result.
            return HandleResult(result, printers => _mapper.Map<KnownPrinterDto[]>(printers));
        }

        [HttpGet("{id}")]
        [Produces(typeof(KnownPrinterDto))]
        public async Task<IActionResult> GetPrinter(Guid id, CancellationToken ct)
        {
            Result<KnownPrinter> result = await _mediator.Send(new GetPrinterQuery(id), ct);
            return HandleResult(result, printer => _mapper.Map<KnownPrinterDto>(printer));
        }

        [HttpDelete("{id}")]
        [ProducesResponseType(204)]
        public async Task<IActionResult> DeletePrinter(Guid id, CancellationToken ct, [FromServices] IUnitOfWorkService uow)
        {
            // The command is sent first, and CommitAsync runs after it. That commit is awaited
            // whatever the command's outcome, because the Result is only examined afterwards by
            // HandleResult.
            Result result = await _mediator.Send(new DeletePrinterCommand(id), ct);
            await uow.CommitAsync(ct);
            return HandleResult(result);
        }

        [HttpPost]
        [ProducesResponseType(204)]
        public async Task<IActionResult> CreatePrinter([FromBody] SetupPrinterRequest request, [FromServices] IUnitOfWorkService uow, CancellationToken ct)
        {
            // Only the settings block that matches PrinterType is mapped. For example, with
            // UsbEscPosPrinter the request's WindowsPrinter block is ignored and the command's
            // WindowsPrinter stays unset.
            CreatePrinterCommand? command = request.PrinterType switch
            {
                PrinterType.WindowsPrinter => new CreatePrinterCommand(request.Name, request.PrinterType, request.QrSize)
                {
                    WindowsPrinter = _mapper.Map<Domain.ValueObjects.WindowsPrinterSettings>(request.WindowsPrinter)
                },

                PrinterType.UsbEscPosPrinter => new CreatePrinterCommand(request.Name, request.PrinterType, request.QrSize)
                {
                    UsbEscPosPrinter = _mapper.Map<Domain.ValueObjects.UsbEscPosPrinterSettings>(request.UsbEscPosPrinter)
                },

                _ => null
            };

            // Any PrinterType outside the two handled cases yields null from the switch and
            // returns 400 before the mediator or the commit runs, so nothing is saved.
            if (command == null)
                return BadRequest("Unknown printer type");

            Result result = await _mediator.Send(command, ct);
            await uow.CommitAsync(ct);
            return HandleResult(result);
        }

        [HttpPut("{id}")]
        [ProducesResponseType(204)]
        public async Task<IActionResult> UpdateSettings(Guid id, [FromBody] SetupPrinterRequest request, [FromServices] IUnitOfWorkService uow, CancellationToken ct)
        {
            // This mirrors CreatePrinter but also carries the route id. Both switches must list
            // the same printer types, or one endpoint will reject a type the other accepts.
            UpdatePrinterCommand? command = request.PrinterType switch
            {
                PrinterType.WindowsPrinter => new UpdatePrinterCommand(id, request.Name, request.PrinterType, request.QrSize)
                {
                    WindowsPrinter = _mapper.Map<Domain.ValueObjects.WindowsPrinterSettings>(request.WindowsPrinter)
                },
                PrinterType.UsbEscPosPrinter => new UpdatePrinterCommand(id, request.Name, request.PrinterType, request.QrSize)
                {
                    UsbEscPosPrinter = _mapper.Map<Domain.ValueObjects.UsbEscPosPrinterSettings>(request.UsbEscPosPrinter)
                },

                _ => null
            };

            if (command == null)
                return BadRequest("Unknown printer type");

            // As with create, the commit follows the command whether or not the command succeeded.
            Result result = await _mediator.Send(command, ct);
            await uow.CommitAsync(ct);
            return HandleResult(result);
        }

        [HttpPut("{id}/default")]
        [ProducesResponseType(204)]
        public async Task<IActionResult> SetDefaultPrinter(Guid id, [FromServices] IUnitOfWorkService uow, CancellationToken ct)
        {
            // The route id is the only input, and there is no request body.
            Result result = await _mediator.Send(new SetDefaultPrinterCommand(id), ct);
            await uow.CommitAsync(ct);
            return HandleResult(result);
        }


        [HttpGet("default")]
        [Produces(typeof(PrinterStatusDto))]
        public async Task<IActionResult> GetDefaultPrinter(CancellationToken ct)
        {
            // The value inside a successful Result may be null, for example when no default
            // printer is returned.
            Result<KnownPrinterStatus?> result = await _mediator.Send(new GetDefaultPrinterQuery(), ct);
            // A null status is projected to a null DTO instead of being dereferenced. Otherwise,
            // Printer is mapped and SymbolsPerLine and Connected are copied over unchanged.
            return HandleResult(result, printerStatus => printerStatus == null ? null : new PrinterStatusDto(
                _mapper.Map<KnownPrinterDto>(printerStatus.Printer),
                printerStatus.SymbolsPerLine,
                printerStatus.Connected
            ));
        }


        [HttpPost("print")]
        [ProducesResponseType(204)]
        public async Task<IActionResult> Print([FromBody] PrintRequest request, CancellationToken ct)
        {
            // The request lines are mapped to domain PrintLine values and sent to the default
            // printer. There is no unit of work, so nothing is committed.
            var queryToPrint = new PrintOnDefaultPrinterQuery(_mapper.Map<PrintLine[]>(request.Lines));
            Result r = await _mediator.Send(queryToPrint, ct);

            return HandleResult(r);
        }

        [HttpPost("try-print")]
        [ProducesResponseType(204)]
        public async Task<IActionResult> TryPrint([FromBody] TryPrintWithSettingsRequest request, CancellationToken ct)
        {
            // Stored settings are bypassed and the temporary settings are built straight from the
            // request. Both settings blocks are mapped whatever PrinterType says, and no type
            // check happens here, so an unlisted type is not turned into a 400 by this endpoint.
            var queryToPrint = new TryPrintWithSettingsQuery(
                _mapper.Map<PrintLine[]>(request.Lines),
                new TryPrintWithSettingsQuery.PrinterTemporarySettings(request.Settings.Name, request.Settings.PrinterType, request.Settings.QrSize)
                {
                    WindowsPrinter = _mapper.Map<Domain.ValueObjects.WindowsPrinterSettings>(request.Settings.WindowsPrinter),
                    UsbEscPosPrinter = _mapper.Map<Domain.ValueObjects.UsbEscPosPrinterSettings>(request.Settings.UsbEscPosPrinter)
                }
            );

            Result r = await _mediator.Send(queryToPrint, ct);

            return HandleResult(r);
        }


        [HttpPost("cashdrawer")]
        [ProducesResponseType(204)]
        public async Task<IActionResult> OpenCashDrawer(CancellationToken ct)
        {
            // The query carries no parameters, and its outcome goes straight to HandleResult.
            var q = new OpenCashDrawerQuery();
            Result r = await _mediator.Send(q, ct);

            return HandleResult(r);
        }
    }
}
