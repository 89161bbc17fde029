// Stand-in of the phone platform (Silverlight for Windows Phone 7.1): System.Windows.Input event data and input scope.
using System;
using System.Collections.Generic;

namespace System.Windows.Input
{
    public class GestureEventArgs : RoutedEventArgs
    {
        public bool Handled { get; set; }
        public Point GetPosition(UIElement relativeTo) { return new Point(); }
    }

    public class MouseEventArgs : RoutedEventArgs
    {
        public Point GetPosition(UIElement relativeTo) { return new Point(); }
    }

    public class MouseButtonEventArgs : MouseEventArgs
    {
        public bool Handled { get; set; }
    }

    public delegate void MouseEventHandler(object sender, MouseEventArgs e);
    public delegate void MouseButtonEventHandler(object sender, MouseButtonEventArgs e);

    public sealed class ManipulationStartedEventArgs : RoutedEventArgs
    {
        public bool Handled { get; set; }
    }

    public sealed class ManipulationCompletedEventArgs : RoutedEventArgs
    {
        public bool Handled { get; set; }
    }

    public enum InputScopeNameValue { Default = 0, Url = 1, EmailSmtpAddress = 5, Number = 29, Text = 49, TelephoneNumber = 32 }

    public class InputScopeName
    {
        public InputScopeNameValue NameValue { get; set; }
    }

    /// <summary>Kept, not used: the stand-in has no on-screen keyboard.</summary>
    public class InputScope
    {
        public InputScope() { Names = new List<InputScopeName>(); }
        public IList<InputScopeName> Names { get; private set; }
    }
}
