/*
 * Criteria for querying roles that pair a name search with level and type filters.
 */
namespace Raltefen.Contracts.Roles;

public record RoleCriteriaRequest
{
	public SearchCriteriaRequest Search { get; init; }
	public FilterCriteriaRequest Filter { get; init; }

	public record SearchCriteriaRequest
	{
		public string Name { get; init; }
	}

	public record FilterCriteriaRequest
	{
		/// <summary>
		/// Arrays let each filter carry several accepted values at once.
		/// </summary>
		public int[] Level { get; init; }
		public int[] Type { get; init; }
	}
}
