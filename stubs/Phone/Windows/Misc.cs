// Stand-in of the phone platform (Silverlight for Windows Phone 7.1): System.Windows.Navigation, .Interop, .Data, .Shapes, and the namespaces the app only names (.Ink, .Resources).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Media;

namespace System.Windows.Navigation
{
    public enum NavigationMode { New, Back, Forward, Refresh }

    public class NavigationEventArgs : EventArgs
    {
        internal NavigationEventArgs(object content, Uri uri, NavigationMode mode) { Content = content; Uri = uri; NavigationMode = mode; }
        public object Content { get; private set; }
        public Uri Uri { get; private set; }
        public NavigationMode NavigationMode { get; private set; }
    }

    public delegate void NavigatedEventHandler(object sender, NavigationEventArgs e);

    public class NavigationFailedEventArgs : EventArgs
    {
        internal NavigationFailedEventArgs(Uri uri, Exception exception) { Uri = uri; Exception = exception; }
        public Uri Uri { get; private set; }
        public Exception Exception { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void NavigationFailedEventHandler(object sender, NavigationFailedEventArgs e);

    public sealed class JournalEntry
    {
        internal JournalEntry(Uri source) { Source = source; }
        public Uri Source { get; private set; }
    }

    public sealed class NavigationService
    {
        private readonly Frame _frame;
        internal NavigationService(Frame frame) { _frame = frame; }
        public bool CanGoBack { get { return _frame.CanGoBack; } }
        public Uri CurrentSource { get { return _frame.Source; } }
        public IEnumerable<JournalEntry> BackStack { get { return _frame.BackStack; } }
        public bool Navigate(Uri source) { return _frame.Navigate(source); }
        public void GoBack() { _frame.GoBack(); }
        /// <summary>Throws InvalidOperationException when the back stack is empty, as on the phone.</summary>
        public JournalEntry RemoveBackEntry() { return _frame.RemoveBackEntry(); }
    }
}

namespace System.Windows.Interop
{
    public class NavigationStateChangedEventArgs : EventArgs
    {
        internal NavigationStateChangedEventArgs(string previous, string next) { PreviousNavigationState = previous; NewNavigationState = next; }
        public string PreviousNavigationState { get; private set; }
        public string NewNavigationState { get; private set; }
    }

    public sealed class Settings
    {
        public bool EnableFrameRateCounter { get; set; }
        public bool EnableRedrawRegions { get; set; }
    }

    public sealed class SilverlightHost
    {
        internal SilverlightHost() { Settings = new Settings(); }
        public Settings Settings { get; private set; }
        public event EventHandler<NavigationStateChangedEventArgs> NavigationStateChanged;
    }
}

namespace System.Windows.Data
{
    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    /// <summary>A {Binding Path} from XAML. The stand-in binds nothing: the property keeps its default.</summary>
    public class Binding
    {
        public Binding() { }
        public Binding(string path) { Path = new PropertyPath(path); }
        public PropertyPath Path { get; set; }
        public override string ToString() { return "{Binding " + (Path == null ? "" : Path.Path) + "}"; }
    }
}

namespace System.Windows.Shapes
{
    public abstract class Shape : FrameworkElement
    {
        protected Shape() { StrokeThickness = 1; }
        public Brush Fill { get; set; }
        public Brush Stroke { get; set; }
        public double StrokeThickness { get; set; }
        public DoubleCollection StrokeDashArray { get; set; }
        public Stretch Stretch { get; set; }
    }

    public sealed class Line : Shape
    {
        public double X1 { get; set; }
        public double Y1 { get; set; }
        public double X2 { get; set; }
        public double Y2 { get; set; }
    }

    public sealed class Rectangle : Shape
    {
        public double RadiusX { get; set; }
        public double RadiusY { get; set; }
    }

    public sealed class Path : Shape
    {
        public Geometry Data { get; set; }
    }
}

// Namespaces the app names in using directives only; from another assembly a namespace needs a type in it.
namespace System.Windows.Ink
{
    internal static class NamespaceMarker { }
}

namespace System.Windows.Resources
{
    internal static class NamespaceMarker { }
}
