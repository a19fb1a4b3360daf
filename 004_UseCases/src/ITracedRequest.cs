/// <summary>
/// A request that TracingPipelineBehavior runs inside a traced operation.
/// </summary>
internal interface ITracedRequest
{
}
