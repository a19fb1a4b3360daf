namespace Raltefen.Connector.Tray.Services;

/// <summary>
/// Time of the last API request, in local time; starts at the program's start.
/// </summary>
internal class LastActivityTracker : ILastActivityTracker
{
    private long _lastActivityTicks = DateTime.Now.Ticks;

    public DateTime LastActivityTime => new(Interlocked.Read(ref _lastActivityTicks), DateTimeKind.Local);

    public void RecordActivity()
    {
        Interlocked.Exchange(ref _lastActivityTicks, DateTime.Now.Ticks);
    }
}
