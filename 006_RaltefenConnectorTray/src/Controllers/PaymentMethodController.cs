/*
 * Lists the payment methods of one cashbox for authorized callers. The cashbox id is sent through
 * a MediatR query, and a successful result is mapped to short contract DTOs.
 */
using System.ComponentModel.DataAnnotations;
using AutoMapper;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.PaymentMethods.GetAll;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.PaymentMethods;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Raltefen.Connector.Tray.Controllers;

[ApiController]
[Authorize]
[Route("api/payment-method")]
[ProducesResponseType(typeof(ApiError), 400)]
public class PaymentMethodController : RaltefenControllerBase
{
	private readonly IMediator _mediator;
	private readonly IMapper _mapper;

	public PaymentMethodController(IMediator mediator, IMapper mapper)
	{
		this._mediator = mediator;
		this._mapper = mapper;
	}

	[HttpGet("{cashboxId}/all")]
	[ProducesResponseType(200, Type = typeof(PaymentMethodShortDto[]))]
	public async Task<IActionResult> GetAll([Required] Guid cashboxId, CancellationToken ct)
	{
		// The raw Guid from the route is wrapped in the CashboxId value type that the query
		// expects.
		var result = await this._mediator.Send(new GetPaymentMethodsQuery(new CashboxId(cashboxId)), ct);

		// A failed result is returned as its error; only a success is mapped.
		if (!HandleResult(result, out var response))
			return HandleResult(result);

		// Maps the unwrapped value into the array shape declared for the 200 response.
		var mappedResponse = this._mapper.Map<PaymentMethodShortDto[]>(response);

		return Ok(mappedResponse);
	}
}
