namespace Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager;

/// <summary>
/// Interface for a feedback measurement per fitting session. It has Can guards before Start, Abort,
/// Accept and Revert, plus getters for state, progress, noise level and noise rating configuration.
/// </summary>
public interface IFeedbackMeasurementManager
{
    bool CanAbort(string fittingSessionId);

    bool CanAccept(string fittingSessionId);

    /// <summary>
    /// Revert and its guard both take a second session id, refSessionId, as well as the sides.
    /// </summary>
    bool CanRevert(string fittingSessionId, string refSessionId, Galmeria.Phoenix.StrictSide[] sides);

    bool CanStart(string fittingSessionId, Galmeria.Phoenix.StrictSide[] sides);

    bool IsAvailable(string fittingSessionId);

    int GetMeasurementProgress(string fittingSessionId);

    void Abort(string fittingSessionId);

    void Accept(string fittingSessionId);

    void RefreshState(string fittingSessionId);

    void Revert(string fittingSessionId, string refSessionId, Galmeria.Phoenix.StrictSide[] sides);

    void Start(string fittingSessionId, Galmeria.Phoenix.StrictSide[] sides);

    Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager.MeasurementState GetState(string fittingSessionId);

    Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager.NoiseRatingConfiguration GetNoiseLevelConfiguration(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager.NoiseRating rating);

    /// <summary>
    /// Returns Result&lt;double, NoiseLevelError&gt;, so a caller has to handle the error branch as
    /// well as the numeric level.
    /// </summary>
    Galmeria.Phoenix.Result<double, Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager.NoiseLevelError> GetNoiseLevel(string fittingSessionId);
}
