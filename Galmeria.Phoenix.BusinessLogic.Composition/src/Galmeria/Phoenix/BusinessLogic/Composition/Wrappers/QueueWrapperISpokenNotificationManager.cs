/*
 * Wraps a spoken notification manager whose setters return Task, and exposes it through interfaces
 * whose setters return UnitType. The eight getters and availability checks go through
 * ExecuteQuerySkipQueue without a session context. The five setters and demo calls go through
 * ExecuteCommandNoWaitAsync with a context from GetContext(sessionId), so the caller gets a
 * UnitType value instead of the implementation's Task. The implementation, queue and logger are
 * handed to the base once, in the constructor; each method only builds a lambda and names the
 * wrapped method.
 */
using Galmeria.Phoenix.ApplicationService.LoggingService;
using Galmeria.Phoenix.BusinessLogic.ActionQueue;
using Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    /// <summary>
    /// The base is typed on the Task-returning interface, because that is what it invokes. The
    /// class implements the UnitType-returning interface, because that is what callers see. The two
    /// differ only in the second type argument.
    /// </summary>
    public sealed class QueueWrapperISpokenNotificationManager : BaseBusinessLogicQueueWrapper<ISpokenNotificationManagerBase<string, Task>>, ISpokenNotificationManager, ISpokenNotificationManagerBase<string, UnitType>
    {
        /// <summary>
        /// The name string passed to the base is ISpokenNotificationManager, not the generic base
        /// interface's name, although the logger is typed on the generic one.
        /// </summary>
        public QueueWrapperISpokenNotificationManager(ISpokenNotificationManagerBase<string, Task> implementation, IActionQueue actionQueue, ILogging<ISpokenNotificationManagerBase<string, Task>> logging) : base(implementation, "Galmeria.Phoenix.BusinessLogic.IndicatorDemonstrationManager.ISpokenNotificationManager", "FS", actionQueue, logging)
        {
        }
        public bool IsSpokenNotificationAvailable(string sessionId, StrictSide side)
        {
            // Checks that take a session id still go through the skip-queue helper, with no
            // context from GetContext.
            return ExecuteQuerySkipQueue((ISpokenNotificationManagerBase<string, Task> x) => x.IsSpokenNotificationAvailable(sessionId, side), "IsSpokenNotificationAvailable");
        }
        public bool IsSpokenNotificationUtlAvailable(string sessionId, StrictSide side, string indicatorId)
        {
            return ExecuteQuerySkipQueue((ISpokenNotificationManagerBase<string, Task> x) => x.IsSpokenNotificationUtlAvailable(sessionId, side, indicatorId), "IsSpokenNotificationUtlAvailable");
        }
        /// <summary>
        /// This overload has no indicatorId and is forwarded to the matching two-argument overload
        /// on the implementation; both overloads report the same method name string.
        /// </summary>
        public bool IsSpokenNotificationUtlAvailable(string sessionId, StrictSide side)
        {
            return ExecuteQuerySkipQueue((ISpokenNotificationManagerBase<string, Task> x) => x.IsSpokenNotificationUtlAvailable(sessionId, side), "IsSpokenNotificationUtlAvailable");
        }
        public IEnumerable<string> GetSupportedLanguages()
        {
            // Takes no session or side, so there is no id from which a context could be built.
            return ExecuteQuerySkipQueue((ISpokenNotificationManagerBase<string, Task> x) => x.GetSupportedLanguages(), "GetSupportedLanguages");
        }
        public IEnumerable<string> GetSupportedOffsetLevels(StrictSide side)
        {
            // Takes a side but no session, so, like the language list, it has no session context.
            return ExecuteQuerySkipQueue((ISpokenNotificationManagerBase<string, Task> x) => x.GetSupportedOffsetLevels(side), "GetSupportedOffsetLevels");
        }
        public string GetSelectedLanguage(string sessionId, StrictSide side)
        {
            return ExecuteQuerySkipQueue((ISpokenNotificationManagerBase<string, Task> x) => x.GetSelectedLanguage(sessionId, side), "GetSelectedLanguage");
        }
        public string GetSelectedOffsetLevel(string sessionId, StrictSide side)
        {
            return ExecuteQuerySkipQueue((ISpokenNotificationManagerBase<string, Task> x) => x.GetSelectedOffsetLevel(sessionId, side), "GetSelectedOffsetLevel");
        }
        public NotificationType GetNotificationType(string sessionId, StrictSide side)
        {
            return ExecuteQuerySkipQueue((ISpokenNotificationManagerBase<string, Task> x) => x.GetNotificationType(sessionId, side), "GetNotificationType");
        }
        public UnitType SetLanguage(string sessionId, StrictSide side, string selectedLanguage)
        {
            // The implementation's SetLanguage returns a Task, and ExecuteCommandNoWaitAsync turns
            // the call into the UnitType this method returns.
            return ExecuteCommandNoWaitAsync(GetContext(sessionId), (ISpokenNotificationManagerBase<string, Task> x) => x.SetLanguage(sessionId, side, selectedLanguage), "SetLanguage");
        }
        public UnitType SetNotificationType(string sessionId, StrictSide side, NotificationType notificationType, bool isSideCouplingOn)
        {
            // isSideCouplingOn is forwarded as given; any use of it to apply the change to the
            // other side is left to the implementation.
            return ExecuteCommandNoWaitAsync(GetContext(sessionId), (ISpokenNotificationManagerBase<string, Task> x) => x.SetNotificationType(sessionId, side, notificationType, isSideCouplingOn), "SetNotificationType");
        }
        public UnitType SetOffsetLevel(string sessionId, StrictSide side, string offsetLevel, bool isSideCouplingOn)
        {
            return ExecuteCommandNoWaitAsync(GetContext(sessionId), (ISpokenNotificationManagerBase<string, Task> x) => x.SetOffsetLevel(sessionId, side, offsetLevel, isSideCouplingOn), "SetOffsetLevel");
        }
        public UnitType SetupSpokenNotificationsData(string sessionId, StrictSide side)
        {
            // Setup is routed as a command on the session context, like the setters, and not as a
            // query.
            return ExecuteCommandNoWaitAsync(GetContext(sessionId), (ISpokenNotificationManagerBase<string, Task> x) => x.SetupSpokenNotificationsData(sessionId, side), "SetupSpokenNotificationsData");
        }
        public UnitType StartSpokenDemo(string sessionId, StrictSide side, string notificationName, CancellationToken cancellationToken)
        {
            // The cancellation token is captured in the lambda and handed unchanged to the
            // implementation's StartSpokenDemo.
            return ExecuteCommandNoWaitAsync(GetContext(sessionId), (ISpokenNotificationManagerBase<string, Task> x) => x.StartSpokenDemo(sessionId, side, notificationName, cancellationToken), "StartSpokenDemo");
        }
    }
}
