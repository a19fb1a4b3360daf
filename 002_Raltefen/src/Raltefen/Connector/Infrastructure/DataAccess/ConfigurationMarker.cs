namespace Raltefen.Connector.Infrastructure.DataAccess;

/// <summary>
/// Names the assembly whose IEntityTypeConfiguration classes ConnectorDbContext applies.
/// </summary>
internal class ConfigurationMarker
{
}
