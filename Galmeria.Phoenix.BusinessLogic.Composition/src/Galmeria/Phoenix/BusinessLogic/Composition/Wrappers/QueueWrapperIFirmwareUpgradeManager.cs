/*
 * Wraps IFirmwareUpgradeManager in a class that implements the same interface. The two actions,
 * CheckForHIFirmwareUpgrade and InvalidateUpdatePackageCache, build their context from
 * hiUpgradeSessionId rather than fittingSessionId and go through ExecuteCommandNoWait. The two
 * reads go through ExecuteQuerySkipQueue without any context. The lambdas capture every argument,
 * both session ids included, and pass them on in the order received.
 */
#pragma warning disable

using static Galmeria.Phoenix.BusinessLogic.Composition.Wrappers.QueueWrapper;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperIFirmwareUpgradeManager : BaseBusinessLogicQueueWrapper<Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.IFirmwareUpgradeManager>, Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.IFirmwareUpgradeManager
    {
        public QueueWrapperIFirmwareUpgradeManager(Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.IFirmwareUpgradeManager implementation, Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue,Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.IFirmwareUpgradeManager> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.IFirmwareUpgradeManager", "FS", actionQueue, logging)
        {
        }


        /// <summary>
        /// Takes no session id, so there is nothing to build a context from; the System.Version,
        /// style and flags are forwarded as given.
        /// </summary>
        public System.TimeSpan GetEstimatedFirmwareUpdateDuration(Galmeria.Phoenix.BusinessLogic.FirmwareUpgrade.UpgradeCommunicationMedium medium, System.Version generation, string style, bool supportsWirelessUpgrade, bool binaural)
        {
            return ExecuteQuerySkipQueue(x => x.GetEstimatedFirmwareUpdateDuration(medium, generation, style, supportsWirelessUpgrade, binaural), nameof(GetEstimatedFirmwareUpdateDuration));
        }

        public void CheckForHIFirmwareUpgrade(string hiUpgradeSessionId, string fittingSessionId, Galmeria.Phoenix.StrictSide side, string locale, Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.UpdateMode preferredUpdateMode, bool allowDevelopmentPackages, System.Threading.CancellationToken cancellationToken)
        {
            // The lambda captures the cancellationToken, so it reaches the implementation whenever
            // the base runs that lambda; this wrapper neither checks nor observes it.
            ExecuteCommandNoWait(GetContext(hiUpgradeSessionId), x => x.CheckForHIFirmwareUpgrade(hiUpgradeSessionId, fittingSessionId, side, locale, preferredUpdateMode, allowDevelopmentPackages, cancellationToken), nameof(CheckForHIFirmwareUpgrade));
        }

        public void InvalidateUpdatePackageCache(string hiUpgradeSessionId, string fittingSessionId, Galmeria.Phoenix.StrictSide side)
        {
            ExecuteCommandNoWait(GetContext(hiUpgradeSessionId), x => x.InvalidateUpdatePackageCache(hiUpgradeSessionId, fittingSessionId, side), nameof(InvalidateUpdatePackageCache));
        }

        /// <summary>
        /// Here fittingSessionId comes before hiUpgradeSessionId, the reverse of the two actions,
        /// and the lambda keeps that order when it calls the implementation.
        /// </summary>
        public Galmeria.Phoenix.BusinessLogic.FirmwareUpgrade.ReleasePackageDetails GetReleasePackageDetails(string fittingSessionId, string hiUpgradeSessionId, Galmeria.Phoenix.StrictSide side, string locale, Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.UpdateMode preferredUpdateMode)
        {
            return ExecuteQuerySkipQueue(x => x.GetReleasePackageDetails(fittingSessionId, hiUpgradeSessionId, side, locale, preferredUpdateMode), nameof(GetReleasePackageDetails));
        }
    }
}

#pragma warning restore
