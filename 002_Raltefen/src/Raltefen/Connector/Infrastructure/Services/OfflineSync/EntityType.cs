namespace Raltefen.Connector.Infrastructure.Services.OfflineSync;

/// <summary>
/// The kinds of entity whose ids EntityIdReplaceMapping translates.
/// </summary>
public enum EntityType
{
    Shift,
    Buyer
}
