// Stand-in of the phone platform (Windows Phone 7.1): the XNA pieces a Silverlight phone app uses
// (Microsoft.Xna.Framework), and System.ComponentModel.DesignerProperties.
using System;
using System.Threading;
using PhoneStandIn;

namespace Microsoft.Xna.Framework
{
    /// <summary>Nothing of XNA runs here (no audio), so there is nothing to pump.</summary>
    public static class FrameworkDispatcher
    {
        public static void Update() { }
    }

    public sealed class GameTimerEventArgs : EventArgs { }

    /// <summary>Raises Update on the UI thread every UpdateInterval; the next interval starts after an Update has run.</summary>
    public sealed class GameTimer : IDisposable
    {
        private Timer _Timer;
        private int _Generation;
        private bool _Running;

        public GameTimer() { UpdateInterval = TimeSpan.FromTicks(333333); }

        public TimeSpan UpdateInterval { get; set; }

        public event EventHandler<GameTimerEventArgs> Update;

        public void Start()
        {
            Stop();
            _Running = true;
            Schedule(++_Generation);
        }

        public void Stop()
        {
            _Running = false;
            _Generation++;
            if (_Timer != null) { _Timer.Dispose(); _Timer = null; }
        }

        public void Dispose() { Stop(); }

        private void Schedule(int generation)
        {
            if (_Timer != null) _Timer.Dispose();
            TimeSpan due = UpdateInterval < TimeSpan.Zero ? TimeSpan.Zero : UpdateInterval;
            _Timer = new Timer(_ => PhoneHost.OnUiThread(() =>
            {
                if (!_Running || generation != _Generation) return;
                EventHandler<GameTimerEventArgs> h = Update;
                if (h != null) h(this, new GameTimerEventArgs());
                if (_Running && generation == _Generation) Schedule(generation);
            }), null, due, Timeout.InfiniteTimeSpan);
        }
    }
}

namespace System.ComponentModel
{
    /// <summary>The app never runs inside a designer here.</summary>
    public static class DesignerProperties
    {
        public static bool IsInDesignTool { get { return false; } }
    }
}
