/*
 * Configures a customer display with a generated Guid id, a name, a model and type-specific
 * settings. The constructor and later edits both go through Setup. Setup also copies the display
 * type from the specific settings, so Type always reflects the settings last passed to it.
 */
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;

namespace Raltefen.Connector.Domain.Entities;

public class KnownCustomerDisplay : IEntity
{
    public Guid Id { get; protected set; }

    public string Name { get; protected set; } = null!;

    /// <summary>
    /// This has a public setter, unlike the other properties, so the default flag can be toggled
    /// without calling Setup.
    /// </summary>
    public bool IsDefault { get; set; } = false;

    public CustomerDisplayModel Model { get; protected set; }

    /// <summary>
    ///     Тип отображения (кассовый монитор, рабочий стол, крышка принтера)
    /// </summary>
    public CustomerDisplayType Type { get; protected set; }

    /// <summary>
    ///     Специфичные настройки для разных типов.
    /// </summary>
    public CustomerDisplaySpecificSettings? SpecificSettings { get; protected set; }

    protected KnownCustomerDisplay()
    {
    }

    public KnownCustomerDisplay(
        string name,
        CustomerDisplayModel model,
        CustomerDisplaySpecificSettings? specificSettings)
    {
        Id = Guid.NewGuid();
        Setup(name, model, specificSettings);
    }

    public void Setup(string name,
        CustomerDisplayModel customerDisplayModel,
        CustomerDisplaySpecificSettings? specificSettings)
    {
        Name = name;
        Model = customerDisplayModel;
        SpecificSettings = specificSettings;
        // Type is not a parameter; it always comes from the settings object passed in.
        Type = specificSettings.Type;
    }
}
