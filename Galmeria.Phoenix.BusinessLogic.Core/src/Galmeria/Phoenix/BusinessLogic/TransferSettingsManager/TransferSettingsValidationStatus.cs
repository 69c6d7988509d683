/*
 * An enum with no named values, returned by IsTransferSettingsValid.
 */
namespace Galmeria.Phoenix.BusinessLogic.TransferSettingsManager;

public enum TransferSettingsValidationStatus
{
}
