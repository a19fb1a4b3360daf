/*
 * Bundles text search fields and a blocked-status filter into one users query, with all properties
 * set only at initialization.
 */
namespace Raltefen.Contracts.Admin
{
    public record UsersCriteriaRequest
    {
        public record SearchCriteriaRequest
        {
            /// <summary>
            /// Id is taken as a string here, while UserListItemDto.Id is a Guid.
            /// </summary>
            public string Id { get; init; }
            public string Name { get; init; }
            public string Login { get; init; }
            public string Company { get; init; }
        }

        public record FilterCriteriaRequest
        {
            public bool? IsBlocked { get; init; }
        }

        public SearchCriteriaRequest Search { get; init; }

        public FilterCriteriaRequest Filter { get; init; }
    }
}
