/*
 * Lets callers drive a firmware upgrade manager written against IQueueExclusivityContext and Task
 * with plain string ids and UnitType results, through helpers inherited from
 * BaseBusinessLogicQueueWrapper. Calls that involve both an upgrade session and a fitting session
 * resolve two contexts with GetContext and use the Synchronized helper variants. Calls tied to one
 * id resolve a single context. No call in this wrapper uses the query helper, so each one resolves
 * at least one context first.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.Composition;
using Galmeria.Phoenix.BusinessLogic.FirmwareUpgrade;
using Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.HIUpgrade;
using Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager;
using Galmeria.RemoteAssistance.CloudSessionInterface;
using Galmeria.RemoteAssistance.IdentityClientInterface;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    public sealed class QueueWrapperIHiFirmwareUpgradeManager : BaseBusinessLogicQueueWrapper<IHiFirmwareUpgradeManagerBase<IQueueExclusivityContext, Task>>, IHiFirmwareUpgradeManager, IHiFirmwareUpgradeManagerBase<string, UnitType>, IRemappableService
    {
        /// <summary>
        /// Hands the implementation, queue and logger to the base, with the fully qualified name of
        /// FirmwareUpgradeManager.HIUpgrade.IHiFirmwareUpgradeManager and the literal "FS".
        /// </summary>
        public QueueWrapperIHiFirmwareUpgradeManager(IHiFirmwareUpgradeManagerBase<IQueueExclusivityContext, Task> implementation, IActionQueue actionQueue, ILogging<IHiFirmwareUpgradeManagerBase<IQueueExclusivityContext, Task>> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.FirmwareUpgradeManager.HIUpgrade.IHiFirmwareUpgradeManager", "FS", actionQueue, logging)
        {
        }

        public void CloseUpgradeSession(
            string upgradeSessionId,
            string fittingSessionId,
            string detectId)
        {

            // The contexts are passed upgrade first and fitting second, the reverse of the order
            // in the StartUpgradeSession methods. The implementation gets all three ids as
            // strings, and detectId is never used to resolve a context.
            ExecuteCommandNoWaitSynchronized(GetContext(upgradeSessionId), GetContext(fittingSessionId), x => x.CloseUpgradeSession(upgradeSessionId, fittingSessionId, detectId), nameof(CloseUpgradeSession));
        }

        public void PushDemoFlexPackageToSession(
            string upgradeSessionId,
            string internalInstrumentModel)
        {

            // Only the upgrade session's context is resolved here, and both strings go to the
            // implementation unchanged.
            ExecuteCommandNoWait(GetContext(upgradeSessionId), x => x.PushDemoFlexPackageToSession(upgradeSessionId, internalInstrumentModel), nameof(PushDemoFlexPackageToSession));
        }

        public void RetryRegisterUpgrade(
            string queueContext,
            string upgradeSessionId)
        {

            // The context comes from the queueContext argument, not from upgradeSessionId, and
            // both strings are passed to the implementation unchanged.
            ExecuteCommandNoWait(GetContext(queueContext), x => x.RetryRegisterUpgrade(queueContext, upgradeSessionId), nameof(RetryRegisterUpgrade));
        }

        public UnitType DetectInUpgradeSession(
            string upgradeSessionId,
            string detectId,
            UpgradeCommunicationMedium medium,
            string applicationVersion)
        {

            // The helper's context takes the place of upgradeSessionId as the first argument,
            // while detectId, medium and applicationVersion are forwarded as given.
            return ExecuteCommandNoWaitAsync(GetContext(upgradeSessionId), (x, context) => x.DetectInUpgradeSession(context, detectId, medium, applicationVersion), nameof(DetectInUpgradeSession));
        }

        public UnitType StartUpgradeSessionForConnected(
            string fittingSessionId,
            string upgradeSessionId,
            string detectId,
            UpgradeScope scope,
            bool isMediumHighSpeed,
            UpdateMode preferredUpdateMode,
            bool shouldHandleConnectionLost,
            bool allowDevelopmentPackages,
            Galmeria.Phoenix.StrictSide[] simulatedSides)
        {

            // Both sessions' contexts go to the synchronized async helper, fitting first. The
            // implementation receives fittingSessionId as a string and a context in the slot where
            // upgradeSessionId would go, and which of the two contexts arrives there is decided by
            // the helper.
            return ExecuteCommandNoWaitSynchronizedAsync(GetContext(fittingSessionId), GetContext(upgradeSessionId), (x, context) => x.StartUpgradeSessionForConnected(fittingSessionId, context, detectId, scope, isMediumHighSpeed, preferredUpdateMode, shouldHandleConnectionLost, allowDevelopmentPackages, simulatedSides), nameof(StartUpgradeSessionForConnected));
        }

        public UnitType StartUpgradeSessionForDetected(
            string fittingSessionId,
            string upgradeSessionId,
            string detectId,
            UpgradeScope scope,
            bool isMediumHighSpeed,
            UpdateMode preferredUpdateMode,
            Galmeria.Phoenix.Sideable<string> serials,
            bool allowDevelopmentPackages,
            System.Threading.CancellationToken cancellationToken)
        {

            // cancellationToken is captured by the lambda and passed to the implementation; the
            // wrapper itself never checks it.
            return ExecuteCommandNoWaitSynchronizedAsync(GetContext(fittingSessionId), GetContext(upgradeSessionId), (x, context) => x.StartUpgradeSessionForDetected(fittingSessionId, context, detectId, scope, isMediumHighSpeed, preferredUpdateMode, serials, allowDevelopmentPackages, cancellationToken), nameof(StartUpgradeSessionForDetected));
        }

        public UnitType Upgrade(
            string upgradeSessionId,
            string detectId,
            System.Collections.Generic.IReadOnlyCollection<Galmeria.Phoenix.StrictSide> sidesToUpdate,
            UpgradeFlowDecisionMaker upgradeFlowDecisionMaker)
        {

            // sidesToUpdate and upgradeFlowDecisionMaker are captured by reference, and the
            // context replaces upgradeSessionId as the first argument.
            return ExecuteCommandNoWaitAsync(GetContext(upgradeSessionId), (x, context) => x.Upgrade(context, detectId, sidesToUpdate, upgradeFlowDecisionMaker), nameof(Upgrade));
        }

    }
}
