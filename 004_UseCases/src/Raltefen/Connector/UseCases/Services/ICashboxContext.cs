/*
 * Supplies the cashbox id that the current context works with.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.UseCases.Services;

public interface ICashboxContext
{
    public CashboxId CashboxId { get; }
}
