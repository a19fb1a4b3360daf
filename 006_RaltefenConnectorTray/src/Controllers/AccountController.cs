/*
 * Exposes account endpoints under api/account, each turning the HTTP input into a MediatR request
 * and passing the outcome to the base class's HandleResult. AutoMapper converts between contract
 * DTOs and domain types in both directions: request paging options go in as a domain query, and
 * domain accounts or pages come back out as DTOs. Sync sends a parameterless command and reports
 * only success or failure, while GetDefaultCashAccount returns a bare id wrapped in a response
 * object.
 */
using AutoMapper;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.Synchronization.Accounts;
using Raltefen.Connector.Domain.ValueObjects.Ids;

using System;
using Raltefen.Contracts.Accounts;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Connector.Tray.Controllers;

[ApiController]
[Route("api/account")]
[Authorize]
[ProducesResponseType(typeof(Contracts.Base.ApiError), 400)]
public class AccountController : RaltefenControllerBase
{
    private readonly IMediator _mediator;
    private readonly IMapper _mapper;

    public AccountController(IMediator mediator, IMapper mapper)
    {
        _mediator = mediator;
        _mapper = mapper;
    }

    [HttpPost("sync")]
    [ProducesResponseType(204)]
    public async Task<IActionResult> Sync(CancellationToken ct)
    {
        Result result = await _mediator.Send(new SyncAccountsCommand(), ct);

        return HandleResult(result);
    }

    /// <summary>
    /// POST rather than GET because paging and criteria arrive in the body. The contract request is
    /// mapped into the domain PagingViewQuery before the query is sent, and the returned page is
    /// mapped back to a ListResult through MapToListResponse.
    /// </summary>
    [HttpPost("all")]
    [ProducesResponseType(typeof(Contracts.Base.ListResult<AccountListItemDto>), 200)]
    public async Task<IActionResult> List([FromBody] Contracts.Base.PagingViewQueryRequest<AccountCriteriaRequest> options, CancellationToken ct)
    {
        var result = await _mediator.Send(new UseCases.Accounts.GetAll.GetAccountsQuery(_mapper.Map<Domain.Repositories.PagingView.PagingViewQuery<Domain.Repositories.Criteria.AccountCriteria>>(options)), ct);
        return this.HandleResult(result, account => this.MapToListResponse(account));
    }

    [HttpGet("{accountId}")]
    [ProducesResponseType(typeof(AccountDto), 200)]
    public async Task<IActionResult> GetById([Required] Guid accountId, CancellationToken ct)
    {
        var result = await _mediator.Send(new UseCases.Accounts.GetById.GetAccountQuery(new AccountId(accountId)), ct);
        return this.HandleResult(result, account => this.MapToDto(account));
    }

    /// <summary>
    /// The extra route segment keeps this route distinct from GetById's single-segment route. The
    /// cashbox id comes from the path, and the account id that is found is returned in the Id field
    /// of a CreatedEntityResponse.
    /// </summary>
    [HttpGet("{cashboxId}/default-cash-account")]
    [ProducesResponseType(typeof(Contracts.Base.CreatedEntityResponse<Guid>), 200)]
    public async Task<IActionResult> GetDefaultCashAccount([Required] Guid cashboxId, CancellationToken ct)
    {
        var query = new Raltefen.Connector.UseCases.Accounts.GetDefaultCashAccount.GetDefaultCashAccountQuery(new CashboxId(cashboxId));
        var result = await _mediator.Send(query, ct);

        return this.HandleResult(result, accountId => new Contracts.Base.CreatedEntityResponse<Guid>() { Id = accountId });
    }

    private Contracts.Base.ListResult<AccountListItemDto> MapToListResponse(Domain.Repositories.PagingView.PagingViewResult<Domain.Entities.Account> page)
    {
        return _mapper.Map<Contracts.Base.ListResult<AccountListItemDto>>(page);
    }

    private AccountDto MapToDto(Domain.Entities.Account account)
    {
        return _mapper.Map<AccountDto>(account);
    }
}
