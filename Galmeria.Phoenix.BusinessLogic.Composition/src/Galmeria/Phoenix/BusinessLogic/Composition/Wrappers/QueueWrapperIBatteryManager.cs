/*
 * Implements the battery-manager interface by forwarding every call to a wrapped implementation
 * through helpers inherited from the base class. The two void members go through
 * ExecuteCommandNoWait, with a context that GetContext builds from the fitting session id. The two
 * members that return a value go through ExecuteQuerySkipQueue with only a delegate, so no context
 * is built for them. Each delegate calls the same member on its parameter with the caller's
 * arguments, and each call also passes the member name as a string.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.DetectConnectManager;

using Galmeria.Phoenix;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperIBatteryManager : BaseBusinessLogicQueueWrapper<Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IBatteryManager>, Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IBatteryManager
    {
        /// <summary>
        /// Hands the base class the wrapped implementation, the interface's full name, the "FS"
        /// tag, the action queue and a logger typed to this interface; the wrapper declares no
        /// state of its own.
        /// </summary>
        public QueueWrapperIBatteryManager(Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IBatteryManager implementation, Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue, Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IBatteryManager> logging)
                    : base(implementation, "Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IBatteryManager", "FS", actionQueue, logging)
        {
        }
        /// <summary>
        /// The lambda captures the caller's sides array reference itself; no copy is made here.
        /// </summary>
        public void ConfirmBatteryReplacement(string fittingSessionId, Galmeria.Phoenix.StrictSide[] sides)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), (Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IBatteryManager x) => x.ConfirmBatteryReplacement(fittingSessionId, sides), "ConfirmBatteryReplacement");
        }
        public void RefreshBatteryState(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), (Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IBatteryManager x) => x.RefreshBatteryState(fittingSessionId), "RefreshBatteryState");
        }
        public Galmeria.Phoenix.Sideable<bool> IsBatteryCharging(string fittingSessionId)
        {
            return ExecuteQuerySkipQueue((Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IBatteryManager x) => x.IsBatteryCharging(fittingSessionId), "IsBatteryCharging");
        }
        public Galmeria.Phoenix.Sideable<Galmeria.Phoenix.BusinessLogic.DetectConnectManager.BatteryStatus> GetBatteryStatus(string fittingSessionId)
        {
            return ExecuteQuerySkipQueue((Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IBatteryManager x) => x.GetBatteryStatus(fittingSessionId), "GetBatteryStatus");
        }
    }
}
