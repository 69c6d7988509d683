/*
 * Wraps IIndicatorDemonstrationManager in a class that implements the same interface. The reads
 * IsMuted and GetSupportedIndicators go to ExecuteQuerySkipQueue with no context and return its
 * result. SetMuted and StartDemo build a context from fittingSessionId and go to
 * ExecuteCommandNoWait, returning nothing.
 */
#pragma warning disable

using static Galmeria.Phoenix.BusinessLogic.Composition.Wrappers.QueueWrapper;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperIIndicatorDemonstrationManager : BaseBusinessLogicQueueWrapper<Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager.IIndicatorDemonstrationManager>, Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager.IIndicatorDemonstrationManager
    {
        public QueueWrapperIIndicatorDemonstrationManager(Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager.IIndicatorDemonstrationManager implementation, Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue,Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager.IIndicatorDemonstrationManager> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager.IIndicatorDemonstrationManager", "FS", actionQueue, logging)
        {
        }


        public bool IsMuted(string fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            // IsMuted is read without a context while SetMuted below is routed with one, so the
            // read and the write reach the implementation by different paths.
            return ExecuteQuerySkipQueue(x => x.IsMuted(fittingSessionId, side), nameof(IsMuted));
        }

        public void SetMuted(string fittingSessionId, Galmeria.Phoenix.StrictSide side, bool muted)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.SetMuted(fittingSessionId, side, muted), nameof(SetMuted));
        }

        public void StartDemo(string fittingSessionId, Galmeria.Phoenix.StrictSide side, string indicatorId, System.Threading.CancellationToken cancellationToken)
        {
            // The cancellationToken is captured along with side and indicatorId and forwarded as
            // given; this wrapper does not check it before handing the call on.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.StartDemo(fittingSessionId, side, indicatorId, cancellationToken), nameof(StartDemo));
        }

        public Galmeria.Phoenix.Sideable<string[]> GetSupportedIndicators(string fittingSessionId)
        {
            return ExecuteQuerySkipQueue(x => x.GetSupportedIndicators(fittingSessionId), nameof(GetSupportedIndicators));
        }
    }
}

#pragma warning restore
