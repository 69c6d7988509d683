/*
 * Declares operations on one TechnicalMode setting kept per fitting session and side: initialize
 * it, persist a new value, reset it, read the current value and list the values available.
 */
namespace Galmeria.Phoenix.BusinessLogic.TechnicalMeasurementManager;

public interface ITechnicalMeasurementManager
{
    void Initialize(System.String fittingSessionId, Galmeria.Phoenix.StrictSide side);

    void PersistSetting(System.String fittingSessionId, Galmeria.Phoenix.StrictSide side, TechnicalMode setting);

    void Reset(System.String fittingSessionId, Galmeria.Phoenix.StrictSide side);

    TechnicalMode GetCurrentSetting(System.String fittingSessionId, Galmeria.Phoenix.StrictSide side);

    TechnicalMode[] GetAvailableSettings(System.String fittingSessionId, Galmeria.Phoenix.StrictSide side);
}
