/*
 * Configures a printer with a generated Guid id, a name, a QR size and type-specific settings;
 * Setup derives PrinterType from those settings.
 */
using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;

namespace Raltefen.Connector.Domain.Entities;

public class KnownPrinter : IEntity
{
    public Guid Id { get; protected set; }

    public string Name { get; protected set; } = null!;

    public bool IsDefault { get; set; } = false;

    public PrinterType PrinterType { get; protected set; }

    public QRSize QrSize { get; protected set; }

    /// <summary>
    /// This has a public setter, but assigning it directly leaves PrinterType as it was, because
    /// only Setup refreshes it.
    /// </summary>
    public PrinterSpecificSettings? SpecificSettings { get; set; }

    protected KnownPrinter()
    {
    }

    public KnownPrinter(
        string name,
        QRSize qrSize,
        PrinterSpecificSettings? specificSettings)
    {
        // The id is new for each instance, and Setup fills every other field.
        Id = Guid.NewGuid();
        Setup(name, qrSize, specificSettings);
    }

    public void Setup(string name,
        QRSize qrSize,
        PrinterSpecificSettings? specificSettings)
    {
        Name = name;
        SpecificSettings = specificSettings;
        PrinterType = specificSettings.PrinterType;
        QrSize = qrSize;
    }
}
