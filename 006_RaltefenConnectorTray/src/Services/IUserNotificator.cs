/*
 * Shows the user informational and warning messages.
 */
namespace Raltefen.Connector.Tray.Services
{
    internal interface IUserNotificator
    {
        void Information(string message);
        void Warning(string message);
    }
}
