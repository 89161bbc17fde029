/*
 * Keeps a status view model in step with network interface events and a chain of connectivity
 * probes. The constructor subscribes to NicInfo and ValreLin events, starts a NicInfo check and
 * starts a 500 ms timer. Interface changes fill source and availability fields, and a completed
 * check reports not connected, DNS broken or DNS connected, in which case it sets a flag for the
 * timer. On the dispatcher thread, a timer tick consumes that flag when no probe chain is running
 * and starts an HTTP probe, then an HTTPS probe after HTTP succeeds, then a public address lookup.
 * _HttpCheckRunning marks a chain in progress and is cleared in each handler branch that ends it.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows;
using Framework.Extension;
using Framework.Internet;
using Framework.Wp;
using Framework.Wp.Net;

namespace NetCheck.UserControls
{
	public class StatusController
	{
		/// <summary>
		/// Replaced by a new client for each chain; the completion handler reads its FallbackUsed
		/// and RequestResponseTime.
		/// </summary>
		private HttpClient _HttpClient;
		/// <summary>
		/// Created only after the HTTP probe succeeds, and read back in
		/// HttpsClientOnDownloadCompleted for the response time.
		/// </summary>
		private HttpClient _HttpsClient;
		/// <summary>
		/// A System.Threading.Timer, so its callback runs on a pool thread, not the UI thread.
		/// </summary>
		private readonly Timer _HttpCheckTimer;
		/// <summary>
		/// Set when a check finds DNS working and cleared by the timer tick, so several completions
		/// before a tick collapse into one pending probe chain.
		/// </summary>
		private bool _UpdateHttpCheckOnNextTrigger;
		/// <summary>
		/// Stops the timer from starting a second probe chain while one is still waiting for its
		/// downloads.
		/// </summary>
		private bool _HttpCheckRunning;
		private readonly StatusViewModel _StatusViewModel;

		public NicInfo NicInfo { get { return _NicInfo; } }

        public string WifiLocalIp { get { return _StatusViewModel.WiFiLocalIp; } }

        /// <summary>
        /// Each read calls AppSettingsBase with a key and a default address, so a probe uses
        /// whatever that call returns at the moment it starts.
        /// </summary>
        private string WebAdressHttp { get { return AppSettingsBase.GetOrSetDefault<string>("WebAdressHttp", "http://www.netcheck-probe.example/nc/t.htm", default(VersionDependency)); } }
        private string WebAdressHttpFallback { get { return AppSettingsBase.GetOrSetDefault<string>("WebAdressHttpFallback", "http://ajax.aspnetcdn.com/ajax/mvc/3.0/jquery.unobtrusive-ajax.min.js", default(VersionDependency)); } }
        private string WebAdressHttps { get { return AppSettingsBase.GetOrSetDefault<string>("WebAdressHttps", "https://www.google.com/ig/cp/get?hl=de&gl=de&authuser=0&bundleJs=0", default(VersionDependency)); } }
        private string WebAdressHttpsFallback { get { return AppSettingsBase.GetOrSetDefault<string>("WebAdressHttpsFallback", "https://ajax.aspnetcdn.com/ajax/mvc/3.0/jquery.unobtrusive-ajax.min.js", default(VersionDependency)); } }

		/// <summary>
		/// A field initializer, so the instance exists before the constructor attaches handlers to
		/// it.
		/// </summary>
		private readonly NicInfo _NicInfo = new NicInfo();

		/// <summary>
		/// Handlers are attached before StartCheck so that events raised by that first check reach
		/// them, and the timer is created last with a 500 ms due time and period.
		/// </summary>
		public StatusController(StatusViewModel a_StatusViewModel)
		{
            a_StatusViewModel.ThrowExceptionIfNull("StatusViewModel may not be null!");
			_StatusViewModel = a_StatusViewModel;
            // Receives the answer to the ServiceRequest made at the end of
            // HttpsClientOnDownloadCompleted.
            Common.App.Base.AppBase.ValreLin.IpAddressInfo += ValreLinOnIpAddressInfo;
			_NicInfo.OnNetCheckComplete += this.NicInfoOnOnNetCheckComplete;
			_NicInfo.OnNicConfigChanged += NicInfoOnOnNicConfigChanged;
			_NicInfo.OnNetCheckStart += NicInfoOnOnNetCheckStart;
			_NicInfo.StartCheck(false);
			_HttpCheckTimer = new Timer(HttpCheckTimer);
			_HttpCheckTimer.Change(500, 500);
		}

        private void ValreLinOnIpAddressInfo(string a_OwnIpAddress, string a_OwnIpDnsEntry)
        {
            _StatusViewModel.OwnIp = a_OwnIpAddress;
            _StatusViewModel.OwnDns = a_OwnIpDnsEntry;
        }

		private void NicInfoOnOnNetCheckStart()
		{
			_StatusViewModel.WorkStatus = WorkStatus.Checking;
		}

	    /// <summary>
	    /// One instance is reused for every lookup on the Wireless branch.
	    /// </summary>
	    LocalIpAddress _MyIPAddress = new LocalIpAddress();

		/// <summary>
		/// Maps the interface that carries internet traffic to NetworkSource, then copies the
		/// availability flags and per-interface details whatever that source is. Unknown also
		/// clears measured speeds and addresses.
		/// </summary>
		private void NicInfoOnOnNicConfigChanged(NicConfig a_NicConfig)
		{
			switch (a_NicConfig.InternetSource) 
			{
				case NicType.Unknown:
					_StatusViewModel.NetworkSource = NetworkSource.NotConnected;
					_StatusViewModel.NetworkStatus = NetworkStatus.NotConnected;
					ClearDataIfNotConnectedOrRefreshed();
					break;
				case NicType.Mobile:
					// Mobile technologies other than 2G, 3G and 4G leave NetworkSource at its
					// previous value.
					switch(a_NicConfig.MobileTechnology)
					{
                        case MobileTechnology.Mobile_2G:
                            _StatusViewModel.NetworkSource = NetworkSource.Mobile_2G;
                            break;
                        case MobileTechnology.Mobile_3G:
                            _StatusViewModel.NetworkSource = NetworkSource.Mobile_3G;
                            break;
                        case MobileTechnology.Mobile_4G:
                            _StatusViewModel.NetworkSource = NetworkSource.Mobile_4G;
                            break;
					}
					break;
				case NicType.Wireless:
                    _StatusViewModel.NetworkSource = NetworkSource.Wifi;
                    // The local address is filled in asynchronously by
                    // LocalIpAddressFoundCallback; a null result blanks it.
                    _MyIPAddress.Find(LocalIpAddressFoundCallback);
					break;
				case NicType.Ethernet:
					_StatusViewModel.NetworkSource = NetworkSource.Usb;
					break;
			}

            _StatusViewModel.MobileAvailable = a_NicConfig.MobileAvailable;
            _StatusViewModel.UsbAvailable = a_NicConfig.EthernetAvailable;
            _StatusViewModel.WifiAvailable = a_NicConfig.WirelessAvailable;
			
            if (a_NicConfig.MobileAvailable)
			{
				// Prefers the operator name and falls back to the interface description when the
				// name is null or empty.
				_StatusViewModel.MobileProviderInfo = String.IsNullOrEmpty(a_NicConfig.MobileOperator) ? a_NicConfig.MobileInterfaceDescription : a_NicConfig.MobileOperator;
                _StatusViewModel.MobileSpeedInfo = GetMobileSpeedInfoString(a_NicConfig);
                _StatusViewModel.MobileTechnology = a_NicConfig.MobileTechnology;
			}
			else
			{
				_StatusViewModel.MobileProviderInfo = _StatusViewModel.MobileSpeedInfo = String.Empty;
			}

			if (a_NicConfig.WirelessAvailable)
			{
				_StatusViewModel.WifiNameInfo = a_NicConfig.WirelessInterfaceName;
				// Integer division truncates, so 54000 kbit gives "54 mbit" and 999 kbit gives "0
				// mbit".
				_StatusViewModel.WifiSpeedInfo = (a_NicConfig.WirelessBandwidthInKiloBit/1000) + " mbit";
			}
			else
			{
                // Also clears the local WiFi address, which only the Wireless branch fills.
                _StatusViewModel.WifiNameInfo = _StatusViewModel.WifiSpeedInfo = _StatusViewModel.WiFiLocalIp = string.Empty;
			}
		}

        private void LocalIpAddressFoundCallback(IPAddress a_IpAddress)
        {
            if (a_IpAddress == null)
            {
                _StatusViewModel.WiFiLocalIp = String.Empty;
            }
            else
            {
                _StatusViewModel.WiFiLocalIp = a_IpAddress.ToString();
            }
        }

		/// <summary>
		/// Stale speeds and addresses are cleared before any outcome is written. On DNS success
		/// WorkStatus is left as it is, because the probe chain sets Done when it finishes.
		/// </summary>
		private void NicInfoOnOnNetCheckComplete(bool a_Connected, bool a_DnsAvail, TimeSpan? a_DnsSpeed, NicInfo a_NicInfo)
		{
            ClearDataIfNotConnectedOrRefreshed();

		    if (!a_Connected)
		    {
		        _StatusViewModel.NetworkSource = NetworkSource.NotConnected;
                _StatusViewModel.NetworkStatus = NetworkStatus.NotConnected;
                _StatusViewModel.WorkStatus = WorkStatus.Done;
                return;
            }

			if (!a_DnsAvail)
			{
				_StatusViewModel.NetworkStatus = NetworkStatus.DnsBroken;
				_StatusViewModel.WorkStatus = WorkStatus.Done;
				return;
			}

		    _StatusViewModel.NetworkStatus = NetworkStatus.DnsConnected;

		    if (a_DnsSpeed != null)
                _StatusViewModel.DnsSpeed = (int)a_DnsSpeed.Value.TotalMilliseconds + " msec";

		    // The HTTP probe is not started here; the timer picks up the flag and starts it on the
		    // dispatcher thread.
		    _UpdateHttpCheckOnNextTrigger = true;
		}

        private void ClearDataIfNotConnectedOrRefreshed()
        {
            _StatusViewModel.DnsSpeed = String.Empty;
            _StatusViewModel.HttpSpeed = String.Empty;
            _StatusViewModel.HttpsSpeed = String.Empty;
            _StatusViewModel.OwnIp = String.Empty;
            _StatusViewModel.OwnDns = String.Empty;
        }

        /// <summary>
        /// Concatenates the generation, subtype label and bandwidth. For example, 3G with subtype
        /// HSPA at 7200 kbit gives "3G HSDPA/HSUPA 7200 kbit". Subtype Cellular_3G is skipped, an
        /// unlisted subtype adds a lone space, and bandwidth of zero or less is left out, so the
        /// result may end with a space.
        /// </summary>
        private string GetMobileSpeedInfoString(NicConfig a_NicConfig)
        {
            var retVal = String.Empty;

            if (a_NicConfig.MobileTechnology == MobileTechnology.Mobile_2G)
                retVal += "2G ";
            if (a_NicConfig.MobileTechnology == MobileTechnology.Mobile_3G)
                retVal += "3G ";
            if (a_NicConfig.MobileTechnology == MobileTechnology.Mobile_4G)
                retVal += "4G ";
           
            if (a_NicConfig.MobileSubType != MobileSubType.Cellular_3G)
            {
                retVal += MobileTypeToString(a_NicConfig.MobileSubType) + " ";
            }

            if (a_NicConfig.MobileBandwidthInKiloBit > 0)
            {
                retVal += a_NicConfig.MobileBandwidthInKiloBit + " kbit";
            }
            return retVal;
        }

        /// <summary>
        /// Unlisted subtypes map to an empty string.
        /// </summary>
        public string MobileTypeToString(MobileSubType a_MobileSubType)
        {
            switch (a_MobileSubType)
            {
                case MobileSubType.Cellular_3G:
                    return "3G";
                case MobileSubType.Cellular_1XRTT:
                    return "RTT";
                case MobileSubType.Cellular_EDGE:
                    return "EDGE";
                case MobileSubType.Cellular_EVDO:
                    return "EVDO";
                case MobileSubType.Cellular_EVDV:
                    return "EVDV";
                case MobileSubType.Cellular_GPRS:
                    return "GPRS";
                case MobileSubType.Cellular_HSPA:
                    return "HSDPA/HSUPA";
                case MobileSubType.Cellular_LTE:
                    return "LTE";
                case MobileSubType.Cellular_EHRPD:
                    return "EHRPD";
                default:
                    return String.Empty;
            }
        }

		// not main thread -> access UI requires dispatcher
		private void HttpCheckTimer(object a_State)
		{
			// Called from the timer thread, it queues itself on the dispatcher and returns, so the
			// flag checks below run on the UI thread.
			if (!Deployment.Current.Dispatcher.CheckAccess())
			{
				Deployment.Current.Dispatcher.BeginInvoke(() => HttpCheckTimer(null));
				return;
			}

			if (_UpdateHttpCheckOnNextTrigger == false || _HttpCheckRunning) // KEEP IT SIMPLE. events which may not be fired multiple times are a nogo...
				return;
			// The flag is cleared before the chain starts, so a check that completes during the
			// probes queues exactly one further run.
			_UpdateHttpCheckOnNextTrigger = false;

			_HttpCheckRunning = true;
			CheckHttp();
		}

		/// <summary>
		/// Each call replaces _HttpClient and attaches the handler to the new instance only.
		/// </summary>
		private void CheckHttp()
		{
            _HttpClient = new HttpClient { WebAdress = WebAdressHttp, WebAdressFallback = WebAdressHttpFallback };
			_HttpClient.DownloadCompleted += HttpClientOnDownloadCompleted;
			_HttpClient.StringResultGetBegin();
		}

		private void HttpClientOnDownloadCompleted(object a_Sender, DownloadCompletedEventArgs a_DownloadCompletedEventArgs)
		{
			// we need to recheck this here, because user could disconnect the net meanwhile
			if (_NicInfo.HasInternetConnection)
			{
				// The plain HTTP probe counts as reachable only if the body is exactly "OK". A
				// page that loads with any other content, such as a captive portal, is reported as
				// HttpBroken. The fallback, a script file, counts as reachable once it loads.
				var reachable = a_DownloadCompletedEventArgs.Success && (a_DownloadCompletedEventArgs.StringResult == "OK" || _HttpClient.FallbackUsed);

				// A failed probe ends the chain here: Done is set and the running flag is cleared
				// so the timer can start another.
				if (!reachable)
				{
					_StatusViewModel.NetworkStatus = NetworkStatus.HttpBroken;
					_StatusViewModel.WorkStatus = WorkStatus.Done;
					_HttpCheckRunning = false;
					return;
				}

				_StatusViewModel.NetworkStatus = NetworkStatus.HttpConnected;
				// With no positive time, HttpSpeed keeps the empty value set when the check
				// completed.
				if (_HttpClient.RequestResponseTime.TotalMilliseconds > 0)
				{
					_StatusViewModel.HttpSpeed = (int)_HttpClient.RequestResponseTime.TotalMilliseconds + " msec";
				}

				// This HTTPS client's completion handler is where the chain ends on success.
				_HttpsClient = new HttpClient { WebAdress = WebAdressHttps, WebAdressFallback = WebAdressHttpsFallback };
				_HttpsClient.DownloadCompleted += HttpsClientOnDownloadCompleted;
				_HttpsClient.StringResultGetBegin();
			}
			else
			{
				// Losing the connection also ends the chain, so the running flag is cleared here
				// too.
				_HttpCheckRunning = false;
				_StatusViewModel.NetworkStatus = NetworkStatus.NotConnected;
				_StatusViewModel.NetworkSource = NetworkSource.NotConnected;
				_StatusViewModel.WorkStatus = WorkStatus.Done;
			}
		}

		private void HttpsClientOnDownloadCompleted(object a_Sender, DownloadCompletedEventArgs a_DownloadCompletedEventArgs)
		{
			// Cleared first so every branch below ends the chain.
			_HttpCheckRunning = false;
			_StatusViewModel.WorkStatus = WorkStatus.Done;

			// we need to recheck this here, because user could disconnect the net meanwhile
			if (_NicInfo.HasInternetConnection == false)
			{
				_StatusViewModel.NetworkStatus = NetworkStatus.NotConnected;
				_StatusViewModel.NetworkSource = NetworkSource.NotConnected;
				return;
			}

			// Unlike the HTTP probe, HTTPS success depends only on Success and not on the body.
			if (a_DownloadCompletedEventArgs.Success == false)
			{
				_StatusViewModel.NetworkStatus = NetworkStatus.HttpsBroken;
			}
			else
			{
				_StatusViewModel.NetworkStatus = NetworkStatus.HttpsConnected;
				if (_HttpsClient.RequestResponseTime.TotalMilliseconds > 0)
				{
					_StatusViewModel.HttpsSpeed = (int)_HttpsClient.RequestResponseTime.TotalMilliseconds + " msec";
				}
			}

            // The public address lookup is requested after the HTTPS result whether or not HTTPS
            // worked. Its answer comes back through ValreLinOnIpAddressInfo.
            Common.App.Base.AppBase.ValreLin.ServiceRequest
                (
                new ValreLin.WindowsPhone71Client.RequestSettings
                    {
                        AccountKey = Common.App.Base.AppInfo.ValreLinAccountKey, 
                        AppKey = Common.App.Base.AppInfo.ValreLinAppKey, 
                        AppVersion = Common.App.Base.AppInfo.AppVersion,
                        OwnIpDnsLookup = true,
                        DoNotUseBackgroundTransferIfOffline = true,
                        SimulateTrial = Common.App.Base.AppInfo.SimulateTrial,
                        TrialTimeSpan = TimeSpan.FromDays(Common.App.Base.AppInfo.TrialReminderDaysUntilForceBuy),
                    }
                );
		}

		/// <summary>
		/// Returns a new view model that does not touch the controller's state. Only cases 0 and 1
		/// set values, and any other number gives a default StatusViewModel.
		/// </summary>
		public StatusViewModel TestCases(int a_CaseNumber)
		{
			var t = new StatusViewModel();

			switch (a_CaseNumber)
			{
				case 0:
					t.WorkStatus = WorkStatus.Checking;
					t.NetworkStatus = NetworkStatus.NotConnected;
					t.NetworkSource = NetworkSource.NotConnected;
					break;
				case 1:
					t.WorkStatus = WorkStatus.Checking;
					t.NetworkStatus = NetworkStatus.DnsBroken;
					t.MobileAvailable = true;
					t.MobileProviderInfo = "Provider Info in the first line";
					t.MobileSpeedInfo = "Some Speed Info in the second line";
					break;
			}

			return t;
		}
	}
}
