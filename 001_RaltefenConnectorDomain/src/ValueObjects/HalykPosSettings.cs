namespace Raltefen.Connector.Domain.ValueObjects
{
    using Enums;
    
    /// <summary>
    /// Settings for a card terminal reported as PaymentSystem.HalykPax. The constructor stores
    /// every value as given. The 60 to 120 second range in the timeout doc is not checked here.
    /// </summary>
    public class HalykPosSettings : PosSpecificSettings
    {
        public override PaymentSystem PosType => PaymentSystem.HalykPax;
        
        public string Host { get; protected set; }

        public short Port { get; protected set; }

        public int Timeout { get; protected set; }
        
        /// <summary>
        /// Имя, указанное в системе laska.ini
        /// </summary>
        public string ConnectionName { get; protected set; }
        
        /// <summary>
        /// Печатать ли чек
        /// </summary>
        public bool PrintTerminalReceipt { get; protected set; }

        /// <param name="timeout">Время в секундах. От 60 до 120</param>
        /// <param name="connectionName">Имя, указанное в системе laska.ini</param>
        /// <param name="printTerminalReceipt">Печатать ли чек</param>
        public HalykPosSettings(string host, short port, int timeout, string connectionName, bool printTerminalReceipt = true)
        {
            Host = host;
            Port = port;
            // Timeout is kept as passed, so a value outside 60 to 120 reaches the terminal code
            // unchanged.
            Timeout = timeout;
            ConnectionName = connectionName;
            PrintTerminalReceipt = printTerminalReceipt;
        }
    }
}
