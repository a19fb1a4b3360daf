/*
 * Carries no data; the handler takes the company from the employee context instead.
 */
using Raltefen.Connector.UseCases.Abstractions.Commands;

namespace Raltefen.Connector.UseCases.SyncRemoteData.SyncNomenclatureDiscounts;

public record SyncNomenclatureDiscountsCommand : ICommand
{
}
