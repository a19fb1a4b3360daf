using Raltefen.Connector.Infrastructure.DataAccess;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Raltefen.Connector.UseCases.Services;

namespace Raltefen.Connector.Infrastructure.Services;

/// <summary>
/// The id of this installation (sent as X-Instance-Id): made once and kept as the InternalKeyValue
/// "InstanceId", so every call gives the same one.
/// </summary>
internal class InstanceIdGenerator : IInstanceIdGenerator
{
    private const string Key = "InstanceId";

    private readonly ConnectorDbContext _context;

    public InstanceIdGenerator(ConnectorDbContext context)
    {
        _context = context;
    }

    public string Generate()
    {
        var stored = _context.Set<InternalKeyValue>().FirstOrDefault(x => x.Name == Key);
        if (stored is not null)
            return stored.Value;

        var instanceId = Guid.NewGuid().ToString();
        _context.Set<InternalKeyValue>().Add(new InternalKeyValue { Name = Key, Value = instanceId });
        _context.SaveChanges();
        return instanceId;
    }
}
