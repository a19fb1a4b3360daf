using Raltefen.Connector.UseCases.Abstractions.Commands;

namespace Raltefen.Connector.UseCases.Users.RemoveExpiredRefreshTokens;

/// <summary>
/// Команда удаления просроченных рефреш-токенов
/// </summary>
public record RemoveExpiredRefreshTokensCommand : ICommand
{
}
