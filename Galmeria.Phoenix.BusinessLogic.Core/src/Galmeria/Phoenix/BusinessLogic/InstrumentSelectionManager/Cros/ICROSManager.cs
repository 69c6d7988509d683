/*
 * Defines a contract that answers support questions for a product family at a given release
 * package version and for a single instrument configuration. It also reads and writes a boolean
 * reception flag keyed by fitting session, with an overload for reading without a side. The System
 * import supplies Version.
 */
using System;

namespace Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager.Cros;

public interface ICROSManager
{
    bool FamilySupportsCROS(string family, Version releasePackageVersion);

    bool GetCROSReception(string fittingSessionId, StrictSide side);

    bool GetCROSReception(string fittingSessionId);

    bool InstrumentSupportsCROS(HipcConfiguration instrument);

    void SetCROSReception(string fittingSessionId, StrictSide side, bool enable);
}
