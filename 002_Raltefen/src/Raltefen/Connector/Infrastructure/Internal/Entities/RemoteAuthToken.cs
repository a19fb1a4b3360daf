using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Infrastructure.Internal.Entities;

/// <summary>
/// A token the back end issued to a user, kept until ExpiredAt (local time).
/// </summary>
public class RemoteAuthToken
{
    public long Id { get; set; }

    public UserId UserId { get; set; } = null!;

    public string Value { get; set; } = null!;

    public DateTime ExpiredAt { get; set; }
}
