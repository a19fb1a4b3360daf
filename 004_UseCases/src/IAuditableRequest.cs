/// <summary>
/// A request whose sending is worth an audit record.
/// </summary>
internal interface IAuditableRequest
{
}
