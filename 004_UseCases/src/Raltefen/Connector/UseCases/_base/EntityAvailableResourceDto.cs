/*
 * Generic holder that pairs one entity with an array of resources available to it.
 */
namespace Raltefen.Connector.UseCases._base;

public class EntityAvailableResourceDto<TEntity, TAvailableResources>
    where TEntity : class
    where TAvailableResources : class
{
    public TEntity Entity { get; set; }
    public TAvailableResources[] AvailableResources { get; set; }

    /// <summary>
    /// Both arguments are stored as given, with no null check. The array reference is shared with
    /// the caller, not copied.
    /// </summary>
    public EntityAvailableResourceDto(TEntity entity, TAvailableResources[] availableResources)
    {
        Entity = entity;
        AvailableResources = availableResources;
    }
}
