// Stand-in of the phone platform (Silverlight for Windows Phone 7.1): the phone's theme resources (dark theme, blue accent), which {StaticResource} and Application.Current.Resources fall back to.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PhoneStandIn
{
    /// <summary>The built-in theme dictionary: dark theme, accent blue (#FF1BA1E2), Segoe WP, the WP7 font sizes; screen 480x800.</summary>
    public static class PhoneTheme
    {
        public const int ScreenWidth = 480;
        public const int ScreenHeight = 800;

        private static readonly ResourceDictionary s_resources = Build();

        public static ResourceDictionary Resources { get { return s_resources; } }

        private static ResourceDictionary Build()
        {
            var r = new ResourceDictionary();
            Action<string, uint> color = (name, argb) =>
            {
                Color c = Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb);
                r[name + "Color"] = c;
                r[name + "Brush"] = new SolidColorBrush(c);
            };
            color("PhoneForeground", 0xFFFFFFFF);
            color("PhoneBackground", 0xFF000000);
            color("PhoneContrastForeground", 0xFF000000);
            color("PhoneContrastBackground", 0xFFFFFFFF);
            color("PhoneAccent", 0xFF1BA1E2);
            color("PhoneChrome", 0xFF1F1F1F);
            color("PhoneSubtle", 0x99FFFFFF);
            color("PhoneDisabled", 0x66FFFFFF);
            color("PhoneBorder", 0xBFFFFFFF);
            color("PhoneInactive", 0x33FFFFFF);
            color("PhoneSemitransparent", 0xAA000000);
            color("PhoneTextBox", 0xBFFFFFFF);
            r["TransparentBrush"] = new SolidColorBrush(Colors.Transparent);

            r["PhoneFontFamilyNormal"] = new FontFamily("Segoe WP");
            r["PhoneFontFamilyLight"] = new FontFamily("Segoe WP Light");
            r["PhoneFontFamilySemiLight"] = new FontFamily("Segoe WP SemiLight");
            r["PhoneFontFamilySemiBold"] = new FontFamily("Segoe WP Semibold");

            r["PhoneFontSizeSmall"] = 18.667;
            r["PhoneFontSizeNormal"] = 20.0;
            r["PhoneFontSizeMedium"] = 22.667;
            r["PhoneFontSizeMediumLarge"] = 25.333;
            r["PhoneFontSizeLarge"] = 32.0;
            r["PhoneFontSizeExtraLarge"] = 42.667;
            r["PhoneFontSizeExtraExtraLarge"] = 72.0;
            r["PhoneFontSizeHuge"] = 186.667;

            Action<string, double> style = (name, size) =>
            {
                var s = new Style(typeof(TextBlock));
                s.Setters.Add(new Setter("FontSize", size));
                r[name] = s;
            };
            style("PhoneTextNormalStyle", 20.0);
            style("PhoneTextSubtleStyle", 20.0);
            style("PhoneTextSmallStyle", 18.667);
            style("PhoneTextLargeStyle", 32.0);
            style("PhoneTextExtraLargeStyle", 42.667);
            style("PhoneTextTitle1Style", 72.0);
            style("PhoneTextTitle2Style", 32.0);
            style("PhoneTextTitle3Style", 22.667);
            style("PhoneTextAccentStyle", 20.0);
            return r;
        }
    }
}
