/*
 * Defines per-session reads and writes for a conversation tracking consent flag, plus reads of
 * memory sessions and sound equalizer data split by side.
 */
namespace Galmeria.Phoenix.BusinessLogic.MemoryDataManager;

public interface IMemoryDataManager
{
    /// <summary>
    /// The nullable return makes null a third outcome besides true and false, and callers must
    /// handle it.
    /// </summary>
    bool? GetConversationTrackingConsent(string fittingSessionId);

    string[] GetVariability(string fittingSessionId);

    void HandleConversationActivityNotificationCenter(string fittingSessionId);

    void SetConversationTrackingConsent(string fittingSessionId, bool consentGiven);

    Galmeria.Phoenix.Sideable<Galmeria.Phoenix.BusinessLogic.MemoryDataManager.MemorySession[]> GetMemoryData(string fittingSessionId, bool filterOnTime);

    Galmeria.Phoenix.Sideable<Galmeria.Phoenix.BusinessLogic.MemoryDataManager.SoundEqualizerData[]> GetSoundEqualizerData(string fittingSessionId);
}
