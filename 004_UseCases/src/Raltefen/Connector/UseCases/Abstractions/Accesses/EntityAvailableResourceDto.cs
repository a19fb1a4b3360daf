/*
 * Pairs an entity with the array of resources available to it. Both properties are settable, so
 * the values given to the constructor can be replaced later. Both type arguments must be reference
 * types.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.UseCases.Abstractions.Accesses
{
	public class EntityAvailableResourceDto<TEntity, TAvailableResources>
	where TAvailableResources : class
	where TEntity : class
	{
		private TEntity _entity;
		private TAvailableResources[] _availableResources;

		public TEntity Entity
		{
			get => _entity;
			set => _entity = value;
		}

		public TAvailableResources[] AvailableResources
		{
			get => _availableResources;
			set => _availableResources = value;
		}

		public EntityAvailableResourceDto(TEntity entity, TAvailableResources[] availableResources)
		{
			Entity = entity;
			AvailableResources = availableResources;
		}
	}

}
