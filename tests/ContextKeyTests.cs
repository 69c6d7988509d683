/*
 * Checks which context string each queue wrapper hands to the action queue when one of its methods
 * is called. Each test wraps Recorder proxies with Wrap, makes calls, and compares the contexts
 * recorded by ContextRecordingQueue with the expected list. That queue runs every item at once on
 * the calling thread, so the recorded order is the call order and no test has to wait.
 */
namespace Galmeria.Phoenix.BusinessLogic.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Galmeria.Office.DataProvider;
    using Galmeria.Phoenix.ApplicationService.LoggingService;
    using Galmeria.Phoenix.BusinessLogic.ActionQueue;
    using Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;
    using Galmeria.Phoenix.BusinessLogic.EventBroker;
    using Galmeria.Phoenix.BusinessLogic.ExternalMeasurementManager.Verifit;
    using Galmeria.Phoenix.BusinessLogic.OasDataMigrator;
    using Galmeria.Phoenix.BusinessLogic.Office;
    using Galmeria.Phoenix.BusinessLogic.RemoteAssistanceManager;
    using Xunit;

    /// <summary>
    /// The queue context each kind of key maps to.
    /// </summary>
    public class ContextKeyTests
    {
        /// <summary>
        /// A fixed Guid, so that expected contexts such as ApplicationGuid + "/7" can be built in
        /// advance.
        /// </summary>
        private static readonly Guid ApplicationGuid = new Guid("3f2504e0-4f89-11d3-9a0c-0305e82c3301");
        /// <summary>
        /// All wrappers of a test share this queue. xUnit makes a new test class instance for each
        /// test, so every test starts with an empty list.
        /// </summary>
        private readonly ContextRecordingQueue queue = new ContextRecordingQueue();
        /// <summary>
        /// The "db" and 7 here are what the expected context "db/7" is made of.
        /// </summary>
        private readonly OfficeConnectionKey connection = new OfficeConnectionKey { ConnectionData = "db", ModuleId = 7 };

        [Fact]
        public void Office_keys_of_one_connection_all_map_to_its_connection_data_and_module()
        {
            var client = new OfficeClientId { ConnectionKey = this.connection };
            var otherClient = new OfficeClientId { ConnectionKey = new OfficeConnectionKey { ConnectionData = "other", ModuleId = 1 } };
            var session = new OfficeSessionId { ClientId = client };
            var user = new OfficeUserId { ConnectionKey = this.connection };
            var migrator = new OfficeMigratorId { Destination = this.connection };
            var clients = Wrap<IOfficeClientManager>((s, q, l) => new QueueWrapperIOfficeClientManager(s, q, l));
            var sessions = Wrap<IOfficeSessionManager>((s, q, l) => new QueueWrapperIOfficeSessionManager(s, q, l));
            var users = Wrap<IOfficeUserManager>((s, q, l) => new QueueWrapperIOfficeUserManager(s, q, l));
            var migrators = Wrap<IOfficeDataMigratorManager>((s, q, l) => new QueueWrapperIOfficeDataMigratorManager(s, q, l));
            var system = Wrap<IOfficeSystemManager>((s, q, l) => new QueueWrapperIOfficeSystemManager(s, q, l));

            // These nine calls should each queue exactly once on "db/7". Each one takes its key
            // from a client, session, user or migrator id built on this.connection.
            clients.SetActiveClient(client);
            clients.UpdateClient(new OfficeClientData { Summary = new OfficeClientSummary { ClientId = client } });
            // otherClient has another connection, yet the test still expects one entry, "db/7",
            // for this call.
            clients.RemoveClient(new[] { client, otherClient });
            clients.RequestClientSummaryWithoutSessionInfo(this.connection, 0, 10);
            sessions.SetActiveSession(session);
            sessions.RemoveSessionsAsync(new[] { session });
            users.LoadUser(user);
            users.SaveUser(new OfficeUser { UserId = user });
            migrators.AbortMigration(migrator);
            // Assert.All passes on an empty list, so the count check below is what proves the
            // calls were queued at all.
            Assert.All(this.queue.Contexts, context => Assert.Equal("db/7", context));
            Assert.Equal(9, this.queue.Contexts.Count);

            // Connect takes its context from the parameters' ApplicationGuid and ModuleId, which
            // gives ApplicationGuid + "/7".
            system.Connect(new OfficeConnectionParameters { ApplicationGuid = ApplicationGuid, ModuleId = 7 });
            system.GetOfficeSummary();
            // GetRange(9, 2) takes the two entries after the first nine. GetOfficeSummary takes no
            // key, and it is expected on "/CONSTANT/".
            Assert.Equal(new[] { ApplicationGuid + "/7", "/CONSTANT/" }, this.queue.Contexts.GetRange(9, 2));
        }

        [Fact]
        public void Events_run_on_the_callback_context_of_their_key_or_on_the_global_context()
        {
            var broker = Wrap<IFittingEngineEventBroker>((s, q, l) => new QueueWrapperIFittingEngineEventBroker(s, q, l));
            var office = Wrap<IOfficeSystemCallback>((s, q, l) => new QueueWrapperIOfficeSystemCallback(s, q, l));
            var oas = Wrap<IOasMigratorProgressCallback>((s, q, l) => new QueueWrapperIOasMigratorProgressCallback(s, q, l));
            var destination = new ConnectionKey { ApplicationGuid = ApplicationGuid, ModuleId = 7 };
            // This handler answers every call on the sender with destination, so any key the
            // wrapper reads from the migrator becomes ApplicationGuid/7.
            var sender = Recorder.For<IOasDataMigrator>(out _, (name, args) => destination);

            broker.ClientAgeChanged("S1");
            broker.AvailableInstrumentsChanged();
            office.ClientChanged(new OfficeClientId { ConnectionKey = this.connection });
            office.MigrationStarted(new OfficeMigratorInfo { MigratorId = new OfficeMigratorId { Destination = this.connection } });
            oas.MigrationStarted(sender, new OasMigratorInfo());

            // Keyed events are expected on their key plus "/CALLBACK". AvailableInstrumentsChanged
            // carries no key and goes to GLOBAL_CONTEXT.
            Assert.Equal(
                new[] { "S1/CALLBACK", QueueWrapper.GLOBAL_CONTEXT, "db/7/CALLBACK", "db/7/CALLBACK", ApplicationGuid + "/7/CALLBACK" },
                this.queue.Contexts);
        }

        [Fact]
        public void Work_without_a_session_runs_on_the_background_or_the_request_context()
        {
            // A fresh id each run. The expected context is its ToString form.
            var requestId = Guid.NewGuid();
            var clfs = Wrap<IClfsManager>((s, q, l) => new QueueWrapperIClfsManager(s, q, l));
            var remoteAssistance = Wrap<IRemoteAssistanceManager>((s, q, l) => new QueueWrapperIRemoteAssistanceManager(s, q, l));

            clfs.TestNetworkAddressForDevice("device.local");
            remoteAssistance.LogOnWithRequestId(requestId);

            Assert.Equal(new[] { BusinessLogicContextNames.BackgroundGlobalContextName, requestId.ToString() }, this.queue.Contexts);
        }

        /// <summary>
        /// Builds a Recorder proxy for T with no handler, so its methods return a completed Task or
        /// a default value. It then passes the proxy, the shared recording queue and a new logger
        /// to the wrapper constructor.
        /// </summary>
        private T Wrap<T>(Func<T, IActionQueue, ILogging<T>, T> wrapper)
        {
            return wrapper(Recorder.For<T>(out _), this.queue, new Logging<T>());
        }

        /// <summary>
        /// Runs each item at once on the caller's thread and keeps the context it was queued on.
        /// </summary>
        private sealed class ContextRecordingQueue : IActionQueue
        {
            /// <summary>
            /// Contexts in the order the items were queued.
            /// </summary>
            public List<string> Contexts { get; } = new List<string>();

            public Task<T> QueueFunction<T>(string context, Func<T> function, string name)
            {
                // The context is recorded before the item runs. Because function() runs before
                // Task.FromResult, an exception reaches the caller directly instead of inside a
                // Task.
                this.Contexts.Add(context);
                return Task.FromResult(function());
            }

            public Task QueueAction(string context, Action action, string name)
            {
                // Turns the action into a function returning true, so every queue method records
                // through QueueFunction.
                return this.QueueFunction(context, () => { action(); return true; }, name);
            }

            public Task QueuePriorityAction(string context, Action action, string name)
            {
                // Priority is not modelled here; only the context matters.
                return this.QueueAction(context, action, name);
            }

            public Task QueueAsyncAction(string context, Func<Task> action, string name)
            {
                // The outer Task completes as soon as action has returned its Task, not when that
                // inner Task finishes.
                return this.QueueFunction(context, action, name);
            }

            public Task QueueYieldableAsyncAction(string context, Func<IQueueExclusivityContext, Task> action, string name)
            {
                // The action gets null for its exclusivity context.
                return this.QueueFunction(context, () => action(null), name);
            }
        }
    }
}
