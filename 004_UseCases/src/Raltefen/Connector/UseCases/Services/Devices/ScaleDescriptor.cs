using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;

namespace Raltefen.Connector.UseCases.Services.Devices;

/// <summary>
/// Дескриптор весов, используемый для соотнесения активного драйвера и весов из БД.
/// </summary>
/// <param name="Id">Идентификатор весов.</param>
/// <param name="Model">Модель весов.</param>
/// <param name="Settings">Специфичные настройки, зависящие от типа весов.</param>
public sealed record ScaleDescriptor(
    Guid Id,
    ScaleModel Model,
    ScaleSpecificSettings Settings);

public static class ScaleDescriptorExtensions
{
    /// <summary>
    /// Unlike a printer descriptor, this carries the scale Id, so two descriptors with the same
    /// model and settings are still unequal when their Ids differ.
    /// </summary>
    public static ScaleDescriptor ToDescriptor(this KnownScale scale)
        => new(scale.Id, scale.Model, scale.SpecificSettings);
}
