/// <summary>
/// Marks a request that needs warehouse access, described by its Required builder.
/// </summary>
internal interface IWarehouseAccessRequirement : IAccessRequirement
{
	WarehouseAccessBuilder Required { get; }
}
