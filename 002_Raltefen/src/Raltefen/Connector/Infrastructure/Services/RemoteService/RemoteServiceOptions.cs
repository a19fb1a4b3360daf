namespace Raltefen.Connector.Infrastructure.Services.RemoteService;

/// <summary>
/// The "RemoteService" configuration section: where the back end answers.
/// </summary>
public class RemoteServiceOptions
{
    /// <summary>
    /// The back end's root address, without a trailing slash (links are built by appending paths).
    /// </summary>
    public string BaseAddress { get; set; } = null!;
}
