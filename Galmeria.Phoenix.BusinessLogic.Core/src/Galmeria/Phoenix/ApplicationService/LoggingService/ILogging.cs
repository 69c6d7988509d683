namespace Galmeria.Phoenix.ApplicationService.LoggingService;

/// <summary>
/// Log of the service T; the queue wrapper of T writes its entries here.
/// </summary>
public interface ILogging<T>
{
    void LogMessage(string category, Level level, string message);
}
