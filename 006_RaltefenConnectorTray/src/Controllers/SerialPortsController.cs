/*
 * Lists serial port names. GET /api/serial-ports sends GetSerialPortsQuery and returns its result
 * through HandleResult, documented as a string array.
 */
using System.ComponentModel.DataAnnotations;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.SerialPorts.Get;
using MediatR;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.Controllers;

/// <summary>
/// No Authorize attribute is applied here at class or action level, unlike the other controllers.
/// </summary>
[ApiController]
[Route("/api/serial-ports")]
[ProducesResponseType(StatusCodes.Status400BadRequest)]
public class SerialPortsController : RaltefenControllerBase
{
    private readonly IMediator _mediator;
    
    public SerialPortsController(IMediator mediator)
    {
        _mediator = mediator;
    }

    [HttpGet]
    [Produces(typeof(string[]))]
    public async Task<IActionResult> GetAll(CancellationToken ct)
    {
        var result = await _mediator.Send(new GetSerialPortsQuery(), ct);

        return HandleResult(result);
    }
}
