using System.Windows;

namespace Common.App.Wpf
{
    /// <summary>
    /// Holds one margin value as a dependency property, so a storyboard can animate it
    /// (Storyboard.TargetProperty="Value").
    /// </summary>
    public class ThicknessWrapper : DependencyObject
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(ThicknessWrapper), new PropertyMetadata(0.0));

        public double Value { get { return (double)GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
    }
}
