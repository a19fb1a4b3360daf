/*
 * Domain error for a database locked by another transaction; the caught exception is kept as
 * InnerException.
 */
namespace Raltefen.Connector.Domain.Errors;

public class DatabaseLockedException : DomainException
{
    public DatabaseLockedException(Exception inner)
        : base("База данных заблокирована другой транзакцией", inner)
    { }
}
