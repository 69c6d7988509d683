/*
 * Exposes IReprescribeManager through the forwarding wrapper. Every member is void, so each goes
 * to ExecuteCommandNoWait with a context from GetContext(fittingSessionId), and none uses the
 * query helper. A caller therefore receives no result from any represcription call made through
 * this wrapper, and must learn the outcome some other way.
 */
#nullable enable

#pragma warning disable CS8669


namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;

public sealed class QueueWrapperIReprescribeManager
    : Wrappers.BaseBusinessLogicQueueWrapper<global::Galmeria.Phoenix.BusinessLogic.ReprescribeManager.IReprescribeManager>
    , global::Galmeria.Phoenix.BusinessLogic.ReprescribeManager.IReprescribeManager
{
    public QueueWrapperIReprescribeManager(global::Galmeria.Phoenix.BusinessLogic.ReprescribeManager.IReprescribeManager implementation, global::Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue, global::Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<global::Galmeria.Phoenix.BusinessLogic.ReprescribeManager.IReprescribeManager> logging)
        : base(implementation, "Galmeria.Phoenix.BusinessLogic.ReprescribeManager.IReprescribeManager", "FS", actionQueue, logging)
    { }

    /// <summary>
    /// sidesRequested is captured by reference. The implementation sees the caller's array itself,
    /// including any change the caller makes before the lambda runs.
    /// </summary>
    public void Represcribe(string fittingSessionId, global::ReprescriptionCause represcriptionCause, global::Galmeria.Phoenix.StrictSide[] sidesRequested, global::ReprescriptionOptions options)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Represcribe(fittingSessionId, represcriptionCause, sidesRequested, options), "Represcribe");
    }

    public void ReprescribeAndSwitchToTuning(string fittingSessionId)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ReprescribeAndSwitchToTuning(fittingSessionId), "ReprescribeAndSwitchToTuning");
    }

    /// <summary>
    /// isReprescriptionBasedOnP1, the per-side slot arrays and the per-side options are passed
    /// through as given. The wrapper does not check that programSlots or options cover the same
    /// sides as sidesRequested.
    /// </summary>
    public void ReprescribeGainForProgramSlots(string fittingSessionId, global::Galmeria.Phoenix.StrictSide[] sidesRequested, global::Galmeria.Phoenix.Sideable<global::ProgramSlot[]> programSlots, global::Galmeria.Phoenix.Sideable<global::ReprescriptionOptions> options, bool isReprescriptionBasedOnP1)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ReprescribeGainForProgramSlots(fittingSessionId, sidesRequested, programSlots, options, isReprescriptionBasedOnP1), "ReprescribeGainForProgramSlots");
    }

    /// <summary>
    /// Cause and options go through unchanged; the per-side slot arrays are the caller's own
    /// references, not copies.
    /// </summary>
    public void ReprescribePrograms(string fittingSessionId, global::ReprescriptionCause represcriptionCause, global::Galmeria.Phoenix.Sideable<global::ProgramSlot[]> programsOnSidesToReprescribe, global::ReprescriptionOptions options)
    {
        ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ReprescribePrograms(fittingSessionId, represcriptionCause, programsOnSidesToReprescribe, options), "ReprescribePrograms");
    }
}
