/*
 * Interface for in-situ audiometry per fitting session. It enters and exits the mode for one side
 * with a reason, plays and stops tones, switches talk-over, and answers queries wrapped in Result.
 */
namespace Galmeria.Phoenix.BusinessLogic.InSituAudiometryManager;

public interface IInSituAudiometryManager
{
    void DisableTalkOver(string fittingSessionId);

    void EnableTalkOver(string fittingSessionId);

    void EnterInSituMode(string fittingSessionId, StrictSide side, EnterInSituModeReason reason);

    void ExitInSituMode(string fittingSessionId, StrictSide side, ExitInSituModeReason reason);

    void PlayTone(string fittingSessionId, StrictSide side, ToneType toneType, double frequency, double level);

    /// <summary>
    /// Takes no side, unlike PlayTone and the enter and exit calls.
    /// </summary>
    void StopTone(string fittingSessionId);

    InSituAudiometryNoiseRatingConfigurationSet GetInSituAudiometryNoiseRatingSet(string fittingSessionId);

    /// <summary>
    /// The parameter here is named sessionId rather than fittingSessionId.
    /// </summary>
    Result<double> GetNoiseLevel(string sessionId);

    /// <summary>
    /// Takes no session at all, so the limit is not tied to any fitting session.
    /// </summary>
    Result<double> GetSoundLevelSafetyLimit();

    Result<Sideable<bool>> AreInstrumentsSupported(string fittingSessionId);

    Result<Sideable<bool>> HasAirBoneGap(string fittingSessionId);

    Result<Sideable<double[]>> GetAvailableFrequencies(string fittingSessionId);
}
