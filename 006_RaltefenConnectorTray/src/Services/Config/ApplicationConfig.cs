using System;
using Microsoft.Extensions.Configuration;

namespace Raltefen.Connector.Tray.Services.Config;

record ApplicationConfig
{
    /// <summary>
    /// Local HTTP port, bound from configuration.
    /// </summary>
    public int Port { get; init; }
    
    public string FrontendUrl(Version version) => $"http://localhost:{Port}/index.html?v={version}";
}
