using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Common.App.Base;
using Framework.Extension;
using Framework.Wp;
using Microsoft.Phone.Tasks;
using ValreLin.WindowsPhone71Client;

namespace Common.App.Uc
{
    public delegate void Close();

    /// <summary>
    /// A class to show indications for a successful or failed installation and eventual further activities as log reporting. This is a kind of logging runtime
    /// activities. Always call ReportActivity during runtime by using the static method.
    /// </summary>
    public partial class DevLogUserControl
    {
        #region - Overhead -------------------------------------------------------------------------------------------
        public DevLogUserControl()
        {
            InitializeComponent();

            // set checkbox
            CheckBoxSimulateTrial.IsChecked = AppInfo.SimulateTrial;

            // The display loop starts at construction but shows nothing until UserControlLoaded
            // has set s_Loaded, so items reported earlier are kept and shown later.
            _DisplayItemsThread = new Thread(DisplayItemsThread) {IsBackground = true};
            _ActiveLoopThread = _DisplayItemsThread;
            Unloaded += UserControlUnloaded;
            _DisplayItemsThread.Start();
        }
        #endregion

        #region - Event Declarations ---------------------------------------------------------------------------------
        /// <summary>
        /// Fired when the user wants to leave the view
        /// </summary>
        public event Close OnClose;
        #endregion

        #region - Private Instance Fields ----------------------------------------------------------------------------
        private readonly Thread _DisplayItemsThread;
        /// <summary>
        /// The display loop thread currently allowed to run; null while the control is unloaded.
        /// </summary>
        private volatile Thread _ActiveLoopThread;
        /// <summary>
        /// Index of the first shared log item not yet added to this control's panel; items below it
        /// are already displayed.
        /// </summary>
        private int _ItemViewIndex;
        #endregion

        #region - Static Fields --------------------------------------------------------------------------------------
        /// <summary>
        /// The log is static and shared by all instances and by any thread calling ReportActivity,
        /// so every read or write goes through s_DevLogItemsLock.
        /// </summary>
        private static readonly List<DevLogItem> s_DevLogItems = new List<DevLogItem>();
        private static readonly object s_DevLogItemsLock = new object();
        /// <summary>
        /// Set by ReportActivity and cleared by the display loop; it is not locked, so a report
        /// arriving during a pass is picked up on the next one-second tick.
        /// </summary>
        private static bool s_ItemsToAdd;
        private static bool s_Loaded;
        /// <summary>
        /// Holds the text of the last built report; SendLogByEmail fills it only while it is empty,
        /// so a later report never overwrites one still pending.
        /// </summary>
        private static string s_MailSlot = string.Empty;
        #endregion

        #region - Private Instance Methods ---------------------------------------------------------------------------
        /// <summary>
        /// Background loop that runs until the control is unloaded; it checks once per second whether
        /// new items arrived and the control is loaded.
        /// </summary>
        private void DisplayItemsThread()
        {
            while (_ActiveLoopThread == Thread.CurrentThread)
            {
                if (s_ItemsToAdd && s_Loaded)
                {
                    // Cleared before the items are copied, so a report added during the copy sets
                    // the flag again and is not lost.
                    s_ItemsToAdd = false;
                    AddItemsToView();
                }
                Thread.Sleep(1000);
            }
        }
        #endregion

        #region - Static Methods -------------------------------------------------------------------------------------
        /// <summary>
        /// Report activity like exceptions or other findings
        /// </summary>
        public static void ReportActivity(DevLogSeverity a_Severity, string a_Text)
        {
            // store item
            lock (s_DevLogItemsLock)
            {
                // Both local and UTC timestamps are stored so the report can show each entry in
                // both times.
                s_DevLogItems.Add(new DevLogItem {DevLogSeverity = a_Severity, Text = a_Text, TimestampLocal = DateTime.Now, TimestampUtc = DateTime.UtcNow});
            }

            // show it
            s_ItemsToAdd = true;

            // there was a severe exception
            if (a_Severity == DevLogSeverity.Error || a_Severity == DevLogSeverity.Exception)
            {
                // wait for 3 more seconds to collect more exceptions
                // and send the logs then
                ThreadPool.QueueUserWorkItem(o =>
                {
                    // Delaying three seconds lets further errors from the same failure join the
                    // log before the report is built, so one burst yields one report.
                    Thread.Sleep(3000);
                    SendLogByEmail();
                }
                );
            }
        }
        #endregion

        #region - Event Handling Methods -----------------------------------------------------------------------------
        void UserControlLoaded(object sender, RoutedEventArgs e)
        {
            s_Loaded = true;
            if (_ActiveLoopThread == null)
            {
                var thread = new Thread(DisplayItemsThread) {IsBackground = true};
                _ActiveLoopThread = thread;
                thread.Start();
            }
        }

        private void UserControlUnloaded(object sender, RoutedEventArgs e)
        {
            _ActiveLoopThread = null;
        }

        /// <summary>
        /// Show items in UI
        /// </summary>
        private void AddItemsToView()
        {
            lock (s_DevLogItemsLock)
            {
                // Only items from _ItemViewIndex onward are added; with 5 items and an index of 3,
                // entries 3 and 4 are shown and the index becomes 5.
                for (int i = _ItemViewIndex; i < s_DevLogItems.Count; i++)
                {
                    DevLogItem item = s_DevLogItems[i];
                    DisplayItem(item);
                }
                _ItemViewIndex = s_DevLogItems.Count;
            }
        }

        /// <summary>
        /// Displays an items in UI
        /// </summary>
        private void DisplayItem(DevLogItem a_DevLogItem)
        {
            // Called from the background loop, so the call is re-posted to the UI thread before
            // any element is touched.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke(() => DisplayItem(a_DevLogItem));
                return;
            }

            // create item
            var textBlock = new TextBlock {Text = DateTime.Now.ToLongTimeString() + "  " + a_DevLogItem.Text};
            // Info and any other severity fall through to green.
            var brush = new SolidColorBrush(Colors.Green);
            switch (a_DevLogItem.DevLogSeverity)
            {
                case DevLogSeverity.Warning:
                    brush = new SolidColorBrush(Colors.Yellow);
                    break;
                case DevLogSeverity.Error:
                    brush = new SolidColorBrush(Colors.Orange);
                    break;
                case DevLogSeverity.Exception:
                    brush = new SolidColorBrush(Colors.Red);
                    break;
            }
            textBlock.Foreground = brush;
            textBlock.TextWrapping = TextWrapping.Wrap;
            StackPanelActivity.Children.Add(textBlock);

            ScrollDown();
        }

        public void ScrollDown()
        {
            // Scrolling is queued to run after the new text block has been laid out, so the offset
            // reaches the real end; the large offset is clamped to the bottom.
            ThreadPool.QueueUserWorkItem(o =>
            {
            Dispatcher.BeginInvoke(() => ScrollViewDevLog.ScrollToVerticalOffset(999999));
            }
            );
        }

        private void ButtonCloseClick(object sender, RoutedEventArgs e)
        {
            if (OnClose != null) OnClose();
        }

        private void ButtonEmailClick(object a_Sender, RoutedEventArgs a_E)
        {
            // send it via email
            SendLogByEmail();
        }

        private static void SendLogByEmail()
        {
            // create log text
            var builder = new StringBuilder();
            builder.AppendLine("UTC Time: " + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss"));
            builder.AppendLine("Loc Time: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            builder.AppendLine("Culture: " + Thread.CurrentThread.CurrentCulture.Name);
            builder.AppendLine("UI Culture: " + Thread.CurrentThread.CurrentUICulture.Name);
            // entries
            lock (s_DevLogItemsLock)
            {
                foreach (DevLogItem t in s_DevLogItems)
                {
                    builder.AppendLine(t.TimestampLocal.ToString("HH:mm:ss") + "  " + t.Text + " (UTC: " + t.TimestampUtc.ToString("HH:mm:ss") + " ) " + t.DevLogSeverity);
                    builder.Append(Environment.NewLine);
                }
            }

            // A report is sent only when no earlier one is pending; the slot is emptied again by
            // EmailClientOnOnMailSendResponse.
            if (s_MailSlot == string.Empty)
            {
                s_MailSlot = builder.ToString();
                AppBase.ValreLin.SendEmail(new EmailSendRequest {Subject = AppInfo.NameAndVersion + " DevLog", Body = s_MailSlot, ToEmails = new List<string> {AppInfo.ExceptionEmail}}, EmailClientOnOnMailSendResponse);
            }

        }

        /// <summary>
        /// No exception or anything during sending the email occurred
        /// </summary>
        private static void EmailClientOnOnMailSendResponse(bool a_Success, string a_ErrorMessage)
        {
            // Waits three seconds after a send result before freeing the slot, so errors in that
            // window do not start a new report at once.
            Thread.Sleep(3000);
            s_MailSlot = string.Empty;
        }
        #endregion

        private void CheckBoxSimulateTrialChanged(object a_Sender, RoutedEventArgs a_E)
        {
            AppInfo.SimulateTrial = CheckBoxSimulateTrial.IsChecked == true;
        }

        private void ButtonExceptionClick(object a_Sender, RoutedEventArgs a_E)
        {
            int i = 0;
            // Divides by zero on purpose to raise an exception for testing the log.
            int dummy = 1 / i;
        }

        #region - Nested Classes ---------------------------------------------------------------------------------------
        /// <summary>
        /// One log entry; severity picks the display colour and decides whether a report is
        /// scheduled.
        /// </summary>
        private class DevLogItem
        {
            public DevLogSeverity DevLogSeverity;
            public DateTime TimestampLocal;
            public DateTime TimestampUtc;
            public string Text;
        }
        #endregion
    }
}
