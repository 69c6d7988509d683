/*
 * Declares no members; UpgradeFirmware takes it, and the broker's events carry it as a string.
 */
namespace Galmeria.Phoenix.BusinessLogic.DetectConnectManager;

public class ProgrammingMediumDevice
{
}
