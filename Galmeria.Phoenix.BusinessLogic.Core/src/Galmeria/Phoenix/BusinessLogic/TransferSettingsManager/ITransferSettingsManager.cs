/*
 * Declares operations for moving settings from a source fitting session to a target one: a
 * validity check, the settings that cannot move, a result computed ahead of the move, the move
 * itself and a noise-suppression classification of the pair.
 */
namespace Galmeria.Phoenix.BusinessLogic.TransferSettingsManager;

public interface ITransferSettingsManager
{
    NoiseSuppressionVariantClassification? GetNoiseSuppressionCase(string sourceSessionId, string targetSessionId);

    object GetTransferSettingsDecisionResult(string targetSessionId);

    /// <summary>
    /// The CROS transmitter side is a nullable StrictSide, so callers can pass no side.
    /// </summary>
    void TransferSettings(string sourceSessionId, string targetSessionId, global::Galmeria.Phoenix.StrictSide? crosTransmitterSelectionSide, string[] configurationFileNames);

    global::Galmeria.Phoenix.BusinessLogic.TransferSettingsManager.Setting[] GetNotTransferableSettings(string sourceSessionId, string targetSessionId);

    global::Galmeria.Phoenix.BusinessLogic.TransferSettingsManager.TransferSettingsResult GetTransferSettingsResult(string sourceSessionId, string targetSessionId, string[] configurationFileNames);

    global::Galmeria.Phoenix.BusinessLogic.TransferSettingsManager.TransferSettingsValidationStatus IsTransferSettingsValid(string sourceSessionId, string targetSessionId);
}
