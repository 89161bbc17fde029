// Stand-in of the phone platform (Windows Phone 7.1): Microsoft.Phone.Net.NetworkInformation.
// The interfaces are the machine's real ones (loopback left out); the one carrying the default
// route is the one a lookup goes through. Name lookups ask the machine's resolver. A test may
// replace the interface list through PhoneStandIn.PhoneHost.SetNetworkInterfaces.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Threading;
using PhoneStandIn;
using MachineInterface = System.Net.NetworkInformation.NetworkInterface;
using MachineType = System.Net.NetworkInformation.NetworkInterfaceType;
using OperationalStatus = System.Net.NetworkInformation.OperationalStatus;

namespace Microsoft.Phone.Net.NetworkInformation
{
    // The phone's values for these members (the same numbers as System.Net's enum).
    public enum NetworkInterfaceType
    {
        None = 0, Unknown = 1, Ethernet = 6, Ethernet3Megabit = 26, FastEthernetT = 62, FastEthernetFx = 69,
        Wireless80211 = 71, GigabitEthernet = 117, MobileBroadbandGsm = 145, MobileBroadbandCdma = 146,
    }

    public enum NetworkInterfaceSubType
    {
        Unknown, Cellular_GPRS, Cellular_1XRTT, Cellular_EVDO, Cellular_EDGE, Cellular_3G, Cellular_HSPA,
        Cellular_EVDV, Desktop_PassThru, WiFi, Cellular_LTE, Cellular_EHRPD,
    }

    [Flags]
    public enum NetworkCharacteristics { None = 0, Roaming = 1 }

    public enum ConnectState { Disconnected, Connected }

    public enum NetworkError { Success, NetworkSelectionRequirementFailed, NameResolutionNoHostAddresses, NetworkOperationFailedError }

    public enum NetworkNotificationType { InterfaceConnected, InterfaceDisconnected, CharacteristicUpdate }

    public sealed class NetworkInterfaceInfo
    {
        internal NetworkInterfaceInfo(string name, string description, NetworkInterfaceType type, NetworkInterfaceSubType subType,
            int bandwidth, ConnectState state, NetworkCharacteristics characteristics)
        {
            InterfaceName = name;
            Description = description;
            InterfaceType = type;
            InterfaceSubtype = subType;
            Bandwidth = bandwidth;
            InterfaceState = state;
            Characteristics = characteristics;
        }

        public string InterfaceName { get; private set; }
        public string Description { get; private set; }
        public NetworkInterfaceType InterfaceType { get; private set; }
        public NetworkInterfaceSubType InterfaceSubtype { get; private set; }
        /// <summary>kbit/s; 0 when unknown.</summary>
        public int Bandwidth { get; private set; }
        public ConnectState InterfaceState { get; private set; }
        public NetworkCharacteristics Characteristics { get; private set; }

        internal bool SameAs(NetworkInterfaceInfo other)
        {
            return InterfaceType == other.InterfaceType && InterfaceSubtype == other.InterfaceSubtype && Bandwidth == other.Bandwidth
                && InterfaceState == other.InterfaceState && Characteristics == other.Characteristics;
        }
    }

    /// <summary>A snapshot of the interfaces, taken when it is created.</summary>
    public class NetworkInterfaceList : IEnumerable<NetworkInterfaceInfo>
    {
        private readonly List<NetworkInterfaceInfo> _Items;

        public NetworkInterfaceList()
        {
            NetworkInterfaceInfo internet;
            _Items = DeviceNetworkInformation.CurrentInterfaces(out internet);
        }

        public IEnumerator<NetworkInterfaceInfo> GetEnumerator() { return _Items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public delegate void NameResolutionCallback(NameResolutionResult nameResolutionResult);

    public sealed class NameResolutionResult
    {
        internal NameResolutionResult() { }
        public object AsyncState { get; internal set; }
        public DnsEndPoint RequestingNameResolution { get; internal set; }
        /// <summary>Null when the lookup failed.</summary>
        public IPEndPoint[] IPEndPoints { get; internal set; }
        public NetworkError NetworkErrorCode { get; internal set; }
        /// <summary>The interface the lookup went through; null when there is none.</summary>
        public NetworkInterfaceInfo NetworkInterface { get; internal set; }
    }

    public sealed class NetworkNotificationEventArgs : EventArgs
    {
        internal NetworkNotificationEventArgs(NetworkNotificationType type) { NotificationType = type; }
        public NetworkNotificationType NotificationType { get; private set; }
    }

    /// <summary>The phone's view of the interface that reaches the internet.</summary>
    public sealed class NetworkInterface
    {
        /// <summary>
        /// The phone's NetworkInterface derives from System.Net.NetworkInformation.NetworkInterface
        /// and so also offers GetIsNetworkAvailable; this one derives from nothing.
        /// </summary>
        private NetworkInterface() { }

        /// <summary>The type of the interface that reaches the internet; None when there is none.</summary>
        public static NetworkInterfaceType NetworkInterfaceType
        {
            get
            {
                NetworkInterfaceInfo internet;
                DeviceNetworkInformation.CurrentInterfaces(out internet);
                return internet != null ? internet.InterfaceType : NetworkInterfaceType.None;
            }
        }

        /// <summary>Null when no interface reaches the internet.</summary>
        public static NetworkInterface GetInternetInterface()
        {
            return NetworkInterfaceType != NetworkInterfaceType.None ? new NetworkInterface() : null;
        }
    }

    /// <summary>
    /// The phone's class also has IsNetworkAvailable, IsWiFiEnabled, IsCellularDataEnabled and
    /// IsCellularDataRoamingEnabled, which this stub lacks.
    /// </summary>
    public static class DeviceNetworkInformation
    {
        private static readonly object s_Lock = new object();
        private static List<NetworkInterfaceInfo> s_TestInterfaces;
        private static string s_TestInternetName;
        private static string s_TestOperator;

        /// <summary>Raised on a background thread, as on the phone; here when a test changes the interfaces.</summary>
        public static event EventHandler<NetworkNotificationEventArgs> NetworkAvailabilityChanged;

        /// <summary>The cellular operator's name; empty when there is no cellular connection (the machine has none).</summary>
        public static string CellularMobileOperator
        {
            get { lock (s_Lock) return s_TestInterfaces != null ? (s_TestOperator ?? string.Empty) : string.Empty; }
        }

        /// <summary>Asks the machine's resolver on a background thread and calls back there.</summary>
        public static void ResolveHostNameAsync(DnsEndPoint endPoint, NameResolutionCallback callback, object context)
        {
            // The phone also has an overload taking a NetworkInterfaceInfo to choose the interface
            // a lookup goes through; here there is none, and the result's NetworkInterface is
            // simply the interface CurrentInterfaces reports as reaching the internet.
            if (endPoint == null) throw new ArgumentNullException("endPoint");
            if (callback == null) throw new ArgumentNullException("callback");
            NetworkInterfaceInfo internet;
            CurrentInterfaces(out internet);
            bool offline;
            lock (s_Lock) offline = s_TestInterfaces != null && internet == null;

            ThreadPool.QueueUserWorkItem(_ =>
            {
                var result = new NameResolutionResult { AsyncState = context, RequestingNameResolution = endPoint, NetworkInterface = internet };
                if (offline)
                {
                    result.NetworkErrorCode = NetworkError.NetworkSelectionRequirementFailed;
                }
                else
                {
                    try
                    {
                        IPAddress[] addresses = Dns.GetHostAddresses(endPoint.Host)
                            .Where(a => endPoint.AddressFamily == AddressFamily.Unspecified || a.AddressFamily == endPoint.AddressFamily).ToArray();
                        if (addresses.Length > 0) result.IPEndPoints = addresses.Select(a => new IPEndPoint(a, endPoint.Port)).ToArray();
                        result.NetworkErrorCode = addresses.Length > 0 ? NetworkError.Success : NetworkError.NameResolutionNoHostAddresses;
                    }
                    catch (SocketException) { result.NetworkErrorCode = NetworkError.NameResolutionNoHostAddresses; }
                    catch (Exception) { result.NetworkErrorCode = NetworkError.NetworkOperationFailedError; }
                }
                Call(() => callback(result));
            });
        }

        internal static List<NetworkInterfaceInfo> CurrentInterfaces(out NetworkInterfaceInfo internet)
        {
            lock (s_Lock)
            {
                if (s_TestInterfaces != null)
                {
                    internet = s_TestInterfaces.FirstOrDefault(i => i.InterfaceName == s_TestInternetName && i.InterfaceState == ConnectState.Connected)
                        ?? (s_TestInternetName == null ? s_TestInterfaces.FirstOrDefault(i => i.InterfaceState == ConnectState.Connected) : null);
                    return new List<NetworkInterfaceInfo>(s_TestInterfaces);
                }
            }
            return MachineInterfaces(out internet);
        }

        internal static void SetTestNetwork(IEnumerable<NetworkInterfaceInfo> interfaces, string internetName, string mobileOperator)
        {
            NetworkInterfaceInfo internet;
            List<NetworkInterfaceInfo> before = CurrentInterfaces(out internet);
            lock (s_Lock)
            {
                s_TestInterfaces = interfaces != null ? new List<NetworkInterfaceInfo>(interfaces.Where(i => i != null)) : null;
                s_TestInternetName = internetName;
                s_TestOperator = mobileOperator;
            }
            List<NetworkInterfaceInfo> after = CurrentInterfaces(out internet);

            var changes = new List<NetworkNotificationType>();
            foreach (NetworkInterfaceInfo gone in before.Where(b => !after.Any(a => a.InterfaceName == b.InterfaceName)))
                changes.Add(NetworkNotificationType.InterfaceDisconnected);
            foreach (NetworkInterfaceInfo now in after)
            {
                NetworkInterfaceInfo old = before.FirstOrDefault(b => b.InterfaceName == now.InterfaceName);
                if (old == null) changes.Add(NetworkNotificationType.InterfaceConnected);
                else if (!old.SameAs(now)) changes.Add(NetworkNotificationType.CharacteristicUpdate);
            }
            if (changes.Count == 0) return;
            ThreadPool.QueueUserWorkItem(_ =>
            {
                foreach (NetworkNotificationType change in changes)
                {
                    EventHandler<NetworkNotificationEventArgs> h = NetworkAvailabilityChanged;
                    if (h != null) Call(() => h(null, new NetworkNotificationEventArgs(change)));
                }
            });
        }

        /// <summary>An exception from app code on a background thread goes to the UI thread, i.e. to Application.UnhandledException.</summary>
        private static void Call(Action action)
        {
            try { action(); }
            catch (Exception ex)
            {
                ExceptionDispatchInfo error = ExceptionDispatchInfo.Capture(ex);
                PhoneHost.OnUiThread(() => error.Throw());
            }
        }

        private static List<NetworkInterfaceInfo> MachineInterfaces(out NetworkInterfaceInfo internet)
        {
            internet = null;
            var list = new List<NetworkInterfaceInfo>();
            string routeName = DefaultRouteInterface();
            MachineInterface[] all;
            try { all = MachineInterface.GetAllNetworkInterfaces(); }
            catch (Exception) { return list; }
            foreach (MachineInterface ni in all)
            {
                if (ni.NetworkInterfaceType == MachineType.Loopback) continue;
                bool carriesRoute = ni.Name == routeName;
                if (ni.OperationalStatus != OperationalStatus.Up && !carriesRoute) continue;

                NetworkInterfaceType type = NetworkInterfaceType.Ethernet;
                // Every wired interface is reported as Desktop_PassThru, the subtype the phone
                // uses for a connection passed through a desktop computer.
                NetworkInterfaceSubType subType = NetworkInterfaceSubType.Desktop_PassThru;
                if (ni.NetworkInterfaceType == MachineType.Wireless80211
                    || Directory.Exists("/sys/class/net/" + ni.Name + "/wireless") || Directory.Exists("/sys/class/net/" + ni.Name + "/phy80211"))
                {
                    type = NetworkInterfaceType.Wireless80211;
                    subType = NetworkInterfaceSubType.WiFi;
                }
                else if (ni.NetworkInterfaceType == MachineType.Ppp || ni.NetworkInterfaceType == MachineType.Wwanpp || ni.NetworkInterfaceType == MachineType.Wwanpp2)
                {
                    type = ni.NetworkInterfaceType == MachineType.Wwanpp2 ? NetworkInterfaceType.MobileBroadbandCdma : NetworkInterfaceType.MobileBroadbandGsm;
                    // A cellular interface gets no subtype here, while the phone reports the
                    // cellular kind, such as Cellular_3G or Cellular_LTE.
                    subType = NetworkInterfaceSubType.Unknown;
                }

                int bandwidth = 0;
                try { if (ni.Speed > 0) bandwidth = (int)Math.Min(int.MaxValue, ni.Speed / 1000); }
                catch (Exception) { }

                // A machine interface is always reported as Connected with Characteristics None.
                // This includes one that is not up but carries the default route. So Roaming never
                // appears, while the phone sets it when the cellular connection roams.
                var info = new NetworkInterfaceInfo(ni.Name, ni.Description, type, subType, bandwidth, ConnectState.Connected, NetworkCharacteristics.None);
                list.Add(info);
                if (carriesRoute) internet = info;
            }
            return list;
        }

        /// <summary>The interface of the IPv4 default route with the lowest metric, else of the IPv6 one; null if none.</summary>
        private static string DefaultRouteInterface()
        {
            try
            {
                string best = null;
                long bestMetric = long.MaxValue;
                foreach (string line in File.ReadAllLines("/proc/net/route").Skip(1))
                {
                    string[] f = line.Split(new[] { '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    long metric;
                    if (f.Length > 7 && f[1] == "00000000" && f[7] == "00000000" && long.TryParse(f[6], out metric) && metric < bestMetric)
                    {
                        best = f[0];
                        bestMetric = metric;
                    }
                }
                if (best != null) return best;
                foreach (string line in File.ReadAllLines("/proc/net/ipv6_route"))
                {
                    string[] f = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (f.Length >= 10 && f[0] == new string('0', 32) && f[1] == "00" && f[9] != "lo") return f[9];
                }
            }
            catch (Exception) { }
            return null;
        }
    }
}
