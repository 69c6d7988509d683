/*
 * GetNotTransferableSettings returns arrays of this empty class.
 */
namespace Galmeria.Phoenix.BusinessLogic.TransferSettingsManager;

public class Setting
{
}
