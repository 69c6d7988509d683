/*
 * Base classes that run calls on a wrapped object through an IActionQueue, under a context string
 * built from the call's arguments. BaseQueueWrapper holds the queueing helpers, which differ in
 * whether the caller blocks, whether priority queueing is used, and whether two contexts are
 * chained. It also holds GetContextCore overloads that turn Office identifiers into context
 * strings. The three subclasses store a context name and expose GetContext overloads over those
 * cores. The event variant appends "/CALLBACK", so callbacks get a different context string than
 * commands for the same key. Queries can also bypass the queue and run directly on the caller's
 * thread.
 */
using System.Threading.Tasks;

namespace Galmeria.Phoenix.BusinessLogic.Composition.Wrappers
{
    using System;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using Galmeria.Phoenix.ApplicationService.LoggingService;
    using Galmeria.Phoenix.BusinessLogic.ActionQueue;
    using Galmeria.Phoenix.BusinessLogic.Office;

    /// <summary>
    /// Each helper passes the queue a delegate that calls into the wrapped instance, plus the
    /// helper's own name from nameof as the label.
    /// </summary>
    public abstract class BaseQueueWrapper<T>
    {
        private readonly T wrapped;
        /// <summary>
        /// Used only in the skip-queue log messages.
        /// </summary>
        private readonly string wrappedName;

        private readonly IActionQueue actionQueue;
        /// <summary>
        /// Only ExecuteQuerySkipQueue writes through this logger.
        /// </summary>
        private readonly ILogging<T> logging;

        protected BaseQueueWrapper(
            T wrapped,
            string wrappedName,
            IActionQueue actionQueue,
            ILogging<T> logging)
        {
            this.wrapped = wrapped;
            this.wrappedName = wrappedName;
            this.actionQueue = actionQueue;
            this.logging = logging;
        }

        /// <summary>
        /// Runs the query on the calling thread with no queueing, between START and END debug
        /// messages. memberName is filled in by the compiler from the calling member. If the query
        /// throws, the exception propagates and the END message is not written.
        /// </summary>
        protected TReturn ExecuteQuerySkipQueue<TReturn>(Func<T, TReturn> query, [CallerMemberName] string memberName = null)
        {
            logging.LogMessage(
                ActionQueue.LogCategory,
                ApplicationService.LoggingService.Level.Debug,
                "AQ-SKIP-QUEUE-START: " + this.wrappedName + "." + memberName);

            var returned = query(this.wrapped);

            logging.LogMessage(
                ActionQueue.LogCategory,
                ApplicationService.LoggingService.Level.Debug,
                "AQ-SKIP-QUEUE-END: " + this.wrappedName + "." + memberName);

            return returned;
        }

        protected TReturn ExecuteQueryOnQueue<TReturn>(string context, Func<T, TReturn> methodCall, string queryName)
        {
            // Reading Result blocks the caller until the queue has run the function and its value
            // is available.
            return this.actionQueue.QueueFunction(context, () => methodCall(this.wrapped), nameof(ExecuteQueryOnQueue)).Result;
        }

        protected void ExecuteCommandNoWait(string context, Action<T> methodCall, [CallerMemberName] string commandName = null)
        {
            // Fire-and-forget: the handle returned by QueueAction is discarded, so the caller
            // neither waits for the action nor sees its failures.
            this.actionQueue.QueueAction(context, () => methodCall(this.wrapped), nameof(ExecuteCommandNoWait));
        }

        /// <summary>
        /// Returns UnitType.Value at once, before the queued task has started or finished.
        /// </summary>
        protected UnitType ExecuteCommandNoWaitAsync(string context, Func<T, Task> command, string callerName)
        {
            this.actionQueue.QueueAsyncAction(context, () => command(this.wrapped), nameof(ExecuteCommandNoWaitAsync));
            return UnitType.Value;
        }

        /// <summary>
        /// The command receives the IQueueExclusivityContext that QueueYieldableAsyncAction
        /// supplies, along with the wrapped object.
        /// </summary>
        protected UnitType ExecuteCommandNoWaitAsync(string context, Func<T, IQueueExclusivityContext, Task> command, string callerName)
        {
            this.actionQueue.QueueYieldableAsyncAction(context, cxt => command(this.wrapped, cxt), nameof(ExecuteCommandNoWaitAsync));
            return UnitType.Value;
        }

        protected void ExecuteCommandWait(string context, Action<T> command, [CallerMemberName] string callerName = null)
        {
            // Wait blocks the calling thread until the queued action has run.
            this.actionQueue.QueueAction(context, () => command(this.wrapped), nameof(ExecuteCommandWait)).Wait();
        }

        protected void ExecuteCommandNoWaitPriority(string context, Action<T> command, string callerName)
        {
            // Same as ExecuteCommandNoWait but queued through QueuePriorityAction. The handle is
            // discarded.
            this.actionQueue.QueuePriorityAction(context, () => command(this.wrapped), nameof(ExecuteCommandNoWaitPriority));
        }

        protected void ExecuteCommandWaitPriority(string context, Action<T> command, string callerName)
        {
            // Priority-queued and blocks on Wait until the action has run.
            this.actionQueue.QueuePriorityAction(context, () => command(this.wrapped), nameof(ExecuteCommandWaitPriority)).Wait();
        }

        /// <summary>
        /// Chains two contexts. An empty ContextAction is queued on context, and its handle
        /// completes when the queue runs it. The action queued on otherContext first waits on that
        /// handle, so for context "A" and otherContext "B" the command runs on B only after the
        /// queue has reached the marker on A. The caller does not wait.
        /// </summary>
        protected void ExecuteCommandNoWaitSynchronized(string context, string otherContext, Action<T> command, string callerName)
        {
            void ContextAction()
            {
            }

            // Queued first, so the handle exists before the otherContext action that waits on it
            // is queued.
            var contextToken = this.actionQueue.QueueAction(context, ContextAction, nameof(ExecuteCommandNoWaitSynchronized));
            this.actionQueue.QueueAction(otherContext, () =>
            {
                contextToken.Wait();
                command(this.wrapped);
            }, nameof(ExecuteCommandNoWaitSynchronized));
        }

        /// <summary>
        /// Same two-context chaining as ExecuteCommandNoWaitSynchronized. The wait on contextToken
        /// is synchronous inside the delegate and finishes before the async command is started.
        /// </summary>
        protected UnitType ExecuteCommandNoWaitSynchronizedAsync(string context,
            string otherContext,
            Func<T, IQueueExclusivityContext, Task> command,
            string callerName)
        {
            void ContextAction()
            {
            }

            var contextToken = this.actionQueue.QueueAction(context, ContextAction, nameof(ExecuteCommandNoWaitSynchronizedAsync));
            this.actionQueue.QueueYieldableAsyncAction(otherContext, cxt =>
            {
                contextToken.Wait();
                return command(this.wrapped, cxt);
            }, nameof(ExecuteCommandNoWaitSynchronizedAsync));

            return UnitType.Value;
        }

        /// <summary>
        /// Same two-context chaining, but the caller also blocks until the otherContext action,
        /// including the command, has run.
        /// </summary>
        protected void ExecuteCommandWaitSynchronized(string context, string otherContext, Action<T> command, string callerName)
        {
            void ContextAction()
            {
            }

            var contextToken = this.actionQueue.QueueAction(context, ContextAction, nameof(ExecuteCommandWaitSynchronized));
            this.actionQueue.QueueAction(otherContext, () =>
            {
                contextToken.Wait();
                command(this.wrapped);
            }, nameof(ExecuteCommandWaitSynchronized)).Wait();
        }

        /// <summary>
        /// Returns the session id unchanged. prefix is not part of any context built here, so
        /// wrappers with different context names produce the same context for the same key.
        /// </summary>
        protected string GetContextCore(string prefix, string fittingSessionId)
        {
            return fittingSessionId;
        }

        /// <summary>
        /// Guid.ToString() uses the default hyphenated 36-character form.
        /// </summary>
        protected string GetContextCore(string prefix, Guid id)
        {
            return id.ToString();
        }

        /// <summary>
        /// Follows the client id, then its connection key, and ends as "ConnectionData/ModuleId".
        /// For example, data "X" with module 5 gives "X/5".
        /// </summary>
        protected string GetContextCore(string prefix, OfficeClientData clientData)
        {
            return GetContextCore(prefix, clientData.Summary?.ClientId);
        }

        /// <summary>
        /// The context comes from the Destination value, through whichever overload matches its
        /// type.
        /// </summary>
        protected string GetContextCore(string prefix, OfficeMigratorId migratorId)
        {
            return this.GetContextCore(prefix, migratorId.Destination);
        }

        protected string GetContextCore(string prefix, OfficeMigratorInfo migratorInfo)
        {
            return this.GetContextCore(prefix, migratorInfo.MigratorId);
        }

        /// <summary>
        /// Follows user id, then connection key, so a user shares the context of its connection
        /// key.
        /// </summary>
        protected string GetContextCore(string prefix, OfficeUser user)
        {
            return this.GetContextCore(prefix, user.UserId);
        }

        protected string GetContextCore(string prefix, OfficeUserId userId)
        {
            return GetContextCore(prefix, userId.ConnectionKey);
        }

        /// <summary>
        /// Only the first element picks the context, so a call for several sessions runs under the
        /// first one's context. An empty array passes the element type's default onward.
        /// </summary>
        protected string GetContextCore(string prefix, OfficeSessionId[] sessionIds)
        {
            return GetContextCore(prefix, sessionIds.FirstOrDefault());
        }

        protected string GetContextCore(string prefix, OfficeSessionId sessionId)
        {
            return GetContextCore(prefix, sessionId.ClientId);
        }

        /// <summary>
        /// Only the first summary decides the context, as with the other array overloads.
        /// </summary>
        protected string GetContextCore(string prefix, OfficeClientSummary[] clientSummaries)
        {
            return GetContextCore(prefix, clientSummaries.FirstOrDefault());
        }

        protected string GetContextCore(string prefix, OfficeClientSummary clientSummary)
        {
            return this.GetContextCore(prefix, clientSummary.ClientId);
        }

        /// <summary>
        /// Only the first client id decides the context.
        /// </summary>
        protected string GetContextCore(string prefix, OfficeClientId[] clientIds)
        {
            return GetContextCore(prefix, clientIds.FirstOrDefault());
        }

        protected string GetContextCore(string prefix, OfficeClientId clientId)
        {
            return this.GetContextCore(prefix, clientId.ConnectionKey);
        }

        /// <summary>
        /// Gives "ApplicationGuid/ModuleId". For example, application guid G with module 3 gives
        /// "G/3".
        /// </summary>
        protected string GetContextCore(string prefix, OfficeConnectionParameters connectionParameters)
        {
            return connectionParameters.ApplicationGuid + "/" + connectionParameters.ModuleId;
        }

        protected string GetContextCore(string prefix, OfficeConnectionKey connectionKey)
        {
            // Keyed by ConnectionData and ModuleId, so an Office connection key maps to
            // "ConnectionData/ModuleId". The key holds no ApplicationGuid, so this context is not
            // the "ApplicationGuid/ModuleId" one of the connection parameters that Connect uses.
            return connectionKey.ConnectionData + "/" + connectionKey.ModuleId;
        }

        /// <summary>
        /// A migrator maps to the context of its Destination.
        /// </summary>
        protected string GetContextCore(string prefix, OasDataMigrator.IOasDataMigrator oasDataMigrator)
        {
            return this.GetContextCore(prefix, oasDataMigrator.Destination);
        }

        /// <summary>
        /// Uses the same "ApplicationGuid/ModuleId" form as OfficeConnectionParameters, so the two
        /// yield equal contexts when those values match.
        /// </summary>
        protected string GetContextCore(
            string prefix,
            Galmeria.Office.DataProvider.ConnectionKey connectionKey)
        {
            return connectionKey.ApplicationGuid + "/" + connectionKey.ModuleId;
        }
    }

    /// <summary>
    /// Business-logic wrapper whose contexts are fitting session ids or Guids, used as they are.
    /// </summary>
    public abstract class BaseBusinessLogicQueueWrapper<T> : BaseQueueWrapper<T>
    {
        private readonly string contextCoreName;

        protected BaseBusinessLogicQueueWrapper(
            T wrapped,
            string wrappedName,
            string contextCoreName,
            IActionQueue actionQueue,
            ILogging<T> logging)
            : base(
                  wrapped,
                  wrappedName,
                  actionQueue,
                  logging)
        {
            this.contextCoreName = contextCoreName;
        }

        protected string GetContext(string fittingSessionId)
        {
            return this.GetContextCore(this.contextCoreName, fittingSessionId);
        }

        protected string GetContext(Guid id)
        {
            // The Guid is turned into a string before the call, so it takes the string overload.
            // That gives the same text as the Guid overload.
            return this.GetContextCore(this.contextCoreName, id.ToString());
        }
    }

    /// <summary>
    /// Office wrapper whose GetContext overloads map Office identifiers to context strings through
    /// the matching GetContextCore overload, passing the stored context name.
    /// </summary>
    public abstract class BaseOfficeQueueWrapper<T> : BaseQueueWrapper<T>
    {
        private readonly string contextCoreName;

        protected BaseOfficeQueueWrapper(
            T wrapped,
            string wrappedName,
            string contextCoreName,
            IActionQueue actionQueue,
            ILogging<T> logging)
            : base(
                  wrapped,
                  wrappedName,
                  actionQueue,
                  logging)
        {
            this.contextCoreName = contextCoreName;
        }

        protected string GetContext(OfficeClientData clientData)
        {
            // A null Summary passes null on as the client id.
            return GetContextCore(this.contextCoreName, clientData.Summary?.ClientId);
        }

        protected string GetContext(OfficeMigratorId migratorId)
        {
            return this.GetContextCore(this.contextCoreName, migratorId.Destination);
        }

        protected string GetContext(OfficeMigratorInfo migratorInfo)
        {
            return this.GetContextCore(this.contextCoreName, migratorInfo.MigratorId);
        }

        protected string GetContext(OfficeUser user)
        {
            return this.GetContextCore(this.contextCoreName, user.UserId);
        }

        protected string GetContext(OfficeUserId userId)
        {
            return GetContextCore(this.contextCoreName, userId.ConnectionKey);
        }

        protected string GetContext(OfficeSessionId[] sessionIds)
        {
            return GetContextCore(this.contextCoreName, sessionIds.FirstOrDefault());
        }

        protected string GetContext(OfficeSessionId sessionId)
        {
            return GetContextCore(this.contextCoreName, sessionId.ClientId);
        }

        protected string GetContext(OfficeClientSummary[] clientSummaries)
        {
            return GetContextCore(this.contextCoreName, clientSummaries.FirstOrDefault());
        }

        protected string GetContext(OfficeClientSummary clientSummary)
        {
            return this.GetContextCore(this.contextCoreName, clientSummary.ClientId);
        }

        protected string GetContext(OfficeClientId[] clientIds)
        {
            return GetContextCore(this.contextCoreName, clientIds.FirstOrDefault());
        }

        protected string GetContext(OfficeClientId clientId)
        {
            // Goes straight to the connection key overload, with the same result as GetContextCore
            // for an OfficeClientId.
            return GetContextCore(this.contextCoreName, clientId.ConnectionKey);
        }

        protected string GetContext(OfficeConnectionParameters connectionParameters)
        {
            return this.GetContextCore(this.contextCoreName, connectionParameters);
        }

        protected string GetContext(OfficeConnectionKey connectionKey)
        {
            return GetContextCore(this.contextCoreName, connectionKey);
        }
    }

    /// <summary>
    /// Event wrapper: every GetContext overload adds "/CALLBACK" to the core context. A callback
    /// for key "X/5" therefore queues under "X/5/CALLBACK", a separate context from commands on
    /// "X/5".
    /// </summary>
    public abstract class BaseEventQueueWrapper<T> : BaseQueueWrapper<T>
    {
        private readonly string contextCoreName;

        protected BaseEventQueueWrapper(
            T wrapped,
            string wrappedName,
            string contextCoreName,
            IActionQueue actionQueue,
            ILogging<T> logging)
            : base(
                  wrapped,
                  wrappedName,
                  actionQueue,
                  logging)
        {
            this.contextCoreName = contextCoreName;
        }

        protected string GetContext(string fittingSessionId)
        {
            return this.GetContextCore(this.contextCoreName, fittingSessionId) + "/CALLBACK";
        }

        protected string GetContext(Guid id)
        {
            // Uses the Guid overload directly, so the result is the hyphenated Guid followed by
            // "/CALLBACK".
            return this.GetContextCore(this.contextCoreName, id) + "/CALLBACK";
        }

        protected string GetContext(OfficeClientData clientData)
        {
            return GetContextCore(this.contextCoreName, clientData.Summary?.ClientId) + "/CALLBACK";
        }

        protected string GetContext(OfficeMigratorId migratorId)
        {
            return this.GetContextCore(this.contextCoreName, migratorId.Destination) + "/CALLBACK";
        }

        protected string GetContext(OfficeMigratorInfo migratorInfo)
        {
            return this.GetContextCore(this.contextCoreName, migratorInfo.MigratorId) + "/CALLBACK";
        }

        protected string GetContext(OfficeUser user)
        {
            return this.GetContextCore(this.contextCoreName, user.UserId) + "/CALLBACK";
        }

        protected string GetContext(OfficeUserId userId)
        {
            return GetContextCore(this.contextCoreName, userId.ConnectionKey) + "/CALLBACK";
        }

        /// <summary>
        /// As in the core, only the first session id chooses the callback context.
        /// </summary>
        protected string GetContext(OfficeSessionId[] sessionIds)
        {
            return GetContextCore(this.contextCoreName, sessionIds.FirstOrDefault()) + "/CALLBACK";
        }

        protected string GetContext(OfficeSessionId sessionId)
        {
            return GetContextCore(this.contextCoreName, sessionId.ClientId) + "/CALLBACK";
        }

        protected string GetContext(OfficeClientSummary[] clientSummaries)
        {
            return GetContextCore(this.contextCoreName, clientSummaries.FirstOrDefault()) + "/CALLBACK";
        }

        protected string GetContext(OfficeClientSummary clientSummary)
        {
            return this.GetContextCore(this.contextCoreName, clientSummary.ClientId) + "/CALLBACK";
        }

        protected string GetContext(OfficeClientId[] clientIds)
        {
            return GetContextCore(this.contextCoreName, clientIds.FirstOrDefault()) + "/CALLBACK";
        }

        protected string GetContext(OfficeClientId clientId)
        {
            return GetContextCore(this.contextCoreName, clientId.ConnectionKey) + "/CALLBACK";
        }

        protected string GetContext(OfficeConnectionParameters connectionParameters)
        {
            return this.GetContextCore(this.contextCoreName, connectionParameters) + "/CALLBACK";
        }

        protected string GetContext(OfficeConnectionKey connectionKey)
        {
            return GetContextCore(this.contextCoreName, connectionKey) + "/CALLBACK";
        }

        /// <summary>
        /// Unlike the Office wrapper, this one also covers migrators, through their Destination.
        /// </summary>
        protected string GetContext(OasDataMigrator.IOasDataMigrator oasDataMigrator)
        {
            return this.GetContextCore(this.contextCoreName, oasDataMigrator.Destination) + "/CALLBACK";
        }

        /// <summary>
        /// Gives "ApplicationGuid/ModuleId/CALLBACK", the same string as the
        /// OfficeConnectionParameters overload when the values match.
        /// </summary>
        protected string GetContext(
            Galmeria.Office.DataProvider.ConnectionKey connectionKey)
        {
            return this.GetContextCore(this.contextCoreName, connectionKey) + "/CALLBACK";
        }
    }
}
