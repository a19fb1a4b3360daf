/*
 * Base exception for domain rule violations. The second constructor keeps the underlying cause as
 * InnerException.
 */
namespace Raltefen.Connector.Domain.Errors;

public class DomainException : Exception
{ 
    public DomainException(string message) : base(message) { }

    public DomainException(string message, Exception inner) : base(message, inner) { } 
}
