/*
 * Wraps the connectivity-device interface, which covers BLE bonded devices and device names, so
 * that each member call reaches the wrapped implementation through the base-class helpers. The
 * three void members are commands: each builds a context from the fitting session id and passes
 * it, with a delegate, to ExecuteCommandNoWait. The two members that return data, the
 * bonded-device array and the per-side device name, go through ExecuteQuerySkipQueue with only a
 * delegate and the member name.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.DetectConnectManager;

using Galmeria.Phoenix;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperIConnectivityDeviceManager : BaseBusinessLogicQueueWrapper<Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IConnectivityDeviceManager>, Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IConnectivityDeviceManager
    {
        /// <summary>
        /// Base arguments follow the same pattern as the other wrappers in this namespace: the
        /// implementation, the interface's full name, the "FS" tag, the action queue and the
        /// logger.
        /// </summary>
        public QueueWrapperIConnectivityDeviceManager(Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IConnectivityDeviceManager implementation, Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue, Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IConnectivityDeviceManager> logging)
                    : base(implementation, "Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IConnectivityDeviceManager", "FS", actionQueue, logging)
        {
        }
        public void DeleteBleDeviceBonding(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.DetectConnectManager.BleConnectivityDevice bleDevice)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), (Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IConnectivityDeviceManager x) => x.DeleteBleDeviceBonding(fittingSessionId, bleDevice), "DeleteBleDeviceBonding");
        }
        public void RequestListOfBleBondedDevices(string fittingSessionId)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), (Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IConnectivityDeviceManager x) => x.RequestListOfBleBondedDevices(fittingSessionId), "RequestListOfBleBondedDevices");
        }
        /// <summary>
        /// clientName and bleDeviceSuffix are forwarded as given; this wrapper neither checks nor
        /// combines the two strings.
        /// </summary>
        public void SetBleDeviceName(string fittingSessionId, string clientName, string bleDeviceSuffix)
        {
            ExecuteCommandNoWait(GetContext(fittingSessionId), (Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IConnectivityDeviceManager x) => x.SetBleDeviceName(fittingSessionId, clientName, bleDeviceSuffix), "SetBleDeviceName");
        }
        /// <summary>
        /// Unlike the command members, this query builds no context from fittingSessionId; the id
        /// reaches the implementation only through the delegate.
        /// </summary>
        public Galmeria.Phoenix.BusinessLogic.DetectConnectManager.BleConnectivityDevice[] GetBleBondedDevices(string fittingSessionId)
        {
            return ExecuteQuerySkipQueue((Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IConnectivityDeviceManager x) => x.GetBleBondedDevices(fittingSessionId), "GetBleBondedDevices");
        }
        public Galmeria.Phoenix.Sideable<string> GetBleDeviceName(string fittingSessionId)
        {
            return ExecuteQuerySkipQueue((Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IConnectivityDeviceManager x) => x.GetBleDeviceName(fittingSessionId), "GetBleDeviceName");
        }
    }
}
