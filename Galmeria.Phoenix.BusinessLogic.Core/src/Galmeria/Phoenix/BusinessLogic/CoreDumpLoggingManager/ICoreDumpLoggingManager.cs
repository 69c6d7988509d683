/*
 * Gives core dump access per fitting session and side: either query the reading status, or read
 * the dumps into a result that carries the data or an error.
 */
using Galmeria.Phoenix.BusinessLogic.CoreDump;

namespace Galmeria.Phoenix.BusinessLogic.CoreDumpLoggingManager;

public interface ICoreDumpLoggingManager
{
    CoreDumpReadingStatus GetCoreDumpStatus(string fittingSessionId, StrictSide side);

    CoreDumpDataReadResult GetCoreDumps(string fittingSessionId, StrictSide side, string? expectedSerialNumber, long lastIdKnownToCloud);
}
