/*
 * Declares session-level calls that turn a requested instrument selection into a legalized
 * Sideable<InstrumentKey> or a SessionSummary. They also list the StrictSide values to
 * represcribe.
 */
using Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager;
using Galmeria.Phoenix.BusinessLogic.SessionManager;

namespace Galmeria.Phoenix.BusinessLogic.BusinessLogicOrchestrator;

public interface IBusinessLogicOrchestrator
{
    SessionSummary SelectInstrumentsAndGetSessionSummary(string fittingSessionId, Sideable<InstrumentKey> instrumentSelection);

    Sideable<InstrumentKey> GetLegalizedInstrumentSelection(string fittingSessionId, Sideable<InstrumentKey> instrumentSelection, Sideable<string> selectedReceivers);

    /// <summary>
    /// Same as the call above, with the selected communication channels passed beside the
    /// receivers.
    /// </summary>
    Sideable<InstrumentKey> GetLegalizedWirelessInstrumentSelection(string fittingSessionId, Sideable<InstrumentKey> instrumentSelection, Sideable<string> selectedCommunicationChannels, Sideable<string> selectedReceivers);

    StrictSide[] GetSidesToReprescribeDueToActChange(string fittingSessionId);

    /// <summary>
    /// This is the only represcription query that takes a clientId and a loadLatestAudiogram flag.
    /// </summary>
    StrictSide[] GetSidesToReprescribeDueToAudiogramChange(string fittingSessionId, string clientId, bool loadLatestAudiogram);
}
