/*
 * Drives a POS terminal through registration, payment, refund and shift closing. Payment and
 * Refund take a positive amount and return a PosTransaction. Refund also takes the transaction
 * string being refunded.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services
{
	public interface IPosTerminalDeviceAdapter
	{
		Task<Result> Register(PosTerminal posTerminal, CancellationToken ct);
		Task<Result<PosTransaction>> Payment(PosTerminal posTerminal, PositiveMoney amount, CancellationToken ct);
		Task<Result<PosTransaction>> Refund(PosTerminal posTerminal, string refundTransaction, PositiveMoney amount, CancellationToken ct);
		Task<Result> CloseShift(PosTerminal posTerminal, CancellationToken ct);
	}
}
