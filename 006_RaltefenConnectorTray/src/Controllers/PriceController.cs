/*
 * Offers authorized endpoints to synchronize prices and to list them, each sent as a MediatR
 * request. Sync returns whatever the base HandleResult builds from the command's result. List maps
 * the unwrapped entities to price DTOs on success.
 */
using AutoMapper;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.Prices.GetAll;
using Raltefen.Connector.UseCases.Synchronization.Prices;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.NomenclaturePrices;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.Controllers;

[ApiController]
[Route("api/price")]
[Authorize]
[ProducesResponseType(typeof(ApiError), 400)]
public class PriceController : RaltefenControllerBase
{
	private readonly IMediator _mediator;
	private readonly IMapper _mapper;

	public PriceController(IMediator mediator, IMapper mapper)
	{
		this._mediator = mediator;
		this._mapper = mapper;
	}

	[HttpPost("sync")]
	[ProducesResponseType(204)]
	public async Task<IActionResult> Sync(CancellationToken ct)
	{
		// The command takes no arguments, so the handler decides what gets synchronized.
		var result = await this._mediator.Send(new SyncPricesCommand(), ct);
		return HandleResult(result);
	}

	/// <summary>
	/// Declared as POST, yet it reads no body and applies no filter.
	/// </summary>
	[HttpPost("all")]
	[ProducesResponseType(200, Type = typeof(PriceListItemDto[]))]
	public async Task<IActionResult> List(CancellationToken ct)
	{
		var result = await this._mediator.Send(new GetPricesQuery(), ct);

		// The boolean from HandleResult picks the branch: true gives a 200 with mapped DTOs, and
		// false falls through to a 400.
		if (HandleResult(result, out var entities))
		{
			var dto = this._mapper.Map<PriceListItemDto[]>(entities);
			return Ok(dto);
		}

		return BadRequest(entities);
	}
}
