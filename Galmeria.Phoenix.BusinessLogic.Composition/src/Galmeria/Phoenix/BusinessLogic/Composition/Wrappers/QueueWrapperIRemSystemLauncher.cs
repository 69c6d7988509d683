/*
 * Wraps an IRemSystemLauncher behind the base queue wrapper. All four members are void commands
 * that resolve a context with GetContext(fittingSessionId) and forward the call through
 * ExecuteCommandNoWait, naming the member via nameof. No member here returns a value or uses a
 * waiting variant.
 */
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager;
using Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.Launcher;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperIRemSystemLauncher : BaseBusinessLogicQueueWrapper<IRemSystemLauncher>, IRemSystemLauncher
    {
        //-- Public Constructors ---------------------------------------------------------

        public QueueWrapperIRemSystemLauncher(IRemSystemLauncher implementation, IActionQueue actionQueue, ApplicationService.LoggingService.ILogging<IRemSystemLauncher> logging)
            : base(implementation, "Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.Launcher.IRemSystemLauncher", "FS", actionQueue, logging)
        {
        }

        //-- Public Methods --------------------------------------------------------------


        public void CloseRemModule(string fittingSessionId)
        {
            // The context is computed before the lambda is passed on, so the session id chooses
            // the context at call time.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.CloseRemModule(fittingSessionId), nameof(IRemSystemLauncher.CloseRemModule));
        }

        public void LaunchRemModule(string fittingSessionId, RemModuleConfiguration remModuleConfiguration, bool isStandalone)
        {
            // The configuration and isStandalone flag are captured and forwarded unchanged; the
            // wrapper applies no check to them.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.LaunchRemModule(fittingSessionId, remModuleConfiguration, isStandalone), nameof(IRemSystemLauncher.LaunchRemModule));
        }

        public void OpenRemSession(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.OpenRemSession(fittingSessionId), nameof(IRemSystemLauncher.OpenRemSession));
        }

        public void StoreData(string fittingSessionId)
        {
            // Like the other launcher commands, this passes only the session id through.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.StoreData(fittingSessionId), nameof(IRemSystemLauncher.StoreData));
        }
    }
}
