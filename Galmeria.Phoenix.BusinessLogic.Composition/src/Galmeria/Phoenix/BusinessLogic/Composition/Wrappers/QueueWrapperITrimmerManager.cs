/*
 * Exposes an ITrimmerManager implementation through the same interface by wrapping each call in a
 * lambda and passing it, with an operation name, to BaseBusinessLogicQueueWrapper. Reads,
 * including the generic GetMatrixTrimmers<T>, go through ExecuteQuerySkipQueue without a context.
 * The two modifying members go through ExecuteCommandNoWait with a context taken from the fitting
 * session id. The constructor passes the wrapped interface's full name and the label "FS" to the
 * base class, as the other wrappers do.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;
using Galmeria.Phoenix.BusinessLogic.TrimmerManager;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    /// <summary>Queue wrapper for ITrimmerManager</summary>
    public sealed class QueueWrapperITrimmerManager : BaseBusinessLogicQueueWrapper<global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.ITrimmerManager>, global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.ITrimmerManager
    {
        /// <summary>Constructor</summary>
        /// <param name="implementation">implementation</param>
        /// <param name="actionQueue">actionQueue</param>
        /// <param name="logging">logging</param>
        public QueueWrapperITrimmerManager(
            Galmeria.Phoenix.BusinessLogic.TrimmerManager.ITrimmerManager implementation,
            Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue,
            Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<ITrimmerManager> logging) :
            base(implementation, "Galmeria.Phoenix.BusinessLogic.TrimmerManager.ITrimmerManager", "FS", actionQueue, logging)
        {
        }

        /// <inheritdoc />
        public string[] QueryTrimmerPaths(
            string fittingSessionId,
            string query) =>
            ExecuteQuerySkipQueue((x) => { return x.QueryTrimmerPaths(fittingSessionId, query); }, "QueryTrimmerPaths");

        /// <inheritdoc />
        public void ModifyMatrixTrimmer(
            string fittingSessionId,
            global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.MatrixTrimmerDelta[] deltas)
        {
            // The lambda captures only the reference to the deltas array; no copy is made here. If
            // the base class runs the lambda after this method returns, the implementation sees
            // the array's contents as they are at that moment. Callers should therefore not refill
            // the same array for another batch in the meantime.
            ExecuteCommandNoWait(GetContext(fittingSessionId),
                (x) => { x.ModifyMatrixTrimmer(fittingSessionId, deltas); },
                "ModifyMatrixTrimmer");
        }

        /// <inheritdoc />
        public void ModifyTrimmer(
            string fittingSessionId,
            global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.Trimmer[] trimmers)
        {
            // Mirrors ModifyMatrixTrimmer for plain trimmers. The context comes from
            // fittingSessionId, which is also passed inside the lambda, and the trimmers array is
            // captured by reference in the same way.
            ExecuteCommandNoWait(GetContext(fittingSessionId),
                (x) => { x.ModifyTrimmer(fittingSessionId, trimmers); },
                "ModifyTrimmer");
        }

        /// <inheritdoc />
        public global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.MatrixTrimmer[] GetMatrixTrimmers(
            string fittingSessionId,
            string[] queries) =>
            ExecuteQuerySkipQueue((x) => { return x.GetMatrixTrimmers(fittingSessionId, queries); }, "GetMatrixTrimmers");

        /// <inheritdoc />
        public global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.MatrixTrimmer[] GetPrescribedMatrixTrimmers(
            string fittingSessionId,
            string[] queries) =>
            ExecuteQuerySkipQueue((x) => { return x.GetPrescribedMatrixTrimmers(fittingSessionId, queries); }, "GetPrescribedMatrixTrimmers");

        /// <summary>
        /// This is an explicit interface implementation of the generic overload, so it is reachable
        /// only through an ITrimmerManager reference and is not a public member of this class. The
        /// type argument T flows into the lambda. Its operation name "GetMatrixTrimmers&lt;T&gt;"
        /// keeps it apart from the non-generic GetMatrixTrimmers, which reports
        /// "GetMatrixTrimmers".
        /// </summary>
        MatrixTrimmer<T>[] ITrimmerManager.GetMatrixTrimmers<T>(
            string fittingSessionId,
            string[] queries) =>
            ExecuteQuerySkipQueue((x) => { return x.GetMatrixTrimmers<T>(fittingSessionId, queries); }, "GetMatrixTrimmers<T>");

        /// <inheritdoc />
        public global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.Trimmer[] GetPrescribedTrimmers(
            string fittingSessionId,
            string[] queries) =>
            ExecuteQuerySkipQueue((x) => { return x.GetPrescribedTrimmers(fittingSessionId, queries); }, "GetPrescribedTrimmers");

        /// <inheritdoc />
        public global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.Trimmer[] GetTrimmers(
            string fittingSessionId,
            string[] queries) =>
            ExecuteQuerySkipQueue((x) => { return x.GetTrimmers(fittingSessionId, queries); }, "GetTrimmers");

        /// <inheritdoc />
        public global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.TrimmerMetaData[] GetTrimmerMetaData(
            string fittingSessionId,
            string[] queries) =>
            ExecuteQuerySkipQueue((x) => { return x.GetTrimmerMetaData(fittingSessionId, queries); }, "GetTrimmerMetaData");

        /// <inheritdoc />
        public global::Galmeria.Phoenix.Sideable<global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.MatrixTrimmer[]> GetIncompatibleMatrixTrimmers(
            string fittingSessionId) =>
            ExecuteQuerySkipQueue((x) => { return x.GetIncompatibleMatrixTrimmers(fittingSessionId); }, "GetIncompatibleMatrixTrimmers");

        /// <inheritdoc />
        public global::Galmeria.Phoenix.Sideable<global::Galmeria.Phoenix.BusinessLogic.TrimmerManager.Trimmer[]> GetIncompatibleTrimmers(
            string fittingSessionId) =>
            ExecuteQuerySkipQueue((x) => { return x.GetIncompatibleTrimmers(fittingSessionId); }, "GetIncompatibleTrimmers");
    }
}
