/*
 * Carries a WebNkt auth URL, which may be null.
 */
namespace Raltefen.Contracts.WebNkt
{
    public record GetWebNktAuthUrlResponse(string? AuthUrl);
}
