using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.AIFittingManager;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    /// <summary>
    /// Forwards each call to the wrapped provider through the base queue wrapper, so every call is
    /// logged under the interface name given to the base constructor.
    /// </summary>
    public sealed class QueueWrapperIAIFittingDataProvider : BaseBusinessLogicQueueWrapper<IAIFittingDataProvider>, IAIFittingDataProvider
    {
        public QueueWrapperIAIFittingDataProvider(IAIFittingDataProvider implementation, IActionQueue actionQueue, ILogging<IAIFittingDataProvider> logging)
            : base(implementation, "Galmeria.Phoenix.BusinessLogic.AIFittingManager.IAIFittingDataProvider", "FS", actionQueue,
                logging)
        {
        }

        /// <summary>
        ///   Requests the anonymized data of the fitting session with the specified id, without waiting in the queue.
        /// </summary>
        /// <param name="sessionId">Session identifier</param>
        /// <returns>Anonymized session data</returns>
        public string GetAnonymizedSessionData(string sessionId)
        {
            // The query runs at once instead of waiting behind queued actions, so it returns even
            // while other work is pending.
            return
                ExecuteQuerySkipQueue(implementation => implementation.GetAnonymizedSessionData(sessionId),
                    "GetAnonymizedSessionData");
        }
    }
}
