/*
 * Interface keyed by a device upgrade session id rather than a fitting session. It starts and
 * stops detection and uploads firmware to a device identified by an int serial number.
 */
namespace Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.DeviceUpgrade;

public interface IDeviceFirmwareUpgradeManager
{
    void StartDetecting(string deviceUpgradeSessionId);

    void StopDetecting(string deviceUpgradeSessionId);

    void UploadCosmosDeviceFirmware(string deviceUpgradeSessionId, int serialNumber);
}
