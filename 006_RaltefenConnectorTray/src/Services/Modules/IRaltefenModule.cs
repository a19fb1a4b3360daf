/*
 * Describes one installable module: its name, text, install directory and version, whether it is
 * installed, running or installing, and the arguments of its last run. It can be run with
 * arguments, with success or failure returned as a Result, stopped, and prepared for installation.
 */
using CSharpFunctionalExtensions;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Raltefen.Connector.Tray.Services.Modules
{
    internal interface IRaltefenModule
    {
        string Name { get; }
        string Text { get; }
        string InstallDirectory { get; }
        bool IsInstalled { get; }
        Version Version { get; }

        bool IsRunning { get; }

        bool IsInstalling { get; }

        Result Run(ArgumentsCollection args);
        void Stop();
        void PrepareToInstall(bool ensureStopped);

        (string Key, string Value)[] LastRunArgs { get; }
    }
}
