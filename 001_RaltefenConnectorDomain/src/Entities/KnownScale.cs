/*
 * Configures a scale whose connection type comes from its specific settings and whose capabilities
 * are looked up from its model. Setup changes the model and settings, and Rename changes only the
 * name. The capability checks read the model each time they are called.
 */
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;

namespace Raltefen.Connector.Domain.Entities;

public class KnownScale : IEntity
{
    public Guid Id { get; protected set; }

    public string Name { get; protected set; } = null!;

    public ScaleConnectionType ScaleType { get; protected set; }

    public ScaleModel Model { get; protected set; }

    /// <summary>
    ///     Специфичные настройки для разных типов.
    /// </summary>
    public ScaleSpecificSettings SpecificSettings { get; set; } = null!;

    protected KnownScale()
    {
    }

    public KnownScale(
        string name,
        ScaleModel scaleModel,
        ScaleSpecificSettings specificSettings)
    {
        // The name is set here because Setup does not touch it; after construction only Rename
        // changes it.
        Id = Guid.NewGuid();
        Name = name;
        Setup(scaleModel, specificSettings);
    }

    public void Setup(ScaleModel scaleModel,
        ScaleSpecificSettings specificSettings)
    {
        Model = scaleModel;
        SpecificSettings = specificSettings;
        ScaleType = specificSettings.ScaleType;
    }
    
    public void Rename(string name)
    {
        Name = name;
    }

    /// <summary>
    /// Computed from Model on every read rather than stored, so a model changed through Setup
    /// changes what both checks report.
    /// </summary>
    public ScaleCapabilities Capabilities => ScaleModelCapabilities.For(Model);

    public bool CanTransferWeight()
    {
        return Capabilities.HasFlag(ScaleCapabilities.WeightTransfer);
    }

    public bool CanPrintLabels()
    {
        return Capabilities.HasFlag(ScaleCapabilities.LabelPrinting);
    }
}
