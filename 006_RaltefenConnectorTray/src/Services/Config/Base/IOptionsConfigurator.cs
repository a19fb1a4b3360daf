/*
 * Fluent contract that binds an options type to a named configuration section, optionally
 * configuring it further.
 */
using System;

namespace Raltefen.Connector.Tray.Services.Config.Base;

public interface IOptionsConfigurator
{
    IOptionsConfigurator Add<TOptions>(string sectionName, Action<TOptions>? configureOptions = null) where TOptions : class;
}
