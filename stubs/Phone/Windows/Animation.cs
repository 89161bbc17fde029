// Stand-in of the phone platform (Silverlight for Windows Phone 7.1): System.Windows.Media.Animation. Nothing moves: Begin sets From, and after the duration (through the dispatcher) sets To and raises Completed.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Threading;

namespace System.Windows.Media.Animation
{
    public enum ClockState { Active, Filling, Stopped }
    public enum FillBehavior { HoldEnd, Stop }

    public abstract class Timeline : DependencyObject
    {
        protected Timeline() { Duration = Duration.Automatic; }
        public Duration Duration { get; set; }
        public TimeSpan? BeginTime { get; set; }
        public FillBehavior FillBehavior { get; set; }
        public event EventHandler Completed;

        internal void OnCompleted() { EventHandler h = Completed; if (h != null) h(this, EventArgs.Empty); }

        /// <summary>How long it runs; Automatic means 1 second for an animation, the longest child for a storyboard.</summary>
        internal virtual TimeSpan Length { get { return (BeginTime ?? TimeSpan.Zero) + (Duration.HasTimeSpan ? Duration.TimeSpan : TimeSpan.FromSeconds(1)); } }
        internal virtual void ApplyStart(Storyboard owner) { }
        internal virtual void ApplyEnd(Storyboard owner) { }
    }

    public sealed class DoubleAnimation : Timeline
    {
        public double? From { get; set; }
        public double? To { get; set; }
        public double? By { get; set; }

        internal override void ApplyStart(Storyboard owner) { if (From.HasValue) owner.SetTargetValue(this, From.Value); }

        internal override void ApplyEnd(Storyboard owner)
        {
            // With neither To nor From set, By is added to 0 here, while Silverlight adds it to
            // the property's current value.
            if (To.HasValue) owner.SetTargetValue(this, To.Value);
            else if (By.HasValue) owner.SetTargetValue(this, (From ?? 0) + By.Value);
        }
    }

    public sealed class TimelineCollection : List<Timeline> { }

    public sealed class Storyboard : Timeline
    {
        private static readonly DependencyProperty TargetNameProperty = DependencyProperty.RegisterAttached("TargetName", typeof(string), typeof(Storyboard), null);
        private static readonly DependencyProperty TargetPropertyProperty = DependencyProperty.RegisterAttached("TargetProperty", typeof(PropertyPath), typeof(Storyboard), null);
        private static readonly DependencyProperty TargetProperty = DependencyProperty.RegisterAttached("Target", typeof(DependencyObject), typeof(Storyboard), null);

        private ClockState _state = ClockState.Stopped;
        private int _generation;
        private Timer _timer;

        public Storyboard() { Children = new TimelineCollection(); }
        public TimelineCollection Children { get; private set; }

        /// <summary>Stand-in: the names of the XAML the storyboard came from, for TargetName.</summary>
        internal Dictionary<string, object> NameScope { get; set; }

        public static void SetTargetName(Timeline element, string name) { element.SetValue(TargetNameProperty, name); }
        public static string GetTargetName(Timeline element) { return (string)element.GetValue(TargetNameProperty); }
        public static void SetTargetProperty(Timeline element, PropertyPath path) { element.SetValue(TargetPropertyProperty, path); }
        public static PropertyPath GetTargetProperty(Timeline element) { return (PropertyPath)element.GetValue(TargetPropertyProperty); }
        public static void SetTarget(Timeline timeline, DependencyObject target) { timeline.SetValue(TargetProperty, target); }

        internal override TimeSpan Length
        {
            get
            {
                if (Duration.HasTimeSpan) return (BeginTime ?? TimeSpan.Zero) + Duration.TimeSpan;
                TimeSpan max = TimeSpan.Zero;
                foreach (Timeline t in Children) if (t.Length > max) max = t.Length;
                return (BeginTime ?? TimeSpan.Zero) + max;
            }
        }

        public void Begin()
        {
            int generation = ++_generation;
            _state = ClockState.Active;
            foreach (Timeline t in Children) t.ApplyStart(this);
            if (_timer != null) _timer.Dispose();
            _timer = new Timer(_ => Dispatcher.UI.BeginInvoke(() =>
            {
                if (generation != _generation) return;
                // Every child ends and raises Completed together, when the whole storyboard's
                // Length has passed. In Silverlight each child completes after its own begin time
                // and duration.
                foreach (Timeline t in Children) t.ApplyEnd(this);
                // The state becomes Filling whatever FillBehavior says. In Silverlight,
                // FillBehavior.Stop ends in Stopped with the property back at its base value.
                _state = ClockState.Filling;
                foreach (Timeline t in Children) t.OnCompleted();
                OnCompleted();
            }), null, Length, Timeout.InfiniteTimeSpan);
        }

        /// <summary>
        /// Only cancels the pending end. Values already written stay, while Silverlight's Stop
        /// returns animated properties to their base values.
        /// </summary>
        public void Stop() { _generation++; _state = ClockState.Stopped; }
        /// <summary>
        /// Does nothing here, while Silverlight freezes the storyboard's clock. Begin's timer still
        /// fires on time.
        /// </summary>
        public void Pause() { }
        /// <summary>
        /// Does nothing, like Pause, while Silverlight restarts the clock from where it was paused.
        /// </summary>
        public void Resume() { }
        public ClockState GetCurrentState() { return _state; }

        internal void SetTargetValue(Timeline timeline, double value)
        {
            object target = timeline.GetValue(TargetProperty) ?? GetValue(TargetProperty);
            string name = GetTargetName(timeline) ?? GetTargetName(this);
            if (target == null && name != null && NameScope != null) NameScope.TryGetValue(name, out target);
            PropertyPath path = GetTargetProperty(timeline) ?? GetTargetProperty(this);
            if (target == null || path == null) return;
            string prop = path.Path.Trim('(', ')');
            if (prop.Contains(".")) prop = prop.Substring(prop.LastIndexOf('.') + 1);
            DependencyProperty dp = DependencyProperty.Find(target.GetType(), prop);
            DependencyObject d = target as DependencyObject;
            if (dp != null && d != null) { d.SetValue(dp, value); return; }
            PropertyInfo pi = target.GetType().GetProperty(prop);
            if (pi != null && pi.CanWrite) pi.SetValue(target, value);
        }
    }
}
