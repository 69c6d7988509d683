using System.Diagnostics;

namespace Galmeria.Phoenix.ApplicationService.LoggingService;

/// <summary>
/// Writes each entry as one line through <see cref="Trace"/>, so any trace listener the host
/// adds receives it.
/// </summary>
public class Logging<T> : ILogging<T>
{
    public void LogMessage(string category, Level level, string message)
    {
        Trace.WriteLine(level + " " + category + " " + typeof(T).Name + ": " + message);
    }
}
