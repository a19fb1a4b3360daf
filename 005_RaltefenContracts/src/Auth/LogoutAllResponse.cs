/*
 * Reports how many sessions were terminated.
 */
namespace Raltefen.Contracts.Auth;
public record LogoutAllResponse(
    int TerminatedSessionsCount
);
