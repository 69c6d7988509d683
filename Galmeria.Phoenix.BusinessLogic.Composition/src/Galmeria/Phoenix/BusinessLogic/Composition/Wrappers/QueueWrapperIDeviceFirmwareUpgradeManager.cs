/*
 * Wraps IDeviceFirmwareUpgradeManager in a class that implements the same interface, so it can
 * stand in for the implementation it was built with. Each of the three methods wraps its interface
 * call in a lambda and passes it to ExecuteCommandNoWait, along with a context from
 * GetContext(deviceUpgradeSessionId) and the method's name. Compiler warnings stay disabled from
 * here to the closing restore.
 */
#pragma warning disable

using static Galmeria.Phoenix.BusinessLogic.Composition.Wrappers.QueueWrapper;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperIDeviceFirmwareUpgradeManager : BaseBusinessLogicQueueWrapper<Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.DeviceUpgrade.IDeviceFirmwareUpgradeManager>, Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.DeviceUpgrade.IDeviceFirmwareUpgradeManager
    {
        /// <summary>
        /// The interface's full name and "FS" reach the base as string literals, so moving or
        /// renaming the interface leaves the literal unchanged until it is edited by hand.
        /// </summary>
        public QueueWrapperIDeviceFirmwareUpgradeManager(Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.DeviceUpgrade.IDeviceFirmwareUpgradeManager implementation, Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue,Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.DeviceUpgrade.IDeviceFirmwareUpgradeManager> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.DeviceUpgrade.IDeviceFirmwareUpgradeManager", "FS", actionQueue, logging)
        {
        }


        public void StartDetecting(string deviceUpgradeSessionId)
        {
            ExecuteCommandNoWait(GetContext(deviceUpgradeSessionId), x => x.StartDetecting(deviceUpgradeSessionId), nameof(StartDetecting));
        }

        public void StopDetecting(string deviceUpgradeSessionId)
        {
            ExecuteCommandNoWait(GetContext(deviceUpgradeSessionId), x => x.StopDetecting(deviceUpgradeSessionId), nameof(StopDetecting));
        }

        public void UploadCosmosDeviceFirmware(string deviceUpgradeSessionId, int serialNumber)
        {
            ExecuteCommandNoWait(GetContext(deviceUpgradeSessionId), x => x.UploadCosmosDeviceFirmware(deviceUpgradeSessionId, serialNumber), nameof(UploadCosmosDeviceFirmware));
        }
    }
}

#pragma warning restore
