/// <summary>
/// Marks a request that needs cashbox access, described by its Required builder.
/// </summary>
internal interface ICashboxAccessRequirement : IAccessRequirement
{
    CashboxAccessBuilder Required { get; }
}
