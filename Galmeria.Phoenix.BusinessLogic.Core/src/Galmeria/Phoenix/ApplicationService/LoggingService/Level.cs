/*
 * Severity passed to ILogging.LogMessage; Debug is the only value.
 */
namespace Galmeria.Phoenix.ApplicationService.LoggingService;

public enum Level
{
    Debug,
}
