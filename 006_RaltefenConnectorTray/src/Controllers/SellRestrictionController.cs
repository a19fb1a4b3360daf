/*
 * Starts a sell-restriction sync for one cashbox. The POST action wraps the route Guid in
 * CashboxId and sends SyncSellRestrictionsCommand through MediatR. Its outcome goes to
 * HandleResult, and success is documented as 204.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.Synchronization.SellRestrictions;
using Raltefen.Contracts.Base;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.Controllers;

[Authorize]
[ApiController]
[Route("api/sell-restriction")]
[ProducesResponseType(typeof(ApiError), StatusCodes.Status400BadRequest)]
public class SellRestrictionController : RaltefenControllerBase
{
    private readonly IMediator _mediator;

    public SellRestrictionController(IMediator mediator)
    {
        _mediator = mediator;
    }

    /// <summary>
    /// With ApiController, cashboxId binds from the route because the template names it, even
    /// without FromRoute.
    /// </summary>
    [HttpPost("{cashboxId}/sync")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> Sync(Guid cashboxId, CancellationToken ct )
    {
        // This endpoint always passes true as the command's second argument.
        var result = await _mediator.Send(new SyncSellRestrictionsCommand(new CashboxId(cashboxId), true), ct);

        return HandleResult(result);
    }
}
