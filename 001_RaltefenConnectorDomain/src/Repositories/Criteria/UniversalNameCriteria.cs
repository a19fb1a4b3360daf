/*
 * Search criteria holding only a name. Unlike the record-based criteria, the outer type is a class
 * that wraps a record.
 */
namespace Raltefen.Connector.Domain.Repositories.Criteria;

public class UniversalNameCriteria
{
    public SearchCriteria Search { get; init; }

    public record SearchCriteria
    {
        public string Name { get; init; }
    }
}
