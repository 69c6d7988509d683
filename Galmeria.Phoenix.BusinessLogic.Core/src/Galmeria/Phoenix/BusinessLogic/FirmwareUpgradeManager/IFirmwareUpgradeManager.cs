/*
 * Interface for instrument firmware upgrade checks per upgrade session, fitting session and side.
 * It estimates upgrade duration, checks for an upgrade, invalidates the cached update package, and
 * reads release package details.
 */
namespace Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager;

public interface IFirmwareUpgradeManager
{
    /// <summary>
    /// Takes no session id. The medium, the generation Version, the style and the wireless and
    /// binaural flags all arrive as arguments.
    /// </summary>
    System.TimeSpan GetEstimatedFirmwareUpdateDuration(Galmeria.Phoenix.BusinessLogic.FirmwareUpgrade.UpgradeCommunicationMedium medium, System.Version generation, string style, bool supportsWirelessUpgrade, bool binaural);

    void CheckForHIFirmwareUpgrade(string hiUpgradeSessionId, string fittingSessionId, Galmeria.Phoenix.StrictSide side, string locale, Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.UpdateMode preferredUpdateMode, bool allowDevelopmentPackages, System.Threading.CancellationToken cancellationToken);

    void InvalidateUpdatePackageCache(string hiUpgradeSessionId, string fittingSessionId, Galmeria.Phoenix.StrictSide side);

    /// <summary>
    /// Here fittingSessionId comes before hiUpgradeSessionId, which is the reverse of
    /// CheckForHIFirmwareUpgrade and InvalidateUpdatePackageCache. Both are strings, so swapped
    /// arguments still compile.
    /// </summary>
    Galmeria.Phoenix.BusinessLogic.FirmwareUpgrade.ReleasePackageDetails GetReleasePackageDetails(string fittingSessionId, string hiUpgradeSessionId, Galmeria.Phoenix.StrictSide side, string locale, Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.UpdateMode preferredUpdateMode);
}
