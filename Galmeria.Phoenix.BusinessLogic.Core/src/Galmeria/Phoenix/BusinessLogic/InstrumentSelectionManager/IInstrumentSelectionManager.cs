/*
 * Defines selection work over Sideable<InstrumentKey> values: comparisons that take a current and
 * a new selection, commands that apply a new selection to a fitting session, and reads that return
 * the session's selection. SelectInstruments has two overloads, one of which also passes an
 * initial selection, and both carry a request id.
 */
namespace Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager;

public interface IInstrumentSelectionManager
{
    bool HasDifferentReleasePackageVersion(Sideable<InstrumentKey> currentSelection, Sideable<InstrumentKey> newSelection);

    bool InvalidateSmartSpeakerModuleData(string fittingSessionId, StrictSide side);

    bool UpdatedSideHasLatestReleasePackageVersion(Sideable<InstrumentKey> currentSelection, Sideable<InstrumentKey> newSelection);

    void CopyInstrumentConfiguration(string sourceSessionId, string destinationSessionId, StrictSide side);

    void SelectInstruments(string fittingSessionId, Sideable<InstrumentKey> newSelection, string requestId);

    void SelectInstruments(string fittingSessionId, Sideable<InstrumentKey> newSelection, Sideable<InstrumentKey> initialSelection, string requestId);

    void UpdateBrandedStyleName(string fittingSessionId, Sideable<string> brandedStyleName);

    /// <summary>
    /// Returns a per-side result, so compatibility can be true on one side and false on the other;
    /// allowDifferentRemovableSpeaker relaxes the comparison.
    /// </summary>
    Sideable<bool> AreSelectionsCompatible(Sideable<InstrumentKey> firstSelection, Sideable<InstrumentKey> secondSelection, bool allowDifferentRemovableSpeaker);

    Sideable<bool> HasHigherOrEqualReleasePackageVersion(Sideable<InstrumentKey> thisSelection, Sideable<InstrumentKey> thanSelection);

    Sideable<InstrumentKey> GetInstrumentSelectionSnapshot(string fittingSessionId);

    Sideable<InstrumentKey> SyncedOnQueueQueryGetInstrumentSelection(string fittingSessionId);
}
