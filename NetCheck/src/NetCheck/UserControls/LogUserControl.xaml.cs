/*
 * Shows a stored network log as a stack of entries with the newest on top, and keeps it in app
 * settings as gzipped JSON. When the control is constructed, a pool thread loads the saved LogData
 * and posts each item to the UI thread through ShowLogItem. AddLogItem appends a new item, shows
 * it and queues a save. Deleting one item or the whole log goes through a confirmation popup, then
 * updates both the panel and LogData before saving. LogToText turns the log into plain text for
 * the clipboard or for an email sent through the ValreLin client. _LogData is shared between the
 * UI and pool threads, and _Lock guards it when loading, adding, saving and deleting a single
 * item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using ValreLin.WindowsPhone71Client;
using Common.App;
using Common.App.Base;
using Common.App.Uc;
using Framework.Extension;
using Framework.Wp;
using Framework.Wp.Net;
using Microsoft.Phone.Controls;

namespace NetCheck.UserControls
{
    /// <summary>
    /// Holds one speed-test snapshot: the network type and subtypes, a bandwidth figure in
    /// kilobits, and the last peak and average download and upload rates in bytes per second.
    /// </summary>
    public class LogSpeedTestData
    {
         public NicType NicType;
        public MobileTechnology MobileTechnology;
        public MobileSubType MobileSubType;
        public int BandwidthInKb;

        public double LastDownloadMaxBytesPerSec;
        public double LastDownloadAverageBytesPerSec;
        public double LastUploadMaxBytesPerSec;
        public double LastUploadAverageBytesPerSec;
    }

    public partial class LogUserControl : UserControl
    {
        #region constants

        /// <summary>
        /// Written as a separator line above each entry's timestamp in the text export.
        /// </summary>
        private const string c_Ruler = "------------------------------------------------------------";

        #endregion constants

        #region private fields

        /// <summary>
        /// LoadLogAsync replaces this object as a whole on a worker thread, so code reads the field
        /// each time rather than keeping a copy of the reference.
        /// </summary>
        private LogData _LogData = new LogData();
        /// <summary>
        /// Serializes access to _LogData between the UI thread and the thread-pool work items that
        /// load, modify and save it.
        /// </summary>
        private object _Lock = new object();
        /// <summary>
        /// These two fields carry the pending single-item deletion from DeleteLogItem to
        /// OkOrConfirmOrButton1, because the popup callback receives only the popup parameters.
        /// </summary>
        private LogItem _LogItemToDelete;
        private LogItemUserControl _LogItemUserControlToDelete;

        #endregion private fields

        #region constructor

        public LogUserControl()
        {
            InitializeComponent();
            // Loading runs off the UI thread, so the panel fills in later through dispatcher
            // posts.
            ThreadPool.QueueUserWorkItem(o => this.LoadLogAsync());
            // The buttons stay disabled until ShowLogItem shows the first entry. The empty-log
            // placeholder text also counts, and in that case LogToText returns the no-entries
            // text.
            this.ButtonDeleteLog.IsEnabled = this.ButtonSendLog.IsEnabled = this.ButtonCopyLog.IsEnabled = false;
            global::Common.App.CommonText.OnLanguageChange += CommonTextOnOnLanguageChange;
            // Labels are set once here so they are filled before any language-change event
            // arrives.
            CommonTextOnOnLanguageChange(string.Empty);
        }

        #endregion constructor

        #region event handling

        private void CommonTextOnOnLanguageChange(string a_Language)
        {
            global::App.Resource.AppText.Instance.SetLanguage(a_Language);
            this.TextBlockLogButtonCopy.Text = global::App.Resource.AppText.Instance.LogButtonCopy;
            this.TextBlockLogButtonEmail.Text = global::App.Resource.AppText.Instance.LogButtonEmail;
            this.TextBlockLogButtonDelete.Text = global::App.Resource.AppText.Instance.LogButtonDelete;
        }

        /// <summary>
        /// The scroll viewer gets the given height minus a fixed 135. For example, a height of 800
        /// leaves 665 for the log list.
        /// </summary>
        public void SetHeight(double a_Height)
        {
            const double heightToSubtract = 135;
            this.ScrollViewLog.Height = a_Height - heightToSubtract;
        }

        public void DeleteLogItem(LogItem a_LogItem, LogItemUserControl a_LogItemUserControl)
        {
            _LogItemToDelete = a_LogItem;
            _LogItemUserControlToDelete = a_LogItemUserControl;
            // The popup's confirm button calls OkOrConfirmOrButton1. If ShowPopupMessage itself
            // returns true, the deletion runs directly below instead.
            var confirmed = PageBase.ShowPopupMessage(new PopupMessageParams()
            {
                MessageType = MessageType.ConfirmCancel,
                MessageText = global::App.Resource.AppText.Instance.LogConfirmDeleteItem,
                HeaderText = CommonText.Instance.ConfirmPlease,
                OkOrConfirmOrButton1 = OkOrConfirmOrButton1,
                HideMessageDefault = false,
                ShowHideMessage = true
            });
            if (confirmed)
            {
                this.OkOrConfirmOrButton1(null);
            }
        }

        /// <summary>
        /// The control is removed on the UI thread first. The data change then happens on a pool
        /// thread under _Lock. When the list becomes empty, the buttons are disabled through the
        /// dispatcher, because pool threads cannot touch controls. The save is called after the
        /// lock is released, since SaveLogAsync takes the lock itself.
        /// </summary>
        private void OkOrConfirmOrButton1(PopupMessageParams a_PopupMessageParams)
        {
            this.StackPanelLog.Children.Remove(_LogItemUserControlToDelete);
            ThreadPool.QueueUserWorkItem(o =>
                {
                    lock (this._Lock)
                    {
                        _LogData.LastModified = DateTime.Now;
                        _LogData.LogItems.Remove(_LogItemToDelete);
                        if (_LogData.LogItems.Count == 0)
                        {
                            this.Dispatcher.BeginInvoke(() => this.ButtonDeleteLog.IsEnabled = this.ButtonSendLog.IsEnabled = this.ButtonCopyLog.IsEnabled = false);
                        }
                    }
                    this.SaveLogAsync();
                });
        }
        #endregion event handling

        #region private methods

        /// <summary>
        /// Reads the gzipped JSON bytes stored under "LogData". If nothing is stored, a fresh empty
        /// log is created and a placeholder text item is shown. That placeholder is never added to
        /// LogItems, so it is neither saved nor exported.
        /// </summary>
        private void LoadLogAsync()
        {
            var buffer = AppSettingsBase.GetOrDefault<Byte[]>("LogData");
            if (buffer == null)
            {
                _LogData = new LogData() { LogItems = new List<LogItem>() };
                var logTextItem = new LogItem();
                logTextItem.LogItemType = LogItemType.Text;
                logTextItem.TextBlocks = new List<LogTextItem>() { new LogTextItem() { Value = global::App.Resource.AppText.Instance.LogMessageEmpty } };
                this.ShowLogItem(logTextItem);
                return;
            }

            try
            {
                lock (this._Lock)
                {
                    _LogData = buffer.GzipDecompress().DeserializeJson<LogData>();
                    // A missing list in the stored JSON becomes an empty list so that later Count
                    // and Add calls work.
                    if (_LogData.LogItems == null)
                    {
                        _LogData.LogItems = new List<LogItem>();
                    }
                }
            }
            catch (Exception)
            {
                // A buffer that fails to decompress or deserialize is handled the same way as
                // having no stored data.
                _LogData = null;
            }

            if (_LogData == null)
            {
                _LogData = new LogData() { LogItems = new List<LogItem>() };
                var logTextItem = new LogItem();
                logTextItem.LogItemType = LogItemType.Text;
                logTextItem.TextBlocks = new List<LogTextItem>() { new LogTextItem() { Value = global::App.Resource.AppText.Instance.LogMessageEmpty } };
                this.ShowLogItem(logTextItem);
                return;
            }

            // After a two-second wait, items are posted 100 ms apart while _Lock is held. With ten
            // stored items, AddLogItem and saves wait at least about one second.
            Thread.Sleep(2000);
            lock (this._Lock)
            {
                foreach (LogItem logItem in _LogData.LogItems)
                {
                    Thread.Sleep(100);
                    this.ShowLogItem(logItem);
                }
            }
        }

        /// <summary>
        /// Must be called on the UI thread, because it may clear the panel directly before
        /// ShowLogItem runs.
        /// </summary>
        public void AddLogItem(LogItem a_Item)
        {
            lock (this._Lock)
            {
                // An empty list means the panel can only hold the placeholder text, so it is
                // cleared before the first real item appears.
                if (_LogData.LogItems.Count == 0)
                {
                    this.StackPanelLog.Children.Clear();
                }

                _LogData.LastModified = DateTime.Now;
                // The item is appended at the end of LogItems but shown at the top, because the
                // Add methods insert at index 0. LogToText walks the list backwards to keep the
                // same newest-first order.
                _LogData.LogItems.Add(a_Item);
            }
            this.ShowLogItem(a_Item);
            ThreadPool.QueueUserWorkItem(o => this.SaveLogAsync());
            ThreadPool.QueueUserWorkItem(
                o => this.Dispatcher.BeginInvoke(
                    () => this.ScrollViewLog.ScrollToVerticalOffset(0)));
        }

        /// <summary>
        /// Despite its name, this runs synchronously on the calling thread, so callers queue it on
        /// the thread pool. It serializes the whole LogData and writes it under the same key that
        /// LoadLogAsync reads.
        /// </summary>
        private void SaveLogAsync()
        {
            Byte[] buffer;
            lock (this._Lock)
            {
                buffer = _LogData.SerializeJson().GzipCompressString();
                AppSettingsBase.Set("LogData", buffer);
            }
        }

        private void ShowLogItem(LogItem a_LogItem)
        {
            // Calls from worker threads are re-posted to the dispatcher, and the return stops the
            // worker from touching controls.
            if (!Dispatcher.CheckAccess())
            {
                this.Dispatcher.BeginInvoke(() => ShowLogItem(a_LogItem));
                return;
            }

            switch (a_LogItem.LogItemType)
            {
                case LogItemType.Text:
                    this.AddTextItem(a_LogItem);
                    break;

                case LogItemType.Status:
                    this.AddStatusItem(a_LogItem);
                    break;

                case LogItemType.Speed:
                    this.AddSpeedItem(a_LogItem);
                    break;
            }
            // Any item type enables the buttons, even a type that matches no case and adds nothing
            // to the panel.
            this.ButtonDeleteLog.IsEnabled = this.ButtonSendLog.IsEnabled = this.ButtonCopyLog.IsEnabled = true;
        }

        private void AddSpeedItem(LogItem a_LogItem)
        {
            var ucItem = new LogItemUserControl();
            // Speed and status entries differ only in the header text passed to the item control.
            // Both carry a back-reference to this control and are inserted at the top.
            ucItem.SetLogItem(a_LogItem, global::App.Resource.AppText.Instance.LogHeaderSpeedTest);
            ucItem.LogUserControl = this;
            StackPanelLog.Children.Insert(0, ucItem);
        }

        private void AddStatusItem(LogItem a_LogItem)
        {
            var ucItem = new LogItemUserControl();
            ucItem.SetLogItem(a_LogItem, global::App.Resource.AppText.Instance.LogHeaderNetworkStatus);
            ucItem.LogUserControl = this;
            StackPanelLog.Children.Insert(0, ucItem);
        }

        private void AddTextItem(LogItem a_LogItem)
        {
            // Each block becomes its own TextBlock inserted at index 0, so the blocks of one item
            // appear on screen in reverse order.
            foreach (var textItem in a_LogItem.TextBlocks)
            {
                var textBlock = new TextBlock { Text = textItem.Value, TextWrapping = TextWrapping.Wrap, FontSize = 26 };
                StackPanelLog.Children.Insert(0, textBlock);
            }
        }

        private void DeleteLogClick(object a_Sender, System.Windows.RoutedEventArgs a_E)
        {
            PageBase.ShowPopupMessage(new PopupMessageParams()
                    {
                        HeaderText = CommonText.Instance.ConfirmPlease,
                        MessageType = MessageType.ConfirmCancel,
                        MessageText = global::App.Resource.AppText.Instance.LogConfirmDeleteAll,
                        OkOrConfirmOrButton1 = OkOrConfirmOrButtonDeleteAll,
                        ShowHideMessage = false
                    });
        }

        /// <summary>
        /// Replaces the list with a new empty one rather than clearing it, then disables the
        /// buttons, empties the panel and queues a save of the now-empty log.
        /// </summary>
        private void OkOrConfirmOrButtonDeleteAll(PopupMessageParams a_PopupMessageParams)
        {
            lock (_LogData)
            {
                _LogData.LastModified = DateTime.Now;
                _LogData.LogItems = new List<LogItem>();
            }
            this.ButtonDeleteLog.IsEnabled = this.ButtonSendLog.IsEnabled = this.ButtonCopyLog.IsEnabled = false;
            this.StackPanelLog.Children.Clear();
            ThreadPool.QueueUserWorkItem(o => this.SaveLogAsync());
        }

        private void CopyLogClick(object a_Sender, System.Windows.RoutedEventArgs a_E)
        {
            // The text is built from the current LogData, not from the controls on screen.
            var text = this.LogToText();
            System.Windows.Clipboard.SetText(text);
            PageBase.ShowPopupMessage(new PopupMessageParams()
                {
                    HeaderText = CommonText.Instance.Notification,
                    MessageType = MessageType.Ok,
                    MessageText = global::App.Resource.AppText.Instance.LogMessageCopied,
                    ShowHideMessage = true
                });
        }

        private void SendLogClick(object a_Sender, System.Windows.RoutedEventArgs a_E)
        {
            PageBase.ShowPopupMessage(new PopupMessageParams()
                                      {
                                          HeaderText = global::App.Resource.AppText.Instance.LogSendRequestHeader,
                                          MessageType = MessageType.Custom1,
                                          MessageText = global::App.Resource.AppText.Instance.LogSendRequestBody,
                                          Button1Text = global::App.Resource.AppText.Instance.LogButtonEmail,
                                          Button1Symbol = "ȋ",
                                          Button1SymbolFontSize = 24,
                                          Button1SymbolMargin = new System.Windows.Thickness(-10,3,0,0),
                                          AddEmailRequester = true,
                                          AllowBack = true,
                                          ShowClose = true,
                                          OkOrConfirmOrButton1 = this.OkOrConfirmOrButton1EmailRequest
                                      });
        }

        private void OkOrConfirmOrButton1EmailRequest(PopupMessageParams a_PopupMessageParams)
        {
            var email = a_PopupMessageParams.Email;
            // Without an entered address, nothing is sent and no message is shown.
            if (!email.IsNotNullOrEmpty())
            {
                return;
            }
            ThreadPool.QueueUserWorkItem(o =>
                {
                    ValreLinClient valreLinClient = AppBase.ValreLin;
                    // LogToText runs on the pool thread here. The result comes back through
                    // EmailSentCallback, which may be called on any thread.
                    valreLinClient.SendEmail(new EmailSendRequest()
                    {
                        Subject = AppInfo.NameAndVersion + " " + global::App.Resource.AppText.Instance.LogEmailSubject,
                        Body = LogToText(),
                        ServiceName = "mail@sender.example",
                        ToEmails = new List<string>() { email },
                    }, this.EmailSentCallback);
                });
        }

        private void EmailSentCallback(bool a_Success, string a_ErrorInfo)
        {
            // Popups must be shown on the UI thread, so a call from any other thread re-posts
            // itself there first.
            if (!Dispatcher.CheckAccess())
            {
                this.Dispatcher.BeginInvoke(() => EmailSentCallback(a_Success, a_ErrorInfo));
                return;
            }

            if (a_Success)
            {
                PageBase.ShowPopupMessage(new PopupMessageParams()
                {
                    HeaderText = CommonText.Instance.Notification,
                    MessageType = MessageType.Ok,
                    MessageText = global::App.Resource.AppText.Instance.LogMessageEmailedOk,
                    ShowHideMessage = true
                });
                return;
            }

            // The failure popup uses ShowHideMessage = false, unlike the success popup, which uses
            // true.
            PageBase.ShowPopupMessage(new PopupMessageParams()
            {
                HeaderText = CommonText.Instance.Notification,
                MessageType = MessageType.Ok,
                MessageText = global::App.Resource.AppText.Instance.LogMessageEmailedFailed,
                ShowHideMessage = false
            });
        }

        /// <summary>
        /// Walks LogItems from last to first so the newest entry comes first. Status and speed
        /// entries get two spacer lines and a heading, while text entries get none. Every entry
        /// then gets the ruler and a timestamp made of the local long date and time plus the UTC
        /// short time. Each block is written as its label (with a colon added if missing) and three
        /// spaces, then the value; a blank label writes the value alone. For example, the label
        /// "Ping" with the value "42 ms" becomes "Ping:   42 ms".
        /// </summary>
        private String LogToText()
        {
            if (_LogData.LogItems.Count == 0)
            {
                return global::App.Resource.AppText.Instance.LogNoEntries;
            }

            var sb = new StringBuilder();
            for (int i = _LogData.LogItems.Count - 1; i >= 0; i--)
            {
                var logItem = _LogData.LogItems[i];

                string txt = logItem.DateTimeLocal.ToLongDateString() + " " + logItem.DateTimeLocal.ToLongTimeString() +
                    " (" + logItem.DateTimeUtc.ToShortTimeString() + " UTC)";

                switch (logItem.LogItemType)
                {
                    case LogItemType.Status:
                        sb.AppendLine(" ");
                        sb.AppendLine(" ");
                        sb.AppendLine(global::App.Resource.AppText.Instance.LogTextNetworkStatus);
                        break;

                    case LogItemType.Speed:
                        sb.AppendLine(" ");
                        sb.AppendLine(" ");
                        sb.AppendLine(global::App.Resource.AppText.Instance.LogTextNetworkSpeed);
                        break;
                }

                sb.AppendLine(c_Ruler);
                sb.AppendLine(txt);

                foreach (var textBlock in logItem.TextBlocks)
                {
                    if (!textBlock.Label.IsNullOrEmptyWithTrim())
                    {
                        sb.Append(textBlock.Label.AppendIfNotEndsWith(":") + "   ");
                    }
                    sb.AppendLine(textBlock.Value);
                }
            }
            return sb.ToString();
        }

        #endregion private methods
    }
}
