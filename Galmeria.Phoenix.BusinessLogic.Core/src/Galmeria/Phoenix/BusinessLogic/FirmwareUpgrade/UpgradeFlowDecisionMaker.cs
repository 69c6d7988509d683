/*
 * Declares UpgradeFlowDecisionMaker as an empty public class, with no members at all.
 */
namespace Galmeria.Phoenix.BusinessLogic.FirmwareUpgrade;

public class UpgradeFlowDecisionMaker
{
}
