/*
 * Interface for activating and deactivating real-ear measurement per fitting session. Activation
 * and the default-settings call both take a ProgramSlot and a RealEarMeasurementDefaultSetting.
 */
namespace Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.RealEarMeasurement;

public interface IRealEarMeasurementManager
{
    void Activate(string fittingSessionId, ProgramSlot programSlot, RealEarMeasurementDefaultSetting defaultRemSetting);

    void Deactivate(string fittingSessionId);

    /// <summary>
    /// This is the only member that takes two session ids, with data going from sourceSessionId to
    /// destinationSessionId.
    /// </summary>
    void RestoreSessionData(string sourceSessionId, string destinationSessionId);

    void SetDefaultRemSettings(string fittingSessionId, ProgramSlot programSlot, RealEarMeasurementDefaultSetting defaultRemSetting);
}
