/*
 * Wraps an IFeedbackIndicatorManager behind the base queue wrapper. The one query,
 * HasPersistedRisk, goes through ExecuteQuerySkipQueue without a context. The four commands each
 * take a context from GetContext(fittingSessionId). ClearPersistedRisk alone uses
 * ExecuteCommandWait, while starting, pausing and stopping risk measurement use
 * ExecuteCommandNoWait.
 */
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.FeedbackIndicatorManager;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperIFeedbackIndicatorManager : BaseBusinessLogicQueueWrapper<IFeedbackIndicatorManager>, IFeedbackIndicatorManager
    {
        //-- Public Constructors ---------------------------------------------------------

        public QueueWrapperIFeedbackIndicatorManager(IFeedbackIndicatorManager implementation, IActionQueue actionQueue, ApplicationService.LoggingService.ILogging<IFeedbackIndicatorManager> logging)
            : base(implementation, "Galmeria.Phoenix.BusinessLogic.FeedbackIndicatorManager.IFeedbackIndicatorManager", "FS", actionQueue, logging)
        {
        }

        //-- Public Methods --------------------------------------------------------------
        
        public bool HasPersistedRisk(string fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            return (ExecuteQuerySkipQueue(x => x.HasPersistedRisk(fittingSessionId, side), nameof(IFeedbackIndicatorManager.HasPersistedRisk)));
        }

        public void ClearPersistedRisk(string fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            // Uses ExecuteCommandWait, unlike the sibling commands here, so this call takes the
            // base class's waiting path rather than the no-wait one.
            ExecuteCommandWait(GetContext(fittingSessionId), x => x.ClearPersistedRisk(fittingSessionId, side), nameof(IFeedbackIndicatorManager.ClearPersistedRisk));
        }

        public void SetPauseRiskMeasurement(string fittingSessionId, Galmeria.Phoenix.StrictSide side, bool pause)
        {
            // The pause flag and side are captured in the lambda and forwarded unchanged.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetPauseRiskMeasurement(fittingSessionId, side, pause), nameof(IFeedbackIndicatorManager.SetPauseRiskMeasurement));
        }

        public void StartRiskMeasurement(string fittingSessionId, bool startAsPaused)
        {
            // Takes no side, so it is routed by session only, while the pause and stop commands
            // also name a StrictSide.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.StartRiskMeasurement(fittingSessionId, startAsPaused), nameof(IFeedbackIndicatorManager.StartRiskMeasurement));
        }

        public void StopRiskMeasurement(string fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.StopRiskMeasurement(fittingSessionId, side), nameof(IFeedbackIndicatorManager.StopRiskMeasurement));
        }
    }
}
