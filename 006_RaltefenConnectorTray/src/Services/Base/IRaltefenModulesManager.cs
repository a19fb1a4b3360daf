/*
 * Exposes three named modules plus an array of known modules, and its owner must dispose it.
 */
using Raltefen.Connector.Tray.Services.Modules;
using System;

namespace Raltefen.Connector.Tray.Services.Base
{
    internal interface IRaltefenModulesManager : IDisposable
    {
        IRaltefenModule Browser { get; }
        IRaltefenModule Frontend { get; }
        IRaltefenModule Tray { get; }

        IRaltefenModule[] KnownModules { get; }
    }
}
