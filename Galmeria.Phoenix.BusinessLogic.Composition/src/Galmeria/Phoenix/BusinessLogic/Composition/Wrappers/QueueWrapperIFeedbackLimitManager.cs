/*
 * Wraps IFeedbackLimitManager in a class that implements the same interface, so every call reaches
 * the implementation through the base class. Each method builds a context with
 * GetContext(fittingSessionId), wraps the matching interface call in a lambda, and passes both to
 * the base with the method name. Void methods go through ExecuteCommandNoWait and return nothing.
 * The Can* checks and GetSource go through ExecuteQueryOnQueue and return its result; unlike the
 * other wrappers shown, no query here uses ExecuteQuerySkipQueue.
 */
#pragma warning disable

using static Galmeria.Phoenix.BusinessLogic.Composition.Wrappers.QueueWrapper;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperIFeedbackLimitManager : BaseBusinessLogicQueueWrapper<Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.IFeedbackLimitManager>, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.IFeedbackLimitManager
    {
        /// <summary>
        /// Passes the base the wrapped implementation, the action queue, the typed logger and two
        /// string literals: the interface's full name, written out rather than taken from typeof,
        /// and "FS".
        /// </summary>
        public QueueWrapperIFeedbackLimitManager(Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.IFeedbackLimitManager implementation, Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue,Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.IFeedbackLimitManager> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.IFeedbackLimitManager", "FS", actionQueue, logging)
        {
        }


        /// <summary>
        /// The lambda captures the sides array reference, not a copy, so the implementation reads
        /// the same array object the caller passed.
        /// </summary>
        public bool CanDiscardMeasurement(string fittingSessionId, Galmeria.Phoenix.StrictSide[] sides, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.MeasuredLimitType type)
        {
            // This query carries a session context through ExecuteQueryOnQueue, unlike the
            // context-free queries in the other wrappers, and the bool it gets back is returned
            // directly.
            return ExecuteQueryOnQueue(GetContext(fittingSessionId), x => x.CanDiscardMeasurement(fittingSessionId, sides, type), nameof(CanDiscardMeasurement));
        }

        public bool CanSetSource(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.FeedbackLimitSource feedbackLimitSource, Galmeria.Phoenix.StrictSide side)
        {
            return ExecuteQueryOnQueue(GetContext(fittingSessionId), x => x.CanSetSource(fittingSessionId, feedbackLimitSource, side), nameof(CanSetSource));
        }

        public bool CanTrim(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.ActionScope scope, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.TrimmingStrategy strategy)
        {
            return ExecuteQueryOnQueue(GetContext(fittingSessionId), x => x.CanTrim(fittingSessionId, scope, strategy), nameof(CanTrim));
        }

        public void AcceptTrimming(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.AcceptTrimming(fittingSessionId), nameof(AcceptTrimming));
        }

        public void CancelTrimming(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.CancelTrimming(fittingSessionId), nameof(CancelTrimming));
        }

        public void DiscardMeasurement(string fittingSessionId, Galmeria.Phoenix.StrictSide[] sides, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.MeasuredLimitType type)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.DiscardMeasurement(fittingSessionId, sides, type), nameof(DiscardMeasurement));
        }

        public void ReduceGain(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.ActionScope scope, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.MeasuredLimitType type)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ReduceGain(fittingSessionId, scope, type), nameof(ReduceGain));
        }

        /// <summary>
        /// nameof yields only the bare member name, so this overload and the one below both pass
        /// "RemoveRestorePoint"; that name cannot tell them apart, and only the lambda differs.
        /// </summary>
        public void RemoveRestorePoint(string fittingSessionId, Galmeria.Phoenix.Sideable<global::ProgramSlot[]> programs)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemoveRestorePoint(fittingSessionId, programs), nameof(RemoveRestorePoint));
        }

        public void RemoveRestorePoint(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RemoveRestorePoint(fittingSessionId), nameof(RemoveRestorePoint));
        }

        public void RestoreOriginalGain(string fittingSessionId, Galmeria.Phoenix.StrictSide[] sides)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RestoreOriginalGain(fittingSessionId, sides), nameof(RestoreOriginalGain));
        }

        /// <summary>
        /// As with RemoveRestorePoint, both SetRestorePoint overloads report the name
        /// "SetRestorePoint"; the Sideable programs value is captured and forwarded unchanged.
        /// </summary>
        public void SetRestorePoint(string fittingSessionId, Galmeria.Phoenix.Sideable<global::ProgramSlot[]> programs)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetRestorePoint(fittingSessionId, programs), nameof(SetRestorePoint));
        }

        public void SetRestorePoint(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetRestorePoint(fittingSessionId), nameof(SetRestorePoint));
        }

        public void SetSource(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.FeedbackLimitSource feedbackLimitSource, Galmeria.Phoenix.StrictSide side)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetSource(fittingSessionId, feedbackLimitSource, side), nameof(SetSource));
        }

        public void Trim(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.ActionScope scope, Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.TrimmingStrategy strategy)
        {
            // Trim takes the same scope and strategy as CanTrim, so a caller can check CanTrim
            // first with those values; nothing in this wrapper enforces that order.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Trim(fittingSessionId, scope, strategy), nameof(Trim));
        }

        /// <summary>
        /// The only query here that takes a ProgramSlot; the FeedbackLimitSource from
        /// ExecuteQueryOnQueue is returned unchanged.
        /// </summary>
        public Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager.FeedbackLimitSource GetSource(string fittingSessionId, Galmeria.Phoenix.StrictSide side, global::ProgramSlot program)
        {
            return ExecuteQueryOnQueue(GetContext(fittingSessionId), x => x.GetSource(fittingSessionId, side, program), nameof(GetSource));
        }
    }
}

#pragma warning restore
