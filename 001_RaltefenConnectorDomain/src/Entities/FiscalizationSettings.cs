/*
 * Holds the fiscalization parameters of one cashbox: the integration system, the cashbox unique
 * number and an on/off flag. Its Id is the cashbox's id, so each cashbox has at most one record,
 * and Cashbox.BindFiscalizationSettings creates or updates it.
 */
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class FiscalizationSettings : IEntity
{
    /// <summary>
    /// Typed as CashboxId because the key is shared with the owning cashbox.
    /// </summary>
    public CashboxId Id { get; protected set; } = null!;

    public virtual Cashbox Cashbox { get; protected set; } = null!;

    public IntegrationSystem IntegrationSystem { get; protected set; }

    public bool IsEnabled { get; protected set; }

    public string CashboxUniqueNumber { get; protected set; } = null!;

    protected FiscalizationSettings()
    {
    }

    public FiscalizationSettings(CashboxId cashboxId, IntegrationSystem integrationSystem, string cashboxUniqueNumber, bool isEnabled)
    {
        Id = cashboxId;
        IsEnabled = isEnabled;
        IntegrationSystem = integrationSystem;
        CashboxUniqueNumber = cashboxUniqueNumber;
    }

    /// <summary>
    /// Overwrites all three values together; Id and Cashbox stay unchanged.
    /// </summary>
    public void ChangeSettings(IntegrationSystem integrationSystem, string cashboxUniqueNumber, bool isEnabled)
    {
        IntegrationSystem = integrationSystem;
        CashboxUniqueNumber = cashboxUniqueNumber;
        IsEnabled = isEnabled;
    }
}
