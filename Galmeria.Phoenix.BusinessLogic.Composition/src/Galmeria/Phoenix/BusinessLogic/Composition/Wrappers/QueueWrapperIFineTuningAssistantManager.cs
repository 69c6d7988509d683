/*
 * Wraps IFineTuningAssistantManager in a class that implements the same interface.
 * ApplyFineTuning, the only action, takes a context from fittingSessionId and goes to
 * ExecuteCommandNoWait, returning nothing. The two reads, GetFineTuningTree and
 * GetSolutionInformation, go to ExecuteQuerySkipQueue without a context and return its result.
 */
#pragma warning disable

using static Galmeria.Phoenix.BusinessLogic.Composition.Wrappers.QueueWrapper;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperIFineTuningAssistantManager : BaseBusinessLogicQueueWrapper<Galmeria.Phoenix.BusinessLogic.FineTuningAssistant.IFineTuningAssistantManager>, Galmeria.Phoenix.BusinessLogic.FineTuningAssistant.IFineTuningAssistantManager
    {
        public QueueWrapperIFineTuningAssistantManager(Galmeria.Phoenix.BusinessLogic.FineTuningAssistant.IFineTuningAssistantManager implementation, Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue,Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.FineTuningAssistant.IFineTuningAssistantManager> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.FineTuningAssistant.IFineTuningAssistantManager", "FS", actionQueue, logging)
        {
        }


        public void ApplyFineTuning(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.FineTuningAssistant.FineTuningAssistantPath fineTuningAssistantPath, Galmeria.Phoenix.Sideable<string> solutionIds)
        {
            // The lambda captures fineTuningAssistantPath and the Sideable solutionIds and
            // forwards them unchanged; only fittingSessionId shapes the context.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ApplyFineTuning(fittingSessionId, fineTuningAssistantPath, solutionIds), nameof(ApplyFineTuning));
        }

        public Galmeria.Phoenix.BusinessLogic.FineTuningAssistant.Category[] GetFineTuningTree(string fittingSessionId)
        {
            // The Category array comes back as ExecuteQuerySkipQueue returns it; this wrapper does
            // not check for a null or empty array.
            return ExecuteQuerySkipQueue(x => x.GetFineTuningTree(fittingSessionId), nameof(GetFineTuningTree));
        }

        public Galmeria.Phoenix.BusinessLogic.FineTuningAssistant.SolutionInformation GetSolutionInformation(string fittingSessionId, string solutionId)
        {
            return ExecuteQuerySkipQueue(x => x.GetSolutionInformation(fittingSessionId, solutionId), nameof(GetSolutionInformation));
        }
    }
}

#pragma warning restore
