/*
 * Records activity and reports the time the last activity was recorded.
 */
using System;

namespace Raltefen.Connector.Tray.Services
{
    internal interface ILastActivityTracker
    {
        DateTime LastActivityTime { get; }
        void RecordActivity();
    }
}
