/// <summary>
/// A request that needs at least one store of the company with a licence that has not expired.
/// </summary>
internal interface IAuthorizedRequest
{
}
