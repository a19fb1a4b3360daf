/// <summary>
/// Marks a request that needs store access, described by its Required builder.
/// </summary>
internal interface IStoreAccessRequirement : IAccessRequirement
{
	StoreAccessBuilder Required { get; }
}
