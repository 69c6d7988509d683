/*
 * Exposes an IAcousticsManager implementation through the same interface by forwarding each call
 * to it as a lambda, together with an operation name string, to helpers of
 * BaseBusinessLogicQueueWrapper. Methods that return a value go through ExecuteQuerySkipQueue with
 * no session context. The three void setters go through ExecuteCommandNoWait with a context that
 * GetContext derives from the session string. Every lambda casts the implementation to
 * IAcousticsManagerBase<string> before calling it, and both GetAcousticsSetup overloads report the
 * same operation name. The constructor passes the wrapped interface's full name and the label "FS"
 * to the base class.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;
using Galmeria.Phoenix.BusinessLogic.AcousticsManager;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    /// <summary>Queue wrapper for IAcousticsManager</summary>
    public sealed class QueueWrapperIAcousticsManager : BaseBusinessLogicQueueWrapper<global::Galmeria.Phoenix.BusinessLogic.AcousticsManager.IAcousticsManager>, global::Galmeria.Phoenix.BusinessLogic.AcousticsManager.IAcousticsManager, global::Galmeria.Phoenix.BusinessLogic.AcousticsManager.IAcousticsManagerBase<string>, IRemappableService
    {
        /// <summary>Constructor</summary>
        /// <param name="implementation">implementation</param>
        /// <param name="actionQueue">actionQueue</param>
        /// <param name="logging">logging</param>
        public QueueWrapperIAcousticsManager(
            Galmeria.Phoenix.BusinessLogic.AcousticsManager.IAcousticsManager implementation,
            Galmeria.Phoenix.BusinessLogic.ActionQueue.IActionQueue actionQueue,
            Galmeria.Phoenix.ApplicationService.LoggingService.ILogging<IAcousticsManager> logging) :
            base(implementation, "Galmeria.Phoenix.BusinessLogic.AcousticsManager.IAcousticsManager", "FS", actionQueue, logging)
        {
        }

        /// <inheritdoc />
        public bool AreAcousticsVerified(
            string session) =>
            ExecuteQuerySkipQueue((x) => { return ((IAcousticsManagerBase<string>)x).AreAcousticsVerified(session); }, "AreAcousticsVerified");

        /// <inheritdoc />
        public void SetAcousticOption(
            string session,
            global::Galmeria.Phoenix.StrictSide side,
            global::Galmeria.Phoenix.BusinessLogic.AcousticsManager.AcousticOption newOption)
        {
            // GetContext(session) is evaluated on the calling thread before the command is handed
            // over. The lambda captures session, side and newOption, so the base class can invoke
            // the implementation whenever it runs the lambda, with no further arguments. The cast
            // to IAcousticsManagerBase<string> throws InvalidCastException if the implementation
            // does not implement that interface.
            ExecuteCommandNoWait(GetContext(session),
                (x) => { ((IAcousticsManagerBase<string>)x).SetAcousticOption(session, side, newOption); },
                "SetAcousticOption");
        }

        /// <inheritdoc />
        public void SetAcousticOptions(
            string session,
            global::Galmeria.Phoenix.Sideable<global::Galmeria.Phoenix.BusinessLogic.AcousticsManager.AcousticsConfiguration> newAcoustics)
        {
            // Routed the same way as SetAcousticOption. The session string both selects the
            // context here and is passed again to the implementation inside the lambda, so the
            // context and the session the implementation acts on always come from the same value.
            ExecuteCommandNoWait(GetContext(session),
                (x) => { ((IAcousticsManagerBase<string>)x).SetAcousticOptions(session, newAcoustics); },
                "SetAcousticOptions");
        }

        /// <inheritdoc />
        public void SetAcousticsVerified(
            string session,
            bool verified)
        {
            // The verified flag is captured as a bool, so the implementation gets the value given
            // at call time. The matching read, AreAcousticsVerified, goes through
            // ExecuteQuerySkipQueue instead of this command path. Whether a read issued right
            // after this call sees the new flag therefore depends on how the base class orders
            // queries against commands.
            ExecuteCommandNoWait(GetContext(session),
                (x) => { ((IAcousticsManagerBase<string>)x).SetAcousticsVerified(session, verified); },
                "SetAcousticsVerified");
        }

        /// <inheritdoc />
        public global::Galmeria.Phoenix.BusinessLogic.AcousticsManager.AcousticOption[] GetPossibleAcoustics(
            global::Galmeria.Phoenix.HipcConfiguration instrumentKey) =>
            ExecuteQuerySkipQueue((x) => { return ((IAcousticsManagerBase<string>)x).GetPossibleAcoustics(instrumentKey); }, "GetPossibleAcoustics");

        /// <inheritdoc />
        public global::Galmeria.Phoenix.BusinessLogic.AcousticsManager.AcousticOption[] GetSelectedAcoustics(
            global::Galmeria.Phoenix.HipcConfiguration instrumentKey) =>
            ExecuteQuerySkipQueue((x) => { return ((IAcousticsManagerBase<string>)x).GetSelectedAcoustics(instrumentKey); }, "GetSelectedAcoustics");

        /// <inheritdoc />
        public global::Galmeria.Phoenix.BusinessLogic.AcousticsManager.AcousticOption[] GetTaggedAcousticOptions(
            string session,
            global::Galmeria.Phoenix.StrictSide side,
            global::Galmeria.Phoenix.BusinessLogic.AcousticsManager.AcousticOptionTag tag) =>
            ExecuteQuerySkipQueue((x) => { return ((IAcousticsManagerBase<string>)x).GetTaggedAcousticOptions(session, side, tag); }, "GetTaggedAcousticOptions");

        /// <inheritdoc />
        public global::Galmeria.Phoenix.BusinessLogic.AcousticsManager.AcousticsSetup GetAcousticsSetup(
            string session,
            global::Galmeria.Phoenix.StrictSide side) =>
            ExecuteQuerySkipQueue((x) => { return ((IAcousticsManagerBase<string>)x).GetAcousticsSetup(session, side); }, "GetAcousticsSetup");

        /// <inheritdoc />
        public global::Galmeria.Phoenix.HipcConfiguration GetUpdatedInstrumentKey(
            global::Galmeria.Phoenix.HipcConfiguration instrumentKey,
            global::Galmeria.Phoenix.BusinessLogic.AcousticsManager.AcousticOption[] acousticOptions) =>
            ExecuteQuerySkipQueue((x) => { return ((IAcousticsManagerBase<string>)x).GetUpdatedInstrumentKey(instrumentKey, acousticOptions); }, "GetUpdatedInstrumentKey");

        /// <inheritdoc />
        public global::Galmeria.Phoenix.Sideable<global::Galmeria.Phoenix.BusinessLogic.AcousticsManager.AcousticsSetup> GetAcousticsSetup(
            string session) =>
            ExecuteQuerySkipQueue((x) => { return ((IAcousticsManagerBase<string>)x).GetAcousticsSetup(session); }, "GetAcousticsSetup");
    }
}
