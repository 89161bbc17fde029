/*
 * Renders one stored log entry: header, local date, local and UTC time, and one label/value pair
 * of text blocks for each LogTextItem. The delete button carries the entry in its Tag, and a click
 * hands entry and control to the owning LogUserControl.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Common.App;
using Common.App.Base;
using Common.App.Uc;
using Framework.Extension;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Shell;

namespace NetCheck.UserControls
{
    public partial class LogItemUserControl : UserControl
    {
        /// <summary>
        /// Must be assigned before the delete button is clicked, since DeleteLogClick calls
        /// DeleteLogItem on it.
        /// </summary>
        public LogUserControl LogUserControl { get; set; }

        public LogItemUserControl()
        {
            InitializeComponent();
        }

        public void SetLogItem(LogItem a_LogItem, string a_Header)
        {
            const double l_HeaderFontSize = 20;
            Brush l_SubtleBrush = Resources["PhoneSubtleBrush"] as Brush;
            System.Globalization.CultureInfo l_Culture = new System.Globalization.CultureInfo(CommonText.Instance.LanguageCode2Culture(CommonText.Instance.CurrentLanguageCode.ToUpper()));
            this.TextBoxHeader.Text = a_Header;
            // Storing the entry in Tag lets DeleteLogClick find which item this control shows
            // without another field.
            this.ButtonDeleteItem.Tag = a_LogItem;
            string l_TimeLocal, l_TimeUtc;
            TextBlock l_TextBlockTitle, l_TextBlockValue;
            String l_Date;
            l_TimeLocal = a_LogItem.DateTimeLocal.ToString("T", l_Culture);
            l_TimeUtc = a_LogItem.DateTimeUtc.ToString("T", l_Culture);
            l_Date = a_LogItem.DateTimeLocal.ToString("D", l_Culture);
            this.TextBlockDate.Text = l_Date;
            // The local time is followed by the UTC time in brackets, both in the current
            // culture's long time format.
            this.TextBlockTime.Text = l_TimeLocal + " (" + l_TimeUtc + " UTC )";
            // Blocks are appended to LayoutRoot and never removed, so a second SetLogItem call on
            // the same control adds its rows after the first ones.
            foreach (LogTextItem l_LogTextItem in a_LogItem.TextBlocks)
            {
                // A colon is appended to the label only when it does not already end with one.
                l_TextBlockTitle = new TextBlock() {Text = l_LogTextItem.Label.AppendIfNotEndsWith(":"), FontSize = l_HeaderFontSize, Foreground = l_SubtleBrush, HorizontalAlignment = HorizontalAlignment.Left};
                this.LayoutRoot.Children.Add(l_TextBlockTitle);
                l_TextBlockValue = new TextBlock() {Text = l_LogTextItem.Value, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 0, 0, 10)};
                this.LayoutRoot.Children.Add(l_TextBlockValue);
            }
        }

        private void DeleteLogClick(object a_Sender, RoutedEventArgs a_E)
        {
            Button l_Button = a_Sender as Button;
            LogItem l_LogItem = l_Button.Tag as LogItem;
            if (l_LogItem != null)
            {
                this.LogUserControl.DeleteLogItem(l_LogItem, this);
            }
        }
    }
}
