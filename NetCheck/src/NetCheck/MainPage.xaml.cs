/*
 * Drives the main pivot page and connects the status, speed, log, activity, settings and about
 * tabs. The constructor wires events from the status and speed controls, and from the IP address
 * source, to handlers. Status and speed results become LogItem rows that go to LogControl, and
 * each time the page then switches to the Log tab. The settings and about controls are built in
 * code and kept in fields, because a language change must rewrite their texts. IP info can arrive
 * off the UI thread, so it is marshalled through the Dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using App.Resource;
using ValreLin.WindowsPhone71Client;
using Common.App;
using Common.App.Base;
using Common.App.Uc;
using Framework.Wp;
using Framework.Wp.Net;
using Microsoft.Phone.Controls;
using NetCheck.Base;
using NetCheck.UserControls;
using GoToSpeedTest = NetCheck.UserControls.GoToSpeedTest;

namespace NetCheck
    {
    public partial class MainPage : PageBaseLocal
        {
        #region Fields

        /// <summary>
        /// This field is kept so the language-change handler can update the 'LogTimings' label
        /// after construction.
        /// </summary>
        private SettingsUserControl _SettingsUserControl;
        /// <summary>
        /// This field is kept so the language-change handler can refill both description texts.
        /// </summary>
        private AboutUserControl _AboutUserControl;

        #endregion

        #region Constructor/Destructor

        public MainPage()
            {
            // This must run first, because every Init method below uses XAML elements such as the
            // pivot items, StatusControl and the stack panels.
            InitializeComponent();
            InitMainPage();
            InitStatusPage();
            // The settings and about controls created in the next two calls are the ones the
            // language-change handler updates.
            InitSettingsPage();
            InitAboutPage();

            PivotMain.Title = ManifestAppInfo.Title;
            }
        #endregion

        private void InitMainPage()
            {
            #region

            // Both flags are inherited from the page base. Here the only advice request comes from
            // the status control's event, through RequestAdviceAsync(true).
            AutoRequestAdvice = false;
            AllowOnlyOneRequestAdvice = false;

            PivotItemLog.Visibility = Visibility.Visible;
            PivotItemSpeed.Visibility = Visibility.Visible;

            // Each finished speed test arrives here and becomes a Speed log entry.
            SpeedCheckControl.OnLogSpeedTest += SpeedCheckControlOnOnLogSpeedTest;
            // The event is on AppBase.ValreLin, and its handler re-posts itself to the UI thread
            // when needed.
            AppBase.ValreLin.IpAddressInfo += ValreLinOnIpAddressInfo;

            CommonText.OnLanguageChange += CommonTextOnOnLanguageChange;
            // Headers are set once here, so they show the current language before any change event
            // fires.
            SetPivotHeaders();

            #endregion
            }

        /// <summary>
        /// App-specific tab titles come from AppText, while the Settings and About titles come from
        /// the shared CommonText. It runs at startup and again after every language change.
        /// </summary>
        private void SetPivotHeaders()
            {
            PivotItemOverview.Header = AppText.Instance.PivotItemStatus;
            PivotItemSpeed.Header = AppText.Instance.PivotItemSpeed;
            PivotItemLog.Header = AppText.Instance.PivotItemLog;
            PivotItemActivity.Header = AppText.Instance.PivotItemActivity;
            PivotItemSettings.Header = CommonText.Instance.Settings;
            PivotItemAbout.Header = CommonText.Instance.AboutTitle;
            }

        private void CommonTextOnOnLanguageChange(string a_Language)
            {
            #region Language Change

            // AppText must switch language first, because the header, about and settings updates
            // below all read from it.
            AppText.Instance.SetLanguage(a_Language);
            // The about and settings controls were filled only once, when they were created, so
            // they are refreshed here by hand.
            SetPivotHeaders();

            // Refresh About screen
            _AboutUserControl.TextBlock1 = AppText.Instance.AppDescription1;
            _AboutUserControl.TextBlock2 = AppText.Instance.AppDescription2;

            // Refresh Settings screen
            _SettingsUserControl.UpdateText("LogTimings", AppText.Instance.SettingsLogTimings);

            // The popup is an informational OK message with the language-change note, in the new
            // language.
            ShowPopupMessage(
                    new PopupMessageParams() { MessageType = MessageType.Ok,
                        HideMessageDefault = false,
                        ShowHideMessage = true,
                        HeaderText = CommonText.Instance.Notification,
                        MessageText = AppText.Instance.LanguageChangeNote });
            #endregion
            }

        private void InitStatusPage()
            {
            #region

            // All five status control events are handled by the methods in the Event region below.
            StatusControl.OnReportActivity += StatusControlOnOnReportActivity;
            StatusControl.OnRequestAdviceAsync += StatusControlOnOnRequestAdviceAsync;
            StatusControl.OnInternetSourceChange += StatusControlOnOnInternetSourceChange;
            StatusControl.OnGoToSpeedTest += StatusControlOnOnGoToSpeedTest;
            StatusControl.OnLogDataCall += StatusControlOnOnLogDataCall;

            #endregion
            }

        private void InitSettingsPage()
            {
            #region

            // The control is built in code and added to StackPanelSettings at the end of this
            // method.
            _SettingsUserControl = new SettingsUserControl();

            // The key 'LogTimings' and the default false match AppSettings.LogTimings, so this
            // toggle and the setting the status log reads work on one value.
            _SettingsUserControl.AddSetting(AppText.Instance.SettingsLogTimings, "LogTimings", false);

            _SettingsUserControl.ShowScreenshotConfig = true;
            _SettingsUserControl.ShowLanguageSelect = true;
            _SettingsUserControl.ShowLanguageSelectUseAsDefault = true;
            _SettingsUserControl.ShowScreenTimeoutConfig = true;
            _SettingsUserControl.NoScreenTimeoutDefault = true;
            _SettingsUserControl.RunUnderLockDefault = false;
            _SettingsUserControl.ShowRunUnderLockConfig = true;

            StackPanelSettings.Children.Add(_SettingsUserControl);

            #endregion
            }

        private void InitAboutPage()
            {
            // A fresh about control; the same two texts are reassigned in the language-change
            // handler.
            _AboutUserControl = new Common.App.Uc.AboutUserControl();
            _AboutUserControl.TextBlock1 = AppText.Instance.AppDescription1;
            _AboutUserControl.TextBlock2 = AppText.Instance.AppDescription2;

            StackPanelAbout.Children.Add(_AboutUserControl);
            }

        /// <summary>
        /// This runs on each page load. The margin is assigned, not added to, so repeated loads
        /// leave the same offset of -18.
        /// </summary>
        private void PhoneApplicationPageLoaded(object sender, RoutedEventArgs e)
            {
            // -18 to reach the top of the screen
            PivotMain.Margin = new Thickness(0, -18, 0, 0);
            }
        #region Event

        #region SpeedCheckControlOnOnLogStatus

        /// <summary>
        /// Builds a Speed log entry. The internet source row always comes first. Download rows and
        /// upload rows are added only when that direction's average is above zero. For example, a
        /// test with a download average of 0 and a positive upload average yields three rows:
        /// source, upload and upload max.
        /// </summary>
        private void SpeedCheckControlOnOnLogSpeedTest(LogSpeedTestData a_LogSpeedTestData)
            {
            // The NIC type, technology, subtype and bandwidth all come from the speed test data,
            // not from the status control.
            string internetSource = GetInternetSourceString(a_LogSpeedTestData.NicType,
                                                            a_LogSpeedTestData.MobileTechnology,
                                                            a_LogSpeedTestData.MobileSubType,
                                                            a_LogSpeedTestData.BandwidthInKb);
            LogItem logItem = new LogItem()
                {
                    LogGuid = Guid.NewGuid(),
                    DateTimeLocal = DateTime.Now,
                    DateTimeUtc = DateTime.UtcNow,
                    LogItemType = LogItemType.Speed,
                    TextBlocks =
                        new List<LogTextItem>()
                            {
                            new LogTextItem()
                                { Label = AppText.Instance.LogInternetSource, Value = internetSource },
                            }
                };


            // When the average is zero, both the average row and the max row for that direction
            // are skipped, even if the max value is nonzero.
            if (a_LogSpeedTestData.LastDownloadAverageBytesPerSec > 0)
                {
                logItem.TextBlocks.Add(
                    new LogTextItem()
                        {
                        Label = AppText.Instance.LogDownload,
                        Value = SpeedCheckUserControl.GetSpeedString(a_LogSpeedTestData.LastDownloadAverageBytesPerSec)
                        });

                logItem.TextBlocks.Add(
                        new LogTextItem()
                            {
                            Label = AppText.Instance.LogDownloadMax,
                            Value =
                                SpeedCheckUserControl.GetSpeedString(a_LogSpeedTestData.LastDownloadMaxBytesPerSec)
                            });
                }

            if (a_LogSpeedTestData.LastUploadAverageBytesPerSec > 0)
                {
                logItem.TextBlocks.Add(
                    new LogTextItem()
                        {
                        Label = AppText.Instance.LogUpload,
                        Value = SpeedCheckUserControl.GetSpeedString(a_LogSpeedTestData.LastUploadAverageBytesPerSec)
                        });

                logItem.TextBlocks.Add(
                        new LogTextItem()
                            {
                            Label = AppText.Instance.LogUploadMax,
                            Value = SpeedCheckUserControl.GetSpeedString(a_LogSpeedTestData.LastUploadMaxBytesPerSec)
                            });
                }


            // The entry is added, then the Log tab is selected so the user sees the new row.
            LogControl.AddLogItem(logItem);

            PivotMain.SelectedItem = PivotItemLog;
            }

        /// <summary>
        /// Falls back to the localized "no connection" text for Unknown or any NIC type not listed.
        /// </summary>
        private string GetInternetSourceString(NicType a_NicType, MobileTechnology a_MobileTechnology,
                                               MobileSubType a_MobileSubType, int a_MobileBandwidth)
            {
            #region

            string internetSource = AppText.Instance.LogNoConnection;

            // Any case not listed, NicType.Unknown included, leaves the no-connection text set
            // above.
            switch (a_NicType)
                {
                case NicType.Ethernet:
                    // An Ethernet NIC is shown as a fixed USB label, not a localized one.
                    internetSource = "USB (Zune)";
                    break;

                case NicType.Wireless:
                    internetSource = "Wi-Fi";
                    break;

                case NicType.Mobile:

                    // Mobile defaults to 3G unless the technology is Mobile_2G or Mobile_4G; e.g.
                    // Mobile_4G, known subtype, 12000 Kb gives "<LogMobile> 4G/<subtype>/12 mbit".
                    string mobileSource = "3G";
                    if (a_MobileTechnology == MobileTechnology.Mobile_2G)
                        {
                        mobileSource = "2G";
                        }
                    if (a_MobileTechnology == MobileTechnology.Mobile_4G)
                        {
                        mobileSource = "4G";
                        }
                    // The subtype is appended only when it is known. For example, Mobile_2G with
                    // an Unknown subtype and 500 Kb gives '<LogMobile> 2G/500 Kbit'.
                    if (a_MobileSubType != MobileSubType.Unknown)
                        {
                        mobileSource = mobileSource
                            + "/" + StatusControl.MobileTypeToString(a_MobileSubType);
                        }

                    // The bandwidth part is always appended for mobile connections, even when it
                    // is zero, which gives '0 Kbit'.
                    mobileSource = mobileSource
                        + "/" + Bandwidth2String(a_MobileBandwidth);
                    internetSource = AppText.Instance.LogMobile 
                        + " " + mobileSource;
                    break;
                }
            return internetSource;

            #endregion
            }
        #endregion

        /// <summary>
        /// Values under 1000 stay in Kbit; others use integer division by 1000, which truncates. So
        /// 999 gives '999 Kbit', 1000 gives '1 mbit' and 1999 also gives '1 mbit'. Negative values
        /// fall into the Kbit branch.
        /// </summary>
        private string Bandwidth2String(int a_BandwidthInKb)
            {
            if (a_BandwidthInKb < 1000)
                {
                return a_BandwidthInKb + " Kbit";
                }
            return (a_BandwidthInKb / 1000) + " mbit";
            }

        #region StatusControlOnOnLogDataCall
        /// <summary>
        /// Builds a Status log entry. It holds a source row, then Wi-Fi or mobile detail rows, then
        /// IP and DNS rows unless the source is Unknown, then timing rows when LogTimings is on.
        /// For example, a Wi-Fi source with a local IP and timings on gives 1 + 3 + 2 + 3 = 9 rows.
        /// An Unknown source gives only the source row.
        /// </summary>
        private void StatusControlOnOnLogDataCall(NicConfig a_NicConfig, string a_OwnIp, string a_OwnDns,
                                                  string a_DnsTime, string a_HttpTime,
                                                  string a_HttpsTime, string a_WifiLocalIp)
            {
            string internetSource = GetInternetSourceString(a_NicConfig.InternetSource,
                                                            a_NicConfig.MobileTechnology,
                                                            a_NicConfig.MobileSubType,
                                                            a_NicConfig.MobileBandwidthInKiloBit);
            LogItem logItem = new LogItem()
                {
                    LogGuid = Guid.NewGuid(),
                    DateTimeLocal = DateTime.Now,
                    DateTimeUtc = DateTime.UtcNow,
                    LogItemType = LogItemType.Status,
                    TextBlocks =
                        new List<LogTextItem>()
                            {
                            new LogTextItem()
                                { Label = AppText.Instance.LogInternetSource, Value = internetSource },
                            }
                };
            // Wireless and Mobile exclude each other, because InternetSource holds one value.
            if (a_NicConfig.InternetSource == NicType.Wireless)
                {
                // Add name and speed of wifi
                logItem.TextBlocks.Add(new LogTextItem()
                    {
                    Label = AppText.Instance.LogWiFiName,
                    Value = a_NicConfig.WirelessInterfaceName
                    });
                logItem.TextBlocks.Add(new LogTextItem()
                    {
                    Label = AppText.Instance.LogWiFiSpeed,
                    Value = Bandwidth2String(a_NicConfig.WirelessBandwidthInKiloBit)
                    });
                // The local IP row is left out when the string is null or empty, while the name
                // and speed rows are always added for Wi-Fi.
                if(!string.IsNullOrEmpty(a_WifiLocalIp))
                    {
                    logItem.TextBlocks.Add(new LogTextItem()
                        {
                        Label = AppText.Instance.LogWifiLocalIp,
                        Value = a_WifiLocalIp
                        });
                    }
                }
            if (a_NicConfig.InternetSource == NicType.Mobile)
                {
                // Add description, operator and name of the mobile interface
                logItem.TextBlocks.Add(new LogTextItem()
                    {
                    Label = AppText.Instance.LogMobileDescription,
                    Value = a_NicConfig.MobileInterfaceDescription
                    });
                logItem.TextBlocks.Add(new LogTextItem()
                    {
                    Label = AppText.Instance.LogMobileOperator,
                    Value = a_NicConfig.MobileOperator
                    });
                logItem.TextBlocks.Add(new LogTextItem()
                    {
                    Label = AppText.Instance.LogMobileName,
                    Value = a_NicConfig.MobileInterfaceName
                    });
                  }
           
            // Ethernet reaches this block too, so it gets the source, IP and DNS rows with no
            // detail rows. For Unknown, the timing rows are skipped as well, because they sit
            // inside this block.
            if (a_NicConfig.InternetSource != NicType.Unknown)
                {
                // Add IP and DNS
                logItem.TextBlocks.Add(new LogTextItem()
                    {
                        Label = AppText.Instance.LogOwn + " IP",
                        Value = a_OwnIp
                    });
                logItem.TextBlocks.Add(new LogTextItem()
                    {
                        Label = AppText.Instance.LogOwn + " DNS",
                        Value = a_OwnDns
                    });


                // The setting is read on each call, so switching it affects the next status entry,
                // not ones already logged.
                if (AppSettings.LogTimings)
                    {
                    // The timing values come in as preformatted strings and are shown as they are.
                    logItem.TextBlocks.Add(new LogTextItem()
                        {
                            Label = "DNS " + AppText.Instance.LogResponse,
                            Value = a_DnsTime
                        });

                    logItem.TextBlocks.Add(new LogTextItem()
                        {
                        Label = "HTTP " + AppText.Instance.LogResponse,
                        Value = a_HttpTime
                        });

                    logItem.TextBlocks.Add(new LogTextItem()
                        {
                        Label = "HTTPS " + AppText.Instance.LogResponse,
                        Value = a_HttpsTime
                        });
                    }
                }
            LogControl.AddLogItem(logItem);

            PivotMain.SelectedItem = PivotItemLog;
            }
        #endregion

        #region StatusControlOnOnGoToSpeedTest
        /// <summary>
        /// Lets the status control send the user to the Speed tab.
        /// </summary>
        private void StatusControlOnOnGoToSpeedTest()
            {
            PivotMain.SelectedItem = PivotItemSpeed;
            }
        #endregion

        #region StatusControlOnOnInternetSourceChange
        /// <summary>
        /// Forwards the values unchanged. Note that bandwidth is the second argument here but the
        /// last one in GetInternetSourceString.
        /// </summary>
        private void StatusControlOnOnInternetSourceChange(NicType a_NicType, int a_BandwidthInKb,
                                                           MobileTechnology a_MobileTechnology,
                                                           MobileSubType a_MobileSubType)
            {
            SpeedCheckControl.SetInternetSource(a_NicType, a_BandwidthInKb, a_MobileTechnology, a_MobileSubType);
            }
        #endregion

        #region StatusControlOnOnRequestAdviceAsync

        private void StatusControlOnOnRequestAdviceAsync()
            {
            RequestAdviceAsync(true);
            }
        #endregion
        #region StatusControlOnOnReportActivity

        /// <summary>
        /// Passes the activity text straight to the Activity tab's control.
        /// </summary>
        private void StatusControlOnOnReportActivity(string a_Activity)
            {
            ActivityControl.ReportActivity(a_Activity);
            }
        #endregion

        #region ValreLinOnIpAddressInfo
        /// <summary>
        /// This can be raised off the UI thread. In that case the same call is posted to the
        /// Dispatcher and the method returns, so StatusControl is updated exactly once, on the UI
        /// thread.
        /// </summary>
        private void ValreLinOnIpAddressInfo(string a_OwnIpAddress, string a_OwnIpDnsEntry)
            {
            if (!Dispatcher.CheckAccess())
                {
                Dispatcher.BeginInvoke(() => ValreLinOnIpAddressInfo(a_OwnIpAddress, a_OwnIpDnsEntry));
                return;
                }

            StatusControl.SetOwnIpInfo(a_OwnIpAddress, a_OwnIpDnsEntry);
            }
        #endregion
        #endregion
        }
    }
