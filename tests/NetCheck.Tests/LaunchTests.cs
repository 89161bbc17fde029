using Xunit;

namespace NetCheck.Tests
{
    public class LaunchTests
    {
        [Fact]
        public void LaunchesToMainPageSwitchesPivotAndKeepsCountsAcrossStarts()
        {
            var l_Storage = PhoneShellRun.NewStorage();
            var l_Output = PhoneShellRun.Run(l_Storage,
                "select PivotMain PivotItemAbout", "tap RoundButtonRateApp", "tap RoundButtonDownloadOtherApps", "back");

            // Everything before the first command is the launch screen, where the About pivot item
            // is not selected and so must not show.
            var l_First = l_Output.Substring(0, l_Output.IndexOf("> select"));
            Assert.Contains("PivotMain: NetCheck", l_First);
            Assert.Contains("PivotItemOverview: Status", l_First);
            Assert.Contains("StatusControl", l_First);
            Assert.DoesNotContain("PivotItemAbout", l_First);

            var l_About = l_Output.Substring(l_Output.IndexOf("> select"));
            Assert.Contains("PivotItemAbout: About", l_About);
            Assert.Contains("TextBlockAppNameAndVersion: NetCheck V1.0", l_About);
            Assert.Contains("TextBlockOuter: Rate App", l_About);
            Assert.DoesNotContain("StatusControl", l_About);
            Assert.Contains("[task] MarketplaceReviewTask", l_Output);
            Assert.Contains("[task] MarketplaceSearchTask", l_Output);
            Assert.EndsWith("[shell] closed", l_Output.Trim());
            // The storage folder is kept between runs, so the count is 1 after the first run and 2
            // after the second.
            Assert.Equal("1", PhoneShellRun.Stored(l_Storage, "LaunchCount"));

            l_Output = PhoneShellRun.Run(l_Storage, "select PivotMain PivotItemSettings", "select ListPickerLanguage DE - German", "select PivotMain PivotItemActivity");
            // After German is picked, the Activity header shows its German text.
            Assert.Contains("PivotItemActivity: Aktivität", PhoneShellRun.After(l_Output, "select PivotMain PivotItemActivity"));
            Assert.Equal("2", PhoneShellRun.Stored(l_Storage, "LaunchCount"));
            // PT0S is a zero TimeSpan in ISO 8601 form, so active time must have been recorded.
            Assert.NotEqual("PT0S", PhoneShellRun.Stored(l_Storage, "ActiveTimer"));
        }
    }
}
