/*
 * Defines represcription entry points: for whole sides with a cause and options, for programs
 * chosen per side, and for gain on program slots per side, with per-side options and an
 * isReprescriptionBasedOnP1 flag.
 */
namespace Galmeria.Phoenix.BusinessLogic.ReprescribeManager;

public interface IReprescribeManager
{
    void Represcribe(string fittingSessionId, global::ReprescriptionCause represcriptionCause, global::Galmeria.Phoenix.StrictSide[] sidesRequested, global::ReprescriptionOptions options);

    /// <summary>
    /// Takes only a session id, so no cause, sides or options are passed.
    /// </summary>
    void ReprescribeAndSwitchToTuning(string fittingSessionId);

    void ReprescribeGainForProgramSlots(string fittingSessionId, global::Galmeria.Phoenix.StrictSide[] sidesRequested, global::Galmeria.Phoenix.Sideable<global::ProgramSlot[]> programSlots, global::Galmeria.Phoenix.Sideable<global::ReprescriptionOptions> options, bool isReprescriptionBasedOnP1);

    void ReprescribePrograms(string fittingSessionId, global::ReprescriptionCause represcriptionCause, global::Galmeria.Phoenix.Sideable<global::ProgramSlot[]> programsOnSidesToReprescribe, global::ReprescriptionOptions options);
}
