namespace Raltefen.Connector.Domain.ValueObjects
{
    using Enums;
    
    /// <summary>
    /// Настройки эквайринговых терминалов
    /// </summary>
    public abstract class PosSpecificSettings
    {
        /// <summary>
        /// Each terminal settings subclass reports the payment system it serves.
        /// </summary>
        public abstract PaymentSystem PosType { get; }
    }
}
