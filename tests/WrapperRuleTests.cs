/*
 * Checks how wrappers dispatch calls on a real ActionQueue and which failures a caller sees.
 * Handlers block on a ManualResetEventSlim to keep the queue busy, so later calls can be seen
 * waiting behind them. Caller.Run puts calls that should block on their own thread.
 * Recorder.WaitFor and StaysWithout show when calls reach the service.
 */
namespace Galmeria.Phoenix.BusinessLogic.Tests
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Galmeria.Phoenix.ApplicationService.LoggingService;
    using Galmeria.Phoenix.BusinessLogic.ActionQueue;
    using Galmeria.Phoenix.BusinessLogic.Composition.Wrappers;
    using Galmeria.Phoenix.BusinessLogic.CoreDumpLoggingManager;
    using Galmeria.Phoenix.BusinessLogic.DetectConnectManager;
    using Galmeria.Phoenix.BusinessLogic.EventBroker;
    using Galmeria.Phoenix.BusinessLogic.FeedbackLimitManager;
    using Galmeria.Phoenix.BusinessLogic.SessionManager;
    using Xunit;

    /// <summary>
    /// The dispatch modes of the wrappers, and the failures a caller sees.
    /// </summary>
    public class WrapperRuleTests
    {
        /// <summary>
        /// A real queue for each test instance, so items held in one test do not delay another.
        /// </summary>
        private readonly ActionQueue queue = new ActionQueue();

        [Fact]
        public async Task A_query_on_the_queue_answers_after_the_commands_before_it_and_a_wait_command_returns_after_it_ran()
        {
            var release = new ManualResetEventSlim();
            var limits = new QueueWrapperIFeedbackLimitManager(
                Recorder.For<IFeedbackLimitManager>(out var service, (name, args) =>
                {
                    if (name == "AcceptTrimming")
                    {
                        release.Wait();
                    }

                    // CanTrim answers true instead of the default false. The await below asserts
                    // this true.
                    return name == "CanTrim" ? true : null;
                }),
                this.queue,
                new Logging<IFeedbackLimitManager>());
            var sessions = new QueueWrapperISessionManager(Recorder.For<ISessionManager>(out var sessionService), this.queue, new Logging<ISessionManager>());

            // This call must return without waiting, because release is not yet set and the
            // handler blocks on it.
            limits.AcceptTrimming("rules");
            // On its own thread, because CanTrim is expected to block until the AcceptTrimming
            // queued before it has finished.
            var query = Caller.Run(() => limits.CanTrim("rules", new ActionScope(), new TrimmingStrategy()));

            // For 200 ms CanTrim does not reach the service while AcceptTrimming holds the queue.
            Assert.True(service.StaysWithout("CanTrim"));
            release.Set();
            // WaitAsync throws TimeoutException if the query is still blocked after Patience.
            Assert.True(await query.WaitAsync(Recorder.Patience));
            Assert.Equal(new[] { "AcceptTrimming", "CanTrim" }, service.Calls.Select(c => c.Name));

            sessions.CloseSession("rules");
            // CloseSession is expected to have run by the time it returns. Single also checks that
            // it ran only once.
            Assert.Equal("CloseSession", sessionService.Calls.Single().Name);
        }

        [Fact]
        public async Task Priority_events_pass_the_waiting_ones_and_the_probe_guide_value_waits_until_delivered()
        {
            var release = new ManualResetEventSlim();
            var broker = new QueueWrapperIFittingEngineEventBroker(
                Recorder.For<IFittingEngineEventBroker>(out var listener, (name, args) =>
                {
                    if (name == "AcousticsVerified")
                    {
                        release.Wait();
                    }

                    return null;
                }),
                this.queue,
                new Logging<IFittingEngineEventBroker>());

            broker.AcousticsVerified("events");
            // AcceptTrimming-style hold: AcousticsVerified must be running before the next events
            // are queued, so that they all wait behind it in a known order.
            Assert.True(listener.WaitFor("AcousticsVerified"));
            broker.ClientAgeChanged("events");
            broker.FeedbackMeasurementAborted("events");
            // AutoFitProbeGuideValue is expected not to return until it has been delivered, so it
            // runs off the test thread.
            var probe = Caller.Run(() => broker.AutoFitProbeGuideValue("events", 1.5, true));

            Assert.True(listener.StaysWithout("AutoFitProbeGuideValue"));
            Assert.False(probe.IsCompleted);
            release.Set();
            await probe.WaitAsync(Recorder.Patience);

            // FeedbackMeasurementAborted was queued after ClientAgeChanged but is expected first,
            // so it is expected to be queued as priority.
            Assert.Equal(
                new[] { "AcousticsVerified", "FeedbackMeasurementAborted", "ClientAgeChanged", "AutoFitProbeGuideValue" },
                listener.Calls.Select(c => c.Name));
        }

        [Fact]
        public void Failures_reach_the_caller_only_where_it_waits()
        {
            var failure = new InvalidOperationException("flow failed");
            // Both handlers throw the same exception on every call.
            var flow = new QueueWrapperICoreDumpFlowProcessor(
                Recorder.For<ICoreDumpFlowProcessor>(out _, (name, args) => throw failure),
                this.queue,
                new Logging<ICoreDumpFlowProcessor>());
            var battery = new QueueWrapperIBatteryManager(
                Recorder.For<IBatteryManager>(out var batteryService, (name, args) => throw failure),
                this.queue,
                new Logging<IBatteryManager>());

            // StartCoreDumpFlow waits for its result, so the failure reaches the caller wrapped in
            // an AggregateException.
            var waited = Assert.Throws<AggregateException>(() => flow.StartCoreDumpFlow("failures"));
            // RefreshBatteryState is expected to return without throwing, even though the service
            // fails.
            battery.RefreshBatteryState("failures");

            Assert.Same(failure, waited.InnerException);
            Assert.True(batteryService.WaitFor("RefreshBatteryState"));
            // IsBatteryCharging is expected to throw the service's exception itself, not wrapped.
            Assert.Throws<InvalidOperationException>(() => battery.IsBatteryCharging("failures"));
        }

        [Fact]
        public void An_unregistered_service_makes_the_resolve_of_its_wrapper_throw()
        {
            // Only the library's configuration is used, so no "Implementation" service is
            // registered.
            var container = Composed.Container();

            // ThrowsAny also accepts types derived from InvalidOperationException.
            Assert.ThrowsAny<InvalidOperationException>(() => container.Resolve<IBatteryManager>());
        }

        [Fact]
        public void A_core_dump_read_result_refuses_a_null_argument()
        {
            // Both factory methods are expected to reject null.
            Assert.Throws<ArgumentNullException>(() => CoreDumpDataReadResult.ReadSucceeded(null));
            Assert.Throws<ArgumentNullException>(() => CoreDumpDataReadResult.ReadFailed(null));
        }
    }
}
