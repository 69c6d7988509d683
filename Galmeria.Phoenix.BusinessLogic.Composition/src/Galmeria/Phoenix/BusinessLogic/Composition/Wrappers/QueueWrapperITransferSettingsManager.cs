/*
 * Exposes an ITransferSettingsManager implementation through that same interface, forwarding each
 * call inside a lambda together with an operation name to BaseBusinessLogicQueueWrapper. The five
 * value-returning members pass through ExecuteQuerySkipQueue without any session context, even
 * though four of them name both a source and a target session. TransferSettings is the only void
 * member, and the only one that hands the base class two contexts, one per session. Unlike the
 * acoustics wrapper, these lambdas call the implementation directly without a cast.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;
using Galmeria.Phoenix.BusinessLogic.TransferSettingsManager;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    /// <summary>Queue wrapper for ITransferSettingsManager</summary>
    public sealed class QueueWrapperITransferSettingsManager : BaseBusinessLogicQueueWrapper<global::Galmeria.Phoenix.BusinessLogic.TransferSettingsManager.ITransferSettingsManager>, global::Galmeria.Phoenix.BusinessLogic.TransferSettingsManager.ITransferSettingsManager
    {
        /// <summary>Constructor</summary>
        /// <param name="implementation">implementation</param>
        /// <param name="actionQueue">actionQueue</param>
        /// <param name="logging">logging</param>
        public QueueWrapperITransferSettingsManager(
            Galmeria.Phoenix.BusinessLogic.TransferSettingsManager.ITransferSettingsManager implementation,
            Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue,
            Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<ITransferSettingsManager> logging) :
            base(implementation, "Galmeria.Phoenix.BusinessLogic.TransferSettingsManager.ITransferSettingsManager", "FS", actionQueue, logging)
        {
        }

        /// <inheritdoc />
        public NoiseSuppressionVariantClassification? GetNoiseSuppressionCase(
            string sourceSessionId,
            string targetSessionId) =>
            ExecuteQuerySkipQueue((x) => { return x.GetNoiseSuppressionCase(sourceSessionId, targetSessionId); }, "GetNoiseSuppressionCase");

        /// <inheritdoc />
        public object GetTransferSettingsDecisionResult(
            string targetSessionId) =>
            ExecuteQuerySkipQueue((x) => { return x.GetTransferSettingsDecisionResult(targetSessionId); }, "GetTransferSettingsDecisionResult");

        /// <inheritdoc />
        public void TransferSettings(
            string sourceSessionId,
            string targetSessionId,
            global::Galmeria.Phoenix.StrictSide? crosTransmitterSelectionSide,
            string[] configurationFileNames)
        {
            // Both contexts are resolved through GetContext before the command reaches
            // ExecuteCommandNoWaitSynchronized: source first, target second, in the same order as
            // the session arguments. The lambda reuses the same two ids, so the contexts and the
            // implementation's arguments come from identical values. The nullable
            // crosTransmitterSelectionSide and the configurationFileNames array are forwarded
            // unchanged, so handling a null side or a null or empty file list is left to the
            // implementation.
            ExecuteCommandNoWaitSynchronized(GetContext(sourceSessionId), GetContext(targetSessionId),
                (x) => { x.TransferSettings(sourceSessionId, targetSessionId, crosTransmitterSelectionSide, configurationFileNames); },
                "TransferSettings");
        }

        /// <inheritdoc />
        public global::Galmeria.Phoenix.BusinessLogic.TransferSettingsManager.Setting[] GetNotTransferableSettings(
            string sourceSessionId,
            string targetSessionId) =>
            ExecuteQuerySkipQueue((x) => { return x.GetNotTransferableSettings(sourceSessionId, targetSessionId); }, "GetNotTransferableSettings");

        /// <inheritdoc />
        public global::Galmeria.Phoenix.BusinessLogic.TransferSettingsManager.TransferSettingsResult GetTransferSettingsResult(
            string sourceSessionId,
            string targetSessionId,
            string[] configurationFileNames) =>
            ExecuteQuerySkipQueue((x) => { return x.GetTransferSettingsResult(sourceSessionId, targetSessionId, configurationFileNames); }, "GetTransferSettingsResult");

        /// <inheritdoc />
        public global::Galmeria.Phoenix.BusinessLogic.TransferSettingsManager.TransferSettingsValidationStatus IsTransferSettingsValid(
            string sourceSessionId,
            string targetSessionId) =>
            ExecuteQuerySkipQueue((x) => { return x.IsTransferSettingsValid(sourceSessionId, targetSessionId); }, "IsTransferSettingsValid");
    }
}
