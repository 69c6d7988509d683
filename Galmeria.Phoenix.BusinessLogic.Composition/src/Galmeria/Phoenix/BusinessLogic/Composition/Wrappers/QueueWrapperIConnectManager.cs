/*
 * Lets callers drive a connect manager written against IQueueExclusivityContext and Task with
 * plain fitting session id strings and UnitType results, by handing each call to helpers inherited
 * from BaseBusinessLogicQueueWrapper. The read-only calls go through ExecuteQuerySkipQueue and
 * pass the id straight to the implementation, without calling GetContext. Every other call first
 * resolves a context from the fitting session id with GetContext, then hands that context and a
 * lambda over the wrapped implementation to an ExecuteCommand helper. Each call also passes nameof
 * of the wrapper method, so the label stays in step if a method is renamed.
 */
using System.Threading.Tasks;
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.Composition;
using Galmeria.Phoenix.BusinessLogic.DetectConnectManager;
using Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;
using Galmeria.RemoteAssistance.CloudSessionInterface;
using Galmeria.RemoteAssistance.IdentityClientInterface;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    /// <summary>
    /// The base class is closed over IConnectManagerBase&lt;IQueueExclusivityContext, Task&gt;,
    /// while this class itself implements IConnectManagerBase&lt;string, UnitType&gt;, so callers
    /// use string ids and get UnitType results while the wrapped implementation works with contexts
    /// and Task.
    /// </summary>
    public sealed class QueueWrapperIConnectManager : BaseBusinessLogicQueueWrapper<IConnectManagerBase<IQueueExclusivityContext, Task>>, IConnectManager, IConnectManagerBase<string, UnitType>, IRemappableService
    {
        /// <summary>
        /// Passes the implementation, action queue and logger on to the base, together with the
        /// fully qualified name of DetectConnectManager.IConnectManager and the literal "FS"; this
        /// class keeps no fields of its own.
        /// </summary>
        public QueueWrapperIConnectManager(IConnectManagerBase<IQueueExclusivityContext, Task> implementation, IActionQueue actionQueue, ILogging<IConnectManagerBase<IQueueExclusivityContext, Task>> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.DetectConnectManager.IConnectManager", "FS", actionQueue, logging)
        {
        }

        public bool CanRetry(
            string fittingSessionId)
        {
            // On the query path the lambda receives the wrapped implementation and calls it with
            // the raw session id, and the explicit bool type argument fixes what
            // ExecuteQuerySkipQueue<T> returns.
            return ExecuteQuerySkipQueue<bool>(x => x.CanRetry(fittingSessionId), nameof(CanRetry));
        }

        public bool IsDataLeakage(
            string fittingSessionId,
            bool isDemoFlex,
            string newSerialNumber)
        {
            return ExecuteQuerySkipQueue<bool>(x => x.IsDataLeakage(fittingSessionId, isDemoFlex, newSerialNumber), nameof(IsDataLeakage));
        }

        public void ClearAutoConnectRecommended(
            string fittingSessionId)
        {

            // The context from GetContext goes only to the helper; the wrapped
            // ClearAutoConnectRecommended is still called with the plain fittingSessionId string.
            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.ClearAutoConnectRecommended(fittingSessionId), nameof(ClearAutoConnectRecommended));
        }

        public void Retry(
            string fittingSessionId)
        {

            ExecuteCommandNoWait(GetContext(fittingSessionId), x => x.Retry(fittingSessionId), nameof(Retry));
        }

        public UnitType Connect(
            string fittingSessionId,
            CommunicationMedium medium,
            bool enableCoreDumpQuerying,
            Galmeria.Phoenix.StrictSide sideToConnect)
        {

            // In the async helper the lambda takes a second argument, the context supplied by
            // ExecuteCommandNoWaitAsync, and passes it where the caller gave fittingSessionId; the
            // other arguments are captured as given, and the caller gets a UnitType instead of the
            // implementation's Task.
            return ExecuteCommandNoWaitAsync(GetContext(fittingSessionId), (x, context) => x.Connect(context, medium, enableCoreDumpQuerying, sideToConnect), nameof(Connect));
        }

        public UnitType Connect(
            string fittingSessionId,
            CommunicationMedium medium,
            bool enableCoreDumpQuerying)
        {

            // This overload has the same shape as the one above but without sideToConnect, so it
            // binds to the wrapped Connect that takes no side.
            return ExecuteCommandNoWaitAsync(GetContext(fittingSessionId), (x, context) => x.Connect(context, medium, enableCoreDumpQuerying), nameof(Connect));
        }

        public UnitType ConnectToDetectedInstruments(
            string fittingSessionId,
            CommunicationMedium medium,
            bool enableCoreDumpQuerying)
        {

            return ExecuteCommandNoWaitAsync(GetContext(fittingSessionId), (x, context) => x.ConnectToDetectedInstruments(context, medium, enableCoreDumpQuerying), nameof(ConnectToDetectedInstruments));
        }

        public UnitType ConnectToSelectedInstruments(
            string fittingSessionId,
            CommunicationMedium medium,
            bool enableCoreDumpQuerying)
        {

            return ExecuteCommandNoWaitAsync(GetContext(fittingSessionId), (x, context) => x.ConnectToSelectedInstruments(context, medium, enableCoreDumpQuerying), nameof(ConnectToSelectedInstruments));
        }

        public UnitType Disconnect(
            string fittingSessionId,
            bool flushData,
            bool batteryProtectionMode,
            bool clearEndUserSettings)
        {

            // The three flags are captured by value and forwarded unchanged, and the context
            // replaces the session id as the first argument.
            return ExecuteCommandNoWaitAsync(GetContext(fittingSessionId), (x, context) => x.Disconnect(context, flushData, batteryProtectionMode, clearEndUserSettings), nameof(Disconnect));
        }

        public UnitType Disconnect(
            string fittingSessionId,
            Galmeria.Phoenix.StrictSide[] sides,
            bool flushData,
            bool batteryProtectionMode,
            bool clearEndUserSettings)
        {

            // The lambda captures the sides array reference, not a copy, so any change the caller
            // makes to the array before the lambda runs is seen by the implementation.
            return ExecuteCommandNoWaitAsync(GetContext(fittingSessionId), (x, context) => x.Disconnect(context, sides, flushData, batteryProtectionMode, clearEndUserSettings), nameof(Disconnect));
        }

        public UnitType DisconnectMedium(
            string fittingSessionId)
        {

            return ExecuteCommandNoWaitAsync(GetContext(fittingSessionId), (x, context) => x.DisconnectMedium(context), nameof(DisconnectMedium));
        }

        public UnitType DisconnectWithRevert(
            string fittingSessionId)
        {

            return ExecuteCommandNoWaitAsync(GetContext(fittingSessionId), (x, context) => x.DisconnectWithRevert(context), nameof(DisconnectWithRevert));
        }

        public Galmeria.Phoenix.Sideable<ConnectInfo> GetConnectInfo(
            string fittingSessionId)
        {
            // GetConnectInfo is a query: the Sideable<ConnectInfo> result comes back through
            // ExecuteQuerySkipQueue, and no context is resolved.
            return ExecuteQuerySkipQueue<Galmeria.Phoenix.Sideable<ConnectInfo>>(x => x.GetConnectInfo(fittingSessionId), nameof(GetConnectInfo));
        }

    }
}
