// Stand-in of the phone platform (Windows Phone 7.1): the XNA pieces a Silverlight phone app uses
// (Microsoft.Xna.Framework, its sound output among them), and System.ComponentModel.DesignerProperties.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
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

        /// <summary>
        /// Only Update is raised here, once per DispatcherTimer tick; XNA's GameTimer also raises
        /// Draw and FrameAction.
        /// </summary>
        public event EventHandler<GameTimerEventArgs> Update;

        public void Start() { _Timer.Start(); }

        public void Stop() { _Timer.Stop(); }

        public void Dispose() { Stop(); }
    }
}

namespace Microsoft.Xna.Framework.Audio
{
    public enum AudioChannels { Mono = 1, Stereo = 2 }

    internal enum SoundState { Playing, Paused, Stopped }

    /// <summary>
    /// Plays submitted 16-bit PCM buffers at real-time pace into no speaker: a buffer is used up
    /// when its duration has passed while playing. BufferNeeded is raised on the playing thread
    /// at Play and each time a buffer is used up with two or fewer left.
    /// </summary>
    public sealed class DynamicSoundEffectInstance : IDisposable
    {
        private readonly object _Lock = new object();
        private readonly Queue<TimeSpan> _Pending = new Queue<TimeSpan>();
        private readonly int _SampleRate;
        private readonly int _Channels;
        private TimeSpan _PlayedOfFirst;
        private Thread _Thread;
        private bool _Disposed;

        public DynamicSoundEffectInstance(int sampleRate, AudioChannels channels)
        {
            if (sampleRate < 8000 || sampleRate > 48000) throw new ArgumentOutOfRangeException("sampleRate");
            _SampleRate = sampleRate;
            _Channels = (int)channels;
            State = SoundState.Stopped;
        }

        public event EventHandler<EventArgs> BufferNeeded;

        /// <summary>
        /// State is private here, where XNA's instance exposes a public State property.
        /// </summary>
        private SoundState State { get; set; }

        public int PendingBufferCount { get { lock (_Lock) return _Pending.Count; } }

        private TimeSpan GetSampleDuration(int sizeInBytes)
        {
            return TimeSpan.FromTicks(sizeInBytes / (2 * _Channels) * TimeSpan.TicksPerSecond / _SampleRate);
        }

        public int GetSampleSizeInBytes(TimeSpan duration)
        {
            return (int)(duration.Ticks * _SampleRate / TimeSpan.TicksPerSecond) * 2 * _Channels;
        }

        public void SubmitBuffer(byte[] buffer) { SubmitBuffer(buffer, 0, buffer.Length); }

        public void SubmitBuffer(byte[] buffer, int offset, int count)
        {
            if (buffer == null || count <= 0 || count % (2 * _Channels) != 0 || offset < 0 || offset + count > buffer.Length) throw new ArgumentException("buffer");
            lock (_Lock) _Pending.Enqueue(GetSampleDuration(count));
        }

        public void Play()
        {
            lock (_Lock)
            {
                if (_Disposed) throw new ObjectDisposedException("DynamicSoundEffectInstance");
                State = SoundState.Playing;
                if (_Thread == null)
                {
                    _Thread = new Thread(Run) { IsBackground = true, Name = "DynamicSoundEffectInstance" };
                    _Thread.Start();
                }
            }
            RaiseIfLow();
        }

        public void Pause() { lock (_Lock) if (State == SoundState.Playing) State = SoundState.Paused; }

        public void Resume() { lock (_Lock) if (State == SoundState.Paused) State = SoundState.Playing; }

        /// <summary>Stops at once; the buffers not yet played are dropped.</summary>
        public void Stop()
        {
            lock (_Lock)
            {
                State = SoundState.Stopped;
                _Pending.Clear();
                _PlayedOfFirst = TimeSpan.Zero;
            }
        }

        public void Dispose()
        {
            Stop();
            lock (_Lock) _Disposed = true;
        }

        private void Run()
        {
            Stopwatch l_Clock = Stopwatch.StartNew();
            TimeSpan l_Last = TimeSpan.Zero;
            while (true)
            {
                Thread.Sleep(10);
                TimeSpan l_Now = l_Clock.Elapsed;
                TimeSpan l_Step = l_Now - l_Last;
                l_Last = l_Now;
                int l_UsedUp = 0;
                lock (_Lock)
                {
                    if (_Disposed) return;
                    if (State != SoundState.Playing) continue;
                    _PlayedOfFirst += l_Step;
                    while (_Pending.Count > 0 && _PlayedOfFirst >= _Pending.Peek())
                    {
                        _PlayedOfFirst -= _Pending.Dequeue();
                        l_UsedUp++;
                    }
                    if (_Pending.Count == 0) _PlayedOfFirst = TimeSpan.Zero;
                }
                // BufferNeeded is raised from this background thread without any call to
                // FrameworkDispatcher.Update; XNA raises it from FrameworkDispatcher.Update on the
                // calling thread, so handlers here run off the UI thread.
                for (int i = 0; i < l_UsedUp; i++) RaiseIfLow();
            }
        }

        private void RaiseIfLow()
        {
            if (PendingBufferCount > 2 || State != SoundState.Playing) return;
            EventHandler<EventArgs> h = BufferNeeded;
            if (h != null) h(this, EventArgs.Empty);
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
