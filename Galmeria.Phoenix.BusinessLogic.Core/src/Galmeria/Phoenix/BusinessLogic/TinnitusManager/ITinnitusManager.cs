/*
 * Declares tinnitus queries and commands keyed by fitting session: support checks for the whole
 * session, one side and one program, state flags, lists of sound names, a mute setter and a
 * mandatory adjustment. Two members, IsTinnitusConfigurable and IsTinnitusFSVMReadOnly, take no
 * session, and PerformMandatoryTinnitusAdjustment names its parameter sessionId.
 */
namespace Galmeria.Phoenix.BusinessLogic.TinnitusManager;

public interface ITinnitusManager
{
    System.Boolean DoesAnyInstrumentSupportTinnitus(System.String fittingSessionId);

    System.Boolean IsTinnitusConfigurable();

    System.Boolean IsTinnitusFSVMReadOnly();

    System.Boolean IsTinnitusMuted(System.String fittingSessionId);

    System.Boolean IsTinnitusOn(System.String fittingSessionId);

    System.Boolean IsTinnitusReadOnly(System.String fittingSessionId);

    System.Boolean IsTinnitusSupported(System.String fittingSessionId);

    System.Boolean IsTinnitusSupportedInProgram(System.String fittingSessionId, ProgramSlot program);

    System.Boolean IsTinnitusSupportedOnSide(System.String fittingSessionId, Galmeria.Phoenix.StrictSide side);

    System.String[] GetBroadbandSounds(System.String fittingSessionId);

    System.String[] GetNatureSounds(System.String fittingSessionId);

    void PerformMandatoryTinnitusAdjustment(System.String sessionId);

    void SetTinnitusMutedState(System.String fittingSessionId, System.Boolean state);

    /// <summary>
    /// The overload with atMaxVC adds one flag; both overloads give a Sideable of bool for the
    /// program passed.
    /// </summary>
    Galmeria.Phoenix.Sideable<System.Boolean> IsSafetyLevelExceeded(System.String fittingSessionId, ProgramSlot program, System.Boolean atMaxVC);

    Galmeria.Phoenix.Sideable<System.Boolean> IsSafetyLevelExceeded(System.String fittingSessionId, ProgramSlot program);
}
