using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.BusinessLogicOrchestrator;
using Galmeria.Phoenix.BusinessLogic.InstrumentSelectionManager;
using Galmeria.Phoenix.BusinessLogic.SessionManager;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperIBusinessLogicOrchestrator : BaseBusinessLogicQueueWrapper<IBusinessLogicOrchestrator>, IBusinessLogicOrchestrator
    {
        /// <summary>
        /// The constructor passes the orchestrator interface's full name and the "FS" tag to the
        /// base, as the other wrappers do with their own interface names.
        /// </summary>
        public QueueWrapperIBusinessLogicOrchestrator(IBusinessLogicOrchestrator implementation, IActionQueue actionQueue, ILogging<IBusinessLogicOrchestrator> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.BusinessLogicOrchestrator.IBusinessLogicOrchestrator", "FS", actionQueue, logging)
        {
        }
        public SessionSummary SelectInstrumentsAndGetSessionSummary(string fittingSessionId, Sideable<InstrumentKey> instrumentSelection)
        {
            // This method selects instruments and also returns a summary, so it runs with the
            // fitting session's context like the pure lookups below it.
            return ExecuteQueryOnQueue(GetContext(fittingSessionId), (IBusinessLogicOrchestrator x) => x.SelectInstrumentsAndGetSessionSummary(fittingSessionId, instrumentSelection), "SelectInstrumentsAndGetSessionSummary");
        }
        public Sideable<InstrumentKey> GetLegalizedInstrumentSelection(string fittingSessionId, Sideable<InstrumentKey> instrumentSelection, Sideable<string> selectedReceivers)
        {
            // The selection and receiver Sideable values are passed to the implementation as they
            // are; this wrapper does no legalizing itself.
            return ExecuteQueryOnQueue(GetContext(fittingSessionId), (IBusinessLogicOrchestrator x) => x.GetLegalizedInstrumentSelection(fittingSessionId, instrumentSelection, selectedReceivers), "GetLegalizedInstrumentSelection");
        }
        public Sideable<InstrumentKey> GetLegalizedWirelessInstrumentSelection(string fittingSessionId, Sideable<InstrumentKey> instrumentSelection, Sideable<string> selectedCommunicationChannels, Sideable<string> selectedReceivers)
        {
            // This is the wireless variant; it carries the extra communication channel selection
            // through to the implementation.
            return ExecuteQueryOnQueue(GetContext(fittingSessionId), (IBusinessLogicOrchestrator x) => x.GetLegalizedWirelessInstrumentSelection(fittingSessionId, instrumentSelection, selectedCommunicationChannels, selectedReceivers), "GetLegalizedWirelessInstrumentSelection");
        }
        public StrictSide[] GetSidesToReprescribeDueToActChange(string fittingSessionId)
        {
            // This method takes only the session id, and it is used both for the context and as
            // the call's argument.
            return ExecuteQueryOnQueue(GetContext(fittingSessionId), (IBusinessLogicOrchestrator x) => x.GetSidesToReprescribeDueToActChange(fittingSessionId), "GetSidesToReprescribeDueToActChange");
        }
        public StrictSide[] GetSidesToReprescribeDueToAudiogramChange(string fittingSessionId, string clientId, bool loadLatestAudiogram)
        {
            // The clientId and loadLatestAudiogram values do not affect the context, which is
            // built from fittingSessionId alone.
            return ExecuteQueryOnQueue(GetContext(fittingSessionId), (IBusinessLogicOrchestrator x) => x.GetSidesToReprescribeDueToAudiogramChange(fittingSessionId, clientId, loadLatestAudiogram), "GetSidesToReprescribeDueToAudiogramChange");
        }
    }
}
