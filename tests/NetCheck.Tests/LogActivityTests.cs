using Framework.Wp.Net;
using Xunit;

namespace NetCheck.Tests
{
    public class LogActivityTests
    {
        [Theory]
        [InlineData("eth0", "eth0", true)]
        [InlineData("eth0", "usb0", false)]
        public void ConfigsAreEqualByTheirInterfaceNamesNotTheirLists(string a_Name, string a_OtherName, bool a_Equal)
        {
            var l_Config = new NicConfig { InternetSource = NicType.Ethernet, EthernetAvailable = true };
            var l_Other = new NicConfig { InternetSource = NicType.Ethernet, EthernetAvailable = true };
            l_Config.EthernetInterfaceNames.Add(a_Name);
            l_Other.EthernetInterfaceNames.Add(a_OtherName);

            Assert.Equal(a_Equal, l_Config.Equals(l_Other));
        }
    }
}
