/*
 * Exposes a single endpoint that starts bank synchronization through MediatR and returns only
 * success or failure.
 */
using AutoMapper;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.Synchronization.Banks;

namespace Raltefen.Connector.Tray.Controllers;

[ApiController]
[Route("api/bank")]
[Authorize]
[ProducesResponseType(typeof(Contracts.Base.ApiError), 400)]
public class BankController : RaltefenControllerBase
{
    private readonly IMediator _mediator;

    public BankController(IMediator mediator)
    {
        _mediator = mediator;
    }

    [HttpPost("sync")]
    [ProducesResponseType(204)]
    public async Task<IActionResult> Sync(CancellationToken ct)
    {
        // OnlineRequired is set to true. The result carries no value, so only success or failure
        // reaches HandleResult.
        Result result = await _mediator.Send(new SyncBanksCommand(OnlineRequired: true), ct);

        return HandleResult(result);
    }
}
