// Stand-in of the phone platform (Windows Phone 7.1): the XNA pieces a Silverlight phone app uses
// (Microsoft.Xna.Framework), and System.ComponentModel.DesignerProperties.
using System;
using System.Windows.Threading;

namespace Microsoft.Xna.Framework
{
    /// <summary>Nothing of XNA runs here (no audio), so there is nothing to pump.</summary>
    public static class FrameworkDispatcher
    {
        public static void Update() { }
    }

    public sealed class GameTimerEventArgs : EventArgs { }

    /// <summary>Raises Update on the UI thread every UpdateInterval, through a DispatcherTimer.</summary>
    public sealed class GameTimer : IDisposable
    {
        private readonly DispatcherTimer _Timer = new DispatcherTimer();

        public GameTimer()
        {
            UpdateInterval = TimeSpan.FromTicks(333333);
            _Timer.Tick += (sender, e) =>
            {
                EventHandler<GameTimerEventArgs> h = Update;
                if (h != null) h(this, new GameTimerEventArgs());
            };
        }

        public TimeSpan UpdateInterval { get { return _Timer.Interval; } set { _Timer.Interval = value; } }

        public event EventHandler<GameTimerEventArgs> Update;

        public void Start() { _Timer.Start(); }

        public void Stop() { _Timer.Stop(); }

        public void Dispose() { Stop(); }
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
