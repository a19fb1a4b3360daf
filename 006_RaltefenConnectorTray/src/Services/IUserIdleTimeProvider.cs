/*
 * Reports how long the user has been idle, as a TimeSpan.
 */
using System;

namespace Raltefen.Connector.Tray.Services
{
    internal interface IUserIdleTimeProvider
    {
        TimeSpan GetIdleTime();
    }
}
