/*
 * Closes the generic upgrade base interface with a string context and a UnitType result, and adds
 * no members of its own.
 */
namespace Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.HIUpgrade;

public interface IHiFirmwareUpgradeManager : IHiFirmwareUpgradeManagerBase<string, UnitType>
{
}
