/*
 * Runs a network speed test on the phone and draws each reported rate as one vertical bar in a
 * graph, with download bars in green and upload bars in red. The hosting page calls
 * SetInternetSource whenever the connection changes. That call sets the graph's full scale and
 * picks a TestCondition, which gives the bar count, the bar width and the upload block size.
 * Pressing the start button shows a traffic warning and then runs StartTests. A download phase can
 * hand over to an upload phase, either through the button or once enough samples have been drawn.
 * On first use, URL blocks are fetched from app data, and each test's speeds collect in one
 * LogSpeedTestData that the log button hands to OnLogSpeedTest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using Common.App;
using Common.App.Base;
using Common.App.Uc;
using Framework.Extension;
using Framework.Wp.Net;
using NetCheck.Network;
using ValreLin.WindowsPhone71Client;
using App.Resource;

namespace NetCheck.UserControls
{
    public partial class SpeedCheckUserControl : UserControl
    {
        /// <summary>
        /// Raised only from LogSpeedTestClick, with the data gathered since the last ResetDrawArea.
        /// </summary>
        public event LogSpeedTest OnLogSpeedTest;

        /// <summary>
        /// Full-scale value of the graph in kilobits or kilobytes per second as passed in;
        /// DrawIntoGraph divides measured KB/sec by it. NicType.Unknown and Ethernet fix it at 10000.
        /// </summary>
        private long _MaxKbPerSec;
        /// <summary>
        /// Bars drawn in the current phase. DrawIntoGraph uses it as the bar's x slot and as the
        /// stop trigger, and StartUploadTestAsync resets it to 0.
        /// </summary>
        private long _SampleNumber;
        /// <summary>
        /// Smallest vertical zoom seen so far, which belongs to the tallest bar. Zero means no
        /// sample has been drawn yet.
        /// </summary>
        private double _MinScale;
        /// <summary>
        /// Created once and reused: ResetDrawArea zeroes its speeds and restamps the connection
        /// info for each run.
        /// </summary>
        private readonly LogSpeedTestData _LogSpeedTestDataLastTest = new LogSpeedTestData();
        /// <summary>
        /// Non-null only while a download phase runs. SpeedTestRuns, the button text and
        /// DrawIntoGraph all test this for null.
        /// </summary>
        private DownloadSpeedTester _SpeedTesterDownload;
        private UploadSpeedTester _SpeedTesterUpload;
        /// <summary>
        /// The current download block: one line of the fetched list, split on '|'. It stays filled
        /// after the first fetch, so later tests skip the fetch.
        /// </summary>
        private List<String> _DownloadUrls = new List<string>();
        /// <summary>
        /// The current upload block, picked once from the fetched list and kept for later tests.
        /// </summary>
        private List<String> _UploadUrls = new List<string>();
        /// <summary>
        /// Every non-empty line of the fetched download list, each line being one '|'-separated
        /// block.
        /// </summary>
        private List<String> _UrlList = new List<string>();
        /// <summary>
        /// Bytes per upload chunk passed to UploadSpeedTester.Start. SetTestCondition overwrites
        /// it.
        /// </summary>
        private int _UploadBlockSize = 131072;
        private readonly Color _DownloadColor = Color.FromArgb(255, 40, 255, 40);
        /// <summary>
        /// Alpha 200 makes upload bars partly transparent, so download bars drawn earlier in the
        /// same slots still show beneath them.
        /// </summary>
        private readonly Color _UploadColor = Color.FromArgb(200, 255, 40, 40);
        /// <summary>
        /// Samples allowed per phase. DrawIntoGraph switches or stops once _SampleNumber goes above
        /// this value.
        /// </summary>
        private int _CurrentMaxProgressCount;
        private int _CurrentBarWidth;
        /// <summary>
        /// Connection info kept so that ResetDrawArea can copy it into the log data at the start of
        /// each test.
        /// </summary>
        private NicType _CurrentNicType;
        private MobileTechnology _CurrentMobileTechnology;
        private MobileSubType _CurrentMobileSubType;
        private int _CurrentBandwidthInKb;

        /// <summary>
        /// TestCondition class
        /// </summary>
        private class TestCondition
        {
            /// <summary>
            /// SetTestCondition matches on NicType and MobileTechnology together. Ethernet and
            /// Wireless rows use MobileTechnology.Unknown as the key.
            /// </summary>
            public NicType NicType;
            public MobileTechnology MobileTechnology;
            public int UploadBlockSize;
            /// <summary>
            /// Bars per phase. With 44, the switch or stop happens on the 45th reported sample.
            /// </summary>
            public int ProgressCount;
            public int BarWidth;
        } //Class

        /// <summary>
        /// constructor
        /// </summary>
        public SpeedCheckUserControl()
        {
            InitializeComponent();
            CheckBoxDownload.Background = new SolidColorBrush(_DownloadColor);
            CheckBoxUpload.Background = new SolidColorBrush(_UploadColor);
            // ShowStartButton enables ButtonLog, so the next line turns it off again until a test
            // has run.
            ShowStartButton();
            ResetDrawArea();
            ButtonLog.IsEnabled = false;
            // For each connection kind, ProgressCount times BarWidth stays just under the 460
            // pixel graph width: 44*10=440, 230*2=460, 460*1=460. Changing one value
            // without the other makes bars run past the frame or end early.
            _TestConditions = new List<TestCondition>()
            {
                new TestCondition(){NicType = NicType.Mobile, MobileTechnology = MobileTechnology.Mobile_2G, ProgressCount = 44, BarWidth = 10, UploadBlockSize = 8 * 1024},
                new TestCondition(){NicType = NicType.Mobile, MobileTechnology = MobileTechnology.Mobile_3G, ProgressCount = 230, BarWidth = 2, UploadBlockSize = 128 * 1024},
                new TestCondition(){NicType = NicType.Mobile, MobileTechnology = MobileTechnology.Mobile_4G, ProgressCount = 230, BarWidth = 2, UploadBlockSize = 128 * 1024},
                new TestCondition(){NicType = NicType.Ethernet, MobileTechnology = MobileTechnology.Unknown, ProgressCount = 230, BarWidth = 2, UploadBlockSize = 128 * 1024},
                new TestCondition(){NicType = NicType.Wireless, MobileTechnology = MobileTechnology.Unknown, ProgressCount = 460, BarWidth = 1, UploadBlockSize = 128 * 1024},
            };

            // Labels are set through this handler, once now and on each language change.
            Common.App.CommonText.OnLanguageChange += CommonTextOnOnLanguageChange;
            // Called directly once with an empty language so the labels are filled before any
            // change event fires. No tester exists yet, so the start text is kept.
            CommonTextOnOnLanguageChange(string.Empty);
        }
        private List<TestCondition> _TestConditions;

        #region CommonTextOnOnLanguageChange, ShowStartButton, ShowStopButton

        /// <summary>
        /// CommonText_OnLanguageChange - Event
        /// </summary> 
        private void CommonTextOnOnLanguageChange(string a_Language)
        {
            // Every label here is read after the language is applied, so a change made during a
            // test relabels the running control.
            AppText.Instance.SetLanguage(a_Language);
            TextBlockLogResults.Text = AppText.Instance.SpeedButtonLogResults;
            CheckBoxDownload.Content = AppText.Instance.SpeedCheckDownload;
            CheckBoxUpload.Content = AppText.Instance.SpeedCheckUpload;
            TextBlockStartStop.Text = AppText.Instance.SpeedRunSpeedTestText;
            // Mirrors the button states: a running download with upload checked shows the switch
            // text, and any other running phase shows the stop text.
            if (_SpeedTesterDownload != null)
            {
                if (CheckBoxUpload.IsChecked == true)
                {
                    TextBlockStartStop.Text = AppText.Instance.SpeedSwitchToUploadText;
                }
                else
                {
                    TextBlockStartStop.Text = AppText.Instance.SpeedStopSpeedTestText;
                }           
            }
            // Checked after the download branch. Upload is the later phase, and its stop text
            // wins.
            if (_SpeedTesterUpload != null)
            {
                TextBlockStartStop.Text = AppText.Instance.SpeedStopSpeedTestText;
            }
        }


        /// <summary>
        /// ShowStartButton
        /// </summary>
        private void ShowStartButton()
        {
            TextBlockStartStop.Text = AppText.Instance.SpeedRunSpeedTestText;
            TextBlockStart.Visibility = Visibility.Visible;
            TextBlockSwitch.Visibility = Visibility.Collapsed;
            TextBlockStop.Visibility = Visibility.Collapsed;
            CheckBoxDownload.IsEnabled = true;
            CheckBoxUpload.IsEnabled = true;
            ButtonLog.IsEnabled = true;
        }


        /// <summary>
        /// ShowSwitchButton
        /// </summary>
        private void ShowSwitchButton()
        {
            TextBlockStartStop.Text = AppText.Instance.SpeedSwitchToUploadText;
            TextBlockStart.Visibility = Visibility.Collapsed;
            TextBlockSwitch.Visibility = Visibility.Visible;
            TextBlockStop.Visibility = Visibility.Collapsed;
            CheckBoxDownload.IsEnabled = false;
            CheckBoxUpload.IsEnabled = false;
        }

        /// <summary>
        /// ShowStopButton
        /// </summary>
        private void ShowStopButton()
        {
            TextBlockStartStop.Text = AppText.Instance.SpeedStopSpeedTestText;
            TextBlockStart.Visibility = Visibility.Collapsed;
            TextBlockSwitch.Visibility = Visibility.Collapsed;
            TextBlockStop.Visibility = Visibility.Visible;
            CheckBoxDownload.IsEnabled = false;
            CheckBoxUpload.IsEnabled = false;
        }

        #endregion

        #region ResetDrawArea, SetInternetSource, SetTestConditionGraphSize        
        /// <summary>
        /// ResetDrawArea
        /// </summary>
        private void ResetDrawArea()
        {
            // Clears the previous graph and the speed texts, and resets sample counting and zoom,
            // so a new run starts from an empty graph.
            TextBlockMeasuredMaxSpeed.Text = string.Empty;
            TextBlockCurSpeed.Text = string.Empty;
            GridGraph.Children.Clear();
            _SampleNumber = 0;
            _MinScale = 0;
            _LogSpeedTestDataLastTest.LastDownloadMaxBytesPerSec = 0;
            _LogSpeedTestDataLastTest.LastDownloadAverageBytesPerSec = 0;
            _LogSpeedTestDataLastTest.LastUploadAverageBytesPerSec = 0;
            _LogSpeedTestDataLastTest.LastUploadMaxBytesPerSec = 0;

            // Stamps the log with the connection current at test start. Later SetInternetSource
            // calls change the _Current fields, not this copy.
            _LogSpeedTestDataLastTest.NicType = _CurrentNicType;
            _LogSpeedTestDataLastTest.MobileTechnology = _CurrentMobileTechnology;
            _LogSpeedTestDataLastTest.MobileSubType = _CurrentMobileSubType;
            _LogSpeedTestDataLastTest.BandwidthInKb = _CurrentBandwidthInKb;
        }


        /// <summary>
        /// Set InternetSource by page
        /// </summary>
        public void SetInternetSource(NicType a_NicType, Int32 a_BandwidthInKb, MobileTechnology a_MobileTechnology, MobileSubType a_MobileSubType)
        {
            // May be called from outside the UI thread. In that case the call re-posts itself to
            // the dispatcher and returns, so all control updates below run on the UI thread.
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke(() => SetInternetSource(a_NicType, a_BandwidthInKb, a_MobileTechnology, a_MobileSubType));
                return;
            }

            // A network change during a test ends it. The partial graph is discarded and a popup
            // explains why.
            if (SpeedTestRuns)
            {
                PageBase.ShowPopupMessage(new PopupMessageParams
                {
                    MessageType = MessageType.Ok,
                    ShowHideMessage = true,
                    HideMessageDefault = false,
                    HeaderText = AppText.Instance.SpeedNetworkChangeHeader,
                    MessageText = AppText.Instance.SpeedNetworkChangeBody
                });
                StopTest();
                GridGraph.Children.Clear();
                TextBlockMeasuredMaxSpeed.Text = string.Empty;
            }

            _CurrentNicType = a_NicType;
            _CurrentMobileTechnology = a_MobileTechnology;
            _CurrentMobileSubType = a_MobileSubType;
            _CurrentBandwidthInKb = a_BandwidthInKb; 
            ImageDisconnected.Visibility = Visibility.Collapsed;
            ImageMobile.Visibility = Visibility.Collapsed;
            ImageUsb.Visibility = Visibility.Collapsed;
            ImageWifi.Visibility = Visibility.Collapsed;
            // Enabled by default. Only the Unknown case below disables it.
            ButtonStart.IsEnabled = true;


            switch (a_NicType)
            {
                // No connection: the start button is disabled, but scale and condition still get
                // Ethernet defaults so the fields hold usable values.
                case NicType.Unknown:
                {
                    TextBlockCurSpeed.Text = string.Empty;
                    TextBlockMaxSpeed.Text = AppText.Instance.SpeedNoInternet;
                    ImageDisconnected.Visibility = Visibility.Visible;
                    ButtonStart.IsEnabled = false;
                    _MaxKbPerSec = 10000;
                    SetTestCondition(NicType.Ethernet, MobileTechnology.Unknown);
                    break;
                } //Case
                case NicType.Ethernet:
                {
                    ImageUsb.Visibility = Visibility.Visible;
                    TextBlockCurSpeed.Text = string.Empty;
                    TextBlockMaxSpeed.Text = "USB";
                    _MaxKbPerSec = 10000;
                    SetTestCondition(NicType.Ethernet, MobileTechnology.Unknown);
                    break;
                } //Case
                case NicType.Mobile:
                {
                    ImageMobile.Visibility = Visibility.Visible;
                    TextBlockCurSpeed.Text = string.Empty;
                    TextBlockMaxSpeed.Text = Bandwidth2String(a_BandwidthInKb);
                    // Mobile and wireless graphs use the reported link bandwidth as full scale, so
                    // a bar reaching the top means the link's nominal rate.
                    _MaxKbPerSec = a_BandwidthInKb;
                    // Mobile technologies without a row, such as Unknown, leave the previous bar
                    // count, width and block size in place.
                    SetTestCondition(NicType.Mobile, a_MobileTechnology);                    
                    break;
                } //Case
                case NicType.Wireless:
                {
                    ImageWifi.Visibility = Visibility.Visible;
                    TextBlockCurSpeed.Text = string.Empty;
                    TextBlockMaxSpeed.Text = Bandwidth2String(a_BandwidthInKb);
                    _MaxKbPerSec = a_BandwidthInKb;
                    _UploadBlockSize = 128 * 1024;
                    SetTestCondition(NicType.Wireless, MobileTechnology.Unknown);   
                    break;
                } //Case
            } //Switch
        } //Method


        /// <summary>
        /// Bandwidth2String
        /// </summary>
        private String Bandwidth2String(Int32 a_BandwidthInKb)
        {
            // Below 1000 the value is shown as is, for example 512 gives "512 Kbit". Larger values
            // use integer division, so 5500 gives "5 mbit".
            if (a_BandwidthInKb < 1000)
            {
                return a_BandwidthInKb + " Kbit";
            }

            return a_BandwidthInKb / 1000 + " mbit";
        }


        /// <summary>
        /// Set Test Condition by NicType and MobileTechnology 
        /// </summary>
        private void SetTestCondition(NicType a_NicType, MobileTechnology a_MobileTechnology)
        {
            // Takes the first row matching both keys. With no match, condition is null and nothing
            // changes.
            var condition = _TestConditions.Where(tc => tc.NicType == a_NicType).Where(tc => tc.MobileTechnology == a_MobileTechnology).FirstOrDefault();
            if (condition != null)
            {
                _CurrentMaxProgressCount = condition.ProgressCount;
                _CurrentBarWidth = condition.BarWidth;
                _UploadBlockSize = condition.UploadBlockSize;
            } //if
        } //Method
        #endregion

        #region Helper SpeedTestRuns, StartStopSpeedTest, OkButton1, StartTests

        /// <summary>
        /// SpeedTestRuns
        /// </summary>
        private Boolean SpeedTestRuns
        {
            get
            {
                // True while either phase holds a tester. StopTest clears both fields.
                return (_SpeedTesterDownload != null) || (_SpeedTesterUpload != null);
            } //get
        } //Property


        /// <summary>
        /// Start / Stop SpeedTest
        /// </summary>
        private void StartStopSpeedTest(object a_Sender, RoutedEventArgs a_E)
        {
            // Nothing is running: the traffic warning is shown first.
            if (_SpeedTesterDownload == null && _SpeedTesterUpload == null)
            {
                var r = PageBase.ShowPopupMessage(new PopupMessageParams
                {
                    MessageType = MessageType.Ok,
                    HideMessageDefault = false,
                    ShowHideMessage = true,
                    HeaderText = CommonText.Instance.Warning,
                    MessageText = AppText.Instance.SpeedTrafficWarning,
                    OkOrConfirmOrButton1 = OkOrConfirmOrButton1,
                });

                // When ShowPopupMessage returns true, the tests start at once through the same
                // handler that is passed to the popup as its OK action.
                if (r)
                {
                    OkOrConfirmOrButton1(null);
                }
            }
            else
            {
                // A running upload is always the last phase, so it stops. A running download hands
                // over to upload only if upload is checked.
                Boolean wasUpload = _SpeedTesterUpload != null;
                if (wasUpload)
                {
                    StopTest();
                }
                else
                {
                    if (CheckBoxUpload.IsChecked == true)
                    {
                        SwitchToUpload();
                    }
                    else
                    {
                        StopTest();
                    }
                }                
            }            
        } //Method


        /// <summary>
        /// OkButton1_Clicked
        /// </summary>
        private void OkOrConfirmOrButton1(PopupMessageParams a_PopupMessage)
        {
            // Popup OK action. The popup argument is ignored, and null is passed when it is called
            // directly.
            StartTests();
        } //Method


        /// <summary>
        /// StartTests
        /// </summary>
        private void StartTests()
        {
            // Resets first so that "Connecting" below replaces the cleared max-speed text.
            // DrawIntoGraph later overwrites it on the first sample.
            ResetDrawArea();
            TextBlockMeasuredMaxSpeed.Text = AppText.Instance.SpeedConnecting;

            // With both boxes checked, the button becomes a switch that ends the download phase
            // early and starts upload.
            if (CheckBoxDownload.IsChecked == true && CheckBoxUpload.IsChecked == true)
            {
                ShowSwitchButton();
                StartDownloadTest();
            }
            else if (CheckBoxDownload.IsChecked == true)
            {
                ShowStopButton();
                StartDownloadTest();
            }
            else if (CheckBoxUpload.IsChecked == true)
            {
                ShowStopButton();
                StartUploadTest();
            }
            else
            {
                // Neither box checked: nothing starts, and the popup asks the user to enable one.
                PageBase.ShowPopupMessage(new PopupMessageParams
                {
                    MessageType = MessageType.Ok,
                    HideMessageDefault = false,
                    ShowHideMessage = true,
                    HeaderText = CommonText.Instance.Notice,
                    MessageText = AppText.Instance.SpeedMessageEnableCheck,
                });
            }
        } //Method
        #endregion

        #region StartDownloadTest / OnDownloadSpeedReported / DrawIntoGraph

        /// <summary>
        /// StartDownloadTest
        /// </summary>
        private void StartDownloadTest()
        {
            // On first use, the list is fetched and this method returns. The fetch callback picks
            // a block and calls back here, so the second pass starts the tester.
            if (_DownloadUrls == null || _DownloadUrls.Count == 0)
            {
                AppBase.ValreLin.GetAppData("DownloadUrls", AppDataDownloadUrlsReceivedCallback);
                return;
            }

            // Posted to the dispatcher so that it works whether this runs on the UI thread or from
            // the app-data callback.
            Dispatcher.BeginInvoke(() => ButtonLog.IsEnabled = false);
            _SpeedTesterDownload = new DownloadSpeedTester();
            _SpeedTesterDownload.OnDownloadSpeedReport += SpeedTesterDownloadOnDownloadSpeedReport;
            _SpeedTesterDownload.OnDownloadSpeedTestStopped += SpeedTesterDownloadOnDownloadSpeedTestStopped;
            _SpeedTesterDownload.OnDownloadUrlFailed += SpeedTesterDownloadOnDownloadUrlFailed;
            _SpeedTesterDownload.SetUrls(_DownloadUrls);
            // Reports arrive at SpeedTesterDownloadOnDownloadSpeedReport, and a failing URL at
            // SpeedTesterDownloadOnDownloadUrlFailed.
            _SpeedTesterDownload.Start();
        } //Method


        /// <summary>
        /// AppDataDownloadUrlsReceivedCallback
        /// </summary>
        private void AppDataDownloadUrlsReceivedCallback(String a_AppData)
        {
            // An empty reply ends with an exception, and no test starts.
            if (a_AppData.IsNullOrEmpty()) throw new Exception("Download Urls not received!");

            // One block per line. Lines are trimmed and blank ones dropped, so trailing newlines
            // or "\r" endings leave no empty entries.
            String[] lines = a_AppData.Split('\n');
            List<String> urlList = new List<string>();
            foreach (string line in lines)
            {
                if (line.Trim().IsNotNullOrEmpty())
                {
                    urlList.Add(line.Trim());
                }
            }

            _UrlList = urlList;
            // _DownloadUrls is still empty here, so the join in the picker yields "" and any line
            // is accepted.
            GetRandomDownloadUrlBlockButNotCurrent();
            StartDownloadTest();
        } //Method


        /// <summary>
        /// GetRandomDownloadUrlBlockButNotCurrent
        /// </summary>
        private void GetRandomDownloadUrlBlockButNotCurrent()
        {
            // Picks a line at random from the fetched list.
            int i = NumberExtension.Random(_UrlList.Count - 1);
            string url = _UrlList[i];
            AppBase.DevLog("DL URLs: " + url);
            // Rebuilds the current block as its original line so it can be compared with the pick.
            // For example, current ["a","b"] joins to "a|b", matching the line "a|b".
            string currentUrls = string.Join("|", _DownloadUrls);
            // Repeats the pick until it differs from the current block. With a single line, the
            // same block is kept.
            if (url == currentUrls && _UrlList.Count > 1)
            {
                GetRandomDownloadUrlBlockButNotCurrent();
                return;
            }

            _DownloadUrls = url.Split('|').ToList();
        } //Method


        /// <summary>
        /// DownloadSpeedReported
        /// </summary>
        private void SpeedTesterDownloadOnDownloadSpeedReport(Double a_BytePerSec)
        {
            // Average is overwritten by each report. Max keeps the highest value so far, for the
            // log.
            _LogSpeedTestDataLastTest.LastDownloadAverageBytesPerSec = a_BytePerSec;
            _LogSpeedTestDataLastTest.LastDownloadMaxBytesPerSec = Math.Max(_LogSpeedTestDataLastTest.LastDownloadMaxBytesPerSec, a_BytePerSec);
            // Drawing is posted to the UI thread. DrawIntoGraph drops samples that arrive after
            // the phase has ended.
            Dispatcher.BeginInvoke(() => DrawIntoGraph(a_BytePerSec));
        } //Method


        /// <summary>
        /// DownloadSpeedTestStopped
        /// </summary>
        private void SpeedTesterDownloadOnDownloadSpeedTestStopped()
        {
        } //Method

        /// <summary>
        /// SpeedTesterDownloadOnDownloadUrlFailed
        /// </summary>
        private void SpeedTesterDownloadOnDownloadUrlFailed(String a_Url, HttpStatusCode a_HttpStatusCode, string a_HttpStatusDescription)
        {
            // Ends the run and discards its graph before choosing a different block, so the next
            // start uses other URLs.
            StopTest();
            GridGraph.Children.Clear();
            TextBlockMeasuredMaxSpeed.Text = string.Empty;

            GetRandomDownloadUrlBlockButNotCurrent();
            // The notice carries the failing URL and status text and is sent from the thread pool,
            // so the UI is not held up by it.
            ThreadPool.QueueUserWorkItem(o =>
            {
                AppBase.ValreLin.SendEmail(new EmailSendRequest
                {
                    Subject = AppInfo.NameAndVersion + " broken Url - Status: " + a_HttpStatusDescription,
                    Body = a_Url,
                    ServiceName = "mail@dranevan.com",
                    ToEmails = new List<string>
                    {
                        AppInfo.WarningEmail
                    }
                }, null);

            });

            PageBase.ShowPopupMessage(new PopupMessageParams
            {
                MessageType = MessageType.Ok,
                ShowHideMessage = true,
                HideMessageDefault = false,
                HeaderText = AppText.Instance.SpeedNetworkBrokenHeader,
                MessageText = AppText.Instance.SpeedNetworkBrokenBody
            });
        } //EventHandler


        /// <summary>
        /// ShowByteString
        /// </summary>
        public static String GetSpeedString(Double a_SpeedBytesPerSec)
        {
            // Converts bytes to KB with 1024 as the base. For example, 51200 B/s gives "50.0
            // Kb/sec", and 1536000 B/s gives 1500 KB, which becomes "1.46 Mb/sec".
            Double kBytesPerSec = a_SpeedBytesPerSec / 1024;
            String speedString;
            if (kBytesPerSec < 1024)
            {
                speedString = kBytesPerSec.ToString("F1") + " Kb/sec";
            }
            else
            {
                speedString = (kBytesPerSec / 1024).ToString("F2") + " Mb/sec";
            } //else

           return speedString;
        } 


        /// <summary>
        /// DrawIntoGraph
        /// </summary>
        /// <param name="a_BytesPerSec"></param>
        /// <param name="a_IsUpload"></param>
        private void DrawIntoGraph(Double a_BytesPerSec, Boolean a_IsUpload = false)
        {
            // Samples posted before a stop can still run here afterwards. This and the next check
            // drop them, including download samples that arrive after the switch to upload.
            if (!SpeedTestRuns) return;

            if (!a_IsUpload && (_SpeedTesterDownload == null)) return;
            // Rejects zero, negative and NaN rates. Zero would also make the zoom division below
            // infinite.
            if (!(a_BytesPerSec > 0)) return;

            Color color = _DownloadColor;
            
            if (a_IsUpload)
            {
                color = _UploadColor;
            }

            String speedString = GetSpeedString(a_BytesPerSec);

            TextBlockCurSpeed.Text = speedString + " (" + AppText.Instance.SpeedWordAverage + ")";
            // Sets the max text from the first sample of a phase. An upload phase starts again at
            // sample 0, but its text already holds the download's "(Maximum)", so that text stays.
            if (_SampleNumber == 0 && TextBlockMeasuredMaxSpeed.Text.IndexOf("(" + AppText.Instance.SpeedWordMaximum + ")", StringComparison.Ordinal) == -1)
            {
                TextBlockMeasuredMaxSpeed.Text = speedString + " (" + AppText.Instance.SpeedWordMaximum + ")";
            }

            Double kBytesPerSec = a_BytesPerSec / 1024;

            // Bar height as a fraction of full scale. For example, 2500 KB/s against 10000 gives
            // 0.25, and with a 200 px frame the bar is 50 px tall, topping out at y=150.
            Double faktor = kBytesPerSec / _MaxKbPerSec;
            Double height = RectangleSpeedGraph.Height * faktor;
            Double yVal = RectangleSpeedGraph.Height - height;
            CurrentSpeed.Y2 = yVal;
            // Incremented before use, so the first bar sits at x = 10 + width. Upload bars restart
            // from the left over the download bars, because the grid is not cleared on the switch.
            _SampleNumber++;
            Line line = new Line
            {
                X1 = 10 + _SampleNumber * _CurrentBarWidth,
                X2 = 10 + _SampleNumber * _CurrentBarWidth,
                StrokeThickness = _CurrentBarWidth,
                Y1 = RectangleSpeedGraph.Height,
                Y2 = yVal,
                Stroke = new SolidColorBrush(color)
            };
            GridGraph.Children.Add(line);


            // Zoom that lifts this bar to 30 px below the frame's top. With the 50 px bar above,
            // that is 170/50 = 3.4.
            Double faktorSpeed = RectangleSpeedGraph.Height - (30);
            Double newScale = faktorSpeed / height;            

            // The tallest bar needs the smallest zoom, so a smaller newScale marks a new maximum.
            // The max text and zoom follow it, and lower bars leave both unchanged.
            if (_MinScale > 0)
            {
                if (_MinScale > newScale)
                {
                    TextBlockMeasuredMaxSpeed.Text = speedString + " (" + AppText.Instance.SpeedWordMaximum + ")";
                    _MinScale = newScale;
                }                
            }
            else
            {
                _MinScale = newScale;
            }
            

            ScaleTransformY.ScaleY = _MinScale;
            // With upload checked and a download running, the phase hands over to upload.
            // Otherwise the whole test ends.
            if (_SampleNumber > _CurrentMaxProgressCount)
            {
                if (CheckBoxUpload.IsChecked == true && _SpeedTesterDownload != null)
                {
                    SwitchToUpload();
                }
                else
                {
                    StopTest();
                }
            }
        } //Method
        #endregion

        #region StartUploadTest / OnUploadSpeedReported

        /// <summary>
        /// StartUploadTest
        /// </summary>
        private void StartUploadTest()
        {
            // Download and upload never run together. Any download tester is stopped and cleared
            // before upload starts.
            if (_SpeedTesterDownload != null)
            {
                _SpeedTesterDownload.Stop();
                _SpeedTesterDownload = null;
            }

            // Setup runs on the thread pool, so the dispatcher is used below for UI changes.
            ThreadPool.QueueUserWorkItem(o => StartUploadTestAsync());
        } //Method


        /// <summary>
        /// StartUploadTestAsync
        /// </summary>
        private void StartUploadTestAsync()
        {
            // Like the download path: fetch on first use, then the callback re-enters this method
            // with a block chosen.
            if (_UploadUrls == null || _UploadUrls.Count == 0)
            {
                AppBase.ValreLin.GetAppData("UploadUrls", AppDataUploadUrlsReceivedCallback);
                return;
            }

            Dispatcher.BeginInvoke(() => ButtonLog.IsEnabled = false);
            _SpeedTesterUpload = new UploadSpeedTester();
            _SpeedTesterUpload.SetUrls(_UploadUrls);
            _SpeedTesterUpload.OnDownloadSpeedReport += UploadSpeedTesterSpeedReport;
            _SpeedTesterUpload.OnDownloadSpeedTestStopped += SpeedTesterUploadOnDownloadSpeedTestStopped;
            _SpeedTesterUpload.OnDownloadUrlFailed += SpeedTesterUploadOnDownloadUrlFailed;
            // Starts sending chunks of _UploadBlockSize bytes, the size set by the current test
            // condition.
            _SpeedTesterUpload.Start(_UploadBlockSize);
            // Restarts bar slots for the upload phase. _MinScale is kept, so upload bars share the
            // download's zoom and only raise the max text when they are taller.
            _SampleNumber = 0;
        } //Method


        /// <summary>
        /// UploadUrlsReceivedCallback
        /// </summary>
        private void AppDataUploadUrlsReceivedCallback(String a_AppData)
        {
            // An empty reply ends with an exception, and no upload starts.
            if (a_AppData.IsNullOrEmpty()) throw new Exception("Upload Urls not received!");

            String[] lines = a_AppData.Split('\n');
            List<String> urlList = new List<String>();
            foreach (string line in lines)
            {
                if (line.Trim().IsNotNullOrEmpty())
                {
                    urlList.Add(line.Trim());
                }
            }

            // Unlike download, the upload line list is not kept, and the block is chosen once.
            GetRandomUploadUrlBlock(urlList);
            StartUploadTestAsync();
        } //Method


        /// <summary>
        /// GetRandomUploadUrlBlock
        /// </summary>
        private void GetRandomUploadUrlBlock(List<String> a_UploadUrls)
        {
            int i = NumberExtension.Random(a_UploadUrls.Count - 1);
            string url = a_UploadUrls[i];
            AppBase.DevLog("UL URLs: " + url);
            _UploadUrls = url.Split('|').ToList();
        } //Method


        /// <summary>
        /// UploadSpeedTesterSpeedReport
        /// </summary>
        private void UploadSpeedTesterSpeedReport(Double a_BytePerSec)
        {
            // Same bookkeeping as for download, in the upload fields, with bars drawn in the
            // upload color.
            _LogSpeedTestDataLastTest.LastUploadAverageBytesPerSec = a_BytePerSec;
            _LogSpeedTestDataLastTest.LastUploadMaxBytesPerSec = Math.Max(_LogSpeedTestDataLastTest.LastUploadMaxBytesPerSec, a_BytePerSec);
            Dispatcher.BeginInvoke(() => DrawIntoGraph(a_BytePerSec, true));
        } //Method

        /// <summary>
        /// SpeedTesterUploadOnDownloadSpeedTestStopped
        /// </summary>
        private void SpeedTesterUploadOnDownloadSpeedTestStopped()
        {
        } //Method

        /// <summary>
        /// SpeedTesterUploadOnDownloadUrlFailed
        /// </summary>
        private void SpeedTesterUploadOnDownloadUrlFailed(String a_Url, HttpStatusCode a_HttpStatusCode, String a_HttpStatusDescription)
        {
        } //Method


        #endregion

        #region SwitchToUpload, StopTest, LogSpeedTest_Click

        /// <summary>
        /// SwitchToUpload
        /// </summary>
        private void SwitchToUpload()
        {
            // This stops the download here; StartUploadTest repeats the check and finds nothing
            // left to stop.
            if (_SpeedTesterDownload != null)
            {
                // Stops the download early, whether from the switch button or because the bar
                // limit was reached.
                _SpeedTesterDownload.Stop();
                _SpeedTesterDownload = null;
            }             

            // After the switch, the button only offers stop.
            ShowStopButton();
            StartUploadTest();
        } //Method

        /// <summary>
        /// Stop Test
        /// </summary>
        private void StopTest()
        {
            // Stops whichever phase holds a tester and clears its field, so SpeedTestRuns turns
            // false and late samples are dropped.
            if (_SpeedTesterDownload != null)
            {
                _SpeedTesterDownload.Stop();
                _SpeedTesterDownload = null;
            }

            if (_SpeedTesterUpload != null)
            {
                _SpeedTesterUpload.Stop();
                _SpeedTesterUpload = null;
            }

            // Re-enables the boxes and the log button, so the last results can be logged.
            ShowStartButton();            
        } //Method


        /// <summary>
        /// LogSpeedTest_Click
        /// </summary>
        private void LogSpeedTestClick(object a_Sender, RoutedEventArgs a_E)
        {
            // Hands the data collected for the last run to the page. Nothing happens when no
            // handler is attached.
            if (OnLogSpeedTest != null)
            {
                OnLogSpeedTest(_LogSpeedTestDataLastTest);
            } //if
        } //Method
        #endregion
    } //Class
} //Namespace
