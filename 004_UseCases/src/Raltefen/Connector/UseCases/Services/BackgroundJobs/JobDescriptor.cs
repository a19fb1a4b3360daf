namespace Raltefen.Connector.UseCases.Services.BackgroundJobs;

/// <summary>
/// Дескриптор задачи в очереди.
/// </summary>
/// <param name="JobType">Тип задачи.</param>
/// <param name="Parameters">Параметры задачи.</param>
/// <param name="RetryCount">Количество попыток перезапуска задачи.</param>
/// <param name="EnqueuedAt">Время постановки задачи в очередь.</param>
public sealed record JobDescriptor(
    Type JobType,
    object? Parameters,
    int RetryCount = 0,
    DateTime EnqueuedAt = default)
{
    /// <summary>
    /// A default time means "now". The initializer runs only in the constructor, so a `with` copy
    /// keeps the original time.
    /// </summary>
    public DateTime EnqueuedAt { get; init; } =
        EnqueuedAt == default
            ? DateTime.UtcNow
            : EnqueuedAt;
}
