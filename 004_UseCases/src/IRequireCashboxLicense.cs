/*
 * A licence requirement tied to the one cashbox given in RequiredFor.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Licenses;

internal interface IRequireCashboxLicense : IRequireLicenses
{
    CashboxId RequiredFor { get; }
}
