/*
 * Reads and writes fitting default preferences per session, and separately reads the
 * factory-settings defaults, all as PreferenceData.
 */
namespace Galmeria.Phoenix.BusinessLogic.PreferenceManager;

public interface IPreferenceManager
{
    void SetFittingDefaultPreferences(string sessionId, Galmeria.Phoenix.BusinessLogic.PreferenceManager.PreferenceData preferenceData);

    Galmeria.Phoenix.BusinessLogic.PreferenceManager.PreferenceData GetFactorySettingsFittingDefaultPreferences(string sessionId);

    Galmeria.Phoenix.BusinessLogic.PreferenceManager.PreferenceData GetFittingDefaultPreferences(string sessionId);
}
