/*
 * Serves account operation bases under api/account-operation-basis. Get sends a query and maps
 * each returned domain entity to a DTO, returning them as an array. Sync sends a synchronization
 * command and yields only success or failure.
 */
using AutoMapper;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Contracts.AccountOperationBasises;
using Raltefen.Connector.UseCases.Synchronization.AccountOperationBasises;

namespace Raltefen.Connector.Tray.Controllers;

[Authorize]
[ApiController]
[Route("api/account-operation-basis")]
[ProducesResponseType(typeof(Contracts.Base.ApiError), 400)]
public class AccountOperationBasisController : RaltefenControllerBase
{
    private readonly IMediator _mediator;
    private readonly IMapper _mapper;

    public AccountOperationBasisController(IMediator mediator, IMapper mapper)
    {
        _mediator = mediator;
        _mapper = mapper;
    }

    [HttpGet]
    [ProducesResponseType(typeof(AccountOperationBasisDto[]), 200)]
    public async Task<IActionResult> Get(CancellationToken ct)
    {
        var result = await _mediator.Send(new UseCases.AccountOperationBases.GetAccountOperationBasesQuery(), ct);
        // Each entity goes through MapToDto, and ToArray materializes the sequence, so an empty
        // result gives an empty array rather than a deferred enumeration.
        return this.HandleResult(result, (aobs) => aobs.Select(this.MapToDto).ToArray());
    } 

    [HttpPost("sync")]
    [ProducesResponseType(204)]
    public async Task<IActionResult> Sync(CancellationToken ct)
    {
        Result result = await _mediator.Send(new SyncAccountOperationBasesCommand(), ct);

        return HandleResult(result);
    }

    private AccountOperationBasisDto MapToDto(Domain.Entities.AccountOperationBasis basis)
    {
        return _mapper.Map<AccountOperationBasisDto>(basis);
    }
}
