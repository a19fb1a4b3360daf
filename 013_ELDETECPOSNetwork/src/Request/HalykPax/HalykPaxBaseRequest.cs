/*
 * Defines the JSON envelope for HalykPax requests: each one writes its task name under "task", and
 * the generic form also writes a typed payload under "data".
 */
using System.Text.Json.Serialization;

namespace ELDETEC.POS.Network.Request.HalykPax;

internal abstract class HalykPaxBaseRequest
{
    [JsonPropertyName("task")]
    public string Task { get; }

    public HalykPaxBaseRequest(string task)
    {
        Task = task;
    }
}

internal abstract class HalykPaxBaseRequest<T> : HalykPaxBaseRequest
{
    [JsonPropertyName("data")]
    public T Data { get; }

    public HalykPaxBaseRequest(string task, T data) : base(task)
    {
        Data = data;
    }
}
