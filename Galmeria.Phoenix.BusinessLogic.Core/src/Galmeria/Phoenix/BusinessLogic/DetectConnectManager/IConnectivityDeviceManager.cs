/*
 * BLE device calls per fitting session: they request, read and delete bonded devices, and they set
 * the device name from a client name plus a suffix, which is read back as Sideable<string>.
 */
namespace Galmeria.Phoenix.BusinessLogic.DetectConnectManager;

public interface IConnectivityDeviceManager
{
    void DeleteBleDeviceBonding(string fittingSessionId, Galmeria.Phoenix.BusinessLogic.DetectConnectManager.BleConnectivityDevice bleDevice);

    void RequestListOfBleBondedDevices(string fittingSessionId);

    void SetBleDeviceName(string fittingSessionId, string clientName, string bleDeviceSuffix);

    Galmeria.Phoenix.BusinessLogic.DetectConnectManager.BleConnectivityDevice[] GetBleBondedDevices(string fittingSessionId);

    Galmeria.Phoenix.Sideable<string> GetBleDeviceName(string fittingSessionId);
}
