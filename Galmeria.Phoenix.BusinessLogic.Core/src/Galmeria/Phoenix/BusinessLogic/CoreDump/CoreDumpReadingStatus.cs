/*
 * Enum with no named values; only casts or default produce one.
 */
namespace Galmeria.Phoenix.BusinessLogic.CoreDump;

public enum CoreDumpReadingStatus
{
}
