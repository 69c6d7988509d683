namespace Galmeria.Phoenix.BusinessLogic.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using DryIoc;
    using Galmeria.Phoenix.BusinessLogic.Composition;

    public sealed class RecordedCall
    {
        public RecordedCall(string name, object[] args)
        {
            this.Name = name;
            this.Args = args;
            this.Thread = System.Threading.Thread.CurrentThread;
        }

        public string Name { get; }

        public object[] Args { get; }

        public Thread Thread { get; }
    }

    /// <summary>
    /// Stands for the caller's service behind any wrapped interface: records each call when it
    /// starts, then answers through the handler, or with a completed Task or the default value.
    /// </summary>
    public class Recorder : DispatchProxy
    {
        /// <summary>
        /// How long a test waits for work that should happen.
        /// </summary>
        public static readonly TimeSpan Patience = TimeSpan.FromSeconds(10);

        private readonly List<RecordedCall> calls = new List<RecordedCall>();

        public Func<string, object[], object> Handler { get; set; }

        public List<RecordedCall> Calls
        {
            get
            {
                lock (this.calls)
                {
                    return this.calls.ToList();
                }
            }
        }

        public static T For<T>(out Recorder recorder, Func<string, object[], object> handler = null)
        {
            var proxy = DispatchProxy.Create(typeof(T), typeof(Recorder));
            recorder = (Recorder)proxy;
            recorder.Handler = handler;
            return (T)proxy;
        }

        /// <summary>
        /// Waits until count calls of that name have started; false if they did not within the
        /// time given (ten seconds by default).
        /// </summary>
        public bool WaitFor(string name, int count = 1, TimeSpan? within = null)
        {
            var deadline = DateTime.UtcNow + (within ?? Patience);
            lock (this.calls)
            {
                while (this.calls.Count(c => c.Name == name) < count)
                {
                    var left = deadline - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero || !Monitor.Wait(this.calls, left))
                    {
                        return this.calls.Count(c => c.Name == name) >= count;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// True when no call of that name starts within a fifth of a second.
        /// </summary>
        public bool StaysWithout(string name)
        {
            return !this.WaitFor(name, 1, TimeSpan.FromMilliseconds(200));
        }

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            lock (this.calls)
            {
                this.calls.Add(new RecordedCall(targetMethod.Name, args));
                Monitor.PulseAll(this.calls);
            }

            var result = this.Handler?.Invoke(targetMethod.Name, args);
            var type = targetMethod.ReturnType;
            if (result != null || type == typeof(void))
            {
                return result;
            }

            if (type == typeof(Task))
            {
                return Task.CompletedTask;
            }

            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
    }

    /// <summary>
    /// Runs a caller on a thread of its own, so that it starts at once even while the thread
    /// pool is busy.
    /// </summary>
    public static class Caller
    {
        public static Task<T> Run<T>(Func<T> call)
        {
            return Task.Factory.StartNew(call, CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default);
        }

        public static Task Run(Action call)
        {
            return Run(() =>
            {
                call();
                return true;
            });
        }
    }

    /// <summary>
    /// The caller's part: a container configured by the library, and its own services.
    /// </summary>
    public static class Composed
    {
        public static Container Container()
        {
            var container = new Container();
            new ContainerConfiguration().Configure(container);
            return container;
        }

        public static void RegisterService<T>(this Container container, T service, string key = "Implementation")
        {
            container.Register(typeof(T), DelegateFactory.Of(r => service, Reuse.Singleton), key);
        }
    }

    /// <summary>
    /// Collects the lines written through System.Diagnostics.Trace while it is open.
    /// </summary>
    public sealed class TraceCapture : TraceListener
    {
        private readonly List<string> lines = new List<string>();

        public TraceCapture()
        {
            Trace.Listeners.Add(this);
        }

        public List<string> Lines
        {
            get
            {
                lock (this.lines)
                {
                    return this.lines.ToList();
                }
            }
        }

        public override void Write(string message)
        {
            this.WriteLine(message);
        }

        public override void WriteLine(string message)
        {
            lock (this.lines)
            {
                this.lines.Add(message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            Trace.Listeners.Remove(this);
            base.Dispose(disposing);
        }
    }
}
