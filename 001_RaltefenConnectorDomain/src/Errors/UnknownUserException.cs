/*
 * Raised when no user matches a phone login. It derives from Exception rather than
 * DomainException, so handlers that catch DomainException do not catch it.
 */
using Raltefen.Connector.Domain.ValueObjects;

namespace Raltefen.Connector.Domain.Errors;

public class UnknownUserException : Exception
{
    public UnknownUserException(Phone login)
        : base($"Пользователь c логином {login.Pretty()} не найден в системе. Проверьте данные и авторизуйтесь заново")
    { }
}
