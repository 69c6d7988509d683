/*
 * Declares the acoustics calls, most keyed by session and side. The possible-option list, the
 * selected-option list and the key update work on a HipcConfiguration alone, with no session.
 */
namespace Galmeria.Phoenix.BusinessLogic.AcousticsManager;

/// <summary>
/// Acoustics API with the type of the session key left open.
/// </summary>
public interface IAcousticsManagerBase<TSession>
{
    bool AreAcousticsVerified(TSession session);

    void SetAcousticOption(TSession session, StrictSide side, AcousticOption newOption);

    void SetAcousticOptions(TSession session, Sideable<AcousticsConfiguration> newAcoustics);

    void SetAcousticsVerified(TSession session, bool verified);

    AcousticOption[] GetPossibleAcoustics(HipcConfiguration instrumentKey);

    AcousticOption[] GetSelectedAcoustics(HipcConfiguration instrumentKey);

    AcousticOption[] GetTaggedAcousticOptions(TSession session, StrictSide side, AcousticOptionTag tag);

    AcousticsSetup GetAcousticsSetup(TSession session, StrictSide side);

    HipcConfiguration GetUpdatedInstrumentKey(HipcConfiguration instrumentKey, AcousticOption[] acousticOptions);

    /// <summary>
    /// The overload without a side returns a Sideable&lt;AcousticsSetup&gt; instead of one
    /// AcousticsSetup.
    /// </summary>
    Sideable<AcousticsSetup> GetAcousticsSetup(TSession session);
}
