/*
 * Runs the phone shell against a local ServiceRun and checks the network status screens by
 * searching the text output. Each test starts the service and runs a list of shell commands on
 * fresh storage, with optional Key=Value setting overrides. It then slices the output with After
 * and asserts on control names and their values. After keeps everything from the first matching
 * command to the end, so each check also sees the screens of later commands.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace NetCheck.Tests
{
    /// <summary>The network status check against the replacement service.</summary>
    public class StatusTests
    {
        /// <summary>
        /// Takes the output from the first echoed "&gt; command" line to the end, so a repeated
        /// command such as "wait 6" selects its first run. If the command never appears, IndexOf
        /// gives -1 and Substring throws ArgumentOutOfRangeException.
        /// </summary>
        private static string After(string a_Output, string a_Command)
        {
            return a_Output.Substring(a_Output.IndexOf("> " + a_Command));
        }

        /// <summary>
        /// Returns the first HTTPS time in the text. On no match Groups[1].Value is the empty
        /// string, so two failed lookups compare equal.
        /// </summary>
        private static string HttpsTime(string a_Screen)
        {
            return Regex.Match(a_Screen, @"TextBlockHttpsSpeed: (\d+) msec").Groups[1].Value;
        }

        [Fact]
        public void CheckShowsAllServicesWithOwnIpRescansAndLogsWithTimings()
        {
            using (var l_Service = new ServiceRun())
            {
                // Null passes no setting overrides, unlike the other tests; the rescan follows the
                // first check, then the log data is captured and the log pivot is shown.
                var l_Output = PhoneShellRun.RunWithService(l_Service, PhoneShellRun.NewStorage(), null,
                    "wait 6", "select PivotMain PivotItemSettings", "check ToggleSwitchLogTimings",
                    "select PivotMain PivotItemOverview", "tap ButtonRescan", "wait 6", "tap ButtonLogData",
                    "select PivotMain PivotItemLog");

                var l_Checked = After(l_Output, "wait 6");
                Assert.Contains("TextBlockInternetAllAvailable: All internet services available.", l_Checked);
                Assert.Contains("PathUsb", l_Checked);
                Assert.Matches(@"TextBlockHttpSpeed: \d+ msec", l_Checked);
                Assert.Contains("TextBlockOwnIp: 127.0.0.1", l_Checked);
                Assert.Contains("TextBlockOwnAdress: localhost", l_Checked);
                // The rescan measures again: the first probe's connection set-up is gone from its time.
                var l_Rescanned = After(l_Output, "tap ButtonRescan");
                Assert.Contains("All internet services available.", l_Rescanned);
                // Each time is the first match in its slice. l_Checked starts at the first "wait
                // 6", so it holds the first check's time, while l_Rescanned starts at the rescan
                // and holds the rescan's time.
                Assert.NotEqual(HttpsTime(l_Checked), HttpsTime(l_Rescanned));

                var l_Log = After(l_Output, "select PivotMain PivotItemLog");
                Assert.Contains("TextBoxHeader: Network status", l_Log);
                Assert.Contains("TextBlock: 127.0.0.1", l_Log);
                Assert.Contains("TextBlock: HTTPS response:", l_Log);
            }
        }

        [Fact]
        public void ProbeBodyNotOkGivesNoHttpAndExplanationsAndShortcutsAnswerTaps()
        {
            using (var l_Service = new ServiceRun())
            {
                // Appending "probe" to the service's HTTP base address makes the check fetch that
                // page instead of the default HTTP probe address.
                var l_Output = PhoneShellRun.RunWithService(l_Service, PhoneShellRun.NewStorage(),
                    new[] { "WebAdressHttp=" + l_Service.Http + "probe" },
                    "wait 6", "tap ButtonNoHttpHelp", "tap RoundButton1", "wait 1",
                    "tap TextBlockDnsSpeed", "tap TextBlockHttpSpeed", "tap TextBlockHttpsSpeed", "tap TextBlockOwnIp",
                    "tap ImageEthernet", "tap TextBlockWifiName", "tap ImageMobile");

                Assert.Contains("TextBlockNoHttp: No HTTP connection!", After(l_Output, "wait 6"));
                Assert.Contains("TextBlockHeader: Help for no HTTP connection", After(l_Output, "tap ButtonNoHttpHelp"));
                // Task lines are searched in the whole output, so only their presence is checked,
                // not which tap produced them.
                Assert.Contains("[task] WebBrowserTask uri=http://www.help-site.example/nc/nohttp.htm", l_Output);
                Assert.Contains("TextBlockHeader: DNS service", After(l_Output, "tap TextBlockDnsSpeed"));
                Assert.Contains("TextBlockHeader: HTTP service", After(l_Output, "tap TextBlockHttpSpeed"));
                Assert.Contains("TextBlockHeader: HTTPS service", After(l_Output, "tap TextBlockHttpsSpeed"));
                Assert.Contains("TextBlockHeader: Own IP", After(l_Output, "tap TextBlockOwnIp"));
                Assert.Contains("TextBlockHeader: USB connection", After(l_Output, "tap ImageEthernet"));
                Assert.Contains("[task] ConnectionSettingsTask type=WiFi", l_Output);
                Assert.Contains("[task] ConnectionSettingsTask type=Cellular", l_Output);
            }
        }

        [Fact]
        public void UnreachableProbePageWithWorkingFallbackGivesAllServices()
        {
            using (var l_Service = new ServiceRun())
            {
                // The fallback answers with a body other than OK, as the script file it names by default does.
                var l_Output = PhoneShellRun.RunWithService(l_Service, PhoneShellRun.NewStorage(),
                    new[] { "WebAdressHttp=http://127.0.0.1:1/nc/t.htm", "WebAdressHttpFallback=" + l_Service.Http + "probe" }, "wait 6");
                Assert.Contains("TextBlockInternetAllAvailable: All internet services available.", After(l_Output, "wait 6"));
            }
        }

        [Theory]
        [InlineData("WebAdressHttps=https://127.0.0.1:1/probe", "TextBlockNoHttps: No HTTPS connection!", "TextBlockHeader: Help for no HTTPS connection", "EN - English")]
        [InlineData("DnsProbeHost={0}.dns-probe.example", "TextBlockNoInternet: No Internet connection!", null, "EN - English")]
        [InlineData("DnsProbeHost={0}.dns-probe.example", "TextBlockNoInternet: 인터넷 연결 없음!", null, "KO - Korean")]
        public void FailingProbeGivesItsState(string a_Set, string a_State, string a_Help, string a_Language)
        {
            using (var l_Service = new ServiceRun())
            {
                // The language is selected before the check, so the state text comes out in that
                // language; the final command either prints the screen or, in the HTTPS case, taps
                // the help button.
                var l_Output = PhoneShellRun.RunWithService(l_Service, PhoneShellRun.NewStorage(), new[] { a_Set },
                    "select PivotMain PivotItemSettings", "select ListPickerLanguage " + a_Language, "select PivotMain PivotItemOverview",
                    "wait 6", a_Help == null ? "screen" : "tap ButtonNoHttpsHelp");

                // The slice runs to the end of the output, so the help header from the final tap
                // is inside it.
                var l_Checked = After(l_Output, "wait 6");
                Assert.Contains(a_State, l_Checked);
                Assert.DoesNotContain("All internet services available.", l_Checked);
                if (a_Help != null) Assert.Contains(a_Help, l_Checked);
            }
        }
    }
}
