/*
 * Enum with no named values; GetBatteryStatus returns it inside a Sideable.
 */
namespace Galmeria.Phoenix.BusinessLogic.DetectConnectManager;

public enum BatteryStatus
{
}
