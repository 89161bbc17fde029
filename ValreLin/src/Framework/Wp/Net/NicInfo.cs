/*
 * Tracks which network interface carries the device's internet traffic and raises events when that
 * changes. A background loop in CheckThread calls CheckConfiguration, which scans the interfaces
 * into a fresh NicConfig and then starts an asynchronous DNS lookup. ResolveHostNameAsyncCallback
 * takes that lookup's result and picks the internet source from the interface that answered.
 * NotifyConfigChangeIfAny raises events for any difference and copies the new values into the
 * shared _NicConfigCurrent. Between checks the loop blocks on _AutoResetEvent, which
 * TriggerRecheck sets when the platform reports a network change, StartCheck is called again, or
 * StopCheck is called.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading;
using Microsoft.Phone.Net.NetworkInformation;

// ReSharper disable CheckNamespace
namespace Framework.Wp.Net
{
    public partial class NicInfo
    {
        public event NicConfigChanged OnNicConfigChanged;
        public event InternetSourceChanged OnInternetSourceChanged;
        public event MobileParameterChanged OnMobileParameterChanged;
        public event DnsCheckComplete OnDnsCheckComplete;
        /// <summary>
        /// Raised with false, false and null when the platform reports no network, and with true,
        /// the DNS result and DnsSpeed after a lookup completes.
        /// </summary>
        public event NetCheckComplete OnNetCheckComplete;
        public event NetCheckStart OnNetCheckStart;

        /// <summary>
        /// Passed to CopyAndReportChange each time new values are copied into _NicConfigCurrent.
        /// </summary>
        public NicConfigItemChange NicConfigItemChange { get; set; }
        /// <summary>
        /// The setting is a format string: CheckConfiguration fills {0} with the current tick
        /// count, so each probe resolves a different host name.
        /// </summary>
        private static string DnsProbeHost { get { return AppSettingsBase.GetOrSetDefault<string>("DnsProbeHost", "{0}.dns-probe.example", default(VersionDependency)); } }
        /// <summary>
        /// True from the start of CheckConfiguration until the DNS callback runs, or until the
        /// offline branch finishes.
        /// </summary>
        public bool IsChecking { get { return _IsChecking; } }
        public TimeSpan? DnsSpeed
        {
            get
            {
                var dnsCheckSpan = _DnsCheckEnd - _DnsCheckBegin;
                // The span is returned only when its millisecond component is above zero; before
                // any successful lookup both times are default, so the span is zero and the result
                // is null.
                return (dnsCheckSpan.Milliseconds > 0) ? dnsCheckSpan : (TimeSpan?)null;
            }
        }
        public bool HasInternetConnection { get { return _NicConfigCurrent.InternetSource != NicType.Unknown; } }
        public NicConfig CurrentNicConfig { get { return _NicConfigCurrent; } }
    }

    public partial class NicInfo
    {
        public NicInfo()
        {
            // Both platform notifications lead to TriggerRecheck, but only after StartCheck has
            // created the thread, so notifications that arrive earlier are ignored.
            _NicConfigCurrent = new NicConfig();

            DeviceNetworkInformation.NetworkAvailabilityChanged += DeviceNetworkInformationOnNetworkAvailabilityChanged;
            System.Net.NetworkInformation.NetworkChange.NetworkAddressChanged += NetworkChangeOnNetworkAddressChanged;
        }

        public void CheckThread()
        {
            while (!_StopCheck)
            {
                // A check stays in progress until the DNS callback clears _IsChecking, so a new
                // scan cannot start while a lookup is still pending.
                while (_IsChecking)
                {
                    Thread.Sleep(500);
                }

                if (!_IsChecking)
                {
                    CheckConfiguration();
                    // In one-time mode the thread ends after the first CheckConfiguration call and
                    // does not wait for the DNS result.
                    if (_IsOneTimeCheck) break;
                }

                Thread.Sleep(1000);

                // With no internet source the loop polls again after five more seconds; with a
                // known source it sleeps until TriggerRecheck or StopCheck sets the event.
                if (_NicConfigCurrent.InternetSource == NicType.Unknown)
                {
                    Thread.Sleep(5 * 1000);
                }
                else
                {
                    _AutoResetEvent.WaitOne();
                }
            }
        }

        public void ResetCurrentCheck()
        {
            // A fresh NicConfig means the next NotifyConfigChangeIfAny compares against default
            // values and reports the current state again.
            _NicConfigCurrent = new NicConfig();
        }

        public void StartCheckOnce()
        {
            StartCheck(true);
        }

        /// <summary>
        /// When no thread is running, the event is created before the thread so the loop never
        /// waits on a null event; otherwise the call only wakes the existing thread.
        /// </summary>
        public void StartCheck(bool a_IsOneTimeCheck = false)
        {
            _IsOneTimeCheck = a_IsOneTimeCheck;
            // The flag is cleared before the thread check, so a restarted thread does not leave
            // its loop at once.
            _StopCheck = false;

            if (_CheckThread == null || !_CheckThread.IsAlive)
            {
                _AutoResetEvent = new AutoResetEvent(false);
                _CheckThread = new Thread(CheckThread);
                _CheckThread.Start();
            }
            else
            {
                TriggerRecheck(0);
            }
        }

        public void StopCheck()
        {
            _StopCheck = true;
            // Waking the thread lets a loop blocked on WaitOne reach the _StopCheck test and exit.
            if (_CheckThread != null) TriggerRecheck(0);
        }

        private void TriggerRecheck(int a_Milliseconds)
        {
            WaitCallback waitCallback = (a_State) =>
                                            {
                                                Thread.Sleep(a_Milliseconds);
                                                _AutoResetEvent.Set();
                                            };

            // While a lookup is pending the event is not set. The callback sees the flag, drops
            // its result and calls TriggerRecheck itself, so the scan runs again with current
            // interfaces.
            if (_IsChecking)
            {
                _IgnoreResolveAndRetrigger = true;
            }
            else
            {
                // The sleep runs on a pool thread, so the caller is never delayed. Every call
                // shown passes 0.
                ThreadPool.QueueUserWorkItem(waitCallback);
            }
        }

        /// <summary>
        /// Builds a one-off snapshot without touching _NicConfigCurrent, raising events or running
        /// a DNS probe.
        /// </summary>
        public static NicConfig GetNics()
        {
            var nicConfig = new NicConfig();

            var nicInterfaces = new NetworkInterfaceList();
            foreach (var networkInterface in nicInterfaces)
            {
                // The name test is case-insensitive because of ToLower, so "Loopback" and
                // "LOOPBACK" are both skipped.
                if (!networkInterface.InterfaceName.ToLower().Contains("loopback"))
                {
                    CheckNic(networkInterface, nicConfig);
                }
            }

            return nicConfig;
        }
    }

    public partial class NicInfo
    {
        private NicConfig _NicConfigCurrent;
        private Thread _CheckThread;
        private bool _IsChecking;
        private bool _IgnoreResolveAndRetrigger;
        private bool _StopCheck;
        private DateTime _DnsCheckBegin;
        private DateTime _DnsCheckEnd;
        private AutoResetEvent _AutoResetEvent;
        private bool _IsOneTimeCheck;

        private void CheckConfiguration()
        {
            _IsChecking = true;
            if (OnNetCheckStart != null) OnNetCheckStart();

            // Source, DNS state and operator carry over from the current config so that the
            // comparison only reports real changes. The mobile name and description start empty,
            // so they stay empty unless the scan finds a connected mobile interface.
            var nicConfigNext = new NicConfig
                                    {
                                        InternetSource = _NicConfigCurrent.InternetSource, 
                                        DnsAvailable = _NicConfigCurrent.DnsAvailable, 
                                        MobileOperator = _NicConfigCurrent.MobileOperator, 
                                        MobileInterfaceName = string.Empty, 
                                        MobileInterfaceDescription = string.Empty, 
                                    };
            var nicInterfaces = new NetworkInterfaceList();
            foreach (var networkInterface in nicInterfaces)
            {
                if (!networkInterface.InterfaceName.ToLower().Contains("loopback"))
                {
                    CheckNic(networkInterface, nicConfigNext);
                }
            }

            var mobileOperator = DeviceNetworkInformation.CellularMobileOperator;
            // An empty operator string from the platform keeps the previous operator name.
            if (!string.IsNullOrEmpty(mobileOperator)) nicConfigNext.MobileOperator = mobileOperator;

            // If the interface type that carried internet before is no longer available after the
            // scan, the carried-over source and DNS state are dropped; for example a previous
            // Wireless source with no connected Wi-Fi becomes Unknown.
            if ((nicConfigNext.InternetSource == NicType.Ethernet && !nicConfigNext.EthernetAvailable)
                || (nicConfigNext.InternetSource == NicType.Mobile && !nicConfigNext.MobileAvailable)
                || (nicConfigNext.InternetSource == NicType.Wireless && !nicConfigNext.WirelessAvailable))
            {
                nicConfigNext.InternetSource = NicType.Unknown;
                nicConfigNext.DnsAvailable = false;
            }

            var isNetworkAvailable = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
            if (isNetworkAvailable)
            {
                _DnsCheckBegin = DateTime.Now;
                // nicConfigNext goes along as the async state and is completed in
                // ResolveHostNameAsyncCallback; _IsChecking stays true until then.
                DeviceNetworkInformation.ResolveHostNameAsync(
                    new DnsEndPoint(String.Format(DnsProbeHost, DateTime.Now.Ticks), 0),
                    ResolveHostNameAsyncCallback, nicConfigNext);
            }
            else
            {
                nicConfigNext.InternetSource = NicType.Unknown;
                nicConfigNext.DnsAvailable = false;
                _IsChecking = false;
                if (OnNetCheckComplete != null) OnNetCheckComplete(false, false, null, this);
            }

            // This runs in both branches, so changes from the interface scan are published now,
            // before the DNS result is known; the callback publishes again once the source has
            // been chosen.
            NotifyConfigChangeIfAny(nicConfigNext);
        }

        private void ResolveHostNameAsyncCallback(NameResolutionResult a_Result)
        {
            // Cleared first, so the CheckThread wait loop can continue even when the result is
            // dropped below.
            _IsChecking = false;

            // A recheck requested during the lookup makes this result stale, so it is dropped and
            // a fresh wake-up is queued; in one-time mode the result is kept.
            if (_IgnoreResolveAndRetrigger && !_IsOneTimeCheck)
            {
                _IgnoreResolveAndRetrigger = false;
                TriggerRecheck(0);
                return;
            }

            // This is the same object that CheckConfiguration passed as the async state.
            var nicConfigNext = a_Result.AsyncState as NicConfig;
            if (nicConfigNext == null) return;

            nicConfigNext.DnsIsChecked = false;
            var interfaceName = string.Empty;
            // The interface that answered the lookup decides the internet source below; it stays
            // empty when the platform gives no interface.
            if(a_Result.NetworkInterface != null) interfaceName = a_Result.NetworkInterface.InterfaceName;

            if (a_Result.NetworkErrorCode == NetworkError.Success)
            {
                nicConfigNext.DnsAvailable = true;
                _DnsCheckEnd = DateTime.Now;
                // The checks run in the order Ethernet, wireless, mobile, and a later match
                // overwrites an earlier one.
                if (nicConfigNext.EthernetInterfaceNames != null && nicConfigNext.EthernetInterfaceNames.Contains(interfaceName))
                {
                    nicConfigNext.InternetSource = NicType.Ethernet;
                }
                if (nicConfigNext.WirelessInterfaceName == interfaceName)
                {
                    nicConfigNext.InternetSource = NicType.Wireless;
                }
                if (nicConfigNext.MobileInterfaceName == interfaceName)
                {
                    nicConfigNext.InternetSource = NicType.Mobile;

                    // 移动网络若未检测出其他技术类型，手工修正为4G
                    if (nicConfigNext.MobileTechnology == MobileTechnology.Unknown)
                        nicConfigNext.MobileTechnology = MobileTechnology.Mobile_4G;
                }
            }
            else
            {
                // A failed lookup means no internet source, whatever interfaces the scan found.
                nicConfigNext.DnsAvailable = false;
                nicConfigNext.InternetSource = NicType.Unknown;
            }

            // Config events are raised before the completion events, so handlers of
            // OnNetCheckComplete already see the updated CurrentNicConfig.
            NotifyConfigChangeIfAny(nicConfigNext);

            if (OnDnsCheckComplete != null) OnDnsCheckComplete(nicConfigNext.DnsAvailable);
            if (OnNetCheckComplete != null) OnNetCheckComplete(true, nicConfigNext.DnsAvailable, DnsSpeed, this);
        }

        /// <summary>
        /// Fills the given config in place. It is called once for each non-loopback interface, so
        /// it must only add to the state and never clear it.
        /// </summary>
        private static void CheckNic(NetworkInterfaceInfo networkInterfaceInfo, NicConfig a_NicConfigNext)
        {
            var interfaceType = networkInterfaceInfo.InterfaceType;
            switch (interfaceType)
            {
                case NetworkInterfaceType.Ethernet:
                case NetworkInterfaceType.Ethernet3Megabit:
                case NetworkInterfaceType.FastEthernetT:
                case NetworkInterfaceType.FastEthernetFx:
                case NetworkInterfaceType.GigabitEthernet:
                    // Ethernet counts as available whatever its connection state, and every
                    // Ethernet name is kept once in the list.
                    a_NicConfigNext.EthernetAvailable = true;
                    if (!a_NicConfigNext.EthernetInterfaceNames.Contains(networkInterfaceInfo.InterfaceName))
                    {
                        a_NicConfigNext.EthernetInterfaceNames.Add(networkInterfaceInfo.InterfaceName);
                    }
                    break;
                case NetworkInterfaceType.Wireless80211:
                    // Only the first connected Wi-Fi interface is recorded; later ones are skipped
                    // once WirelessAvailable is true.
                    if (!a_NicConfigNext.WirelessAvailable && networkInterfaceInfo.InterfaceState == ConnectState.Connected)
                    {
                        a_NicConfigNext.WirelessAvailable = true;
                        a_NicConfigNext.WirelessBandwidthInKiloBit = networkInterfaceInfo.Bandwidth ;
                        a_NicConfigNext.WirelessInterfaceName = networkInterfaceInfo.InterfaceName;
                    }
                    break;
                case NetworkInterfaceType.MobileBroadbandCdma:
                    // CDMA and GSM share MobileAvailable, so the first connected mobile interface
                    // of either kind is the one recorded.
                    if (!a_NicConfigNext.MobileAvailable && networkInterfaceInfo.InterfaceState == ConnectState.Connected)
                    {
                        a_NicConfigNext.MobileAvailable = true;
                        a_NicConfigNext.MobileType = MobileType.Cdma;
                        a_NicConfigNext.MobileInterfaceName = networkInterfaceInfo.InterfaceName;
                        a_NicConfigNext.MobileInterfaceDescription = networkInterfaceInfo.Description;
                        a_NicConfigNext.MobileBandwidthInKiloBit = networkInterfaceInfo.Bandwidth;
                    }
                    break;
                case NetworkInterfaceType.MobileBroadbandGsm:
                    if (!a_NicConfigNext.MobileAvailable && networkInterfaceInfo.InterfaceState == ConnectState.Connected)
                    {
                        a_NicConfigNext.MobileAvailable = true;
                        a_NicConfigNext.MobileType = MobileType.Gsm;
                        a_NicConfigNext.MobileInterfaceName = networkInterfaceInfo.InterfaceName;
                        a_NicConfigNext.MobileInterfaceDescription = networkInterfaceInfo.Description;
                        a_NicConfigNext.MobileBandwidthInKiloBit = networkInterfaceInfo.Bandwidth;
                    }
                    break;
            }

            // This switch runs for every interface, not only mobile ones, and the last matching
            // interface wins. For example GPRS maps to Mobile_2G and HSPA to Mobile_3G, while any
            // other subtype leaves both values unchanged.
            switch (networkInterfaceInfo.InterfaceSubtype)
            {
                case NetworkInterfaceSubType.Cellular_1XRTT:
                    a_NicConfigNext.MobileSubType = MobileSubType.Cellular_1XRTT;
                    a_NicConfigNext.MobileTechnology = MobileTechnology.Mobile_2G;
                    break;
                case NetworkInterfaceSubType.Cellular_3G:
                    a_NicConfigNext.MobileSubType = MobileSubType.Cellular_3G;
                    a_NicConfigNext.MobileTechnology = MobileTechnology.Mobile_3G;
                    break;
                case NetworkInterfaceSubType.Cellular_EDGE:
                    a_NicConfigNext.MobileSubType = MobileSubType.Cellular_EDGE;
                    a_NicConfigNext.MobileTechnology = MobileTechnology.Mobile_2G;
                    break;
                case NetworkInterfaceSubType.Cellular_EVDO:
                    a_NicConfigNext.MobileSubType = MobileSubType.Cellular_EVDO;
                    a_NicConfigNext.MobileTechnology = MobileTechnology.Mobile_3G;
                    break;
                case NetworkInterfaceSubType.Cellular_EVDV:
                    a_NicConfigNext.MobileSubType = MobileSubType.Cellular_EVDV;
                    a_NicConfigNext.MobileTechnology = MobileTechnology.Mobile_3G;
                    break;
                case NetworkInterfaceSubType.Cellular_GPRS:
                    a_NicConfigNext.MobileSubType = MobileSubType.Cellular_GPRS;
                    a_NicConfigNext.MobileTechnology = MobileTechnology.Mobile_2G;
                    break;
                case NetworkInterfaceSubType.Cellular_HSPA:
                    a_NicConfigNext.MobileSubType = MobileSubType.Cellular_HSPA;
                    a_NicConfigNext.MobileTechnology = MobileTechnology.Mobile_3G;
                    break;
            }
        }

        private void NotifyConfigChangeIfAny(NicConfig a_NicConfigNext)
        {
            // The comparison uses NicConfig.Equals, so any field it compares can trigger the
            // events below.
            if (!_NicConfigCurrent.Equals(a_NicConfigNext))
            {
                // These tests read _NicConfigCurrent before the copy, so they compare the old
                // values with the new ones.
                if (_NicConfigCurrent.InternetSource != a_NicConfigNext.InternetSource)
                {
                    if (OnInternetSourceChanged != null) OnInternetSourceChanged(a_NicConfigNext.InternetSource);
                }

                // Mobile parameter changes are reported only when the source stays Mobile in both
                // configs; a switch to or from Mobile is covered by OnInternetSourceChanged.
                if (_NicConfigCurrent.InternetSource == a_NicConfigNext.InternetSource && a_NicConfigNext.InternetSource == NicType.Mobile)
                {
                    if (_NicConfigCurrent.MobileTechnology != a_NicConfigNext.MobileTechnology || _NicConfigCurrent.MobileSubType != a_NicConfigNext.MobileSubType || _NicConfigCurrent.MobileBandwidthInKiloBit != a_NicConfigNext.MobileBandwidthInKiloBit)
                    {
                        if (OnMobileParameterChanged != null) OnMobileParameterChanged(a_NicConfigNext.MobileBandwidthInKiloBit, a_NicConfigNext.MobileTechnology, a_NicConfigNext.MobileSubType);
                    }
                }

                // The existing current object is updated in place rather than replaced, so a
                // reference handed out earlier by CurrentNicConfig shows the new values.
                _NicConfigCurrent.CopyAndReportChange(a_NicConfigNext, NicConfigItemChange);
                if (OnNicConfigChanged != null) OnNicConfigChanged(_NicConfigCurrent);

            }
        }

        void NetworkChangeOnNetworkAddressChanged(object sender, EventArgs eventArgs)
        {
            // Before StartCheck no thread or event exists, so the notification is ignored.
            if (_CheckThread != null)
            {
                TriggerRecheck(0);
            }
        }

        void DeviceNetworkInformationOnNetworkAvailabilityChanged(object sender, NetworkNotificationEventArgs networkNotificationEventArgs)
        {
            if (_CheckThread != null)
            {
                TriggerRecheck(0);
            }
        }

        public static string GetNicsInfoString()
        {
            // The result starts with the platform's overall interface type. When a mobile
            // interface is connected, six fields are joined by ">", and unknown or null fields
            // leave their slot empty; for example, with unknown subtype and technology, the text
            // after the type starts with ">>>" and then the interface name.
            var info = NetworkInterface.NetworkInterfaceType.ToString();
            var nicConfig = GetNics();
            if (nicConfig.MobileAvailable)
            {
                info += ">";
                if (nicConfig.MobileSubType != MobileSubType.Unknown) info += nicConfig.MobileSubType;
                info += ">";
                if (nicConfig.MobileTechnology != MobileTechnology.Unknown) info += nicConfig.MobileTechnology;
                info += ">";
                if (nicConfig.MobileInterfaceName != null) info += nicConfig.MobileInterfaceName;
                info += ">";
                if (nicConfig.MobileInterfaceDescription != null) info += nicConfig.MobileInterfaceDescription;
                info += ">";
                info += nicConfig.MobileBandwidthInKiloBit;
            }
            
            return info;
        }
    }
}
