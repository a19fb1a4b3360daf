/*
 * Abstract base for printer settings; each subclass reports which printer type it configures.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    using Enums;
    
    /// <summary>
    /// Настройки принтеров
    /// </summary>
    public abstract class PrinterSpecificSettings
    {
        public abstract PrinterType PrinterType { get; }
    }
}
