// Stand-in of the phone platform (Silverlight for Windows Phone 7.1): UIElement and FrameworkElement, with the tree links the shell walks.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;

namespace System.Windows
{
    public class UIElement : DependencyObject
    {
        private static readonly UIElement[] s_none = new UIElement[0];

        public UIElement() { Opacity = 1; RenderTransformOrigin = new Point(); }

        public Visibility Visibility { get; set; }
        public double Opacity { get; set; }
        public Transform RenderTransform { get; set; }
        public Point RenderTransformOrigin { get; set; }

        public event EventHandler<GestureEventArgs> Tap;
        public event EventHandler<GestureEventArgs> DoubleTap;
        public event EventHandler<GestureEventArgs> Hold;
        public event MouseButtonEventHandler MouseLeftButtonDown;
        public event MouseButtonEventHandler MouseLeftButtonUp;
        public event MouseEventHandler MouseLeave;
        public event MouseEventHandler LostMouseCapture;
        public event RoutedEventHandler GotFocus;
        public event RoutedEventHandler LostFocus;
        public event EventHandler<ManipulationStartedEventArgs> ManipulationStarted;
        public event EventHandler<ManipulationCompletedEventArgs> ManipulationCompleted;

        // ---- stand-in: the tree ----

        /// <summary>The element this one is placed in (panel, content, border child, items, popup child), or null.</summary>
        internal UIElement VisualParent { get; set; }

        /// <summary>Stand-in: the direct children in order (panel children, content, child, items, popup child).</summary>
        public virtual IEnumerable<UIElement> LogicalChildren { get { return s_none; } }

        /// <summary>Stand-in: this element and all below it, depth first.</summary>
        public IEnumerable<UIElement> Descendants()
        {
            yield return this;
            foreach (UIElement c in LogicalChildren.ToList())
                foreach (UIElement d in c.Descendants()) yield return d;
        }

        // ---- stand-in: acting like the user ----

        /// <summary>A tap: Tap is raised here and bubbles to the parents until a handler sets Handled. Returns whether anyone handled it.</summary>
        public bool RaiseTap() { return Bubble(e => e.Tap, new GestureEventArgs()); }

        /// <summary>A double tap, bubbling like <see cref="RaiseTap"/>.</summary>
        public bool RaiseDoubleTap() { return Bubble(e => e.DoubleTap, new GestureEventArgs()); }

        /// <summary>A hold (long press), bubbling like <see cref="RaiseTap"/>.</summary>
        public bool RaiseHold() { return Bubble(e => e.Hold, new GestureEventArgs()); }

        public bool RaiseMouseLeftButtonDown() { return BubbleMouse(e => e.MouseLeftButtonDown); }
        public bool RaiseMouseLeftButtonUp() { return BubbleMouse(e => e.MouseLeftButtonUp); }

        public void RaiseLostFocus() { RoutedEventHandler h = LostFocus; if (h != null) h(this, new RoutedEventArgs { OriginalSource = this }); }
        public void RaiseGotFocus() { RoutedEventHandler h = GotFocus; if (h != null) h(this, new RoutedEventArgs { OriginalSource = this }); }

        private bool Bubble(Func<UIElement, EventHandler<GestureEventArgs>> handler, GestureEventArgs args)
        {
            args.OriginalSource = this;
            bool any = false;
            for (UIElement e = this; e != null && !args.Handled; e = e.VisualParent)
            {
                EventHandler<GestureEventArgs> h = handler(e);
                if (h != null) { any = true; h(e, args); }
            }
            return any || args.Handled;
        }

        private bool BubbleMouse(Func<UIElement, MouseButtonEventHandler> handler)
        {
            var args = new MouseButtonEventArgs { OriginalSource = this };
            bool any = false;
            for (UIElement e = this; e != null && !args.Handled; e = e.VisualParent)
            {
                MouseButtonEventHandler h = handler(e);
                if (h != null) { any = true; h(e, args); }
            }
            return any || args.Handled;
        }

        // ---- stand-in: parent links ----

        internal void Adopt(object child)
        {
            UIElement c = child as UIElement;
            if (c == null) return;
            c.VisualParent = this;
            FrameworkElement fe = c as FrameworkElement;
            if (fe != null && IsInLoadedTree && !fe.IsLoaded)
                Dispatcher.BeginInvoke(() => { if (fe.VisualParent == this && IsInLoadedTree) fe.LoadTree(false); });
        }

        internal void Release(object child)
        {
            UIElement c = child as UIElement;
            if (c == null || c.VisualParent != this) return;
            c.VisualParent = null;
            foreach (UIElement d in c.Descendants())
            {
                FrameworkElement fe = d as FrameworkElement;
                if (fe != null && fe.IsLoaded) fe.SetUnloaded();
            }
        }

        internal bool IsInLoadedTree { get { FrameworkElement fe = this as FrameworkElement; return fe != null && fe.IsLoaded; } }
    }

    public class FrameworkElement : UIElement
    {
        private ResourceDictionary _resources;

        public FrameworkElement()
        {
            Width = double.NaN; Height = double.NaN;
            HorizontalAlignment = HorizontalAlignment.Stretch; VerticalAlignment = VerticalAlignment.Stretch;
        }

        public string Name { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double ActualWidth { get { return double.IsNaN(Width) ? 0 : Width; } }
        public double ActualHeight { get { return double.IsNaN(Height) ? 0 : Height; } }
        public Thickness Margin { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public VerticalAlignment VerticalAlignment { get; set; }
        public object Tag { get; set; }
        public Style Style { get; set; }
        public DependencyObject Parent { get { return VisualParent; } }

        public ResourceDictionary Resources
        {
            get { return _resources ?? (_resources = new ResourceDictionary()); }
            set { _resources = value; }
        }

        public event RoutedEventHandler Loaded;
        public event RoutedEventHandler Unloaded;

        /// <summary>Names registered while this element's XAML was loaded (null if it was not loaded from XAML).</summary>
        internal Dictionary<string, object> NameScope { get; set; }

        /// <summary>Looks in the namescope of this element (its own, or the nearest parent's), then down the tree by Name.</summary>
        public object FindName(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            for (UIElement e = this; e != null; e = e.VisualParent)
            {
                FrameworkElement fe = e as FrameworkElement;
                object found;
                if (fe != null && fe.NameScope != null)
                {
                    if (fe.NameScope.TryGetValue(name, out found)) return found;
                    break;
                }
            }
            foreach (UIElement d in Descendants())
            {
                FrameworkElement fe = d as FrameworkElement;
                if (fe == null) continue;
                if (fe.Name == name) return fe;
                object found;
                if (fe.NameScope != null && fe.NameScope.TryGetValue(name, out found)) return found;
            }
            return null;
        }

        // ---- stand-in: Loaded ----

        /// <summary>True once Loaded was raised and until the element leaves the tree.</summary>
        public bool IsLoaded { get; private set; }

        /// <summary>Raises Loaded here and for every element below that is not loaded yet (parents first).
        /// The stand-in does it by itself when Application.RootVisual is set and when an element joins a loaded tree.</summary>
        public void RaiseLoaded() { LoadTree(true); }

        internal void LoadTree(bool force)
        {
            if (IsLoaded && !force) return;
            IsLoaded = true;
            RoutedEventHandler h = Loaded;
            if (h != null) h(this, new RoutedEventArgs { OriginalSource = this });
            foreach (UIElement c in LogicalChildren.ToList())
            {
                FrameworkElement fe = c as FrameworkElement;
                if (fe != null && !fe.IsLoaded && c.VisualParent == this) fe.LoadTree(false);
                else if (fe == null) foreach (UIElement d in c.LogicalChildren.ToList()) { FrameworkElement f = d as FrameworkElement; if (f != null) f.LoadTree(false); }
            }
        }

        internal void SetUnloaded()
        {
            IsLoaded = false;
            RoutedEventHandler h = Unloaded;
            if (h != null) h(this, new RoutedEventArgs { OriginalSource = this });
        }
    }

}
