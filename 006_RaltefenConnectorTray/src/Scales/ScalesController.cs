/*
 * Exposes an HTTP API under /api/scales that turns each request into one MediatR query or command
 * for stored scales or a scale device, and passes the outcome to the base class's HandleResult.
 * Some actions also give HandleResult a projection to a response shape, built with AutoMapper or
 * by hand. Create, update and delete call the unit of work's CommitAsync after the mediator
 * returns. The PLU upload, connection check, weight, tare and zero actions do not commit. Create,
 * update and connection check build their connection settings from the request's Type with the
 * same switch.
 */
using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.Tray.Scales.Contracts;
using Raltefen.Connector.UseCases.Scales.CheckConnection;
using Raltefen.Connector.UseCases.Scales.Create;
using Raltefen.Connector.UseCases.Scales.Delete;
using Raltefen.Connector.UseCases.Scales.GetAll;
using Raltefen.Connector.UseCases.Scales.GetById;
using Raltefen.Connector.UseCases.Scales.GetWeight;
using Raltefen.Connector.UseCases.Scales.SetTare;
using Raltefen.Connector.UseCases.Scales.SetZero;
using Raltefen.Connector.UseCases.Scales.UpdateSettings;
using Raltefen.Connector.UseCases.Scales.UploadPluToDefaultScale;
using Raltefen.Connector.UseCases.Services;
using MediatR;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Raltefen.Connector.Tray.Scales;

[ApiController]
[Route("/api/scales")]
[ProducesResponseType(StatusCodes.Status400BadRequest)]
public class ScalesController : RaltefenControllerBase
{
    private readonly IMediator _mediator;
    private readonly IMapper _mapper;

    public ScalesController(IMediator mediator, ILogger<ScalesController> logger, IMapper mapper)
    {
        _mediator = mediator;
        _mapper = mapper;
    }

    [HttpGet]
    [Produces(typeof(KnownScaleDto[]))]
    public async Task<IActionResult> GetAll(CancellationToken ct)
    {
        var allResult = await _mediator.Send(new GetScalesQuery(), ct);

        // The mapping to KnownScaleDto[] is handed to HandleResult as a lambda rather than applied
        // here, so the shaping of the response stays with the base class.
        return HandleResult(allResult, scales => _mapper.Map<KnownScaleDto[]>(scales));
    }

    [HttpGet("{id}")]
    [Produces(typeof(KnownScaleDto))]
    public async Task<IActionResult> GetScale(Guid id, CancellationToken ct)
    {
        var allResult = await _mediator.Send(new GetScaleQuery(id), ct);

        return HandleResult(allResult, scale => _mapper.Map<KnownScaleDto>(scale));
    }

    [HttpDelete("{id}")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> DeleteScale(Guid id, CancellationToken ct, [FromServices] IUnitOfWorkService uow)
    {
        // The command is sent first and CommitAsync runs after it. CommitAsync runs whether or not
        // the command's result reports success, and it runs before that result is turned into a
        // response.
        var result = await _mediator.Send(new DeleteScaleCommand(id), ct);
        await uow.CommitAsync(ct);

        return HandleResult(result);
    }

    [HttpPost]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> CreateScale([FromBody] CreateScaleRequest request, [FromServices] IUnitOfWorkService uow, CancellationToken ct)
    {
        // The numeric Type is cast to ScaleConnectionType, and an arm matches only if the
        // sub-object for that type is present. For example, Type Ethernet with EthernetScale null,
        // or a Type outside the enum, falls to the default arm and throws before anything is sent
        // or committed.
        ScaleSpecificSettings connectionSettings = (ScaleConnectionType)request.Type switch
        {
            ScaleConnectionType.Ethernet when request.EthernetScale != null =>
                new EthernetScaleSettings(request.EthernetScale.IpAddress, request.EthernetScale.Port),

            ScaleConnectionType.SerialPort when request.SerialPortScale != null =>
                new SerialPortScaleSettings(request.SerialPortScale.PortName, request.SerialPortScale.BaudRate),

            _ => throw new InvalidOperationException("Некорректные настройки весов")
        };

        // Model is cast to ScaleModel without a range check, so any integer passes through to the
        // command.
        var command = new CreateScaleCommand(
            request.Name,
            (ScaleModel)request.Model,
            connectionSettings);

        var createResult = await _mediator.Send(command, ct);
        await uow.CommitAsync(ct);

        return HandleResult(createResult);
    }

    [HttpPut("{id}")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> UpdateSettings(Guid id, [FromBody] CreateScaleRequest request, [FromServices] IUnitOfWorkService uow, CancellationToken ct)
    {
        // The route id selects the scale, while the body reuses CreateScaleRequest and is
        // validated by the same switch as creation.
        ScaleSpecificSettings connectionSettings = (ScaleConnectionType)request.Type switch
        {
            ScaleConnectionType.Ethernet when request.EthernetScale != null =>
                new EthernetScaleSettings(request.EthernetScale.IpAddress, request.EthernetScale.Port),

            ScaleConnectionType.SerialPort when request.SerialPortScale != null =>
                new SerialPortScaleSettings(request.SerialPortScale.PortName, request.SerialPortScale.BaudRate),

            _ => throw new InvalidOperationException("Некорректные настройки весов")
        };

        var command = new UpdateScaleCommand(
            id,
            request.Name,
            (ScaleModel)request.Model,
            connectionSettings);

        var createResult = await _mediator.Send(command, ct);
        await uow.CommitAsync(ct);

        return HandleResult(createResult);
    }

    [HttpPost("{id}/upload-plu")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> UploadPlu(Guid id, [FromBody] UploadPluRequest request, CancellationToken ct)
    {
        // Hot keys are generated only when every item lacks one, and an empty list also counts as
        // all null. If even one item has a HotKey, the items whose HotKey is null keep null.
        var generateHotKeys = request.PluList.All(x => x.HotKey == null);

        // The Select index gives generated hot keys by position. For example, three items with no
        // hot keys get 1, 2 and 3. In the default unchecked context the ushort cast wraps large
        // values, so 70000 shelf days becomes 4464.
        var pluItems = request.PluList
            .Select((item, i) => new PriceLookUpRecord(
                new WeightBarcode(item.Barcode),
                generateHotKeys ? i + 1 : item.HotKey,
                item.PluCode,
                item.Name,
                item.Price,
                (ushort)item.ShelfDaysCount))
            .ToArray();

        // RoundTotal and the cast label template apply to the whole upload, not to individual
        // items.
        var command = new UploadPluToScaleCommand(id, request.RoundTotal, (ScaleLabelTemplate)request.LabelTemplate, pluItems);

        var uploadResult = await _mediator.Send(command, ct);

        return HandleResult(uploadResult);
    }

    [HttpPost("check-connection")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> CheckConnection([FromBody] CheckScaleConnectionRequest request, CancellationToken ct)
    {
        // This switch gives the same settings as creation but has no id and no unit of work, so
        // the settings are only tested and not stored.
        ScaleSpecificSettings settings = (ScaleConnectionType)request.Type switch
        {
            ScaleConnectionType.Ethernet when request.EthernetScale != null =>
                new EthernetScaleSettings(request.EthernetScale.IpAddress, request.EthernetScale.Port),

            ScaleConnectionType.SerialPort when request.SerialPortScale != null =>
                new SerialPortScaleSettings(request.SerialPortScale.PortName, request.SerialPortScale.BaudRate),

            _ => throw new InvalidOperationException("Некорректные настройки весов")
        };

        var command = new CheckScaleConnectionQuery(settings);

        var connectionResult = await _mediator.Send(command, ct);

        return HandleResult(connectionResult);
    }

    [HttpGet("{id}/weight")]
    [Produces(typeof(WeightResponse))]
    public async Task<IActionResult> GetWeight(Guid id, CancellationToken ct)
    {
        var result = await _mediator.Send(new GetWeightQuery(id), ct);

        // Only the weight's Value is copied into the response body.
        return HandleResult(result, weight => new WeightResponse { Weight = weight.Value });
    }

    [HttpPost("{id}/set-tare")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> SetTare(Guid id, CancellationToken ct)
    {
        // Tare and zero act on the device through the mediator and do not commit anything.
        var result = await _mediator.Send(new SetTareCommand(id), ct);

        return HandleResult(result);
    }

    [HttpPost("{id}/set-zero")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> SetZero(Guid id, CancellationToken ct)
    {
        var result = await _mediator.Send(new SetZeroCommand(id), ct);

        return HandleResult(result);
    }
}
