/*
 * Copies an instrument configuration for one side between two sessions, declared with the same
 * signature as IInstrumentSelectionManager.CopyInstrumentConfiguration.
 */
namespace Galmeria.Phoenix.BusinessLogic.RestoreSettingsManager;

public interface IRestoreSettingsManager
{
    void CopyInstrumentConfiguration(string sourceSessionId, string destinationSessionId, StrictSide side);
}
