/*
 * Checks AppSettingsBase's version rules in the test process, with storage in a new folder.
 */
using System.IO;
using Framework.Wp;
using PhoneStandIn;
using Xunit;

namespace NetCheck.Tests
{
    public class SettingsRuleTests
    {
        [Fact]
        public void VersionDependentValueIsReadOnlyUnderTheSameDependency()
        {
            PhoneHost.StorageFolder = PhoneShellRun.NewStorage();

            // A value stored under AppVersion is read back only with that same dependency; no
            // dependency or another one gives the default 0.
            AppSettingsBase.Set("Sample", 5, VersionDependency.AppVersion);
            Assert.Equal(5, AppSettingsBase.GetOrDefault<int>("Sample", VersionDependency.AppVersion));
            Assert.Equal(0, AppSettingsBase.GetOrDefault<int>("Sample"));
            Assert.Equal(0, AppSettingsBase.GetOrDefault<int>("Sample", VersionDependency.CurrentAssemblyAndAppVersion));

            AppSettingsBase.Set("Plain", "a", VersionDependency.Ignore);
            Assert.Equal("a", AppSettingsBase.GetOrDefault<string>("Plain", VersionDependency.None));
            // GetOrSetDefault keeps the stored "a"; for the missing "Other" it stores and returns
            // "c".
            Assert.Equal("a", AppSettingsBase.GetOrSetDefault("Plain", "b"));
            Assert.Equal("c", AppSettingsBase.GetOrSetDefault("Other", "c", VersionDependency.CurrentAssemblyAndAppVersion));
            Assert.Equal("c", AppSettingsBase.GetOrDefault<string>("Other", VersionDependency.CurrentAssemblyAndAppVersion));
        }
    }
}
