using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Cashboxes.Unbind;

/// <summary>
/// Unbinds the register from this installation; the precondition check runs first.
/// </summary>
[ServiceRegistration(typeof(UnbindCashboxCommandValidator), ServiceLifetime.Scoped, 0)]
public record UnbindCashboxCommand(CashboxId CashboxId) : ICommand;
