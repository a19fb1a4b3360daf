/*
 * Row class with a long id and a string name and value.
 */
namespace Raltefen.Connector.Infrastructure.Internal.Entities;

internal class InternalKeyValue
{
    public long Id { get; set; }

    public string Name { get; set; }

    public string Value { get; set; }
}
