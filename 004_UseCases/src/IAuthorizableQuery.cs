/// <summary>
/// A request that only a signed-in employee with access to their own company may send.
/// </summary>
internal interface IAuthorizableQuery
{
}
