/*
 * An empty class returned by ITransferSettingsManager.GetNoiseSuppressionCase.
 */
namespace Galmeria.Phoenix.BusinessLogic.TransferSettingsManager;

public class NoiseSuppressionVariantClassification
{
}
