/*
 * Customer display settings for the UsbCOM connection type, holding only the COM port name the
 * display is attached to.
 */
namespace Raltefen.Connector.Domain.ValueObjects
{
    using Enums;
    
    public class UsbCustomerDisplaySettings : CustomerDisplaySpecificSettings
    {
        public override CustomerDisplayType Type => CustomerDisplayType.UsbCOM;
        
        /// <summary>
        /// Com-порт, по которому подключен дисплей
        /// </summary>
        public string ComPort { get; protected set; }

        public UsbCustomerDisplaySettings(string comPort)
        {
            ComPort = comPort;
        }
    }
}
