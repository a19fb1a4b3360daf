/// <summary>
/// A request that only a signed-in employee with access to their own company may send; the
/// store, warehouse and cashbox requirements name the resources besides.
/// </summary>
internal interface IAccessRequirement
{
}
