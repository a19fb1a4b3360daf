/*
 * P/Invoke binding for the Windows RegisterApplicationRestart call, which registers a command line
 * for restarting this process; the flags combine bitwise and each one excludes a restart case.
 */
using System;
using System.Runtime.InteropServices;

namespace Raltefen.Connector.Tray.Services.PInvoke;

public class Kernel32
{
    [Flags]
    public enum ApplicationRestartFlags
    {
        NONE = 0,
        RESTART_NO_CRASH = 1,
        RESTART_NO_HANG = 2,
        RESTART_NO_PATCH = 4,
        RESTART_NO_REBOOT = 8
    }
        
    [DllImport("kernel32.dll", EntryPoint = "RegisterApplicationRestart", ExactSpelling = true, CharSet = CharSet.Unicode)]
    public static extern uint RegisterApplicationRestart(string pwzCommandline, ApplicationRestartFlags dwFlags);
}
