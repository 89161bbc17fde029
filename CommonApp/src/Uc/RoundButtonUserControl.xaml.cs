/*
 * Round button control whose properties mostly forward straight to its named XAML parts:
 * ButtonMain, the inner symbol text, the outer label and the panel that arranges them. OuterText
 * alone is a dependency property, so it can be set from bindings or styles, and its change
 * callback copies the value into the outer label. The inner button's Click is raised again as this
 * control's own Click event.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Common.App.Uc
{
  public partial class RoundButtonUserControl : UserControl
  {
    /// <summary>
    /// The default is an empty string, so the outer label starts blank until a value is set.
    /// </summary>
    public static readonly DependencyProperty OuterTextProperty = DependencyProperty.Register("OuterText", typeof(string), typeof(RoundButtonUserControl), new PropertyMetadata(string.Empty, OnOuterTextPropertyChanged));

    public RoundButtonUserControl()
    {
      InitializeComponent();
    }

    public Brush ButtonBackground { get { return ButtonMain.Background; } set { ButtonMain.Background = value; } }

    /// <summary>
    /// The getter always returns false. Setting true paints the button, border and both texts
    /// white; setting false changes nothing and does not undo an earlier true.
    /// </summary>
    public bool DarkThemeOnly { get { return false; } set { if (value) { var tempSolidColorBrush = new SolidColorBrush(Colors.White); ButtonMain.Foreground = tempSolidColorBrush; ButtonMain.BorderBrush = tempSolidColorBrush; TextBlockInner.Foreground = tempSolidColorBrush; TextBlockOuter.Foreground = tempSolidColorBrush; } } }

    public string InnerText { get { return TextBlockInner.Text; } set { TextBlockInner.Text = value; } }

    public FontFamily InnerFontFamily { get { return TextBlockInner.FontFamily; } set { TextBlockInner.FontFamily = value; } }

    public double InnerFontSize { get { return TextBlockInner.FontSize; } set { TextBlockInner.FontSize = value; } }

    public double TextWidth { get { return TextBlockOuter.Width; } set { TextBlockOuter.Width = value; } }

    public Thickness InnerMargin { get { return TextBlockInner.Margin; } set { TextBlockInner.Margin = value; } }

    public string OuterText { get { return (string)GetValue(OuterTextProperty); } set { SetValue(OuterTextProperty, value); } }

    private static void OnOuterTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) { ((RoundButtonUserControl)d).OnOuterTextChanged(e); }

    /// <summary>
    /// A value that is not a string is shown as null, which leaves the label empty.
    /// </summary>
    protected virtual void OnOuterTextChanged(DependencyPropertyChangedEventArgs e) { TextBlockOuter.Text = e.NewValue as string; }

    public FontFamily OuterFontFamily { get { return TextBlockOuter.FontFamily; } set { TextBlockOuter.FontFamily = value; } }

    public double OuterFontSize { get { return TextBlockOuter.FontSize; } set { TextBlockOuter.FontSize = value; } }

    public Thickness OuterMargin { get { return TextBlockOuter.Margin; } set { TextBlockOuter.Margin = value; } }

    /// <summary>
    /// The setter overwrites the outer label's margin and sets its width to 400, so set OuterMargin
    /// and TextWidth after TextOrientation or they are lost.
    /// </summary>
    public Orientation TextOrientation
    {
      get { return StackPanelTextOrientation.Orientation; }
      set
      {
        // In the vertical layout the label is centred under the button and pulled up 10 units; the
        // horizontal layout left-aligns it with no margin.
        if (value == Orientation.Vertical) { TextBlockOuter.TextAlignment = TextAlignment.Center; TextBlockOuter.Margin = new Thickness(0, -10, 0, 0); }
        if (value == Orientation.Horizontal) { TextBlockOuter.TextAlignment = TextAlignment.Left; TextBlockOuter.Margin = new Thickness(0, 0, 0, 0); }
        TextBlockOuter.Width = 400;
        StackPanelTextOrientation.Orientation = value;
      }
    }

    /// <summary>
    /// Besides enabling the inner button, this greys the outer label with the disabled brush from
    /// this control's resources, or restores the foreground brush.
    /// </summary>
    public bool ButtonIsEnabled { get { return ButtonMain.IsEnabled; } set { ButtonMain.IsEnabled = value; if (value) { TextBlockOuter.Foreground = Resources["PhoneForegroundBrush"] as Brush; } else { TextBlockOuter.Foreground = Resources["PhoneDisabledBrush"] as Brush; } } }

    public double ButtonWidth { get { return ButtonMain.Width; } set { ButtonMain.Width = value; } }

    public double ButtonHeight { get { return ButtonMain.Height; } set { ButtonMain.Height = value; } }

    /// <summary>
    /// Raised again with the inner button as sender; with no subscribers the click is ignored.
    /// </summary>
    private void ButtonClick(object a_Sender, RoutedEventArgs a_E) { if (Click != null) { Click(a_Sender, a_E); } }

    public event RoutedEventHandler Click;

    private void ButtonClickUp(object a_Sender, MouseButtonEventArgs a_E) { }
  }
}
