/*
 * Checks a battery serial number, saves new numbers for a session as a Sideable, and lists the
 * replacement history.
 */
namespace Galmeria.Phoenix.BusinessLogic.ClientManager;

public interface IBatteryReplacementManager
{
    bool IsBatteryNumberValid(string batterySerialNumber);

    void SaveBatteryReplacement(string fittingSessionId, Sideable<string> newBatterySerialNumbers);

    BatteryReplacement[] GetBatteryReplacementHistory(string fittingSessionId);
}
