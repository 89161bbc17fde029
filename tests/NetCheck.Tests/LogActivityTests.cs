using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Framework.Wp.Net;
using Xunit;

namespace NetCheck.Tests
{
    /// <summary>The log page and the activity page against the replacement service.</summary>
    public class LogActivityTests
    {
        private static readonly CultureInfo s_Us = CultureInfo.GetCultureInfo("en-US");
        /// <summary>
        /// The one-second wait between the two logs keeps their times apart, which the strict
        /// newest-first check needs.
        /// </summary>
        private static readonly string[] s_LogTwice =
            { "wait 6", "tap ButtonLogData", "select PivotMain PivotItemOverview", "wait 1", "tap ButtonLogData" };

        /// <summary>
        /// Returns the time text of each log entry shown before the "---- end" marker, in screen
        /// order.
        /// </summary>
        private static string[] Times(string a_Screen)
        {
            // Captures the text between "TextBlockTime: " and the next " (". If the marker is
            // missing, IndexOf gives -1 and Substring throws.
            return Regex.Matches(a_Screen.Substring(0, a_Screen.IndexOf("---- end")), @"TextBlockTime: ([^(]+) \(")
                .Select(m => m.Groups[1].Value).ToArray();
        }

        [Fact]
        public void LogEntryIsKeptAcrossRestartCopiedAndSentToTheTypedAddress()
        {
            using (var l_Service = new ServiceRun())
            {
                var l_Storage = PhoneShellRun.NewStorage();
                // The first run only logs. The second run uses the same storage, so the entry it
                // shows must have been stored across the restart.
                PhoneShellRun.RunWithService(l_Service, l_Storage, null, "wait 6", "tap ButtonLogData");
                var l_Output = PhoneShellRun.RunWithService(l_Service, l_Storage, null,
                    "select PivotMain PivotItemLog", "wait 3", "tap ButtonCopyLog", "tap ButtonSendLog",
                    "type TextBoxEmail me@mail.example.com", "tap RoundButton1", "wait 3");

                // After takes the last "wait 3", so this is the screen after the send, which must
                // still carry the entry.
                var l_Restarted = PhoneShellRun.After(l_Output, "wait 3");
                Assert.Contains("TextBoxHeader: Network status", l_Restarted);
                Assert.Contains("TextBlock: Own IP:", l_Restarted);
                // The clipboard line shows newlines as a literal backslash-n, hence the doubled
                // escapes. The header is underlined by 60 dashes.
                Assert.Matches(@"\[clipboard\]  \\n \\nNetwork status\\n-{60}\\n[^\\]+\\nInternet source:   [^\\]+\\nOwn IP:   127\.0\.0\.1\\n", l_Output);
                Assert.Contains("TextBlockMessage: Log entries copied to clipboard.", PhoneShellRun.After(l_Output, "tap ButtonCopyLog"));
                Assert.Contains("TextBlockMessage: Log sent successfully.", PhoneShellRun.After(l_Output, "wait 3"));
                // Single fails unless exactly one mail reached the outbox.
                var l_Mail = File.ReadAllText(Directory.GetFiles(l_Service.Outbox).Single());
                Assert.Contains("To: me@mail.example.com", l_Mail);
                Assert.Contains("Network status", l_Mail);
                Assert.Contains("Own IP:   127.0.0.1", l_Mail);
            }
        }

        [Fact]
        public void EntriesShowNewestFirstAndAreDeletedOneAndAllAfterTheirConfirm()
        {
            using (var l_Service = new ServiceRun())
            {
                var l_Storage = PhoneShellRun.NewStorage();
                PhoneShellRun.RunWithService(l_Service, l_Storage, null, s_LogTwice);
                var l_Output = PhoneShellRun.RunWithService(l_Service, l_Storage, null,
                    "select PivotMain PivotItemLog", "wait 3", "tap ButtonDeleteItem", "tap RoundButton1", "wait 1",
                    "tap ButtonDeleteLog", "tap ButtonCloseCancel", "wait 1", "tap ButtonDeleteLog", "tap RoundButton1", "wait 1");
                // A third run on the same storage shows whether the deletions were stored.
                var l_Again = PhoneShellRun.RunWithService(l_Service, l_Storage, null, "select PivotMain PivotItemLog", "wait 3");

                var l_Both = Times(PhoneShellRun.After(l_Output, "wait 3"));
                Assert.Equal(2, l_Both.Length);
                Assert.True(DateTime.Parse(l_Both[0], s_Us) > DateTime.Parse(l_Both[1], s_Us));
                Assert.Contains("TextBlockMessage: Delete the log item?", PhoneShellRun.After(l_Output, "tap ButtonDeleteItem"));
                // After one confirmed delete and a cancelled delete-all, only the newer entry is
                // left.
                Assert.Equal(new[] { l_Both[0] }, Times(PhoneShellRun.After(l_Output, "tap ButtonCloseCancel")));
                Assert.Contains("TextBlockMessage: Really delete all the log items?", PhoneShellRun.After(l_Output, "tap ButtonDeleteLog"));
                // The last "wait 1" follows the confirmed delete-all.
                Assert.Empty(Times(PhoneShellRun.After(l_Output, "wait 1")));
                Assert.Contains("ButtonDeleteLog (disabled)", PhoneShellRun.After(l_Again, "wait 3"));
                Assert.Empty(Times(PhoneShellRun.After(l_Again, "wait 3")));
            }
        }

        [Fact]
        public void ActivityShowsNetworkEventsCopiesAndSendsOnlyToAValidAddress()
        {
            using (var l_Service = new ServiceRun())
            {
                var l_Output = PhoneShellRun.RunWithService(l_Service, PhoneShellRun.NewStorage(), null,
                    "wait 6", "select PivotMain PivotItemActivity", "tap ButtonCopyLog", "tap ButtonSendLog",
                    "tap RoundButton1", "type TextBoxEmail me@mail", "tap RoundButton1",
                    "type TextBoxEmail me@mail.example.com", "tap RoundButton1", "wait 3");

                Assert.Contains("TextBlock: Internet connected via ", PhoneShellRun.After(l_Output, "select PivotMain PivotItemActivity"));
                Assert.Matches(@"\[clipboard\] [^\\]+\\n[^\\]+\\n\\n.*\\nInternet connected via ", l_Output);
                Assert.Contains("TextBlockMessage: All activity entries were copied to the clipboard.", l_Output);
                Assert.Equal(2, Regex.Matches(l_Output, "! not enabled").Count);
                Assert.Contains("[messagebox] The Email you entered seems not to be valid!", l_Output);
                Assert.Contains("TextBlockMessage: Activity entries sent successfully.", PhoneShellRun.After(l_Output, "wait 3"));
                var l_Mail = File.ReadAllText(Directory.GetFiles(l_Service.Outbox).Single());
                Assert.Contains("To: me@mail.example.com", l_Mail);
                Assert.Contains("Internet connected via ", l_Mail);
            }
        }

        [Theory]
        [InlineData("eth0", "eth0", true)]
        [InlineData("eth0", "usb0", false)]
        public void ConfigsAreEqualByTheirInterfaceNamesNotTheirLists(string a_Name, string a_OtherName, bool a_Equal)
        {
            // Both configs match in every other field, so only the interface names can make them
            // differ.
            var l_Config = new NicConfig { InternetSource = NicType.Ethernet, EthernetAvailable = true };
            var l_Other = new NicConfig { InternetSource = NicType.Ethernet, EthernetAvailable = true };
            l_Config.EthernetInterfaceNames.Add(a_Name);
            l_Other.EthernetInterfaceNames.Add(a_OtherName);

            Assert.Equal(a_Equal, l_Config.Equals(l_Other));
        }
    }
}
