/*
 * Defines the JSON envelope for FortePax requests: each one writes its task name under "task", and
 * the generic form also writes a typed payload under "data".
 */
using System.Text.Json.Serialization;

namespace ELDETEC.POS.Network.Request.FortePax;

internal abstract class FortePaxBaseRequest
{
    [JsonPropertyName("task")]
    public string Task { get; }

    public FortePaxBaseRequest(string task)
    {
        Task = task;
    }
}

internal abstract class FortePaxBaseRequest<T> : FortePaxBaseRequest
{
    [JsonPropertyName("data")]
    public T Data { get; }

    public FortePaxBaseRequest(string task, T data) : base(task)
    {
        Data = data;
    }
}
