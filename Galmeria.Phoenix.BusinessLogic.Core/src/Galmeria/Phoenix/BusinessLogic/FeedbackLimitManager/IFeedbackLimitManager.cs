/*
 * Interface for feedback-limit operations per fitting session. It covers choosing a
 * FeedbackLimitSource per side, trimming with an ActionScope and a TrimmingStrategy, reducing
 * gain, discarding measured limits, and keeping restore points. Three commands,
 * DiscardMeasurement, SetSource and Trim, each have a Can query that takes exactly the same
 * arguments, so callers can check before they act.
 */
namespace Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager;

public interface IFeedbackLimitManager
{
    bool CanDiscardMeasurement(string fittingSessionId, Galmeria.Phoenix.StrictSide[] sides, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.MeasuredLimitType type);

    bool CanSetSource(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.FeedbackLimitSource feedbackLimitSource, Galmeria.Phoenix.StrictSide side);

    bool CanTrim(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.ActionScope scope, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.TrimmingStrategy strategy);

    /// <summary>
    /// AcceptTrimming and CancelTrimming take only the session id, with no scope, strategy or side.
    /// </summary>
    void AcceptTrimming(string fittingSessionId);

    void CancelTrimming(string fittingSessionId);

    void DiscardMeasurement(string fittingSessionId, Galmeria.Phoenix.StrictSide[] sides, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.MeasuredLimitType type);

    void ReduceGain(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.ActionScope scope, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.MeasuredLimitType type);

    /// <summary>
    /// Both RemoveRestorePoint and SetRestorePoint have two overloads. One takes program slots
    /// wrapped in Sideable, and the other takes only the session id.
    /// </summary>
    void RemoveRestorePoint(string fittingSessionId, Galmeria.Phoenix.Sideable<global::ProgramSlot[]> programs);

    void RemoveRestorePoint(string fittingSessionId);

    void RestoreOriginalGain(string fittingSessionId, Galmeria.Phoenix.StrictSide[] sides);

    void SetRestorePoint(string fittingSessionId, Galmeria.Phoenix.Sideable<global::ProgramSlot[]> programs);

    void SetRestorePoint(string fittingSessionId);

    void SetSource(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.FeedbackLimitSource feedbackLimitSource, Galmeria.Phoenix.StrictSide side);

    void Trim(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.ActionScope scope, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.TrimmingStrategy strategy);

    /// <summary>
    /// This is the only getter. Unlike SetSource, it also needs a ProgramSlot, so the source is
    /// read per side and per program.
    /// </summary>
    Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.FeedbackLimitSource GetSource(string fittingSessionId, Galmeria.Phoenix.StrictSide side, global::ProgramSlot program);
}
