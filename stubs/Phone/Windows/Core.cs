// Stand-in of the phone platform (Silverlight for Windows Phone 7.1): System.Windows core types (dependency properties, application, deployment, values).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Threading;
using PhoneStandIn.Xaml;

namespace System.Windows
{
    public class DependencyObject
    {
        private Dictionary<DependencyProperty, object> _values;

        public Dispatcher Dispatcher { get { return Dispatcher.UI; } }

        public bool CheckAccess() { return Dispatcher.CheckAccess(); }

        public object GetValue(DependencyProperty dp)
        {
            object v;
            if (_values != null && _values.TryGetValue(dp, out v)) return v;
            return dp.DefaultValue;
        }

        public void SetValue(DependencyProperty dp, object value)
        {
            object old = GetValue(dp);
            if (_values == null) _values = new Dictionary<DependencyProperty, object>();
            _values[dp] = value;
            if (!Equals(old, value) && dp.Metadata != null && dp.Metadata.PropertyChangedCallback != null)
                dp.Metadata.PropertyChangedCallback(this, new DependencyPropertyChangedEventArgs(dp, old, value));
        }

        public void ClearValue(DependencyProperty dp)
        {
            // The change callback runs with the default as the new value before the entry is
            // removed, so handlers see the same change Silverlight reports when a set value is
            // cleared.
            if (_values != null && _values.ContainsKey(dp)) SetValue(dp, dp.DefaultValue);
            if (_values != null) _values.Remove(dp);
        }
    }

    public sealed class DependencyProperty
    {
        public static readonly object UnsetValue = new object();
        private static readonly List<DependencyProperty> s_all = new List<DependencyProperty>();

        private DependencyProperty(string name, Type propertyType, Type ownerType, PropertyMetadata metadata)
        {
            Name = name; PropertyType = propertyType; OwnerType = ownerType; Metadata = metadata;
            lock (s_all) s_all.Add(this);
        }

        internal string Name { get; private set; }
        internal Type PropertyType { get; private set; }
        internal Type OwnerType { get; private set; }
        internal PropertyMetadata Metadata { get; private set; }

        internal object DefaultValue
        {
            get
            {
                if (Metadata != null && Metadata.DefaultValue != null) return Metadata.DefaultValue;
                return PropertyType.IsValueType ? Activator.CreateInstance(PropertyType) : null;
            }
        }

        public static DependencyProperty Register(string name, Type propertyType, Type ownerType, PropertyMetadata typeMetadata)
        {
            return new DependencyProperty(name, propertyType, ownerType, typeMetadata);
        }

        public static DependencyProperty RegisterAttached(string name, Type propertyType, Type ownerType, PropertyMetadata defaultMetadata)
        {
            return new DependencyProperty(name, propertyType, ownerType, defaultMetadata);
        }

        public PropertyMetadata GetMetadata(Type forType) { return Metadata; }

        /// <summary>Stand-in helper: the property registered under this name on the type or its bases, or null.</summary>
        internal static DependencyProperty Find(Type type, string name)
        {
            lock (s_all)
                for (Type t = type; t != null; t = t.BaseType)
                    foreach (DependencyProperty dp in s_all)
                        if (dp.OwnerType == t && dp.Name == name) return dp;
            return null;
        }

        public override string ToString() { return Name; }
    }

    public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);

    public class PropertyMetadata
    {
        public PropertyMetadata(object defaultValue) { DefaultValue = defaultValue; }
        public PropertyMetadata(PropertyChangedCallback propertyChangedCallback) { PropertyChangedCallback = propertyChangedCallback; }
        public PropertyMetadata(object defaultValue, PropertyChangedCallback propertyChangedCallback)
        {
            DefaultValue = defaultValue; PropertyChangedCallback = propertyChangedCallback;
        }
        public object DefaultValue { get; set; }
        public PropertyChangedCallback PropertyChangedCallback { get; set; }
    }

    public sealed class DependencyPropertyChangedEventArgs : EventArgs
    {
        internal DependencyPropertyChangedEventArgs(DependencyProperty property, object oldValue, object newValue)
        {
            Property = property; OldValue = oldValue; NewValue = newValue;
        }
        public DependencyProperty Property { get; private set; }
        public object OldValue { get; private set; }
        public object NewValue { get; private set; }
    }

    public sealed class Deployment : DependencyObject
    {
        private static readonly Deployment s_current = new Deployment();
        public static Deployment Current { get { return s_current; } }
    }

    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public sealed class StartupEventArgs : EventArgs
    {
        internal StartupEventArgs(IDictionary<string, string> initParams) { InitParams = initParams ?? new Dictionary<string, string>(); }
        public IDictionary<string, string> InitParams { get; private set; }
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled) { ExceptionObject = ex; Handled = handled; }
        public Exception ExceptionObject { get; set; }
        public bool Handled { get; set; }
    }

    public class Application
    {
        private UIElement _rootVisual;

        public Application()
        {
            Current = this;
            Resources = new ResourceDictionary { Fallback = PhoneStandIn.PhoneTheme.Resources };
            ApplicationLifetimeObjects = new List<object>();
            Host = new SilverlightHost();
        }

        public static Application Current { get; private set; }

        /// <summary>Setting it puts the tree on the "screen": Loaded is raised for it through the dispatcher.</summary>
        public UIElement RootVisual
        {
            get { return _rootVisual; }
            set
            {
                _rootVisual = value;
                FrameworkElement fe = value as FrameworkElement;
                if (fe != null) Dispatcher.UI.BeginInvoke(() => { if (_rootVisual == fe) fe.LoadTree(false); });
            }
        }

        public ResourceDictionary Resources { get; set; }
        public IList ApplicationLifetimeObjects { get; private set; }
        public SilverlightHost Host { get; private set; }

        public event StartupEventHandler Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        public static void LoadComponent(object component, Uri resourceLocator)
        {
            XamlLoader.LoadComponent(component, resourceLocator);
        }

        // ---- stand-in API for the shell and tests ----

        /// <summary>Raises Startup, as the phone does right after constructing the App.</summary>
        public void RaiseStartup()
        {
            StartupEventHandler h = Startup;
            if (h != null) h(this, new StartupEventArgs(null));
        }

        /// <summary>Raises Exit, as the phone does when the app closes (after PhoneApplicationService.Closing).</summary>
        public void RaiseExit()
        {
            EventHandler h = Exit;
            if (h != null) h(this, EventArgs.Empty);
        }

        /// <summary>Raises UnhandledException; returns whether a handler set Handled.</summary>
        public bool RaiseUnhandledException(Exception ex)
        {
            var args = new ApplicationUnhandledExceptionEventArgs(ex, false);
            EventHandler<ApplicationUnhandledExceptionEventArgs> h = UnhandledException;
            if (h != null) h(this, args);
            return args.Handled;
        }
    }

    public class ResourceDictionary : DependencyObject, IEnumerable
    {
        private readonly Dictionary<object, object> _items = new Dictionary<object, object>();

        /// <summary>Stand-in: the dictionary asked when a key is not here (the app's dictionary falls back to the phone theme).</summary>
        internal ResourceDictionary Fallback { get; set; }

        public object this[object key]
        {
            get
            {
                object v;
                if (_items.TryGetValue(key, out v)) return v;
                return Fallback != null ? Fallback[key] : null;
            }
            set { _items[key] = value; }
        }

        public void Add(object key, object value) { _items.Add(key, value); }
        public bool Contains(object key) { return _items.ContainsKey(key) || (Fallback != null && Fallback.Contains(key)); }
        public bool Remove(object key) { return _items.Remove(key); }
        public void Clear() { _items.Clear(); }
        public int Count { get { return _items.Count; } }
        public ICollection Keys { get { return _items.Keys; } }
        public ICollection Values { get { return _items.Values; } }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }

    public class RoutedEventArgs : EventArgs
    {
        public RoutedEventArgs() { }
        public object OriginalSource { get; internal set; }
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class RoutedPropertyChangedEventArgs<T> : RoutedEventArgs
    {
        public RoutedPropertyChangedEventArgs(T oldValue, T newValue) { OldValue = oldValue; NewValue = newValue; }
        public T OldValue { get; private set; }
        public T NewValue { get; private set; }
    }

    public delegate void RoutedPropertyChangedEventHandler<T>(object sender, RoutedPropertyChangedEventArgs<T> e);

    public enum Visibility { Visible, Collapsed }
    public enum HorizontalAlignment { Left, Center, Right, Stretch }
    public enum VerticalAlignment { Top, Center, Bottom, Stretch }
    public enum TextAlignment { Center, Left, Right, Justify }
    public enum TextWrapping { Wrap = 2, NoWrap = 1 }

    public struct Thickness : IEquatable<Thickness>
    {
        public Thickness(double uniformLength) : this(uniformLength, uniformLength, uniformLength, uniformLength) { }
        public Thickness(double left, double top, double right, double bottom) : this()
        {
            Left = left; Top = top; Right = right; Bottom = bottom;
        }
        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }

        public bool Equals(Thickness other) { return Left == other.Left && Top == other.Top && Right == other.Right && Bottom == other.Bottom; }
        public override bool Equals(object obj) { return obj is Thickness && Equals((Thickness)obj); }
        public override int GetHashCode() { return Left.GetHashCode() ^ Top.GetHashCode() ^ Right.GetHashCode() ^ Bottom.GetHashCode(); }
        public static bool operator ==(Thickness a, Thickness b) { return a.Equals(b); }
        public static bool operator !=(Thickness a, Thickness b) { return !a.Equals(b); }
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", Left, Top, Right, Bottom);
        }
    }

    public struct Point
    {
        public Point(double x, double y) : this() { X = x; Y = y; }
        public double X { get; set; }
        public double Y { get; set; }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "{0},{1}", X, Y); }
    }

    public struct FontWeight
    {
        internal FontWeight(int weight, string name) : this() { Weight = weight; _name = name; }
        private readonly string _name;
        internal int Weight { get; private set; }
        public override string ToString() { return _name ?? "Normal"; }
    }

    public static class FontWeights
    {
        public static FontWeight Thin { get { return new FontWeight(100, "Thin"); } }
        public static FontWeight Light { get { return new FontWeight(300, "Light"); } }
        public static FontWeight Normal { get { return new FontWeight(400, "Normal"); } }
        public static FontWeight SemiBold { get { return new FontWeight(600, "SemiBold"); } }
        public static FontWeight Bold { get { return new FontWeight(700, "Bold"); } }
        public static FontWeight Black { get { return new FontWeight(900, "Black"); } }
    }

    public enum GridUnitType { Auto, Pixel, Star }

    public struct GridLength
    {
        public GridLength(double pixels) : this(pixels, GridUnitType.Pixel) { }
        public GridLength(double value, GridUnitType type) : this() { Value = value; GridUnitType = type; }
        public static GridLength Auto { get { return new GridLength(1, GridUnitType.Auto); } }
        public double Value { get; private set; }
        public GridUnitType GridUnitType { get; private set; }
        public bool IsAuto { get { return GridUnitType == GridUnitType.Auto; } }
        public bool IsStar { get { return GridUnitType == GridUnitType.Star; } }
        public override string ToString()
        {
            if (IsAuto) return "Auto";
            string v = Value.ToString(CultureInfo.InvariantCulture);
            return IsStar ? (Value == 1 ? "*" : v + "*") : v;
        }
    }

    public struct Duration
    {
        public Duration(TimeSpan timeSpan) : this() { TimeSpan = timeSpan; HasTimeSpan = true; }
        public static Duration Automatic { get { return new Duration(); } }
        public bool HasTimeSpan { get; private set; }
        /// <summary>
        /// For an Automatic duration this gives TimeSpan.Zero, while Silverlight throws
        /// InvalidOperationException when HasTimeSpan is false. Callers should check HasTimeSpan
        /// first.
        /// </summary>
        public TimeSpan TimeSpan { get; private set; }
        public static implicit operator Duration(TimeSpan timeSpan) { return new Duration(timeSpan); }
        public override string ToString() { return HasTimeSpan ? TimeSpan.ToString() : "Automatic"; }
    }

    /// <summary>Styles are kept, not applied (nothing is rendered).</summary>
    public sealed class Style : DependencyObject
    {
        public Style() { Setters = new List<Setter>(); }
        public Style(Type targetType) : this() { TargetType = targetType; }
        public Type TargetType { get; set; }
        public Style BasedOn { get; set; }
        public IList<Setter> Setters { get; private set; }
    }

    public sealed class Setter : DependencyObject
    {
        public Setter() { }
        public Setter(string property, object value) { Property = property; Value = value; }
        /// <summary>
        /// Property is a plain string here, while Silverlight's Setter takes a DependencyProperty.
        /// </summary>
        public string Property { get; set; }
        public object Value { get; set; }
    }

    public sealed class PropertyPath
    {
        public PropertyPath(string path) { Path = path; }
        public string Path { get; private set; }
        public override string ToString() { return Path; }
    }

    public static class TextDecorations
    {
        private static readonly TextDecorationCollection s_underline = new TextDecorationCollection();
        public static TextDecorationCollection Underline { get { return s_underline; } }
    }

    public sealed class TextDecorationCollection { }

    /// <summary>Keeps the template's XAML; LoadContent builds a fresh tree from it (bindings stay unresolved).</summary>
    public class DataTemplate : DependencyObject
    {
        internal System.Xml.Linq.XElement Xaml { get; set; }
        internal object Component { get; set; }
        public DependencyObject LoadContent() { return Xaml == null ? null : XamlLoader.LoadTemplate(this); }

        internal string FirstBindingPath
        {
            get
            {
                string b = Xaml == null ? null : Xaml.Descendants().SelectMany(e => e.Attributes()).Select(a => a.Value.Trim())
                    .FirstOrDefault(v => v.StartsWith("{Binding", StringComparison.Ordinal));
                if (b == null) return null;
                b = b.Substring(8).TrimEnd('}').Trim();
                if (b.StartsWith("Path=", StringComparison.Ordinal)) b = b.Substring(5);
                return b.Split(',')[0].Trim();
            }
        }
    }
}
