/*
 * Records positions canceled at a cashbox by turning the request into a
 * TrackCanceledPositionsCommand of strongly typed ids and quantities. It returns only success or
 * failure.
 */
using System;
using AutoMapper;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using System.Linq;
using Raltefen.Connector.UseCases.Audit.Track;
using Raltefen.Contracts.Audit;

namespace Raltefen.Connector.Tray.Controllers;

[ApiController]
[Route("api/audit")]
[Authorize]
[ProducesResponseType(typeof(Contracts.Base.ApiError), 400)]
public class AuditController : RaltefenControllerBase
{
    private readonly IMediator _mediator;

    public AuditController(IMediator mediator)
    {
        _mediator = mediator;
    }

    [HttpPost("canceled-position")]
    [ProducesResponseType(204)]
    public async Task<IActionResult> TrackCanceledPositions([FromBody] TrackCanceledPositionsRequest request, CancellationToken ct)
    {
        // Each raw request value is wrapped in its value object, and OperationDate becomes a
        // ClientDateTime. The position list becomes an array, so two canceled positions yield two
        // CanceledPosition entries and an empty list yields an empty array.
        var command = new TrackCanceledPositionsCommand(
            new CashboxId(request.CashboxId), 
            new EmployeeId(request.EmployeeId),
            new Domain.ValueObjects.ClientDateTime(request.OperationDate),
            request.CanceledPositions.Select(p => new TrackCanceledPositionsCommand.CanceledPosition(new NomenclatureId(p.NomenclatureId), new Quantity(p.Quantity))).ToArray());

        Result result = await _mediator.Send(command, ct);
        return HandleResult(result);
    }
}
