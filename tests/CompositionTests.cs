/*
 * Builds the composed container and registers recording proxies under the keys the queue wrappers
 * resolve. It then calls through the wrappers and checks how each call reaches its proxy. Session
 * commands keep their order off the caller's thread, skip-queue queries answer at once, and async
 * commands hold their session. Cross-session and core-dump commands wait behind queued work,
 * office calls keep their order per connection, and events stay apart from session commands. The
 * remote-assistance instances are checked for sharing. Work queued straight on IActionQueue with a
 * known context is blocked, so each test can see what waits.
 */
namespace Galmeria.Phoenix.BusinessLogic.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using DryIoc;
    using GALMERIA.RemoteAssistance.ClientInterfaces;
    using GALMERIA.RemoteAssistance.SessionKeyAnonymization;
    using Galmeria.Phoenix.BusinessLogic.AcousticsManager;
    using Galmeria.Phoenix.BusinessLogic.ActionQueue;
    using Galmeria.Phoenix.BusinessLogic.Composition;
    using Galmeria.Phoenix.BusinessLogic.CoreDump;
    using Galmeria.Phoenix.BusinessLogic.CoreDumpLoggingManager;
    using Galmeria.Phoenix.BusinessLogic.DetectConnectManager;
    using Galmeria.Phoenix.BusinessLogic.EventBroker;
    using Galmeria.Phoenix.BusinessLogic.Office;
    using Galmeria.Phoenix.BusinessLogic.RestoreSettingsManager;
    using Galmeria.RemoteAssistance.CloudSessionInterface;
    using Galmeria.RemoteAssistance.CloudTransportInterface;
    using Galmeria.RemoteAssistance.IdentityClientInterface;
    using Xunit;

    /// <summary>
    /// One test for each thing the library offers its caller, run as its caller runs it.
    /// </summary>
    public class CompositionTests
    {
        /// <summary>
        /// These five services get their queue wrapper under the key "ServiceWrapperForCache";
        /// every other wrapper is resolved without a key.
        /// </summary>
        private static readonly string[] CachedWrappers = { "IInstrumentSelectionSupport", "IProgramManager", "IResponseManager", "ISessionManager", "ITrimmerManager" };

        [Fact]
        public void Each_wrapped_service_resolves_to_one_queue_wrapper_around_the_callers_service()
        {
            var container = Composed.Container();
            // Every concrete type in the library assembly whose name starts with QueueWrapperI
            // counts as a wrapper; adding or removing one means changing the expected 57.
            var wrappers = typeof(ContainerConfiguration).Assembly.GetTypes()
                .Where(t => t.Name.StartsWith("QueueWrapperI", StringComparison.Ordinal) && !t.IsAbstract)
                .ToList();

            Assert.Equal(57, wrappers.Count);
            foreach (var wrapper in wrappers)
            {
                // Strips the prefix, so QueueWrapperIAcousticsManager gives IAcousticsManager,
                // then takes the one interface of that name; Single throws if none or several
                // match.
                var serviceName = wrapper.Name.Substring("QueueWrapper".Length);
                var service = wrapper.GetInterfaces().Single(i => i.Name == serviceName);
                // The wrapped type comes from the first parameter of the wrapper's only
                // constructor, so a second constructor would make Single throw.
                var inner = wrapper.GetConstructors().Single().GetParameters()[0].ParameterType;
                // The event broker and the office callback have their inner services under their
                // own keys; all others use "Implementation".
                var innerKey = serviceName == "IFittingEngineEventBroker" ? "FittingEngineAggregating"
                    : serviceName == "IOfficeSystemCallback" ? "OfficeCallback" : "Implementation";
                var implementation = DispatchProxy.Create(inner, typeof(Recorder));
                // Registered as a singleton under the inner key, so the wrapper's resolution of
                // its inner service finds this proxy.
                container.Register(inner, DelegateFactory.Of(r => implementation, Reuse.Singleton), innerKey);
                var key = CachedWrappers.Contains(serviceName) ? "ServiceWrapperForCache" : null;

                // The service type is known only at run time, hence the reflection helper below.
                var resolved = Resolve(container, service, key);

                Assert.IsType(wrapper, resolved);
                // Resolving twice gives the same wrapper, and its wrapped field holds exactly the
                // registered proxy.
                Assert.Same(resolved, Resolve(container, service, key));
                Assert.Same(implementation, WrappedBy(resolved));
            }
        }

        [Fact]
        public async Task Session_commands_run_in_call_order_off_the_callers_thread_while_a_skip_queue_query_answers_at_once()
        {
            var container = Composed.Container();
            var release = new ManualResetEventSlim();
            // The handler blocks the first SetAcousticOption until release, which holds
            // session-2's queue, and answers true for AreAcousticsVerified.
            container.RegisterService(Recorder.For<IAcousticsManager>(out var service, (name, args) =>
            {
                if (name == "SetAcousticOption")
                {
                    release.Wait();
                }

                return name == "AreAcousticsVerified" ? true : null;
            }));
            var acoustics = container.Resolve<IAcousticsManager>();
            var options = new[] { new AcousticOption(), new AcousticOption(), new AcousticOption() };
            using var log = new TraceCapture();
            Thread caller = null;

            // The first command holds the session's queue until release; the caller goes on, and
            // the query does not wait for the queue.
            var calling = Caller.Run(() =>
            {
                // Captured inside the calling task so the commands can be checked not to run on
                // it.
                caller = Thread.CurrentThread;
                foreach (var option in options)
                {
                    acoustics.SetAcousticOption("session-2", new StrictSide(), option);
                }

                // Issued while the first command is still blocked, so the caller gets its answer
                // only if this query bypasses the queue.
                return acoustics.AreAcousticsVerified("session-2");
            });

            // Asserted before release: all three commands returned, and the query answered, while
            // the session was still held.
            Assert.True(await calling.WaitAsync(Recorder.Patience));
            release.Set();
            Assert.True(service.WaitFor("SetAcousticOption", 3));
            var commands = service.Calls.Where(c => c.Name == "SetAcousticOption").ToList();
            // Args[2] is the option, so this checks that the commands reached the service in call
            // order.
            Assert.Equal(options, commands.Select(c => c.Args[2]));
            Assert.All(commands, c => Assert.NotSame(caller, c.Thread));
            // The two expected lines bracket the skip-queue call, each naming the interface and
            // the fully qualified member.
            const string member = "Galmeria.Phoenix.BusinessLogic.AcousticsManager.IAcousticsManager.AreAcousticsVerified";
            Assert.Contains("Debug ActionQueue IAcousticsManager: AQ-SKIP-QUEUE-START: " + member, log.Lines);
            Assert.Contains("Debug ActionQueue IAcousticsManager: AQ-SKIP-QUEUE-END: " + member, log.Lines);
        }

        [Fact]
        public void An_async_command_returns_at_once_and_holds_the_session_until_its_task_ends()
        {
            var container = Composed.Container();
            var connecting = new TaskCompletionSource<bool>();
            // The proxy implements the inner base interface, whose Connect takes an exclusivity
            // context and returns a task; that task stays pending until connecting is completed.
            container.RegisterService(Recorder.For<IConnectManagerBase<IQueueExclusivityContext, Task>>(out var service,
                (name, args) => name == "Connect" ? connecting.Task : null));
            var connect = container.Resolve<IConnectManager>();

            // The caller-facing Connect returns UnitType.Value at once, even though the inner task
            // is still pending.
            Assert.Equal(UnitType.Value, connect.Connect("session-3", new CommunicationMedium(), true));
            connect.Retry("session-3");

            Assert.True(service.WaitFor("Connect"));
            // The queue's exclusivity context arrives as Connect's first argument.
            Assert.IsAssignableFrom<IQueueExclusivityContext>(service.Calls[0].Args[0]);
            // Retry is held back while Connect's task is pending and arrives only after SetResult.
            Assert.True(service.StaysWithout("Retry"));
            connecting.SetResult(true);
            Assert.True(service.WaitFor("Retry"));
        }

        [Fact]
        public async Task A_cross_session_command_runs_only_after_the_work_queued_before_it_on_the_first_session()
        {
            var container = Composed.Container();
            container.RegisterService(Recorder.For<IRestoreSettingsManager>(out var service));
            var restore = container.Resolve<IRestoreSettingsManager>();
            var release = new ManualResetEventSlim();
            // Work queued straight on the source session's context blocks it until release.
            var earlier = container.Resolve<IActionQueue>().QueueAction("source-session", release.Wait, "earlier work");

            // Issued off the test thread, because the copy does not return until it has run.
            var copy = Caller.Run(() => restore.CopyInstrumentConfiguration("source-session", "destination-session", new StrictSide()));

            // The copy is neither delivered nor returned while the source session is held.
            Assert.True(service.StaysWithout("CopyInstrumentConfiguration"));
            Assert.False(copy.IsCompleted);
            release.Set();
            await copy.WaitAsync(Recorder.Patience);
            Assert.True(earlier.IsCompleted);
            // Exactly one call reached the service, carrying both session ids in order.
            Assert.Equal(new object[] { "source-session", "destination-session" }, service.Calls.Single().Args.Take(2));
        }

        [Fact]
        public void Office_calls_run_in_order_per_office_connection()
        {
            var container = Composed.Container();
            container.RegisterService(Recorder.For<IOfficeClientManager>(out var clients));
            container.RegisterService(Recorder.For<IOfficeUserManager>(out var users));
            var clientManager = container.Resolve<IOfficeClientManager>();
            var userManager = container.Resolve<IOfficeUserManager>();
            var release = new ManualResetEventSlim();
            // The blocked context "connection/7" matches ConnectionData "connection" with ModuleId
            // 7, so SetActiveClient for module 7 is expected to wait behind it.
            container.Resolve<IActionQueue>().QueueAction("connection/7", release.Wait, "earlier work");
            var clientId = new OfficeClientId { ConnectionKey = new OfficeConnectionKey { ConnectionData = "connection", ModuleId = 7 } };

            clientManager.SetActiveClient(clientId);
            userManager.GetUserIds(new OfficeConnectionKey { ConnectionData = "connection", ModuleId = 8 });

            // Module 8 is another connection, so its call is delivered while module 7 waits.
            Assert.True(users.WaitFor("GetUserIds"));
            Assert.True(clients.StaysWithout("SetActiveClient"));
            release.Set();
            Assert.True(clients.WaitFor("SetActiveClient"));
        }

        [Fact]
        public void Events_run_in_order_on_their_callback_context_apart_from_the_sessions_commands()
        {
            var container = Composed.Container();
            // Registered under the aggregating key, so this listener is what the broker's wrapper
            // forwards to.
            container.RegisterService(Recorder.For<IFittingEngineEventBroker>(out var listener), "FittingEngineAggregating");
            var broker = container.Resolve<IFittingEngineEventBroker>();
            var release = new ManualResetEventSlim();
            // A blocked command on session-6 shows that events for that session are not queued
            // behind it.
            container.Resolve<IActionQueue>().QueueAction("session-6", release.Wait, "session command");

            broker.AcousticsVerified("session-6");
            broker.ClientAgeChanged("session-6");
            broker.AvailableInstrumentsChanged();

            // Both waits succeed while session-6 is still held.
            Assert.True(listener.WaitFor("AvailableInstrumentsChanged"));
            Assert.True(listener.WaitFor("ClientAgeChanged"));
            // Keeping only one-argument calls leaves the session events, which must arrive in the
            // order they were raised.
            Assert.Equal(
                new[] { "AcousticsVerified", "ClientAgeChanged" },
                listener.Calls.Where(c => c.Args.Length == 1).Select(c => c.Name));
            // Releases the blocked command so that it does not outlive the test.
            release.Set();
        }

        [Fact]
        public void Remote_assistance_exports_share_their_instances()
        {
            var container = Composed.Container();
            // Registered with a null key, so a plain Resolve of the configuration finds it.
            container.RegisterService(Recorder.For<IRemoteAssistanceCloudSessionConfiguration>(out _), null);

            // One identity object serves both identity interfaces.
            Assert.Same(container.Resolve<IIdentityProvider>(), container.Resolve<IIdentityTokenProvider>());
            var transport = container.Resolve<IRemoteAssistanceCloudTransport>();
            // One transport object answers for the transport, session and configuration
            // interfaces.
            Assert.Same(transport, container.Resolve<IRemoteAssistanceCloudSession>());
            Assert.Same(transport, container.Resolve<IRemoteAssistanceCloudConfiguration>());
            // The NoVersioning provider is created anew on each resolve, while every other service
            // checked here gives one instance.
            Assert.NotSame(container.Resolve<IVersionInfoProvider>("NoVersioning"), container.Resolve<IVersionInfoProvider>("NoVersioning"));
            Assert.Same(container.Resolve<IIdentityManagement>(), container.Resolve<IIdentityManagement>());
            Assert.Same(container.Resolve<IB2CIdentityProviderFactory>(), container.Resolve<IB2CIdentityProviderFactory>());
            Assert.Same(container.Resolve<ISessionKeyAnonymizer>(), container.Resolve<ISessionKeyAnonymizer>());
        }

        [Fact]
        public async Task The_core_dump_flow_returns_after_it_ran_behind_the_sessions_queued_work()
        {
            var container = Composed.Container();
            container.RegisterService(Recorder.For<ICoreDumpFlowProcessor>(out var processor));
            var flow = container.Resolve<ICoreDumpFlowProcessor>();
            var release = new ManualResetEventSlim();
            // Queued work blocks session-8 so the flow call can be seen to wait.
            var earlier = container.Resolve<IActionQueue>().QueueAction("session-8", release.Wait, "earlier work");

            // Run off the test thread, because StartCoreDumpFlow does not return until the flow
            // has run.
            var started = Caller.Run(() => flow.StartCoreDumpFlow("session-8"));

            Assert.True(processor.StaysWithout("StartCoreDumpFlow"));
            Assert.False(started.IsCompleted);
            release.Set();
            await started.WaitAsync(Recorder.Patience);
            // The earlier work had finished before the flow call returned.
            Assert.True(earlier.IsCompleted);
            Assert.Equal("session-8", processor.Calls.Single().Args[0]);

            // The read result's two factory methods keep the data and the error message apart: a
            // success has no message, and a failure has no data.
            var read = CoreDumpDataReadResult.ReadSucceeded(new CoreDumpData());
            var failed = CoreDumpDataReadResult.ReadFailed("no dump");
            Assert.True(read.Success);
            Assert.NotNull(read.CoreDumpData);
            Assert.Null(read.ErrorMessage);
            Assert.False(failed.Success);
            Assert.Null(failed.CoreDumpData);
            Assert.Equal("no dump", failed.ErrorMessage);
        }

        private static object Resolve(IResolverContext resolver, Type service, object key)
        {
            // IResolverContext has one Resolve with two parameters, Resolve<T>(serviceKey,
            // ifUnresolved), so Single picks it; it is then closed over the runtime type and
            // invoked.
            var resolve = typeof(IResolverContext).GetMethods().Single(m => m.Name == "Resolve" && m.GetParameters().Length == 2);
            return resolve.MakeGenericMethod(service).Invoke(resolver, new[] { key, IfUnresolved.Throw });
        }

        private static object WrappedBy(object wrapper)
        {
            for (var type = wrapper.GetType(); type != null; type = type.BaseType)
            {
                // GetField does not see private fields declared on base types, so the loop climbs
                // the hierarchy until a type declares "wrapped".
                var field = type.GetField("wrapped", BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                {
                    return field.GetValue(wrapper);
                }
            }

            // No type declares the field, so the null makes the Assert.Same that uses this helper
            // fail.
            return null;
        }
    }
}
