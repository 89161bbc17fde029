/*
 * Checks NetCheck's settings, about page, lifecycle and popups. Most tests run the shell process,
 * often twice over the same storage folder, and then read its printed screens with the local After
 * or read ApplicationSettings.xml through PhoneShellRun.Stored to see what a restart keeps. The
 * screenshot test adds a ServiceRun whose outbox holds the sent mails. The last test builds a
 * PopupMessageUserControl in the test process and pumps the current thread's dispatcher until its
 * fade-out ends.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using Common.App.Base;
using Common.App.Uc;
using Xunit;

namespace NetCheck.Tests
{
    /// <summary>Jobs 10 (settings), 11 (about), 17 (lifecycle) and 18 (popups).</summary>
    public class SettingsAboutPopupTests
    {
        /// <summary>The output of one command: its host lines and the screen printed after it.</summary>
        private static string After(string a_Output, string a_Command)
        {
            // Matches the echoed line with its newline and an ordinal comparison, so a command
            // does not match a longer one that starts with it; the last echo wins.
            int l_Start = a_Output.LastIndexOf("> " + a_Command + "\n", StringComparison.Ordinal);
            Assert.True(l_Start >= 0, "no command " + a_Command);
            // Searching from two characters in skips this block's own start; the next "\n> " is
            // the echo of the following command.
            int l_End = a_Output.IndexOf("\n> ", l_Start + 2, StringComparison.Ordinal);
            // With no later command, the block runs to the end of the output, as for the last
            // command of a run.
            return l_End < 0 ? a_Output.Substring(l_Start) : a_Output.Substring(l_Start, l_End - l_Start);
        }

        // ---- settings ----

        [Fact]
        public void SettingsAndLanguageAreStoredAndShownAgainAfterRestart()
        {
            var l_Storage = PhoneShellRun.NewStorage();
            // Toggles three settings, then picks German; in this run only the screen after the
            // language pick is checked.
            var l_Output = PhoneShellRun.Run(l_Storage, "select PivotMain PivotItemSettings", "check ToggleSwitchLogTimings",
                "uncheck CheckBoxNoScreenTimeout", "check CheckBoxUseSelectedLanguageAsDefault", "select ListPickerLanguage DE - German");
            var l_German = After(l_Output, "select ListPickerLanguage DE - German");
            // The labels on that screen are already in German.
            Assert.Contains("CheckBoxRunUnderLockText: App im Standby weiterlaufen lassen", l_German);
            Assert.Contains("TextBlockLogTimings: DNS- & HTTP(S)-Zeiten loggen", l_German);
            Assert.Contains("TextBlockMessage: Bitte beachten, dass nur neue Log-Einträge", l_German);

            // A second process over the same folder acts as a restart; the picker now names the
            // language in German, "DE - Deutsch", not as it was chosen.
            var l_Restart = After(PhoneShellRun.Run(l_Storage, "select PivotMain PivotItemSettings"), "select PivotMain PivotItemSettings");
            Assert.Contains("ListPickerLanguage: DE - Deutsch", l_Restart);
            // The expected text has two spaces before the box, as the shell prints checked boxes.
            Assert.Contains("ToggleSwitchLogTimings:  [x]", l_Restart);
            Assert.Contains("CheckBoxNoScreenTimeout:  [ ]", l_Restart);
            Assert.Contains("CheckBoxUseSelectedLanguageAsDefault:  [x]", l_Restart);
        }

        [Fact]
        public void RunUnderLockKeepsTheAppActiveThroughLockUntilTurnedOffAndRestarted()
        {
            var l_Storage = PhoneShellRun.NewStorage();
            var l_Output = PhoneShellRun.Run(l_Storage, "select PivotMain PivotItemSettings", "check CheckBoxRunUnderLock",
                "lock", "unlock", "uncheck CheckBoxRunUnderLock", "lock", "unlock");
            // Turning the option off only asks for a restart; the lock and unlock after it in the
            // same process still leave no ActivateCount stored.
            Assert.Contains("TextBlockMessage: Please restart App (press back) to disable run under locked screen setting.",
                After(l_Output, "uncheck CheckBoxRunUnderLock"));
            Assert.Null(PhoneShellRun.Stored(l_Storage, "ActivateCount"));

            // After the restart the option is off, so one lock and unlock stores ActivateCount 1.
            PhoneShellRun.Run(l_Storage, "lock", "unlock");
            Assert.Equal("1", PhoneShellRun.Stored(l_Storage, "ActivateCount"));
        }

        [Theory]
        [InlineData("shots@example.org", "TextBlockMessage: Screenshot taken & sent!")]
        [InlineData("not-an-address", "TextBlockMessage: You enabled to take screenshots on double tap. Please enter a valid email")]
        public void ScreenshotByDoubleTapGoesThroughTheServiceToTheTypedAddressOrGivesTheNotice(string a_Address, string a_Message)
        {
            using (var l_Service = new ServiceRun())
            {
                // The address is typed after the option is checked; the double tap on a settings
                // control is what takes the screenshot.
                var l_Output = PhoneShellRun.RunWithService(l_Service, PhoneShellRun.NewStorage(), null, "wait 6",
                    "select PivotMain PivotItemSettings", "check CheckBoxEnableScreenshot", "type TextBoxEmail " + a_Address,
                    "doubletap ToggleSwitchLogTimings", "wait 2");
                Assert.Contains(a_Message, After(l_Output, "wait 2"));
                // The outbox folder may be missing when nothing was sent, which counts as no mail.
                var l_Mails = Directory.Exists(l_Service.Outbox) ? Directory.GetFiles(l_Service.Outbox).Select(File.ReadAllText)
                    .Where(m => m.Contains("Subject: NetCheck V1.0.0 Screenshot")).ToArray() : new string[0];
                // One mail for an address with "@", none otherwise.
                Assert.Equal(a_Address.Contains('@') ? 1 : 0, l_Mails.Length);
                if (l_Mails.Length == 1)
                {
                    Assert.Contains("To: " + a_Address, l_Mails[0]);
                    Assert.Contains("Content-Type: image/jpeg; name=Screenshot.jpg", l_Mails[0]);
                    // Carriage returns are removed so the Base64 line can be found after "\n";
                    // "/9j/" is how Base64 of a JPEG's opening bytes begins.
                    Assert.Contains("\n/9j/", l_Mails[0].Replace("\r", string.Empty));
                }
            }
        }

        // ---- about ----

        [Fact]
        public void AboutShowsTrialAndOpensStoreFeedbackAndEmail()
        {
            // One run covers buying, the support mail link, an empty feedback send, then a typed
            // feedback sent with RoundButton2.
            var l_Output = PhoneShellRun.Run(PhoneShellRun.NewStorage(), "select PivotMain PivotItemAbout", "tap RoundButtonBuyFullApp",
                "tap TextBlockEmail", "tap RoundButtonFeedback", "type TextBoxFeedback Works well", "tap TextBlockFeedbackSend",
                "tap RoundButton2", "wait 1");
            var l_About = After(l_Output, "select PivotMain PivotItemAbout");
            Assert.Contains("TextBlockAppNameAndVersion: NetCheck V1.0", l_About);
            Assert.Contains("TextBlockTrialVersion: Trial Version", l_About);
            Assert.Contains("TextBlockOuter: Buy full version", l_About);
            // Buy opens the store page of the app itself.
            Assert.Contains("[task] MarketplaceDetailTask id=(this app) type=Applications", After(l_Output, "tap RoundButtonBuyFullApp"));
            // The mail link opens a compose task with an empty body, ended by the newline.
            Assert.Contains("[task] EmailComposeTask to=netcheck@support.example subject=NetCheck V1.0.0 Feedback body=\n",
                After(l_Output, "tap TextBlockEmail"));
            // Sending with an empty box gives this notice instead of a mail.
            Assert.Contains("TextBlockMessage: You can send feedback anonymously", After(l_Output, "tap TextBlockFeedbackSend"));
            // After the one-second wait the typed text is in the compose task's body and the
            // feedback box is gone.
            var l_Sent = After(l_Output, "wait 1");
            Assert.Contains("[task] EmailComposeTask to=netcheck@support.example subject=NetCheck V1.0.0 Feedback body=Works well", l_Sent);
            Assert.Contains("TextBlockMessage: Thank you for sending feedback!", l_Sent);
            Assert.DoesNotContain("StackPanelFeedbackMessage", l_Sent);
        }

        /// <summary>
        /// Only the full order name, first text, name opens the log; the two-tap case leaves out
        /// the first name tap.
        /// </summary>
        [Theory]
        [InlineData(true, "TextBlockAppNameAndVersion", "TextBlock1Element", "TextBlockAppNameAndVersion")]
        [InlineData(false, "TextBlock1Element", "TextBlockAppNameAndVersion")]
        public void DevLogOpensOnlyAfterNameThenFirstTextThenNameAreDoubleTapped(bool a_Opens, params string[] a_Taps)
        {
            // Select the About item, one double tap per name in a_Taps, wait 1.5 seconds, then tap
            // "Dev Log"; the screen after that tap shows whether the log opened.
            var l_Commands = new[] { "select PivotMain PivotItemAbout" }.Concat(a_Taps.Select(t => "doubletap " + t))
                .Concat(new[] { "wait 1.5", "tap Dev Log" }).ToArray();
            var l_Screen = After(PhoneShellRun.Run(PhoneShellRun.NewStorage(), l_Commands), "tap Dev Log");
            Assert.Equal(a_Opens, l_Screen.Contains("ScrollViewDevLog"));
        }

        // ---- lifecycle ----

        [Fact]
        public void DeactivateActivateLockUnlockAndCloseKeepCountsAndActiveTime()
        {
            // One launch that is deactivated for three seconds, then activated, locked, unlocked
            // and quit.
            var l_Storage = PhoneShellRun.NewStorage();
            PhoneShellRun.Run(l_Storage, "deactivate", "wait 3", "activate", "lock", "unlock", "quit");
            Assert.Equal("1", PhoneShellRun.Stored(l_Storage, "LaunchCount"));
            // Both activation counters are expected at 2 after the one activate and the one
            // unlock.
            Assert.Equal("2", PhoneShellRun.Stored(l_Storage, "ActivateCount"));
            Assert.Equal("2", PhoneShellRun.Stored(l_Storage, "AS365_ActivateCount"));
            // ActiveTimer is stored as an XML duration, read back with XmlConvert.
            var l_Active = System.Xml.XmlConvert.ToTimeSpan(PhoneShellRun.Stored(l_Storage, "ActiveTimer"));
            // The 2.5-second upper bound is below the three seconds spent deactivated, so that
            // time must not count; the lower bound requires some active time.
            Assert.InRange(l_Active, TimeSpan.FromMilliseconds(1), TimeSpan.FromSeconds(2.5));
        }

        // ---- popups ----

        [Fact]
        public void BackClosesTheOpenPopupAndFeedbackBoxBeforeTheApp()
        {
            var l_Output = PhoneShellRun.Run(PhoneShellRun.NewStorage(), "select PivotMain PivotItemAbout", "tap RoundButtonFeedback",
                "tap TextBlockFeedbackSend", "back", "wait 1", "back");
            // The first back closes the popup and the feedback box; the screen after the wait
            // shows neither.
            var l_Closed = After(l_Output, "wait 1");
            Assert.DoesNotContain("StackPanelFeedbackMessage", l_Closed);
            Assert.DoesNotContain("BorderPopup", l_Closed);
            // The second back closes the app, so the output ends with its echo and the shell's
            // closed line.
            Assert.EndsWith("> back\n[shell] closed", l_Output.Trim());
        }

        [Fact]
        public void DontShowAgainIsKeptAcrossRestarts()
        {
            var l_Storage = PhoneShellRun.NewStorage();
            var l_Output = PhoneShellRun.Run(l_Storage, "select PivotMain PivotItemSettings", "select ListPickerLanguage DE - German",
                "check CheckBoxHideMessage", "tap ButtonCloseOk");
            // In the first run, choosing German shows a popup; its don't-show-again box is checked
            // before OK.
            Assert.Contains("BorderPopup", After(l_Output, "select ListPickerLanguage DE - German"));

            // The same choice in a restarted process must show no popup.
            l_Output = PhoneShellRun.Run(l_Storage, "select PivotMain PivotItemSettings", "select ListPickerLanguage DE - German");
            var l_Again = After(l_Output, "select ListPickerLanguage DE - German");
            Assert.Contains("ListPickerLanguage: DE - Deutsch", l_Again);
            Assert.DoesNotContain("BorderPopup", l_Again);
        }

        /// <summary>
        /// Expected visible buttons are listed in the order of l_Buttons; the last column is what
        /// the callbacks wrote, e.g. Custom2 closed by back calls neither and gives "".
        /// </summary>
        [Theory]
        [InlineData(MessageType.Ok, "ButtonCloseOk", "ButtonCloseOk", "ok")]
        [InlineData(MessageType.Close, "ButtonCloseCancel", "back", "ok")]
        [InlineData(MessageType.ConfirmOnly, "RoundButton1", "RoundButton1", "ok")]
        [InlineData(MessageType.ConfirmCancel, "RoundButton1 ButtonCloseCancel", "RoundButton1", "ok")]
        [InlineData(MessageType.ConfirmCancel, "RoundButton1 ButtonCloseCancel", "back", "cancel")]
        [InlineData(MessageType.Custom1, "RoundButton1 ButtonCloseCancel", "ButtonCloseCancel", "cancel")]
        [InlineData(MessageType.Custom2, "RoundButton1 RoundButton2 ButtonCloseCancel", "RoundButton2", "cancel")]
        [InlineData(MessageType.Custom2, "RoundButton1 RoundButton2 ButtonCloseCancel", "back", "")]
        public void EachMessageTypeShowsItsButtonsAndCallsBack(MessageType a_Type, string a_Buttons, string a_Press, string a_Called)
        {
            // Binds the dispatcher to this thread so the popup's timers run when it is pumped
            // here.
            var l_Dispatcher = Deployment.Current.Dispatcher;
            l_Dispatcher.Bind();
            var l_Called = string.Empty;
            var l_Popup = new PopupMessageUserControl();
            l_Popup.ShowPopup(new PopupMessageParams
            {
                MessageType = a_Type, MessageText = "Text",
                OkOrConfirmOrButton1 = p => l_Called += "ok", CancelOrButton2 = p => l_Called += "cancel"
            });
            var l_Buttons = new[] { l_Popup.RoundButton1, l_Popup.RoundButton2, l_Popup.ButtonCloseCancel, l_Popup.ButtonCloseOk };
            // Names of the visible buttons, joined by spaces, must equal a_Buttons.
            Assert.Equal(a_Buttons, string.Join(" ", l_Buttons.Where(b => b.Visibility == Visibility.Visible).Select(b => b.Name)));

            var l_Back = new CancelEventArgs();
            // Back goes through BackPressed with its cancel args; any other press clicks the named
            // button's inner ButtonMain.
            if (a_Press == "back") l_Popup.BackPressed(l_Back);
            else l_Buttons.Single(b => b.Name == a_Press).ButtonMain.PerformClick();
            // The fade-out ends on a timer; under load it may come late.
            for (int i = 0; i < 50 && l_Popup.Visibility == Visibility.Visible; i++) l_Dispatcher.PumpFor(TimeSpan.FromSeconds(0.1));
            // Only a back press is marked handled through Cancel; a button press leaves it false.
            Assert.Equal(a_Press == "back", l_Back.Cancel);
            Assert.Equal(Visibility.Collapsed, l_Popup.Visibility);
            // Callbacks append to l_Called, so a second call would show as "okok".
            Assert.Equal(a_Called, l_Called);
        }
    }
}
