using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Infrastructure.Internal.Entities;

/// <summary>
/// A refresh token issued to a user. ExpiredAt is local time.
/// </summary>
public class RefreshToken
{
    public long Id { get; protected set; }

    public UserId UserId { get; protected set; } = null!;

    public virtual User User { get; protected set; } = null!;

    public string Value { get; protected set; } = null!;

    public DateTime ExpiredAt { get; protected set; }

    protected RefreshToken()
    {
    }

    public RefreshToken(User user, string value, TimeSpan lifetime)
    {
        User = user;
        UserId = user.Id;
        Value = value;
        ExpiredAt = DateTime.Now.Add(lifetime);
    }

    public bool IsExpired() => ExpiredAt <= DateTime.Now;

    /// <summary>
    /// Ends the token's life now, once it has been exchanged for a new one.
    /// </summary>
    public void ShortenExpiration()
    {
        if (ExpiredAt > DateTime.Now)
            ExpiredAt = DateTime.Now;
    }
}
