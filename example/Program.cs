// Runs the library as its caller would: builds the container, registers a few services that
// print what they receive, and calls them through their queue wrappers.
namespace Galmeria.Phoenix.BusinessLogic.Example
{
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using DryIoc;
    using Galmeria.Phoenix.BusinessLogic.Composition;
    using Galmeria.Phoenix.BusinessLogic.CoreDumpLoggingManager;
    using Galmeria.Phoenix.BusinessLogic.DetectConnectManager;
    using Galmeria.Phoenix.BusinessLogic.EventBroker;
    using Galmeria.RemoteAssistance.CloudSessionInterface;
    using Galmeria.RemoteAssistance.CloudTransportInterface;

    public static class Program
    {
        /// <summary>
        /// Every session-bound call below uses this one id, so StartCoreDumpFlow waits behind the
        /// battery commands sent for it.
        /// </summary>
        private const string Session = "session-1";

        public static int Main()
        {
            var container = new Container();
            // Configuration runs first; the registrations below then add the inner services that
            // the queue wrappers resolve by key.
            new ContainerConfiguration().Configure(container);
            // Trace output also goes to the console, so whatever the library traces is printed
            // among the calls.
            Trace.Listeners.Add(new ConsoleTraceListener());

            // Seven calls reach the services below; the example ends when all have been printed.
            var received = new CountdownEvent(7);
            // Keyed "Implementation", or "FittingEngineAggregating" for the broker, as the
            // wrappers expect in the tests; the resolves below therefore give the wrappers, not
            // these printers.
            container.Register(typeof(IBatteryManager), DelegateFactory.Of(r => Printer.For<IBatteryManager>(received), Reuse.Singleton), "Implementation");
            container.Register(typeof(ICoreDumpFlowProcessor), DelegateFactory.Of(r => Printer.For<ICoreDumpFlowProcessor>(received), Reuse.Singleton), "Implementation");
            container.Register(typeof(IFittingEngineEventBroker), DelegateFactory.Of(r => Printer.For<IFittingEngineEventBroker>(received), Reuse.Singleton), "FittingEngineAggregating");
            // Registered with no key, so a plain Resolve of the configuration finds it.
            container.Register(typeof(IRemoteAssistanceCloudSessionConfiguration), DelegateFactory.Of(r => new CloudSessionConfiguration(), Reuse.Singleton));

            var battery = container.Resolve<IBatteryManager>();
            var coreDump = container.Resolve<ICoreDumpFlowProcessor>();
            var broker = container.Resolve<IFittingEngineEventBroker>();
            Console.WriteLine("The caller runs on thread " + Thread.CurrentThread.ManagedThreadId + ".");

            Console.WriteLine("A query that skips the queue:");
            // The result is discarded; Printer answers false for this bool return.
            battery.IsBatteryCharging(Session);

            Console.WriteLine("Three commands for " + Session + ", then a command that waits for them:");
            battery.RefreshBatteryState(Session);
            // The StrictSide array prints as its type name, because arrays do not override
            // ToString.
            battery.ConfirmBatteryReplacement(Session, new[] { new StrictSide() });
            battery.RefreshBatteryState(Session);
            // Unlike the battery commands, this call returns only after it has run, so the next
            // line prints after it and the commands queued before it.
            coreDump.StartCoreDumpFlow(Session);
            Console.WriteLine("StartCoreDumpFlow returned.");

            Console.WriteLine("An event for " + Session + " and one without a session:");
            broker.AcousticsVerified(Session);
            // This event takes no session, so it prints with empty parentheses.
            broker.AvailableInstrumentsChanged();
            // Waits at most ten seconds for the count of seven to reach zero. A timeout ends the
            // program with exit code 1; otherwise the program goes on and ends with 0.
            if (!received.Wait(TimeSpan.FromSeconds(10)))
            {
                Console.WriteLine("Not every call arrived.");
                return 1;
            }

            var transport = container.Resolve<IRemoteAssistanceCloudTransport>();
            var session = container.Resolve<IRemoteAssistanceCloudSession>();
            // Prints True only when both interfaces resolve to the same object.
            Console.WriteLine("The cloud session and transport are one instance: " + ReferenceEquals(transport, session) + ".");
            return 0;
        }

        /// <summary>
        /// An empty implementation; the interface declares no members.
        /// </summary>
        private sealed class CloudSessionConfiguration : IRemoteAssistanceCloudSessionConfiguration
        {
        }
    }

    /// <summary>
    /// A service that prints each call it receives, with its arguments and the thread it runs on.
    /// </summary>
    public class Printer : DispatchProxy
    {
        /// <summary>
        /// Set by For right after the proxy is created; Invoke signals it once per call.
        /// </summary>
        private CountdownEvent received;

        public static T For<T>(CountdownEvent received)
        {
            // DispatchProxy.Create requires T to be an interface and returns a generated subclass
            // of Printer, hence the cast back to Printer to set the field.
            var printer = DispatchProxy.Create(typeof(T), typeof(Printer));
            ((Printer)printer).received = received;
            return (T)printer;
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            var thread = Thread.CurrentThread;
            // Prints, for example, "  IBatteryManager.RefreshBatteryState(session-1) on thread 5";
            // the thread name is added only when the thread has one.
            Console.WriteLine(
                "  " + targetMethod.DeclaringType.Name + "." + targetMethod.Name + "(" + string.Join(", ", args) + ")"
                + " on thread " + thread.ManagedThreadId + (thread.Name == null ? string.Empty : " (" + thread.Name + ")"));
            // CountdownEvent.Signal throws InvalidOperationException once the count is zero, so an
            // eighth call would fail here.
            this.received.Signal();
            var type = targetMethod.ReturnType;
            // A value-type return gets its default, such as false for a bool query, so the proxy's
            // unboxing never meets null; void and reference types get null.
            return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }
    }
}
