/*
 * Records money deposits to, and withdrawals from, an account for authorized callers. Both
 * endpoints take the account id from the route and the remaining fields from the request. They
 * wrap those values in domain value objects, send the command through MediatR, and put the
 * returned money operation id into a response object. The two endpoints are symmetric and differ
 * only in the command and response types.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.UseCases.MoneyOperations.Deposit;
using Raltefen.Connector.UseCases.MoneyOperations.Withdraw;
using Raltefen.Contracts.Accounts;
using Raltefen.Contracts.Base;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;

namespace Raltefen.Connector.Tray.Controllers
{
    [ApiController]
    [Authorize]
    [Route("api/money-operation")]
    [ProducesResponseType(typeof(ApiError), 400)]
    public class MoneyOperationController : RaltefenControllerBase
    {
        private readonly IMediator _mediator;

        public MoneyOperationController(IMediator mediator)
        {
            _mediator = mediator;
        }

        [HttpPost("{accountId}/deposits")]
        [ProducesResponseType(typeof(DepositResponse), 200)]
        public async Task<IActionResult> DepositToAccount([Required] Guid accountId,
            DepositToAccountRequest request,
            CancellationToken ct)
        {
            // The sum becomes PositiveMoney, the basis id becomes AccountOperationBasisId and the
            // operation date becomes ClientDateTime. The comment is passed as a plain value.
            var command = new DepositCommand(new AccountId(accountId), new PositiveMoney(request.Sum),
                new AccountOperationBasisId(request.AccountOperationBasisId),
                new ClientDateTime(request.OperationDate), request.Comment);

            var result = await _mediator.Send(command, ct);

            // The success value is the new money operation's id, which is placed in
            // DepositResponse.MoneyOperationId.
            return HandleResult(result, moneyOperationId => new DepositResponse { MoneyOperationId = moneyOperationId });
        }

        [HttpPost("{accountId}/withdrawals")]
        [ProducesResponseType(typeof(WithdrawalResponse), 200)]
        public async Task<IActionResult> WithdrawFromAccount([Required] Guid accountId, 
            WithdrawFromAccountRequest request,
            CancellationToken ct)
        {
            // The fields are built exactly as for a deposit, so any change to one command's inputs
            // likely belongs in both.
            var command = new WithdrawCommand(new AccountId(accountId), new PositiveMoney(request.Sum),
                new AccountOperationBasisId(request.AccountOperationBasisId),
                new ClientDateTime(request.OperationDate), request.Comment);

            var result = await _mediator.Send(command, ct);

            // The returned operation id is wrapped in WithdrawalResponse the same way the deposit
            // wraps its id.
            return HandleResult(result, moneyOperationId => new WithdrawalResponse { MoneyOperationId = moneyOperationId });
        }
    }
}
