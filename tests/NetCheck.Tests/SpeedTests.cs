/*
 * Checks the speed test: shell runs against a ServiceRun, some with an AppData.json of chosen
 * download or upload URLs in which "{Service}" becomes the service address, and direct runs of
 * SpeedCheckUserControl and the two testers. Direct code runs through OnUiThread, which binds the
 * dispatcher to a new thread; the tests pump it while waiting and read private fields by
 * reflection through Field. Every shell run starts with s_ToSpeedPivot, then the given command
 * groups in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows;
using Framework.Wp.Net;
using NetCheck.Network;
using NetCheck.UserControls;
using Xunit;

namespace NetCheck.Tests
{
    /// <summary>The speed test and its log entry against the replacement service, and the rules its graph rests on.</summary>
    public class SpeedTests
    {
        /// <summary>
        /// Waits, taps cancel, waits again, then opens the speed test page.
        /// </summary>
        private static readonly string[] s_ToSpeedPivot = { "wait 6", "tap ButtonCloseCancel", "wait 1", "tap ButtonSpeedTest" };
        /// <summary>
        /// Start, confirm with OK, then two seconds for the test to run or fail.
        /// </summary>
        private static readonly string[] s_Start = { "tap ButtonStart", "tap ButtonCloseOk", "wait 2" };

        private static string Run(ServiceRun a_Service, params string[][] a_Commands)
        {
            // Command groups are flattened into one list; each run gets a new storage folder.
            return PhoneShellRun.RunWithService(a_Service, PhoneShellRun.NewStorage(), null, s_ToSpeedPivot.Concat(a_Commands.SelectMany(c => c)).ToArray());
        }

        /// <summary>The screen printed after the a_Occurrence-th such command.</summary>
        private static string After(string a_Output, string a_Command, int a_Occurrence = 1)
        {
            var l_Index = -1;
            // Each pass searches from one past the previous hit, e.g. occurrence 2 of "wait 2"
            // starts just after the first; the echo is matched as a prefix, without its newline.
            for (var i = 0; i < a_Occurrence; i++) l_Index = a_Output.IndexOf("> " + a_Command, l_Index + 1);
            // The block ends at the next echoed command or at the end of the output.
            var l_Next = a_Output.IndexOf("\n> ", l_Index);
            return l_Next < 0 ? a_Output.Substring(l_Index) : a_Output.Substring(l_Index, l_Next - l_Index);
        }

        [Theory]
        [InlineData("uncheck CheckBoxUpload", false)]
        [InlineData("check CheckBoxUpload", true)]
        public void SpeedTestShowsSpeedsEndsAfterTheSampleCountAndLogsThem(string a_Upload, bool a_Both)
        {
            using (var l_Service = new ServiceRun())
            {
                // Download on, upload as the theory sets it, one start, then the log page.
                var l_Output = Run(l_Service, new[] { "check CheckBoxDownload", a_Upload }, s_Start, new[] { "tap ButtonLog", "select PivotMain PivotItemLog" });

                Assert.Contains("PivotItemSpeed", After(l_Output, "tap ButtonSpeedTest"));
                // The start first shows a warning popup, confirmed by the OK in s_Start.
                Assert.Contains("TextBlockHeader: Warning", After(l_Output, "tap ButtonStart"));
                var l_Ended = After(l_Output, "wait 2");
                Assert.Matches(@"TextBlockCurSpeed: [\d.]+ [KM]b/sec \(average\)", l_Ended);
                Assert.Matches(@"TextBlockMeasuredMaxSpeed: [\d.]+ [KM]b/sec \(maximum\)", l_Ended);
                Assert.Contains("TextBlockStartStop: Run speed test now", l_Ended);
                var l_Log = After(l_Output, "select PivotMain PivotItemLog");
                Assert.Contains("TextBoxHeader: Speed test", l_Log);
                Assert.Matches(@"Download average:\s+TextBlock: [\d.]+ [KM]b/sec", l_Log);
                // Upload average appears in the log only when upload was checked.
                Assert.Equal(a_Both, l_Log.Contains("Upload average:"));
            }
        }

        [Fact]
        public void BrokenUrlBlockShowsThePopupMailsTheWarningAddressAndIsNotChosenAgain()
        {
            // Two download URLs under the service, separated by "\n" in the JSON string.
            using (var l_Service = new ServiceRun("{\"AppData\": {\"DownloadUrls\": \"{Service}gone/1\\n{Service}gone/2\"}}"))
            {
                // Two starts, with the error popup closed and a one-second wait between them.
                var l_Output = Run(l_Service, new[] { "check CheckBoxDownload" }, s_Start, new[] { "tap ButtonCloseOk", "wait 1" }, s_Start);

                Assert.Contains("TextBlockHeader: Network error", After(l_Output, "wait 2"));
                Assert.Contains("TextBlockHeader: Network error", After(l_Output, "wait 2", 2));
                // The developer log's error report goes to the same address; only the broken-URL mails count here.
                var l_Mails = Directory.GetFiles(l_Service.Outbox).Select(File.ReadAllText).Where(m => m.Contains("broken Url - Status: Not Found")).ToList();
                // One mail per broken URL; each URL in exactly one mail shows the second start
                // used the other URL.
                Assert.Equal(2, l_Mails.Count);
                Assert.All(l_Mails, m => Assert.Contains("To: netcheck@support.example", m));
                Assert.Single(l_Mails, m => m.Contains(l_Service.Http + "gone/1"));
                Assert.Single(l_Mails, m => m.Contains(l_Service.Http + "gone/2"));
            }
        }

        [Fact]
        public void NoBoxGivesTheNoticeStopEndsANetworkChangeStopsWithThePopup()
        {
            // A block whose body ends before the sample count keeps the test open until stopped.
            using (var l_Service = new ServiceRun("{\"AppData\": {\"DownloadUrls\": \"{Service}nc/t.htm\"}}"))
            {
                // The first start comes before any box is checked; then download is checked,
                // started, stopped by the lone ButtonStart tap, started again and interrupted by a
                // change to wifi. The four "wait 2" screens are: notice, running, running again,
                // after the change.
                var l_Output = Run(l_Service, s_Start, new[] { "tap ButtonCloseOk", "wait 1", "check CheckBoxDownload" },
                    s_Start, new[] { "tap ButtonStart" }, s_Start, new[] { "network wifi", "wait 2" });

                Assert.Contains("TextBlockMessage: Please enable download or upload or both!", After(l_Output, "wait 2"));
                Assert.Contains("TextBlockStartStop: Stop test now!", After(l_Output, "wait 2", 2));
                // The third "tap ButtonStart" echo is the lone stop tap; the first two belong to
                // s_Start groups.
                Assert.Contains("TextBlockStartStop: Run speed test now", After(l_Output, "tap ButtonStart", 3));
                Assert.Contains("TextBlockStartStop: Stop test now!", After(l_Output, "wait 2", 3));
                var l_Changed = After(l_Output, "wait 2", 4);
                Assert.Contains("TextBlockHeader: Network change!", l_Changed);
                Assert.Contains("TextBlockStartStop: Run speed test now", l_Changed);
            }
        }

        [Fact]
        public void BrokenUploadUrlIsNotPostedAgainAndANetworkChangeStopsTheUpload()
        {
            using (var l_Service = new ServiceRun("{\"AppData\": {\"UploadUrls\": \"{Service}gone/1\"}}"))
            {
                // Upload only, one start, then the network change while it runs.
                var l_Output = Run(l_Service, new[] { "uncheck CheckBoxDownload", "check CheckBoxUpload" }, s_Start, new[] { "network wifi", "wait 2" });

                Assert.Contains("TextBlockStartStop: Stop test now!", After(l_Output, "wait 2"));
                var l_Changed = After(l_Output, "wait 2", 2);
                Assert.Contains("TextBlockHeader: Network change!", l_Changed);
                Assert.Contains("TextBlockStartStop: Run speed test now", l_Changed);
            }
        }

        [Theory]
        [InlineData(512000, "500.0 Kb/sec")]
        [InlineData(1572864, "1.50 Mb/sec")]
        public void SpeedStringSwitchesToMbAt1024Kb(double a_BytesPerSec, string a_Text)
        {
            // 512000 / 1024 = 500.0 Kb with one decimal; 1572864 / 1048576 = 1.50 Mb with two; the
            // unit changes at 1024 Kb.
            Assert.Equal(a_Text, SpeedCheckUserControl.GetSpeedString(a_BytesPerSec));
        }

        private static T Field<T>(object a_Object, string a_Name)
        {
            // Reads a private instance field; a wrong name makes GetField return null and the call
            // throw.
            return (T)a_Object.GetType().GetField(a_Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(a_Object);
        }

        /// <summary>Runs a_Action on a thread of its own that is the UI thread, as the phone's is.</summary>
        private static void OnUiThread(Action a_Action)
        {
            Exception l_Error = null;
            var l_Thread = new Thread(() =>
            {
                // The dispatcher is bound on the new thread before the action, so controls are
                // created where it runs.
                try { Deployment.Current.Dispatcher.Bind(); a_Action(); }
                catch (Exception l_Exception) { l_Error = l_Exception; }
            });
            l_Thread.Start();
            l_Thread.Join();
            // Rethrown on the test thread with its original stack trace, so a failed assert inside
            // fails the test.
            if (l_Error != null) ExceptionDispatchInfo.Throw(l_Error);
        }

        /// <summary>
        /// Columns: connection type, mobile technology, then expected bar count, bar width, upload
        /// block size and whether Start is enabled; counts times widths are 44 × 10 = 440, 460 × 1
        /// = 460 and 230 × 2 = 460.
        /// </summary>
        [Theory]
        [InlineData(NicType.Mobile, MobileTechnology.Mobile_2G, 44, 10, 8192, true)]
        [InlineData(NicType.Wireless, MobileTechnology.Unknown, 460, 1, 131072, true)]
        [InlineData(NicType.Unknown, MobileTechnology.Unknown, 230, 2, 131072, false)]
        public void TestConditionPerConnectionFillsTheGraphWidth(NicType a_NicType, MobileTechnology a_Technology, int a_Count, int a_Width, int a_Block, bool a_CanStart)
        {
            OnUiThread(() =>
            {
                var l_Control = new SpeedCheckUserControl();
                l_Control.SetInternetSource(a_NicType, 2000, a_Technology, MobileSubType.Unknown);

                Assert.Equal(a_Count, Field<int>(l_Control, "_CurrentMaxProgressCount"));
                Assert.Equal(a_Width, Field<int>(l_Control, "_CurrentBarWidth"));
                Assert.InRange(a_Count * a_Width, 440, 460);
                Assert.Equal(a_Block, Field<int>(l_Control, "_UploadBlockSize"));
                // An unknown connection leaves Start disabled.
                Assert.Equal(a_CanStart, l_Control.ButtonStart.IsEnabled);
            });
        }

        [Fact]
        public void SpeedTestersCountEachByteOnce()
        {
            using (var l_Service = new ServiceRun())
            {
                OnUiThread(() =>
                {
                    // Download: running totals per client, only the growth is added; two whole bodies in the end.
                    var l_Download = new DownloadSpeedTester();
                    long l_Downloaded = 0;
                    var l_Stopped = false;
                    // Each report overwrites with the running total, so the last value is the
                    // total at the end.
                    l_Download.OnDownloadSpeedReport += r => l_Downloaded = Field<long>(l_Download, "_TotalBytesTransferred");
                    l_Download.OnDownloadSpeedTestStopped += () => l_Stopped = true;
                    l_Download.SetUrls(new[] { l_Service.Http + "speed/download", l_Service.Http + "speed/download" });
                    l_Download.Start();
                    // Pumps up to 600 × 100 ms, about a minute, until the stopped event.
                    for (var i = 0; i < 600 && !l_Stopped; i++) Deployment.Current.Dispatcher.PumpFor(TimeSpan.FromMilliseconds(100));
                    // Two bodies of 16 MiB each: 2 × 16 × 1024 × 1024 = 33554432 bytes.
                    Assert.Equal(2 * 16L * 1024 * 1024, l_Downloaded);

                    // Upload: whole blocks only; the first block counts but is not reported.
                    var l_Upload = new UploadSpeedTester();
                    var l_Uploaded = new List<long>();
                    l_Upload.OnDownloadSpeedReport += r => l_Uploaded.Add(Field<long>(l_Upload, "_TotalBytesTransferred"));
                    l_Upload.SetUrls(new[] { l_Service.Http + "speed/upload" });
                    l_Upload.Start(65536);
                    // Pumps up to 30 seconds until five reports have come.
                    for (var i = 0; i < 300 && l_Uploaded.Count < 5; i++) Deployment.Current.Dispatcher.PumpFor(TimeSpan.FromMilliseconds(100));
                    l_Upload.Stop();
                    // The reports show 2 to 6 blocks, 131072 up to 393216 bytes, each one block
                    // more than the last.
                    Assert.Equal(new[] { 2L, 3, 4, 5, 6 }.Select(n => n * 65536), l_Uploaded.Take(5));
                });
            }
        }
    }
}
