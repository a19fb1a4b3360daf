/*
 * Abstract base for scale settings; each subclass reports its connection type.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    using Enums;
    
    /// <summary>
    /// Настройки весов
    /// </summary>
    public abstract class ScaleSpecificSettings
    {
        public abstract ScaleConnectionType ScaleType { get; }
    }
}
