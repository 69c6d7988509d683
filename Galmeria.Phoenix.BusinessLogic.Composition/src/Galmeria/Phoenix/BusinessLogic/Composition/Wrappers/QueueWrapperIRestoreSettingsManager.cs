/*
 * Wraps an IRestoreSettingsManager so that copying an instrument configuration runs through the
 * base wrapper's ExecuteCommandWaitSynchronized, using the injected action queue and logging.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.RestoreSettingsManager;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperIRestoreSettingsManager : BaseBusinessLogicQueueWrapper<IRestoreSettingsManager>,
        IRestoreSettingsManager
    {
        public QueueWrapperIRestoreSettingsManager(IRestoreSettingsManager implementation, IActionQueue actionQueue,
            ILogging<IRestoreSettingsManager> logging) : base(
                implementation, "Galmeria.Phoenix.BusinessLogic.RestoreSettingsManager.IRestoreSettingsManager", "FS",
                actionQueue, logging)
        {
        }

        public void CopyInstrumentConfiguration(string sourceSessionId, string destinationSessionId, StrictSide side)
        {
        // One context is built for each session id, so the copy is tied to both the source and the
        // destination session. The side argument goes only to the implementation.
        ExecuteCommandWaitSynchronized(
            GetContext(sourceSessionId), GetContext(destinationSessionId),
            implementation => implementation.CopyInstrumentConfiguration(sourceSessionId, destinationSessionId, side),
            "CopyInstrumentConfiguration");
        }
    }
}
