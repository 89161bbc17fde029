/*
 * Keeps an on-screen activity feed of reported texts, newest first, and can turn it into plain
 * text for the clipboard or for an email. ReportActivity adds an entry both to a private list,
 * oldest first, and as two visual rows at the top of a stack panel. CreateActivityLog walks the
 * list to build the text for the copy and send buttons. Sending asks for an address in a popup,
 * sends on a pool thread, and returns to the UI thread to show the result. A language change
 * clears both the list and the panel.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using App.Resource;
using Common.App;
using Common.App.Base;
using Common.App.Uc;
using Framework.Extension;
using Microsoft.Phone.Controls;

namespace NetCheck.UserControls
{
    /// <summary>
    /// One reported entry, with the local time at which ReportActivity received it.
    /// </summary>
    public class ActivityItem
    {
        public DateTime LogTime { get; set; }
        public string LogText { get; set; }
    }

    public partial class ActivityUserControl : UserControl
    {
        /// <summary>
        /// Kept oldest first in step with StackPanelActivity, which shows the same entries newest
        /// first; only this list feeds the text log.
        /// </summary>
        private readonly List<ActivityItem> _ActivityItems = new List<ActivityItem>();

        public ActivityUserControl()
        {
            InitializeComponent();
            CommonText.OnLanguageChange += CommonTextOnOnLanguageChange;
            // Called once straight after subscribing, so the constructor applies the language
            // setup and starts with an empty feed.
            CommonTextOnOnLanguageChange(string.Empty);
            this.StackPanelButtons.Visibility = Visibility.Visible;
        }

        private void CommonTextOnOnLanguageChange(string a_Language)
        {
            AppText.Instance.SetLanguage(a_Language);
            this.StackPanelActivity.Children.Clear();
            // Clearing both keeps list and panel in step, so a language change discards all
            // earlier activity.
            this._ActivityItems.Clear();
        }

        public void SetHeight(double a_Height)
        {
            ScrollViewActivity.Height = a_Height;
        }

        public void ReportActivity(string a_Text)
        {
            var now = DateTime.Now;
            // Only a text equal to the latest entry is dropped; reporting "A", "A", "B", "A" keeps
            // A, B, A.
            if (this._ActivityItems.Count > 0 && this._ActivityItems[this._ActivityItems.Count - 1].LogText == a_Text)
            {
                return;
            }

            _ActivityItems.Add(new ActivityItem {LogTime = now, LogText = a_Text});

            var l_SubtleBrush = Resources["PhoneSubtleBrush"] as Brush;
            var l_SuperSmallFontSize = 14d;
            // The culture comes from the current language code, upper-cased and mapped by
            // LanguageCode2Culture; "T" gives its long time and "D" its long date.
            var l_Culture = new System.Globalization.CultureInfo(CommonText.Instance.LanguageCode2Culture(CommonText.Instance.CurrentLanguageCode.ToUpper()));
            var l_Time = now.ToString("T", l_Culture);
            var l_Date = now.ToString("D", l_Culture);
            var l_TimeTextBlock = new TextBlock() {Text = l_Time, FontSize = l_SuperSmallFontSize, Foreground = l_SubtleBrush, HorizontalAlignment = HorizontalAlignment.Left};
            var l_DateTextBlock = new TextBlock() {Text = l_Date, FontSize = l_SuperSmallFontSize, Foreground = l_SubtleBrush, HorizontalAlignment = HorizontalAlignment.Right};
            var l_Grid = new Grid();
            l_Grid.Children.Add(l_TimeTextBlock);
            l_Grid.Children.Add(l_DateTextBlock);
            l_Grid.Margin = new Thickness(0, 8, 0, -3);
            var l_TextBlock = new TextBlock() {Text = a_Text, TextWrapping = TextWrapping.Wrap};
            // The text goes in at index 0 and then the time/date grid at index 0, so the grid sits
            // above its text and the newest pair tops the panel.
            this.StackPanelActivity.Children.Insert(0, l_TextBlock);
            this.StackPanelActivity.Children.Insert(0, l_Grid);
        }

        private string CreateActivityLog()
        {
            var l_StringBuilder = new StringBuilder();

            var l_Culture = new System.Globalization.CultureInfo(CommonText.Instance.LanguageCode2Culture(CommonText.Instance.CurrentLanguageCode.ToUpper()));
            // Dates are formatted with the culture current when the log is built, not the one used
            // on screen; each entry is time, three spaces, date, a newline, the text and a blank
            // line.
            foreach (ActivityItem l_ActivityItem in this._ActivityItems)
            {
                var l_Time = l_ActivityItem.LogTime.ToString("T", l_Culture);
                var l_Date = l_ActivityItem.LogTime.ToString("D", l_Culture);

                l_StringBuilder.Append(l_Time);
                l_StringBuilder.Append("   ");
                l_StringBuilder.Append(l_Date);
                l_StringBuilder.Append(Environment.NewLine);
                l_StringBuilder.Append(l_ActivityItem.LogText);
                l_StringBuilder.Append(Environment.NewLine);
                l_StringBuilder.Append(Environment.NewLine);
            }

            return l_StringBuilder.ToString();
        }

        private void CopyActivityClick(object a_Sender, RoutedEventArgs a_E)
        {
            var l_Log = CreateActivityLog();
            Clipboard.SetText(l_Log);
            PageBase.ShowPopupMessage(new PopupMessageParams {HeaderText = CommonText.Instance.Notification, MessageType = MessageType.Ok, MessageText = AppText.Instance.ActivityLogCopied, ShowHideMessage = true});
        }

        private void SendActivityClick(object a_Sender, RoutedEventArgs a_E)
        {
            PageBase.ShowPopupMessage(new PopupMessageParams {HeaderText = AppText.Instance.ActivitySendRequestHeader, MessageType = MessageType.Custom1, MessageText = AppText.Instance.ActivitySendRequestBody, Button1Text = AppText.Instance.ActivitySendRequestHeader, Button1Symbol = "\u020B", Button1SymbolFontSize = 24, Button1SymbolMargin = new Thickness(-10, 3, 0, 0), AddEmailRequester = true, AllowBack = true, ShowClose = true, OkOrConfirmOrButton1 = OkOrConfirmOrButton1EmailRequest});
        }

        private void OkOrConfirmOrButton1EmailRequest(PopupMessageParams a_PopupMessageParams)
        {
            string l_Email = a_PopupMessageParams.Email;
            // An empty or null address ends the request silently, with no email and no popup.
            if (l_Email.IsNotNullOrEmpty())
            {
                // The log is built here, on the calling thread, so the queued work only sends the
                // finished string and does not read _ActivityItems.
                var l_Body = this.CreateActivityLog();
                ThreadPool.QueueUserWorkItem(o =>
                    {
                        var l_ValreLinClient = AppBase.ValreLin;
                        var l_EmailSendRequest = new ValreLin.WindowsPhone71Client.EmailSendRequest
                            {
                                Subject = AppInfo.NameAndVersion + " " + AppText.Instance.ActivityEmailedSubject,
                                Body = l_Body,
                                ServiceName = "mail@mailservice.example",
                                ToEmails = new List<String>
                                    {
                                        l_Email
                                    }
                            };
                        // EmailSentCallback may be invoked on a thread other than the UI thread.
                        l_ValreLinClient.SendEmail(l_EmailSendRequest, this.EmailSentCallback);
                    });
            }
        }

        private void EmailSentCallback(bool a_Success, string a_ErrorInfo)
        {
            // Off the UI thread, the method queues itself onto the Dispatcher and returns; the
            // popup is shown only on the second, UI-thread pass.
            if (!this.Dispatcher.CheckAccess())
            {
                this.Dispatcher.BeginInvoke(() => this.EmailSentCallback(a_Success, a_ErrorInfo));
            }
            else
            {
                if (a_Success)
                {
                    PageBase.ShowPopupMessage(new PopupMessageParams {HeaderText = CommonText.Instance.Notification, MessageType = MessageType.Ok, MessageText = AppText.Instance.ActivityEmailedOk, ShowHideMessage = true});
                }
                else
                {
                    // Success passes ShowHideMessage true, failure passes false, so the two popups
                    // differ in that setting.
                    PageBase.ShowPopupMessage(new PopupMessageParams {HeaderText = CommonText.Instance.Notification, MessageType = MessageType.Ok, MessageText = AppText.Instance.ActivityEmailedFailed, ShowHideMessage = false});
                }
            }
        }
    }
}
