/*
 * Interface for risk measurement per fitting session. Starting applies to the session as a whole,
 * while pausing, stopping, and checking or clearing persisted risk each take one StrictSide.
 */
namespace Galmeria.Phoenix.BusinessLogic.FeedbackIndicatorManager;

public interface IFeedbackIndicatorManager
{
    bool HasPersistedRisk(string fittingSessionId, Galmeria.Phoenix.StrictSide side);

    void ClearPersistedRisk(string fittingSessionId, Galmeria.Phoenix.StrictSide side);

    void SetPauseRiskMeasurement(string fittingSessionId, Galmeria.Phoenix.StrictSide side, bool pause);

    void StartRiskMeasurement(string fittingSessionId, bool startAsPaused);

    void StopRiskMeasurement(string fittingSessionId, Galmeria.Phoenix.StrictSide side);
}
