// Stand-in of the phone platform (Silverlight for Windows Phone 7.1): the one UI thread's dispatcher and its timer.
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Threading;

namespace System.Windows.Threading
{
    /// <summary>
    /// The one UI thread. Every element's Dispatcher and Deployment.Current.Dispatcher are this one
    /// instance. Work queued with BeginInvoke (from any thread) runs only when the owner pumps:
    /// the shell or a test calls <see cref="RunPending"/>, <see cref="PumpOnce"/> or
    /// <see cref="PumpFor"/>. The thread that pumps (or called <see cref="Bind"/>) is the UI
    /// thread: CheckAccess() is true only there, and a SynchronizationContext that posts to this
    /// queue is installed on it, so async continuations come back through the queue.
    /// An exception thrown by queued work goes to Application.Current.UnhandledException; if no
    /// handler sets Handled, the pump method rethrows it.
    /// </summary>
    public sealed class Dispatcher
    {
        internal static readonly Dispatcher UI = new Dispatcher();

        private readonly object _lock = new object();
        private readonly Queue<DispatcherOperation> _queue = new Queue<DispatcherOperation>();
        private Thread _thread;
        private readonly SynchronizationContext _context;

        private Dispatcher() { _context = new DispatcherSynchronizationContext(this); }

        public bool CheckAccess() { return _thread != null && _thread == Thread.CurrentThread; }

        public DispatcherOperation BeginInvoke(Action a)
        {
            if (a == null) throw new ArgumentNullException("a");
            return Enqueue(new DispatcherOperation(a, null));
        }

        public DispatcherOperation BeginInvoke(Delegate d, params object[] args)
        {
            if (d == null) throw new ArgumentNullException("d");
            return Enqueue(new DispatcherOperation(d, args));
        }

        private DispatcherOperation Enqueue(DispatcherOperation op)
        {
            lock (_lock) { _queue.Enqueue(op); Monitor.PulseAll(_lock); }
            return op;
        }

        // ---- stand-in API for the shell and tests ----

        /// <summary>Makes the calling thread the UI thread and installs the posting SynchronizationContext on it.</summary>
        public void Bind()
        {
            _thread = Thread.CurrentThread;
            SynchronizationContext.SetSynchronizationContext(_context);
        }

        /// <summary>Number of queued operations not yet run.</summary>
        public int PendingCount { get { lock (_lock) return _queue.Count; } }

        /// <summary>Runs queued work (including work queued meanwhile) until the queue is empty. Returns how many ran.</summary>
        public int RunPending()
        {
            int n = 0;
            while (PumpOnce(TimeSpan.Zero)) n++;
            return n;
        }

        /// <summary>Waits up to <paramref name="wait"/> for one queued operation and runs it. False if none came.</summary>
        public bool PumpOnce(TimeSpan wait)
        {
            if (!CheckAccess()) Bind();
            DispatcherOperation op;
            lock (_lock)
            {
                if (_queue.Count == 0 && wait > TimeSpan.Zero) Monitor.Wait(_lock, wait);
                if (_queue.Count == 0) return false;
                op = _queue.Dequeue();
            }
            Run(op);
            return true;
        }

        /// <summary>Pumps for the given time (runs everything that arrives meanwhile), then whatever is still pending.</summary>
        public void PumpFor(TimeSpan time)
        {
            DateTime end = DateTime.UtcNow + time;
            for (TimeSpan left = time; left > TimeSpan.Zero; left = end - DateTime.UtcNow) PumpOnce(left);
            RunPending();
        }

        private void Run(DispatcherOperation op)
        {
            SynchronizationContext old = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(_context);
            try { op.Invoke(); }
            catch (Exception ex)
            {
                if (ex is System.Reflection.TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                Application app = Application.Current;
                if (app == null || !app.RaiseUnhandledException(ex)) ExceptionDispatchInfo.Capture(ex).Throw();
            }
            finally { SynchronizationContext.SetSynchronizationContext(old); }
        }
    }

    public enum DispatcherOperationStatus { Pending, Aborted, Completed, Executing }

    public sealed class DispatcherOperation
    {
        private readonly Delegate _method;
        private readonly object[] _args;
        internal DispatcherOperation(Delegate method, object[] args) { _method = method; _args = args; }
        public DispatcherOperationStatus Status { get; private set; }

        internal void Invoke()
        {
            Status = DispatcherOperationStatus.Executing;
            try
            {
                Action a = _method as Action;
                if (a != null) a(); else _method.DynamicInvoke(_args);
            }
            finally { Status = DispatcherOperationStatus.Completed; }
        }
    }

    internal sealed class DispatcherSynchronizationContext : SynchronizationContext
    {
        private readonly Dispatcher _dispatcher;
        public DispatcherSynchronizationContext(Dispatcher dispatcher) { _dispatcher = dispatcher; }
        public override void Post(SendOrPostCallback d, object state) { _dispatcher.BeginInvoke(() => d(state)); }
        public override void Send(SendOrPostCallback d, object state)
        {
            if (_dispatcher.CheckAccess()) { d(state); return; }
            using (var done = new ManualResetEventSlim())
            {
                _dispatcher.BeginInvoke(() => { try { d(state); } finally { done.Set(); } });
                done.Wait();
            }
        }
        public override SynchronizationContext CreateCopy() { return this; }
    }

    /// <summary>Ticks come back through the dispatcher queue; the next interval starts after a tick has run.</summary>
    public class DispatcherTimer
    {
        private Timer _timer;
        private int _generation;
        public DispatcherTimer() { Interval = TimeSpan.Zero; }
        public TimeSpan Interval { get; set; }
        public bool IsEnabled { get; private set; }
        public event EventHandler Tick;

        public void Start()
        {
            Stop();
            IsEnabled = true;
            Schedule(++_generation);
        }

        public void Stop()
        {
            IsEnabled = false;
            _generation++;
            if (_timer != null) { _timer.Dispose(); _timer = null; }
        }

        private void Schedule(int generation)
        {
            if (_timer != null) _timer.Dispose();
            _timer = new Timer(_ => Dispatcher.UI.BeginInvoke(() =>
            {
                if (!IsEnabled || generation != _generation) return;
                EventHandler h = Tick;
                if (h != null) h(this, EventArgs.Empty);
                if (IsEnabled && generation == _generation) Schedule(generation);
            }), null, Interval < TimeSpan.Zero ? TimeSpan.Zero : Interval, Timeout.InfiniteTimeSpan);
        }
    }
}
