/*
 * Runs the phone shell against a local ServiceRun to check the developer log, unhandled exception
 * reporting, trial and reminder popups, version updates and settings sent by the service. Before a
 * run, tests prepare the phone storage folder, sometimes seeded through Storage with serialized
 * typed settings. They also prepare the service, through its Data folder or its constructor JSON.
 * Afterwards they read the shell output sliced by After, the mail files in the outbox, the
 * service's data files and the saved ApplicationSettings.xml.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace NetCheck.Tests
{
    /// <summary>Developer log, unhandled exceptions, trial and reminders, version update, settings from the service.</summary>
    public class TrialExceptionTests
    {
        /// <summary>
        /// Shared command prefix for the developer log tests, ending on the Dev Log screen; tests
        /// append their own commands with Concat.
        /// </summary>
        private static readonly string[] s_OpenDevLog =
        {
            "wait 6", "select PivotMain PivotItemAbout", "doubletap TextBlockAppNameAndVersion", "doubletap TextBlock1Element",
            "doubletap TextBlockAppNameAndVersion", "wait 2", "tap Dev Log", "wait 2"
        };

        /// <summary>The host lines and the screen of the last such command.</summary>
        private static string After(string a_Output, string a_Command)
        {
            // Takes the last echo of the command and ends at the next "---- end" marker, giving
            // one command's lines only. A missing command makes IndexOf throw on the -1 start, and
            // a missing marker gives a negative length that makes Substring throw.
            var l_Start = a_Output.LastIndexOf("> " + a_Command);
            return a_Output.Substring(l_Start, a_Output.IndexOf("---- end", l_Start) - l_Start);
        }

        private static string Files(string a_Folder)
        {
            // Joins the text of every file in the folder. GetFiles has no set order, so callers
            // only search the result with Contains. A missing folder gives an empty string.
            return Directory.Exists(a_Folder) ? string.Concat(Directory.GetFiles(a_Folder).Select(File.ReadAllText)) : string.Empty;
        }

        /// <summary>Typed settings in the phone's storage before the run, as the app itself stores them.</summary>
        private static string Storage(params object[] a_KeysAndValues)
        {
            var l_Storage = PhoneShellRun.NewStorage();
            var l_Settings = new XElement("ApplicationSettings");
            // Arguments alternate key and value. An odd count makes l_Index + 1 run past the
            // array, and a null value throws at GetType.
            for (var l_Index = 0; l_Index < a_KeysAndValues.Length; l_Index += 2)
            {
                var l_Value = new XDocument();
                // Each value is written by a DataContractSerializer of its runtime type into its
                // own XDocument. That document's root becomes the Setting's child, and Type holds
                // the full type name, for example System.Int64 for a long or System.Int32 for an
                // int.
                using (var l_Writer = l_Value.CreateWriter()) new DataContractSerializer(a_KeysAndValues[l_Index + 1].GetType()).WriteObject(l_Writer, a_KeysAndValues[l_Index + 1]);
                l_Settings.Add(new XElement("Setting", new XAttribute("Key", a_KeysAndValues[l_Index]), new XAttribute("Type", a_KeysAndValues[l_Index + 1].GetType().FullName), l_Value.Root));
            }
            l_Settings.Save(Path.Combine(l_Storage, "ApplicationSettings.xml"));
            return l_Storage;
        }

        [Fact]
        public void DevLogListsEntriesSimulatesTrialSendsItByEmailAndCloses()
        {
            using (var l_Service = new ServiceRun())
            {
                var l_Storage = PhoneShellRun.NewStorage();
                var l_Output = PhoneShellRun.RunWithService(l_Service, l_Storage, null,
                    s_OpenDevLog.Concat(new[] { "check CheckBoxSimulateTrial", "tap Email", "wait 2", "tap Close" }).ToArray());

                // "check" matches the echo of "check CheckBoxSimulateTrial", the last command
                // starting that way, so the log entries are read from the screen printed for it.
                Assert.Matches(@"TextBlock: [\d:]+  Launched", After(l_Output, "check"));
                Assert.DoesNotContain("ScrollViewDevLog", After(l_Output, "tap Close"));
                var l_Mail = Files(l_Service.Outbox);
                Assert.Contains("Subject: NetCheck V1.0.0 DevLog", l_Mail);
                Assert.Contains("To: netcheck@support.example", l_Mail);
                Assert.Contains("MainPageLoaded (UTC:", l_Mail);
                // Single throws unless exactly one Setting has the SimulateTrial key; its element
                // must be the DataContract boolean true.
                Assert.Contains("<boolean xmlns=\"http://schemas.microsoft.com/2003/10/Serialization/\">true</boolean>",
                    XDocument.Load(Path.Combine(l_Storage, "ApplicationSettings.xml")).Descendants("Setting").Single(e => (string)e.Attribute("Key") == "SimulateTrial").ToString());
            }
        }

        [Fact]
        public void UnhandledExceptionShowsPopupAndReachesServiceByEmailAndBackgroundTransfer()
        {
            using (var l_Service = new ServiceRun())
            {
                var l_Output = PhoneShellRun.RunWithService(l_Service, PhoneShellRun.NewStorage(), null,
                    s_OpenDevLog.Concat(new[] { "tap Exception", "wait 6" }).ToArray());

                Assert.Contains("TextBlockMessage: Internal error message: Attempted to divide by zero.", After(l_Output, "tap Exception"));
                Assert.Contains("[transfer] POST " + l_Service.Http + "ClientCall upload=shared/transfers/", l_Output);
                // The transfer line shows only the request; the exceptions folder shows what the
                // service stored from it.
                Assert.Contains("\"Message1\":\"Attempted to divide by zero.\"", Files(Path.Combine(l_Service.Data, "exceptions")));
                var l_Mail = Files(l_Service.Outbox);
                Assert.Contains("Subject: NetCheck V1.0.0 ExceptionInfo", l_Mail);
                // The developer log reports the exception on its own a few seconds later.
                Assert.Contains("Subject: NetCheck V1.0.0 DevLog", l_Mail);
                Assert.Contains("Exception Message: Attempted to divide by zero.", l_Mail);
            }
        }

        [Theory]
        [InlineData(0, "Trial reminder", 1, 3)]
        [InlineData(20, "Trial expired", 2, 28)]
        public void ServiceFirstSeenDateGivesTrialReminderOrRepeatingExpiredPopup(int a_DaysAgo, string a_Header, int a_Popups, int a_Wait)
        {
            using (var l_Service = new ServiceRun())
            {
                var l_Storage = PhoneShellRun.NewStorage();
                // The storage id file and the devices.json key are written from the same 20-byte
                // array, the second as Base64, so the service holds a first-seen date for this
                // device. That date is a_DaysAgo days before now, in round-trip "o" format.
                File.WriteAllBytes(Path.Combine(l_Storage, "DeviceUniqueId"), new byte[20]);
                File.WriteAllText(Path.Combine(l_Service.Data, "devices.json"),
                    "{\"" + Convert.ToBase64String(new byte[20]) + "\":\"" + DateTime.UtcNow.AddDays(-a_DaysAgo).ToString("o") + "\"}");
                // a_Wait is 3 in the reminder case and 28 in the expired case, long enough for the
                // expired popup to appear twice before RoundButton1 is tapped.
                var l_Output = PhoneShellRun.RunWithService(l_Service, l_Storage, null, "wait " + a_Wait, "tap RoundButton1", "wait 1");

                var l_Screen = After(l_Output, "wait " + a_Wait);
                // In one slice there is either one reminder, with 13 days left and a cancel
                // button, or two expired popups with neither.
                Assert.Equal(a_Popups, Regex.Matches(l_Screen, "TextBlockHeader: " + a_Header).Count);
                Assert.Equal(a_Popups == 1, l_Screen.Contains("Days left: 13"));
                Assert.Equal(a_Popups == 1, l_Screen.Contains("ButtonCloseCancel"));
                Assert.Contains("[task] MarketplaceDetailTask id=(this app)", l_Output);
            }
        }

        [Theory]
        [InlineData(1, 0, null)]
        [InlineData(2, 0, "TextBlockMessage: You are using the trial version of this App. Please consider")]
        [InlineData(2, 20, "[messagebox] Trial expired: The trial period expired and the App will quit now.")]
        public void StartupTrialCheckRemindsFromThirdLaunchAndForcesPurchaseAfterTrialDays(long a_LaunchCount, int a_DaysAgo, string a_Expected)
        {
            using (var l_Service = new ServiceRun())
            {
                // a_LaunchCount is a long, so LaunchCount is stored as System.Int64; the first
                // start time uses local DateTime.Now, a_DaysAgo days back.
                var l_Storage = Storage("TrialReminderEnabled", true, "LaunchCount", a_LaunchCount, "AS365_FirstStartTime", DateTime.Now.AddDays(-a_DaysAgo));
                var l_Output = PhoneShellRun.RunWithService(l_Service, l_Storage, null, "wait 6", "tap RoundButton1", "wait 1");

                // A stored count of 1 must show neither the reminder text nor an expired message.
                if (a_Expected == null)
                {
                    Assert.DoesNotContain("You are using the trial version of this App. Please", l_Output);
                    Assert.DoesNotContain("Trial expired", l_Output);
                    return;
                }
                Assert.Contains(a_Expected, l_Output);
                Assert.Contains("[task] MarketplaceDetailTask id=(this app)", l_Output);
            }
        }

        [Theory]
        [InlineData(2, "", "App rating and feedback helps", "[task] MarketplaceReviewTask")]
        [InlineData(4, "", "We would like to show you other great Apps.", "[task] MarketplaceSearchTask terms=Dranevan")]
        [InlineData(3, "FullId", "This App also exists in a version free of ads", "[task] MarketplaceDetailTask id=FullId")]
        [InlineData(11, "FullId", "App rating and feedback helps", "[task] MarketplaceReviewTask")]
        public void RemindersShowOnTheLaunchesTheyNameAndOpenTheStore(int a_LaunchCount, string a_ShopId, string a_Text, string a_Task)
        {
            using (var l_Service = new ServiceRun())
            {
                // The launch count is an int here, and FullVersionShopId selects the reminder.
                // With an empty id, counts 2 and 11 give the rating reminder and 4 the other-apps
                // one; with FullId, count 3 gives the ad-free version reminder.
                var l_Storage = Storage("AS365_LaunchCount", a_LaunchCount, "AS365_FirstStartTime", DateTime.Now);
                var l_Output = PhoneShellRun.RunWithService(l_Service, l_Storage, new[] { "FullVersionShopId=" + a_ShopId },
                    "wait 13", "tap RoundButton1", "wait 1");

                var l_Screen = After(l_Output, "wait 13");
                Assert.Contains("TextBlockHeader: Reminder", l_Screen);
                Assert.Contains("TextBlockMessage: " + a_Text, l_Screen);
                Assert.Contains(a_Task, l_Output);
            }
        }

        [Fact]
        public void NewerVersionFromServiceShowsUpdatePopupThatOpensStore()
        {
            using (var l_Service = new ServiceRun("{\"VersionUpdate\": \"1.0.1.0\"}"))
            {
                var l_Output = PhoneShellRun.RunWithService(l_Service, PhoneShellRun.NewStorage(), null,
                    "wait 6", "tap ButtonCloseCancel", "wait 1", "tap RoundButton1", "wait 1");

                Assert.Contains("TextBlockMessage: Current version: 1.0.0.0 | Available version: 1.0.1.0", After(l_Output, "wait 6"));
                // Closing the trial reminder opens nothing, so the one store line is the update's.
                Assert.Single(Regex.Matches(l_Output, @"\[task\] MarketplaceDetailTask"));
            }
        }

        [Fact]
        public void SettingsFromServiceAreStoredAndTheirTicketsGoBackWithTheNextCall()
        {
            using (var l_Service = new ServiceRun("{\"AppSettings\": [{\"Key\": \"KeyA\", \"Value\": \"a1\", \"CommitTicket\": \"T1\"}, " +
                "{\"Key\": \"KeyB\", \"Value\": \"b1\", \"CommitTicket\": \"T2\"}], \"GlobalData\": {\"KeyG\": \"g1\"}}"))
            {
                var l_Storage = PhoneShellRun.NewStorage();
                // The first check receives the settings, and the rescan's call sends their tickets
                // back.
                PhoneShellRun.RunWithService(l_Service, l_Storage, null, "wait 6", "tap ButtonRescan", "wait 6");

                // ToDictionary throws on a repeated key and the indexer below on a missing one, so
                // each key must be saved exactly once.
                var l_Settings = XDocument.Load(Path.Combine(l_Storage, "ApplicationSettings.xml")).Descendants("Setting")
                    .ToDictionary(e => (string)e.Attribute("Key"), e => e.Value);
                // Once the tickets have gone back, the stored ticket list is empty while a1, b1
                // and g1 remain.
                Assert.Equal(new[] { "a1", "b1", "g1", "" }, new[] { "KeyA", "KeyB", "KeyG", "AS365_AppSettingCommitTickets" }.Select(k => l_Settings[k]));
                // commits.json must hold both tickets joined by a comma, in the order the settings
                // arrived.
                Assert.Contains(":\"T1,T2\"", File.ReadAllText(Path.Combine(l_Service.Data, "commits.json")));
            }
        }
    }
}
