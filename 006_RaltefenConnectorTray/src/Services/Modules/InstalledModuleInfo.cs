using System;

namespace Raltefen.Connector.Tray.Services.Modules;

/// <summary>
/// Shape of module.json: the installed version and the run file relative to the module directory.
/// </summary>
record InstalledModuleInfo(Version Version, string ApplicationRunFile);
