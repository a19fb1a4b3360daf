/// <summary>
/// Record with no members, used as a reply that carries no data.
/// </summary>
internal record EmptyResponse
{
}
