using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows;
using Microsoft.Phone.Net.NetworkInformation;

namespace Framework.Wp.Net
{
    /// <summary>
    /// Finds the IPv4 address this device has on its connected Wi-Fi interface.
    /// </summary>
    internal class LocalIpAddress
    {
        /// <summary>
        /// Calls a_Callback on the UI thread with the address, or with null when no Wi-Fi interface
        /// is connected or it has no IPv4 address.
        /// </summary>
        public void Find(Action<IPAddress> a_Callback)
        {
            IPAddress l_IpAddress = null;

            foreach (var l_NetworkInterfaceInfo in new NetworkInterfaceList())
            {
                if (l_NetworkInterfaceInfo.InterfaceType == NetworkInterfaceType.Wireless80211 &&
                    l_NetworkInterfaceInfo.InterfaceState == ConnectState.Connected)
                {
                    l_IpAddress = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()
                        .Where(l_Nic => l_Nic.Name == l_NetworkInterfaceInfo.InterfaceName)
                        .SelectMany(l_Nic => l_Nic.GetIPProperties().UnicastAddresses)
                        .Select(l_Unicast => l_Unicast.Address)
                        .FirstOrDefault(l_Address => l_Address.AddressFamily == AddressFamily.InterNetwork);
                    break;
                }
            }

            Deployment.Current.Dispatcher.BeginInvoke(() => a_Callback(l_IpAddress));
        }
    }
}
