/*
 * Wraps IFeedbackMeasurementManager in a class that implements the same interface, and splits its
 * members into two routes. The reads go to ExecuteQuerySkipQueue with only a lambda and a name,
 * with no session context: the Can* checks, IsAvailable, GetMeasurementProgress, GetState,
 * GetNoiseLevelConfiguration and GetNoiseLevel. The five actions Abort, Accept, RefreshState,
 * Revert and Start build a context from fittingSessionId, go to ExecuteCommandNoWait and return
 * nothing. Every lambda still captures fittingSessionId, so the implementation receives it even
 * where no context is built.
 */
#pragma warning disable

using static Galmeria.Phoenix.BusinessLogic.Composition.Wrappers.QueueWrapper;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperIFeedbackMeasurementManager : BaseBusinessLogicQueueWrapper<Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager.IFeedbackMeasurementManager>, Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager.IFeedbackMeasurementManager
    {
        public QueueWrapperIFeedbackMeasurementManager(Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager.IFeedbackMeasurementManager implementation, Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue,Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager.IFeedbackMeasurementManager> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager.IFeedbackMeasurementManager", "FS", actionQueue, logging)
        {
        }


        /// <summary>
        /// Whatever ExecuteQuerySkipQueue returns is returned directly; no context is built here,
        /// so a change to GetContext has no effect on these queries.
        /// </summary>
        public bool CanAbort(string fittingSessionId)
        {
            return ExecuteQuerySkipQueue(x => x.CanAbort(fittingSessionId), nameof(CanAbort));
        }

        public bool CanAccept(string fittingSessionId)
        {
            return ExecuteQuerySkipQueue(x => x.CanAccept(fittingSessionId), nameof(CanAccept));
        }

        public bool CanRevert(string fittingSessionId, string refSessionId, Galmeria.Phoenix.StrictSide[] sides)
        {
            return ExecuteQuerySkipQueue(x => x.CanRevert(fittingSessionId, refSessionId, sides), nameof(CanRevert));
        }

        public bool CanStart(string fittingSessionId, Galmeria.Phoenix.StrictSide[] sides)
        {
            return ExecuteQuerySkipQueue(x => x.CanStart(fittingSessionId, sides), nameof(CanStart));
        }

        public bool IsAvailable(string fittingSessionId)
        {
            return ExecuteQuerySkipQueue(x => x.IsAvailable(fittingSessionId), nameof(IsAvailable));
        }

        /// <summary>
        /// The int comes back as ExecuteQuerySkipQueue returns it; this wrapper applies no range
        /// check or clamping.
        /// </summary>
        public int GetMeasurementProgress(string fittingSessionId)
        {
            return ExecuteQuerySkipQueue(x => x.GetMeasurementProgress(fittingSessionId), nameof(GetMeasurementProgress));
        }

        public void Abort(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Abort(fittingSessionId), nameof(Abort));
        }

        public void Accept(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Accept(fittingSessionId), nameof(Accept));
        }

        public void RefreshState(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.RefreshState(fittingSessionId), nameof(RefreshState));
        }

        /// <summary>
        /// Only fittingSessionId shapes the context; refSessionId and sides travel solely inside
        /// the lambda.
        /// </summary>
        public void Revert(string fittingSessionId, string refSessionId, Galmeria.Phoenix.StrictSide[] sides)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Revert(fittingSessionId, refSessionId, sides), nameof(Revert));
        }

        /// <summary>
        /// Start takes the same fittingSessionId and sides as CanStart, but CanStart goes through
        /// ExecuteQuerySkipQueue while Start gets a context and goes through ExecuteCommandNoWait.
        /// </summary>
        public void Start(string fittingSessionId, Galmeria.Phoenix.StrictSide[] sides)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Start(fittingSessionId, sides), nameof(Start));
        }

        public Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager.MeasurementState GetState(string fittingSessionId)
        {
            return ExecuteQuerySkipQueue(x => x.GetState(fittingSessionId), nameof(GetState));
        }

        public Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager.NoiseRatingConfiguration GetNoiseLevelConfiguration(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager.NoiseRating rating)
        {
            return ExecuteQuerySkipQueue(x => x.GetNoiseLevelConfiguration(fittingSessionId, rating), nameof(GetNoiseLevelConfiguration));
        }

        /// <summary>
        /// The Result, holding either a double or a NoiseLevelError, is passed back without
        /// unwrapping, so callers must inspect it themselves.
        /// </summary>
        public Galmeria.Phoenix.Result<double, Galmeria.Phoenix.BusinessLogic.FeedbackMeasurementManager.NoiseLevelError> GetNoiseLevel(string fittingSessionId)
        {
            return ExecuteQuerySkipQueue(x => x.GetNoiseLevel(fittingSessionId), nameof(GetNoiseLevel));
        }
    }
}

#pragma warning restore
