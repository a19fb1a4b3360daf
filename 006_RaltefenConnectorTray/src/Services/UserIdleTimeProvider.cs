using System.Runtime.InteropServices;
using Raltefen.Connector.Tray.Services.PInvoke;

namespace Raltefen.Connector.Tray.Services;

/// <summary>
/// Time since the last keyboard or mouse input in the user's session (Windows only).
/// </summary>
internal class UserIdleTimeProvider : IUserIdleTimeProvider
{
    public TimeSpan GetIdleTime()
    {
        var lastInputInfo = new User32.LASTINPUTINFO { cbSize = (uint)Marshal.SizeOf<User32.LASTINPUTINFO>() };
        if (!User32.GetLastInputInfo(ref lastInputInfo))
            return TimeSpan.Zero;

        // Both are tick counts in milliseconds that wrap around together, so the unsigned
        // difference stays right across a wrap.
        uint idleMilliseconds = unchecked((uint)Environment.TickCount - lastInputInfo.dwTime);
        return TimeSpan.FromMilliseconds(idleMilliseconds);
    }
}
