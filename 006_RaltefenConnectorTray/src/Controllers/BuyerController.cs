/*
 * Exposes buyer operations under api/buyer to signed-in callers. Each action turns route and body
 * values into domain value objects, wraps them in a MediatR command or query and sends it through
 * the mediator. The outcome is passed to HandleResult or HandleListResult, inherited from
 * RaltefenControllerBase, to build the response. AutoMapper works in both directions: it maps
 * paging requests into domain paging queries on the way in and entities into DTOs on the way out.
 * The controller keeps no state beyond its two injected services.
 */
using System.ComponentModel.DataAnnotations;
using AutoMapper;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.Buyers.AddDebt;
using Raltefen.Connector.UseCases.Buyers.Create;
using Raltefen.Connector.UseCases.Buyers.GetById;
using Raltefen.Connector.UseCases.Buyers.ActualizeById;
using Raltefen.Connector.UseCases.Buyers.BalanceHistory;
using Raltefen.Connector.UseCases.Buyers.GetFiltered;
using Raltefen.Connector.UseCases.Buyers.PayDebt;
using Raltefen.Connector.UseCases.Synchronization.Buyers;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Buyers;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using BuyerDto = Raltefen.Connector.Tray.DataContracts.Buyers.BuyerDto;

namespace Raltefen.Connector.Tray.Controllers;

[ApiController]
[Route("api/buyer")]
[Authorize]
[ProducesResponseType(typeof(ApiError), StatusCodes.Status400BadRequest)]
public class BuyerController : RaltefenControllerBase
{
    /// <summary>
    /// Every action routes its work through this mediator; the controller holds no buyer logic
    /// itself.
    /// </summary>
    private readonly IMediator _mediator;
    /// <summary>
    /// Used both for request-to-query mapping and for entity-to-DTO mapping of results.
    /// </summary>
    private readonly IMapper   _mapper;

    public BuyerController(IMediator mediator, IMapper mapper)
    {
        _mediator = mediator;
        _mapper = mapper;
    }

    [HttpPost]
    [ProducesResponseType(typeof(Guid), StatusCodes.Status200OK)]
    public async Task<IActionResult> Create(CreateBuyerRequest request, CancellationToken ct)
    {
        // A null or empty Xin becomes null, so the command carries no Xin. The phone number, by
        // contrast, is wrapped in Phone whatever the request holds.
        var xin = !string.IsNullOrEmpty(request.Xin) ? new Xin(request.Xin) : null;
        var phone = new Phone(request.PhoneNumber);
        var command = new CreateBuyerCommand(xin, request.Name, phone, request.Code, request.Comment);
        var result = await _mediator.Send(command, ct);
        // The use case yields a buyer id, and the selector unwraps it to its Guid to match the
        // declared 200 response type of Guid.
        return HandleResult(result, id => id.Value);
    }
    
    [HttpPost("sync")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> Sync(CancellationToken ct)
    {
        // Sync takes nothing from the request; the command is always built with the same fixed
        // true argument.
        var command = new SyncBuyersCommand(true);
        var result = await _mediator.Send(command, ct);
        return HandleResult(result);
    }
    
    [HttpPost("all")]
    [ProducesResponseType(typeof(ListResult<BuyerDto>), StatusCodes.Status200OK)]
    public async Task<IActionResult> List([FromBody] PagingViewQueryRequest<BuyerCriteriaRequest> options, CancellationToken ct)
    {
        // AutoMapper turns the request's paging and criteria into the domain PagingViewQuery. If
        // no mapping is configured for these types, Map throws at runtime.
        var command = new GetBuyersQuery(_mapper.Map<PagingViewQuery<BuyerCriteria>>(options));
        var result = await _mediator.Send(command, ct);
        // The type arguments tell HandleListResult to map each Buyer entity to BuyerDto with the
        // same mapper.
        return HandleListResult<Domain.Entities.Buyer, BuyerDto>(result, _mapper);
    }

    [HttpGet("{buyerId}")]
    [ProducesResponseType(typeof(ListResult<BuyerDto>), StatusCodes.Status200OK)]
    public async Task<IActionResult> ById([Required] Guid buyerId, CancellationToken ct)
    {
        var command = new GetBuyerQuery(new BuyerId(buyerId));
        var result = await _mediator.Send(command, ct);
        // Only a successful result reaches the selector, which maps the buyer to BuyerDto.
        return HandleResult(result, b => _mapper.Map<BuyerDto>(b));
    }

    [HttpPost("{buyerId}/acquittance-debt")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> AcquittanceDebt([Required] Guid buyerId, AcquittanceDebtRequest request, CancellationToken ct)
    {
        // OperationDate, AccountId and Sum are read with .Value after the ! operator, so all three
        // are expected to be present when this action runs. The sum is wrapped in PositiveMoney
        // before the command is built.
        var command = new PayDebtCommand(new BuyerId(buyerId), 
                                         new ClientDateTime(request.OperationDate!.Value), new AccountId(request.AccountId!.Value), 
                                         new PositiveMoney(request.Sum!.Value), request.Comment);
        var result = await _mediator.Send(command, ct);
        return HandleResult(result); 
    }
    
    [HttpPost("{buyerId}/accrue-debt")]
    [ProducesResponseType(StatusCodes.Status204NoContent)]
    public async Task<IActionResult> AccrueDebt([Required] Guid buyerId, AccrueDebtRequest request, CancellationToken ct)
    {
        // Here only AccountId is read with !.Value. OperationDate and Sum are passed straight into
        // ClientDateTime and PositiveMoney, unlike in AcquittanceDebt.
        var command = new CreateDebtFromAccountCommand(new BuyerId(buyerId), new AccountId(request.AccountId!.Value), new ClientDateTime(request.OperationDate), 
                                                       new PositiveMoney(request.Sum), request.Comment);
        var result = await _mediator.Send(command, ct);
        return HandleResult(result); 
    }
    
    [HttpPost("{buyerId}/actualize")]
    [ProducesResponseType(typeof(BuyerDto), StatusCodes.Status200OK)]
    public async Task<IActionResult> ActualizeById([Required] Guid buyerId, CancellationToken ct)
    {
        var command = new ActualizeByIdCommand(new BuyerId(buyerId));
        var result = await _mediator.Send(command, ct);
        // The actualize use case returns a buyer, which is mapped to BuyerDto for the declared 200
        // response.
        return HandleResult(result, b => _mapper.Map<BuyerDto>(b));
    }
    
    [HttpPost("{buyerId}/balance-history")]      
    [ProducesResponseType(typeof(ListResult<BuyerBalanceItemResponse>), StatusCodes.Status200OK)]
    public async Task<IActionResult> BalanceHistory([FromRoute] Guid buyerId, [FromBody] PagingViewQueryRequest<BuyerBalanceItemCriteriaRequest> options, CancellationToken ct)
    {
        // The buyer id from the route and the paging options from the body are combined into one
        // GetBuyerBalanceHistoryQuery.
        var command = new GetBuyerBalanceHistoryQuery(new BuyerId(buyerId), _mapper.Map<PagingViewQuery<BuyerBalanceItemCriteria>>(options));
        var result = await _mediator.Send(command, ct);
        // Each BuyerBalanceItem entity is mapped to BuyerBalanceItemResponse by HandleListResult.
        return HandleListResult<Domain.Entities.BuyerBalanceItem, BuyerBalanceItemResponse>(result, _mapper);
    }
}
