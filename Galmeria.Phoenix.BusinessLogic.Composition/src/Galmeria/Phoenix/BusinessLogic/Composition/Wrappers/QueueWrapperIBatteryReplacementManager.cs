/*
 * Exposes the battery replacement operations through a wrapper that routes each call into the
 * shared base class instead of calling the wrapped implementation directly. The two lookups go
 * through ExecuteQuerySkipQueue with no session context. The save goes through
 * ExecuteCommandNoWait with a context built from the fitting session id.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.ClientManager;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperIBatteryReplacementManager : BaseBusinessLogicQueueWrapper<IBatteryReplacementManager>, IBatteryReplacementManager
    {
        /// <summary>
        /// Holds no state of its own: the implementation, this interface's full name, the "FS" tag,
        /// the action queue and the logger all go to the base class.
        /// </summary>
        public QueueWrapperIBatteryReplacementManager(IBatteryReplacementManager implementation, IActionQueue actionQueue, ILogging<IBatteryReplacementManager> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.ClientManager.IBatteryReplacementManager", "FS", actionQueue, logging)
        {
        }
        public bool IsBatteryNumberValid(string batterySerialNumber)
        {
            // The lambda captures batterySerialNumber; the string argument is the wrapped method's
            // name, passed alongside the call.
            return ExecuteQuerySkipQueue((IBatteryReplacementManager x) => x.IsBatteryNumberValid(batterySerialNumber), "IsBatteryNumberValid");
        }
        public void SaveBatteryReplacement(string fittingSessionId, Sideable<string> newBatterySerialNumbers)
        {
            // The save returns nothing to the caller, so the caller cannot observe its outcome
            // through this method.
            ExecuteCommandNoWait(GetContext(fittingSessionId), delegate (IBatteryReplacementManager x)
            {
                x.SaveBatteryReplacement(fittingSessionId, newBatterySerialNumbers);
            }, "SaveBatteryReplacement");
        }
        public BatteryReplacement[] GetBatteryReplacementHistory(string fittingSessionId)
        {
            return ExecuteQuerySkipQueue((IBatteryReplacementManager x) => x.GetBatteryReplacementHistory(fittingSessionId), "GetBatteryReplacementHistory");
        }
    }
}
