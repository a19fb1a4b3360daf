/*
 * Exposes authorized HTTP endpoints for nomenclature discounts: one starts a synchronization
 * command and the other returns a filtered, paged list. Both pass their work to MediatR handlers.
 * For the list, AutoMapper converts the contract request into the domain paging query and then
 * converts the returned view into the contract list result. Sync's outcome goes through the base
 * controller's HandleResult, while the list endpoint builds its own 400 responses.
 */
using AutoMapper;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.NomenclatureDiscounts.GetFiltered;
using Raltefen.Connector.UseCases.SyncRemoteData.SyncNomenclatureDiscounts;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.NomenclatureDiscounts;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.Controllers;

[Authorize]
[ApiController]
[Route("api/nomenclature-discount")]
[ProducesResponseType(typeof(ApiError), 400)]
public class NomenclatureDiscountController : RaltefenControllerBase
{
	private readonly IMediator _mediator;
	private readonly IMapper _mapper;

	public NomenclatureDiscountController(IMediator mediator, IMapper mapper)
	{
		this._mediator = mediator;
		this._mapper = mapper;
	}

	[HttpPost("sync")]
	[ProducesResponseType(204)]
	public async Task<IActionResult> Sync(CancellationToken ct)
	{
		// The command carries no parameters, so the handler alone decides what gets synchronized.
		var result = await this._mediator.Send(new SyncNomenclatureDiscountsCommand(), ct);
		return HandleResult(result);
	}

	[HttpPost("all")]
	[ProducesResponseType(200, Type = typeof(ListResult<NomenclatureDiscountListItemDto>))]
	public async Task<IActionResult> ListPromotionalPrices([FromBody] PagingViewQueryRequest<NomenclatureDiscountCriteriaRequest> options, CancellationToken ct)
	{
		// This check runs before mapping because the query needs criteria, so a body without
		// Criteria gets a 400 instead of an unfiltered listing.
		if (options == null || options.Criteria == null)
			return BadRequest(new ApiError(ApiErrorCode.BadRequest, "Invalid request parameters. Criteria is not passed."));

		var query = new GetFilteredNomenclatureDiscountsQuery(
			this._mapper.Map<PagingViewQuery<NomenclatureDiscountCriteria>>(options));

		var result = await this._mediator.Send(query, ct);

		// Handler failures are reported as a 400 with the handler's error text, without going
		// through HandleResult.
		if (!result.IsSuccess)
			return BadRequest(new ApiError(ApiErrorCode.BadRequest, result.Error));

		var view = result.Value;

		var response = this._mapper.Map<ListResult<NomenclatureDiscountListItemDto>>(view);

		return Ok(response);
	}
}
