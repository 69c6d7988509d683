/*
 * Declares UpdateMode as an enum with no named members, so only its zero default exists.
 */
namespace Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager;

public enum UpdateMode
{
}
