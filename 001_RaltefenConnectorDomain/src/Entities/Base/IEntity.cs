namespace Raltefen.Connector.Domain.Entities.Base;

/// <summary>
/// Marks a persisted entity. It declares no Id, because entities key on different id types.
/// </summary>
public interface IEntity
{
}
