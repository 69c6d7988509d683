/*
 * Battery calls per fitting session: they confirm a replacement for an array of sides, refresh the
 * state, and read charging state and BatteryStatus as Sideable values.
 */
namespace Galmeria.Phoenix.BusinessLogic.DetectConnectManager;

public interface IBatteryManager
{
    void ConfirmBatteryReplacement(string fittingSessionId, Galmeria.Phoenix.StrictSide[] sides);

    void RefreshBatteryState(string fittingSessionId);

    Galmeria.Phoenix.Sideable<bool> IsBatteryCharging(string fittingSessionId);

    Galmeria.Phoenix.Sideable<Galmeria.Phoenix.BusinessLogic.DetectConnectManager.BatteryStatus> GetBatteryStatus(string fittingSessionId);
}
