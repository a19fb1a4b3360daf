/*
 * Exposes the customer display operations over HTTP under /api/customer-display. Each action
 * builds a MediatR command or query from route, query or body data, sends it with the request's
 * cancellation token, and passes the outcome to HandleResult from the base controller to produce
 * the response. AutoMapper does two jobs: it turns contract USB settings into the domain value
 * object on the way in, and it turns domain displays into DTOs on the way out. The controller
 * keeps no state of its own beyond the two injected services.
 */
using AutoMapper;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.Tray.CustomerDisplays.Contracts;
using Raltefen.Connector.UseCases.CustomerDisplays.Clear;
using Raltefen.Connector.UseCases.CustomerDisplays.Create;
using Raltefen.Connector.UseCases.CustomerDisplays.Delete;
using Raltefen.Connector.UseCases.CustomerDisplays.GetAll;
using Raltefen.Connector.UseCases.CustomerDisplays.SetDefault;
using Raltefen.Connector.UseCases.CustomerDisplays.Show;
using Raltefen.Connector.UseCases.CustomerDisplays.TryShowWithSettings;
using Raltefen.Connector.UseCases.CustomerDisplays.UpdateSettings;
using Raltefen.Connector.UseCases.SerialPorts.Get;
using Raltefen.Contracts.Base;

using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.CustomerDisplays;

/// <summary>
/// Every action here can also return 400 with an ApiError body, so that response type is declared
/// once on the class.
/// </summary>
[ApiController]
[Route("/api/customer-display")]
[ProducesResponseType(typeof(ApiError), StatusCodes.Status400BadRequest)]
public class CustomerDisplayController : RaltefenControllerBase
{
    private readonly MediatR.IMediator _mediator;
    private readonly IMapper _mapper;

    /// <summary>
    /// Both services come from dependency injection; the actions only read them, so one instance
    /// per request needs no locking.
    /// </summary>
    public CustomerDisplayController(MediatR.IMediator mediator, IMapper mapper)
    {
        _mediator = mediator;
        _mapper = mapper;
    }

    [HttpPost]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> Create([FromBody] SetupCustomerDisplayRequest request, CancellationToken ct)
    {
        // Model and Type are converted by explicit cast, which carries the numeric value over
        // rather than matching by name, so the contract and domain enums must keep the same
        // underlying values. The USB settings are mapped separately and set through the
        // initializer.
        var command = new CreateCustomerDisplayCommand(request.Name,
            (Domain.Enums.CustomerDisplayModel)request.Model, (Domain.Enums.CustomerDisplayType)request.Type)
        {
            UsbCustomerDisplay = _mapper.Map<Domain.ValueObjects.UsbCustomerDisplaySettings>(
                source: request.UsbCustomerDisplay
            )
        };
        // The token lets the handler stop if the client goes away; the resulting
        // OperationCanceledException becomes a 499 in ApplicationExceptionFilter.
        var result = await _mediator.Send(command, ct);

        return HandleResult(result);
    }

    [HttpPut("{id}")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> UpdateSettings(Guid id, [FromBody] SetupCustomerDisplayRequest request,
        CancellationToken ct)
    {
        // Uses the same request contract and the same casts as Create, plus the route id that
        // names the display to change.
        var command = new UpdateSettingsCommand(id, request.Name,
            (Domain.Enums.CustomerDisplayModel)request.Model, (Domain.Enums.CustomerDisplayType)request.Type)
        {
            UsbCustomerDisplay = _mapper.Map<Domain.ValueObjects.UsbCustomerDisplaySettings>(
                source: request.UsbCustomerDisplay
            )
        };
        var result = await _mediator.Send(command, ct);

        return HandleResult(result);
    }

    [HttpDelete("{id}")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> Delete(Guid id, CancellationToken ct)
    {
        var command = new DeleteCustomerDisplayCommand(id);
        var result = await _mediator.Send(command, ct);

        return HandleResult(result);
    }

    [HttpGet]
    [Produces(typeof(KnownCustomerDisplayDto[]))]
    public async Task<IActionResult> GetAll(CancellationToken ct)
    {
        var command = new GetCustomerDisplaysQuery();
        var result = await _mediator.Send(command, ct);

        // The projection turns the domain display collection into KnownCustomerDisplayDto[], which
        // matches the declared Produces type.
        return HandleResult(result,
            displays => _mapper.Map<KnownCustomerDisplayDto[]>(
                source: displays
            ));
    }

    [HttpPut("{id}/default")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> SetDefault(Guid id, CancellationToken ct)
    {
        var command = new SetDefaultCustomerDisplayCommand(id);
        var result = await _mediator.Send(command, ct);

        return HandleResult(result);
    }

    [HttpGet("show")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> Show([FromQuery] string text, CancellationToken ct)
    {
        // The text comes from the query string rather than a body, so callers must URL-encode it.
        var command = new ShowOnCustomerDisplayQuery(text);
        var result = await _mediator.Send(command, ct);

        return HandleResult(result);
    }

    [HttpGet("clear")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> Clear(CancellationToken ct)
    {
        // Takes no parameters, so which display is cleared is decided by the handler.
        var command = new ClearOnCustomerDisplayQuery();
        var result = await _mediator.Send(command, ct);

        return HandleResult(result);
    }

    [HttpPost("try-show")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> TryShow([FromBody] TryShowWithSettingsRequest request, CancellationToken ct)
    {
        // Builds temporary settings from the request's Name, Model and USB block so text can be
        // shown without saving a display. Unlike Create, it passes no display Type.
        var command = new TryShowWithSettingsCommand(request.Text, new TryShowWithSettingsCommand.CustomerDisplayTemporarySettings(request.Settings.Name, (Domain.Enums.CustomerDisplayModel)request.Settings.Model)
        {
            UsbCustomerDisplaySettings = _mapper.Map<Domain.ValueObjects.UsbCustomerDisplaySettings>(
                source: request.Settings.UsbCustomerDisplay
            )
        });

        var result = await _mediator.Send(command, ct);
        return HandleResult(result);
    }

    [HttpGet("connected")]
    [Produces(typeof(string[]))]
    public async Task<IActionResult> GetConnectedComPorts(CancellationToken ct)
    {
        var command = new GetSerialPortsQuery();
        var result = await _mediator.Send(command, ct);

        // No projection is given, so the handler's result is returned as is, matching the declared
        // string[] payload.
        return HandleResult(result);
    }
}
