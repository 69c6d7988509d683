/*
 * An empty class returned by ITransferSettingsManager.GetTransferSettingsResult.
 */
namespace Galmeria.Phoenix.BusinessLogic.TransferSettingsManager;

public class TransferSettingsResult
{
}
