/*
 * Shows the results of a network check. On load it creates a StatusViewModel and a
 * StatusController around it, and each UpdateModelEvent from the view model redraws, in order, the
 * status grids, the interface icons, the info texts and the coloured path segments. Changes
 * reported by the controller's NicInfo become localized log lines raised through OnReportActivity,
 * and changes of source or mobile parameters are forwarded through OnInternetSourceChange. Buttons
 * and taps pass work to the host through the other events, or open system settings, popups and the
 * browser. Handlers that may run off the UI thread first post themselves to the Dispatcher.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using App.Resource;
using AppDeviceNetworkInformation = Microsoft.Phone.Net.NetworkInformation.DeviceNetworkInformation;
using AppNetworkInterface = Microsoft.Phone.Net.NetworkInformation.NetworkInterface;
using Common.App;
using Common.App.Base;
using Common.App.Uc;
using Framework.Extension;
using Framework.Internet;
using Framework.Wp;
using Framework.Wp.Net;
using Microsoft.Phone.Tasks;
using Color = System.Windows.Media.Color;

namespace NetCheck.UserControls
{
  /// <summary>
  /// Zeigt die Infos an
  /// </summary>
  public partial class StatusUserControl : UserControl
  {
    /// <summary>
    /// Created in StartNetworkCheck, not in the constructor, so it is null until the Loaded
    /// handler's queued work has run; every Draw method reads its state from here.
    /// </summary>
    private StatusViewModel _StatusViewModel;
    /// <summary>
    /// Also created in StartNetworkCheck; SetOwnIpInfo, RescanNetworkClick and LogDataClick
    /// dereference its NicInfo, so calling them before that point throws a NullReferenceException.
    /// </summary>
    private StatusController _StatusController;

    /// <summary>
    /// Raised only from ReportActivity, which makes sure it fires on the UI thread; it receives one
    /// ready-to-show localized log line.
    /// </summary>
    public event ReportActivity OnReportActivity;

    public event RequestAdviceAsync OnRequestAdviceAsync;

    /// <summary>
    /// Raised by the two NicInfo handlers with the source, a bandwidth in kilobit and the current
    /// mobile technology and subtype.
    /// </summary>
    public event InternetSourceChange OnInternetSourceChange;

    public event GoToSpeedTest OnGoToSpeedTest;

    /// <summary>
    /// Raised from LogDataClick with the current NIC configuration and the texts currently
    /// displayed, so the host gets what the user sees.
    /// </summary>
    public event LogDataCall OnLogDataCall;

    private MainStatus _MainStatus;
    private Timer _UpdateUiTimer;
    private bool _UpdateUiOnNextTrigger;
    private readonly Timer _HttpCheckTimer;
    private bool _UpdateHttpCheckOnNextTrigger;
    private bool _HttpCheckRunning;
    private HttpClient _HttpClient;
    private HttpClient _HttpsClient;

    /// <summary>
    /// The help page address is read through AppSettingsBase, which is given a default for when no
    /// value has been stored; OkOrConfirmOrButton1 appends query parameters to it.
    /// </summary>
    private string NoHttpLink { get { return AppSettingsBase.GetOrSetDefault("NoHttpLink", "http://www.help-site.example/nc/nohttp.htm", VersionDependency.None); } }

    private bool _InitialCheck = true;

    /// <summary>
    /// C'tor
    /// </summary>
    public StatusUserControl()
    {
      this.InitializeComponent();
      // The light rescan panel starts hidden; DrawMainStatus still sets its button's IsEnabled
      // along with the main rescan button.
      this.StackPanelRescanLight.Visibility = Visibility.Collapsed;
    }

    private void GridLoaded(object sender, RoutedEventArgs e)
    {
      // Queuing to the thread pool and then posting back with BeginInvoke makes StartNetworkCheck
      // run later on the UI thread, after this Loaded handler has returned, instead of inside it.
      ThreadPool.QueueUserWorkItem(o => this.Dispatcher.BeginInvoke(this.StartNetworkCheck));

      CommonText.OnLanguageChange += this.CommonTextOnOnLanguageChange;
      // Calls the handler once right away, so the localized texts are set on load and not only
      // after a later language change.
      this.CommonTextOnOnLanguageChange(string.Empty);
    }

    /// <summary>
    /// Sets AppText to the given language, then copies every static caption and button label of the
    /// control from AppText.Instance; the labels shown here are set only in this method.
    /// </summary>
    private void CommonTextOnOnLanguageChange(string a_Language)
    {
      AppText.Instance.SetLanguage(a_Language);

      this.TextBlockInternetAllAvailable.Text = AppText.Instance.StatusAllAvailable;
      this.TextBlockChecking.Text = AppText.Instance.StatusChecking;
      this.TextBlockLowSpeed.Text = AppText.Instance.StatusLowSpeed;
      this.TextBlockNoHttp.Text = AppText.Instance.StatusNoHttp;
      this.TextBlockNoHttps.Text = AppText.Instance.StatusNoHttps;
      this.TextBlockNoInternet.Text = AppText.Instance.StatusNoInternet;
      this.ButtonNoHttpHelp.Content = AppText.Instance.StatusButtonHelp;
      this.ButtonNoHttpsHelp.Content = AppText.Instance.StatusButtonHelp;
      this.TextBlockButtonSpeedTest.Text = AppText.Instance.StatusButtonSpeedTest;
      this.TextBlockButtonLogData.Text = AppText.Instance.StatusButtonLogData;
      this.TextBlockButtonRescanNetwork.Text = AppText.Instance.StatusButtonRescan;
      this.TextBlockButtonRescanNetworkLight.Text = AppText.Instance.StatusButtonRescan;
    }

    private void StartNetworkCheck()
    {
      // The event is subscribed before the controller is built around the view model, so updates
      // raised while the controller starts are not missed.
      this._StatusViewModel = new StatusViewModel();
      this._StatusViewModel.UpdateModelEvent += this.StatusViewModelOnUpdateModelEvent;
      this._StatusController = new StatusController(this._StatusViewModel);

      this._StatusController.NicInfo.OnInternetSourceChanged += this.NicInfoOnOnInternetSourceChanged;
      this._StatusController.NicInfo.OnMobileParameterChanged += this.NicInfoOnOnMobileParameterChanged;
      // NicConfigItemChange is assigned as a delegate, not added with +=, so it replaces any
      // handler already stored on NicInfo.
      this._StatusController.NicInfo.NicConfigItemChange = this.NicConfigItemChange;
    }

    /// <summary>
    /// The order matters only in that each Draw method first resets the parts it owns and then sets
    /// them from the same view model state.
    /// </summary>
    private void StatusViewModelOnUpdateModelEvent()
    {
      this.DrawMainStatus();

      this.DrawIconStatus();

      this.DrawText();

      this.DrawLines();
    }

    /// <summary>
    /// Collapses all six status grids and then shows at most one. While checking, all four buttons
    /// are disabled; once done, the NetworkStatus picks the grid and which buttons come back.
    /// </summary>
    private void DrawMainStatus()
    {
      this.GridChecking.Visibility = Visibility.Collapsed;
      this.GridConnected.Visibility = Visibility.Collapsed;
      this.GridLimitedConnection.Visibility = Visibility.Collapsed;
      this.GridNoConnection.Visibility = Visibility.Collapsed;
      this.GridNoHttp.Visibility = Visibility.Collapsed;
      this.GridNoHttps.Visibility = Visibility.Collapsed;

      if (this._StatusViewModel.WorkStatus == WorkStatus.Checking)
      {
        this.GridChecking.Visibility = Visibility.Visible;
        this.ButtonRescan.IsEnabled = false;
        this.ButtonLogData.IsEnabled = false;
        this.ButtonSpeedTest.IsEnabled = false;
        this.ButtonRescanLight.IsEnabled = false;
      }

      if (this._StatusViewModel.WorkStatus == WorkStatus.Done)
      {
        switch (this._StatusViewModel.NetworkStatus)
        {
          // Both no connection and a broken DNS show the same no-connection grid, and no button is
          // turned back on here.
          case NetworkStatus.NotConnected:
          case NetworkStatus.DnsBroken:
            this.GridNoConnection.Visibility = Visibility.Visible;
            break;
          case NetworkStatus.DnsConnected:
          // For these two states no grid is shown and the button states are left as they were.
          case NetworkStatus.HttpConnected:

            break;
          case NetworkStatus.HttpsConnected:
            // A full HTTPS connection over 2G counts as limited; any other source shows the
            // connected grid. Only this case enables all four buttons.
            if (this._StatusViewModel.NetworkSource == NetworkSource.Mobile_2G)
            {
              this.GridLimitedConnection.Visibility = Visibility.Visible;
            }
            else
            {
              this.GridConnected.Visibility = Visibility.Visible;
            }
            this.ButtonRescan.IsEnabled = true;
            this.ButtonRescanLight.IsEnabled = true;
            this.ButtonLogData.IsEnabled = true;
            this.ButtonSpeedTest.IsEnabled = true;
            break;
          // A failed HTTP or HTTPS step shows its own grid with a help button and enables only the
          // two rescan buttons; log data and speed test stay as they were.
          case NetworkStatus.HttpBroken:
            this.GridNoHttp.Visibility = Visibility.Visible;
            this.ButtonRescan.IsEnabled = true;
            this.ButtonRescanLight.IsEnabled = true;
            break;
          case NetworkStatus.HttpsBroken:
            this.GridNoHttps.Visibility = Visibility.Visible;
            this.ButtonRescan.IsEnabled = true;
            this.ButtonRescanLight.IsEnabled = true;
            break;
        }
      }
    }

    /// <summary>
    /// Each hide rectangle covers its interface icon when that interface is not available. The
    /// technology blocks add up like signal bars: 2G lights one block, 3G two and 4G all three.
    /// </summary>
    private void DrawIconStatus()
    {
      this.RectangleHideMobile.Visibility = this._StatusViewModel.MobileAvailable ? Visibility.Collapsed : Visibility.Visible;
      this.RectangleHideUsb.Visibility = this._StatusViewModel.UsbAvailable ? Visibility.Collapsed : Visibility.Visible;
      this.RectangleHideWifi.Visibility = this._StatusViewModel.WifiAvailable ? Visibility.Collapsed : Visibility.Visible;
      this.Block2G.Visibility = Visibility.Collapsed;
      this.Block3G.Visibility = Visibility.Collapsed;
      this.Block4G.Visibility = Visibility.Collapsed;

      // With mobile unavailable, or with any other technology value, all three blocks stay
      // collapsed from the reset above.
      if (this._StatusViewModel.MobileAvailable)
      {
        if (this._StatusViewModel.MobileTechnology == MobileTechnology.Mobile_2G)
        {
          this.Block2G.Visibility = Visibility.Visible;
        }

        if (this._StatusViewModel.MobileTechnology == MobileTechnology.Mobile_3G)
        {
          this.Block2G.Visibility = Visibility.Visible;
          this.Block3G.Visibility = Visibility.Visible;
        }
        if (this._StatusViewModel.MobileTechnology == MobileTechnology.Mobile_4G)
        {
          this.Block2G.Visibility = Visibility.Visible;
          this.Block3G.Visibility = Visibility.Visible;
          this.Block4G.Visibility = Visibility.Visible;
        }
      }
    }

    /// <summary>
    /// Null view model strings are shown as empty text, so a value that was not measured clears its
    /// field instead of keeping an older one.
    /// </summary>
    private void DrawText()
    {
      this.TextBlockOperator.Text = this._StatusViewModel.MobileProviderInfo.ToEmptyIfNull();
      this.TextBlockNetworkInfo.Text = this._StatusViewModel.MobileSpeedInfo.ToEmptyIfNull();
      this.TextBlockWifiName.Text = this._StatusViewModel.WifiNameInfo.ToEmptyIfNull();
      this.TextBlockWifiInfo.Text = this._StatusViewModel.WifiSpeedInfo.ToEmptyIfNull();
      if (this._StatusViewModel.WiFiLocalIp.IsNotNullOrEmpty())
      {
        this.TextBlockWifiInfo.Text += " (" + this._StatusViewModel.WiFiLocalIp + ")";
      }
      this.TextBlockOwnIp.Text = this._StatusViewModel.OwnIp.ToEmptyIfNull();
      this.TextBlockOwnAdress.Text = this._StatusViewModel.OwnDns.ToEmptyIfNull();
      this.TextBlockDnsSpeed.Text = this._StatusViewModel.DnsSpeed.ToEmptyIfNull();
      this.TextBlockHttpSpeed.Text = this._StatusViewModel.HttpSpeed.ToEmptyIfNull();
      this.TextBlockHttpsSpeed.Text = this._StatusViewModel.HttpsSpeed.ToEmptyIfNull();
    }

    /// <summary>
    /// Draws the connection chain as path segments: first the line from the active source, then
    /// DNS, HTTP and HTTPS segments up to the step reached. Working segments use the source's brush
    /// and the failing segment is red.
    /// </summary>
    private void DrawLines()
    {
      Brush lSolidColorBrushGreen = new SolidColorBrush(Colors.Green);
      Brush lSolidColorBrushRed = new SolidColorBrush(Colors.Red);
      Brush lSolidColorBrushYellow = new SolidColorBrush(Colors.Yellow);
      Brush lSolidColorBrushGreen3G = new SolidColorBrush(Colors.Green);
      Brush lSolidColorBrushBlue4G = new SolidColorBrush(Colors.Blue);
      Brush lSolidColorBrushBlack = new SolidColorBrush(Colors.Black);
      Brush lSolidColorBrushLightGray = new SolidColorBrush(Colors.Black);

      // Holds the brush of the active source; later segments reuse it so the whole working chain
      // shares the source's colour.
      Brush lLineBrush = lSolidColorBrushGreen;

      // Every path is collapsed first, so a segment left over from an earlier state never stays on
      // screen.
      this.PathMobile.Visibility = Visibility.Collapsed;
      this.PathUsb.Visibility = Visibility.Collapsed;
      this.PathWifi.Visibility = Visibility.Collapsed;
      this.PathDnsAvailable.Visibility = Visibility.Collapsed;
      this.PathMobileBroken.Visibility = Visibility.Collapsed;
      this.PathHttpAvailable.Visibility = Visibility.Collapsed;
      this.PathHttpsAvailable.Visibility = Visibility.Collapsed;

      // With no connection nothing is drawn, so the early return leaves all paths collapsed.
      if (this._StatusViewModel.NetworkStatus == NetworkStatus.NotConnected ||
          this._StatusViewModel.NetworkSource == NetworkSource.NotConnected)
      {
        return;
      }

      if (this._StatusViewModel.NetworkSource == NetworkSource.Usb)
      {
        lLineBrush = lSolidColorBrushLightGray;
        this.PathUsb.Stroke = lLineBrush;
        this.PathUsb.Visibility = Visibility.Visible;
      }

      if (this._StatusViewModel.NetworkSource == NetworkSource.Wifi)
      {
        lLineBrush = lSolidColorBrushBlack;
        this.PathWifi.Stroke = lLineBrush;
        this.PathWifi.Visibility = Visibility.Visible;
      }

      if (this._StatusViewModel.NetworkSource == NetworkSource.Mobile_2G)
      {
        lLineBrush = lSolidColorBrushYellow;
        this.PathMobile.Stroke = lLineBrush;
        this.PathMobile.Visibility = Visibility.Visible;
      }

      if (this._StatusViewModel.NetworkSource == NetworkSource.Mobile_3G)
      {
        lLineBrush = lSolidColorBrushGreen3G;
        this.PathMobile.Stroke = lLineBrush;
        this.PathMobile.Visibility = Visibility.Visible;
      }

      if (this._StatusViewModel.NetworkSource == NetworkSource.Mobile_4G)
      {
        lLineBrush = lSolidColorBrushBlue4G;
        this.PathMobile.Stroke = lLineBrush;
        this.PathMobile.Visibility = Visibility.Visible;
      }

      // A DNS failure over any mobile source swaps the normal mobile line for the broken mobile
      // line in the same colour; over USB or Wi-Fi the source line stays and the DNS segment turns
      // red.
      if (this._StatusViewModel.NetworkStatus == NetworkStatus.DnsBroken)
      {
        if (this._StatusViewModel.NetworkSource == NetworkSource.Mobile_2G ||
            this._StatusViewModel.NetworkSource == NetworkSource.Mobile_3G ||
            this._StatusViewModel.NetworkSource == NetworkSource.Mobile_4G)
        {
          this.PathMobile.Visibility = Visibility.Collapsed;
          this.PathMobileBroken.Stroke = lLineBrush;
          this.PathMobileBroken.Visibility = Visibility.Visible;
        }
        else
        {
          this.PathDnsAvailable.Visibility = Visibility.Visible;
          this.PathDnsAvailable.Stroke = lSolidColorBrushRed;
        }
      }

      // The states below are cumulative. DnsConnected lights one segment, HttpConnected two and
      // HttpsConnected three, all in the source brush.
      if (this._StatusViewModel.NetworkStatus == NetworkStatus.DnsConnected)
      {
        this.PathDnsAvailable.Visibility = Visibility.Visible;
        this.PathDnsAvailable.Stroke = lLineBrush;
      }

      if (this._StatusViewModel.NetworkStatus == NetworkStatus.HttpConnected)
      {
        this.PathDnsAvailable.Visibility = Visibility.Visible;
        this.PathDnsAvailable.Stroke = lLineBrush;
        this.PathHttpAvailable.Visibility = Visibility.Visible;
        this.PathHttpAvailable.Stroke = lLineBrush;
      }

      if (this._StatusViewModel.NetworkStatus == NetworkStatus.HttpsConnected)
      {
        this.PathDnsAvailable.Visibility = Visibility.Visible;
        this.PathDnsAvailable.Stroke = lLineBrush;
        this.PathHttpAvailable.Visibility = Visibility.Visible;
        this.PathHttpAvailable.Stroke = lLineBrush;
        this.PathHttpsAvailable.Visibility = Visibility.Visible;
        this.PathHttpsAvailable.Stroke = lLineBrush;
      }

      // A broken step draws the segments before it in the source brush and itself in red, for
      // example Wi-Fi with HttpBroken shows the Wi-Fi line, DNS in the source colour and HTTP in
      // red.
      if (this._StatusViewModel.NetworkStatus == NetworkStatus.HttpBroken)
      {
        this.PathDnsAvailable.Visibility = Visibility.Visible;
        this.PathDnsAvailable.Stroke = lLineBrush;
        this.PathHttpAvailable.Visibility = Visibility.Visible;
        this.PathHttpAvailable.Stroke = lSolidColorBrushRed;
      }

      if (this._StatusViewModel.NetworkStatus == NetworkStatus.HttpsBroken)
      {
        this.PathDnsAvailable.Visibility = Visibility.Visible;
        this.PathDnsAvailable.Stroke = lLineBrush;
        this.PathHttpAvailable.Visibility = Visibility.Visible;
        this.PathHttpAvailable.Stroke = lLineBrush;
        this.PathHttpsAvailable.Visibility = Visibility.Visible;
        this.PathHttpsAvailable.Stroke = lSolidColorBrushRed;
      }
    }

    /// <summary>
    /// The bandwidth comes from the argument, while the source, technology and subtype passed on
    /// are read from NicInfo.CurrentNicConfig.
    /// </summary>
    private void NicInfoOnOnMobileParameterChanged(int a_BandwidthInKb, MobileTechnology a_MobileTechnology, MobileSubType a_MobileSubType)
    {
      if (this.OnInternetSourceChange != null)
      {
        this.OnInternetSourceChange(this._StatusController.NicInfo.CurrentNicConfig.InternetSource, a_BandwidthInKb,
                                    this._StatusController.NicInfo.CurrentNicConfig.MobileTechnology,
                                    this._StatusController.NicInfo.CurrentNicConfig.MobileSubType);
      }
    }

    /// <summary>
    /// Starts from the mobile bandwidth and switches to the wireless bandwidth only for
    /// NicType.Wireless, so any other source type passes on the mobile value.
    /// </summary>
    private void NicInfoOnOnInternetSourceChanged(NicType a_NicType)
    {
      if (this.OnInternetSourceChange != null)
      {
        int lBandwidth = this._StatusController.NicInfo.CurrentNicConfig.MobileBandwidthInKiloBit;
        if (a_NicType == NicType.Wireless)
        {
          lBandwidth = this._StatusController.NicInfo.CurrentNicConfig.WirelessBandwidthInKiloBit;
        }
        this.OnInternetSourceChange(a_NicType, lBandwidth, this._StatusController.NicInfo.CurrentNicConfig.MobileTechnology,
                                    this._StatusController.NicInfo.CurrentNicConfig.MobileSubType);
      }
    }

    /// <summary>
    /// Turns one changed NIC property into a localized log line. It may be called from a non-UI
    /// thread; in that case it posts itself to the Dispatcher with the same arguments and returns,
    /// so the switch below always runs on the UI thread.
    /// </summary>
    private  void NicConfigItemChange(NicConfigProperty a_NicConfigProperty, Object a_OldValue, Object a_NewValue)
    {
      if (!this.Dispatcher.CheckAccess())
      {
        this.Dispatcher.BeginInvoke(() => this.NicConfigItemChange(a_NicConfigProperty, a_OldValue, a_NewValue));
        return;
      }

      switch (a_NicConfigProperty)
      {
        case NicConfigProperty.MobileAvailable:
          // The boxed new value is unboxed to bool, so this case expects a Boolean and throws if
          // given another type or null.
          if ((Boolean)a_NewValue)
          {
            this.ReportActivity(AppText.Instance.StatusLogMobileConnected);
          }
          else
          {
            this.ReportActivity(AppText.Instance.StatusLogMobileLost);
          }
          break;
        case NicConfigProperty.MobileBandwidthInKiloBit:
          int lMobileSpeed = (int) a_NewValue;
          // Zero or negative bandwidth is not logged; positive values are shown unchanged in
          // kilobit, for example 384 gives the prefix plus "384 kbit".
          if (lMobileSpeed > 0)
          {
            this.ReportActivity(AppText.Instance.StatusLogMobileSpeed + lMobileSpeed + " kbit");
          }

          break;
        case NicConfigProperty.MobileInterfaceName:
          // The "as string" cast gives null for non-string values, so those and empty names are
          // not logged.
          string lMobileDescription = a_NewValue as string;
          if (!string.IsNullOrEmpty(lMobileDescription))
          {
            this.ReportActivity(AppText.Instance.StatusLogMobileDescr + a_NewValue);
          }

          break;
        case NicConfigProperty.MobileInterfaceDescription:
          string lMobileInterfaceDescriptionActivity = a_NewValue as string;
          if (!string.IsNullOrEmpty(lMobileInterfaceDescriptionActivity))
          {
            this.ReportActivity(AppText.Instance.StatusLogMobileInterface + a_NewValue);
          }

          break;
        case NicConfigProperty.MobileOperator:
          string lProviderInfoActivity = a_NewValue as string;
          if (!string.IsNullOrEmpty(lProviderInfoActivity))
          {
            this.ReportActivity(AppText.Instance.StatusLogMobileOperator + a_NewValue);
          }

          break;
        case NicConfigProperty.MobileTechnology:
          // Each known technology logs its label; MobileTechnology.Unknown logs the no-mobile
          // text, and any other value logs nothing.
          MobileTechnology lMobileTechnology = (MobileTechnology) a_NewValue;
          if (lMobileTechnology == MobileTechnology.Mobile_2G)
          {
            this.ReportActivity(AppText.Instance.StatusLogMobileTech + "2G");
          }

          if (lMobileTechnology == MobileTechnology.Mobile_3G)
          {
            this.ReportActivity(AppText.Instance.StatusLogMobileTech + "3G");
          }

          if (lMobileTechnology == MobileTechnology.Mobile_4G)
          {
            this.ReportActivity(AppText.Instance.StatusLogMobileTech + "4G");
          }

          if (lMobileTechnology == MobileTechnology.Unknown)
          {
            this.ReportActivity(AppText.Instance.StatusLogMobileNo);
          }

          break;
        case NicConfigProperty.MobileSubType:
          MobileSubType lMobileSubType = (MobileSubType) a_NewValue;
          // Subtypes that MobileTypeToString does not map give an empty string, so the line is
          // just the localized prefix.
          this.ReportActivity(AppText.Instance.StatusLogMobileType + this.MobileTypeToString(lMobileSubType));
          break;
        case NicConfigProperty.InternetSource:
          // Unknown means no internet. For Mobile the operator name is shown, falling back to the
          // interface description when the operator is null or empty. Wireless and Ethernet use
          // fixed texts.
          NicType lNicType = (NicType) a_NewValue;
          if (lNicType == NicType.Unknown)
          {
            this.ReportActivity(AppText.Instance.StatusLogNoInternet);
          }

          if (lNicType == NicType.Mobile)
          {
            var lMobileString = string.IsNullOrEmpty(this._StatusController.NicInfo.CurrentNicConfig.MobileOperator)
                                    ? this._StatusController.NicInfo.CurrentNicConfig.MobileInterfaceDescription
                                    : this._StatusController.NicInfo.CurrentNicConfig.MobileOperator;
            this.ReportActivity(AppText.Instance.StatusLogInternetVia + lMobileString + "!");
          }

          if (lNicType == NicType.Wireless)
          {
            this.ReportActivity(AppText.Instance.StatusLogInternetViaWifi);
          }
          if (lNicType == NicType.Ethernet)
          {
            this.ReportActivity(AppText.Instance.StatusLogInternetViaZune);
          }
          break;
        case NicConfigProperty.EthernetAvailable:
          if ((Boolean)a_NewValue)
          {
            this.ReportActivity(AppText.Instance.StatusLogPcConnect);

          }
          else
          {
            this.ReportActivity(AppText.Instance.StatusLogPcDisconnect);
          }
          break;
        case NicConfigProperty.WirelessAvailable:

          if ((Boolean)a_NewValue)
          {
            this.ReportActivity(AppText.Instance.StatusLogWifiConnect);

          }
          else
          {
            this.ReportActivity(AppText.Instance.StatusLogWifiDisconnect);
          }
          break;
        case NicConfigProperty.WirelessBandwidthInKiloBit:
          // Kilobit is turned into megabit by integer division, for example 54000 gives "54 mbit"
          // and 1500 gives "1 mbit"; values from 1 to 999 show as "0 mbit".
          int lWirelessSpeed = (int)a_NewValue;
          if (lWirelessSpeed > 0)
          {
            this.ReportActivity(AppText.Instance.StatusLogWifiSpeed + (lWirelessSpeed / 1000) + " mbit");
          }
          break;
        case NicConfigProperty.WirelessInterfaceName:
          string lInternetInterface = a_NewValue as string;
          if (!string.IsNullOrEmpty(lInternetInterface))
          {
            this.ReportActivity(AppText.Instance.StatusLogWifiNetwork + a_NewValue);
          }

          break;
      }
    }

    /// <summary>
    /// Raises OnReportActivity on the UI thread. Off that thread it posts itself to the Dispatcher
    /// and returns, so the event never fires twice for one call.
    /// </summary>
    private void ReportActivity(string a_Activity)
    {
      if (!this.Dispatcher.CheckAccess())
      {
        this.Dispatcher.BeginInvoke(() => this.ReportActivity(a_Activity));
        return;
      }

      if (this.OnReportActivity != null)
      {
        this.OnReportActivity(a_Activity);
      }
    }

    /// <summary>
    /// Fills in the public IP and its resolved name only while NicInfo reports an internet
    /// connection. A name equal to the IP means the reverse lookup gave nothing better, so a fixed
    /// note is shown instead. Log data is enabled either way.
    /// </summary>
    public void SetOwnIpInfo(string a_OwnIp, string a_OwnAdress)
    {
      if (this._StatusController.NicInfo.HasInternetConnection)
      {
        this.TextBlockOwnIp.Text = a_OwnIp;
        if (a_OwnAdress != a_OwnIp)
        {
          this.TextBlockOwnAdress.Text = a_OwnAdress;
        }
        else
        {
          this.TextBlockOwnAdress.Text = "(Own address resolution failed)";
        }
      }
      this.ButtonLogData.IsEnabled = true;
    }

    /// <summary>
    /// Maps a mobile subtype to a short label; any subtype not listed, including an unknown one,
    /// returns an empty string.
    /// </summary>
    public string MobileTypeToString(MobileSubType a_MobileSubType)
    {
      switch (a_MobileSubType)
      {
        case MobileSubType.Cellular_3G:
          {
            return "3G";
          }
        case MobileSubType.Cellular_1XRTT:
          {
            return "RTT";
          }
        case MobileSubType.Cellular_EDGE:
          {
            return "EDGE";
          }
        case MobileSubType.Cellular_EVDO:
          {
            return "EVDO";
          }
        case MobileSubType.Cellular_EVDV:
          {
            return "EVDV";
          }
        case MobileSubType.Cellular_GPRS:
          {
            return "GPRS";
          }
        case MobileSubType.Cellular_HSPA:
          {
            return "HSDPA/HSUPA";
          }
        case MobileSubType.Cellular_LTE:
          {
            return "LTE";
          }
        case MobileSubType.Cellular_EHRPD:
          {
            return "EHRPD";
          }
      }
      return string.Empty;
    }

    /// <summary>
    /// Each of these two handlers writes one line naming the change and then starts a new dump of
    /// the interface data.
    /// </summary>
    private void NetworkChangeOnNetworkAddressChanged(object a_Sender, EventArgs a_EventArgs)
    {
      this.WriteText("AddressChanged");
      this.DumpInitialData();
    }

    void DeviceNetworkInformationOnNetworkAvailabilityChanged(object a_Sender, Microsoft.Phone.Net.NetworkInformation.NetworkNotificationEventArgs a_NetworkNotificationEventArgs)
    {
      this.WriteText("AvailabilityChanged: " + a_NetworkNotificationEventArgs.NotificationType);
      this.DumpInitialData();
    }

    /// <summary>
    /// The dump queries the platform's network APIs on a thread-pool thread, so those calls do not
    /// run on the UI thread.
    /// </summary>
    private void DumpInitialData()
    {
      ThreadPool.QueueUserWorkItem(o => this.DumpInitialDataAsync());
    }

    private void DumpInitialDataAsync()
    {
      // Reads overall availability, the selected interface type and the cellular operator, then
      // writes them out before listing the single interfaces.
      var lNetworkIsAvailable = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();

      var lSelectedNetworkInterfaceType = AppNetworkInterface.NetworkInterfaceType.ToString();

      // Called for its effect only; its return value is not kept.
      AppNetworkInterface.GetInternetInterface();
      var lOperator = AppDeviceNetworkInformation.CellularMobileOperator;

      var lNetworkInterfaceList = new Microsoft.Phone.Net.NetworkInformation.NetworkInterfaceList();

      this.WriteText("Network Available: " + lNetworkIsAvailable);
      this.WriteText("Network Interface Type: " + lSelectedNetworkInterfaceType);
      this.WriteText("Operator: " + lOperator);

      // The index counts only the interfaces that are listed, so with a loopback interface between
      // two others the output numbers are 0 and 1 with no gap.
      int l_Index = 0;
      foreach (var lItem in lNetworkInterfaceList)
      {
        if (!lItem.InterfaceName.ToLower().Contains("loopback"))
        {
          this.DumpNic(l_Index++, lItem);
        }
      }

      this.WriteText("---------------");
      // Resolves a host name that starts with the current tick count, so the name is different on
      // each call. The outcome is reported through ResolveHostNameAsyncCallback.
      AppDeviceNetworkInformation.ResolveHostNameAsync(new System.Net.DnsEndPoint(DateTime.Now.Ticks + ".probe-host.example", 0), this.ResolveHostNameAsyncCallback, null);
    }

    /// <summary>
    /// Writes one line of the form "&gt;interface&gt;error code&gt;address:port". The interface and
    /// the address fall back to empty strings when the result has no interface or no endpoints, and
    /// only the first endpoint is used.
    /// </summary>
    private void ResolveHostNameAsyncCallback(Microsoft.Phone.Net.NetworkInformation.NameResolutionResult a_Result)
    {
      string lIpInfo = string.Empty;
      if (a_Result.IPEndPoints != null)
      {
        var lIpEndPoint = a_Result.IPEndPoints.FirstOrDefault();
        if (lIpEndPoint != null)
        {
          lIpInfo = lIpEndPoint.Address + ":" + lIpEndPoint.Port;
        }
      }


      string lInterfaceInfo = string.Empty;
      if (a_Result.NetworkInterface != null)
      {
        lInterfaceInfo = a_Result.NetworkInterface.InterfaceName;
      }

      this.WriteText(">" + lInterfaceInfo + ">" + a_Result.NetworkErrorCode + ">" + lIpInfo);
    }

    /// <summary>
    /// Writes seven lines for one interface, each prefixed with its index, for example
    /// "0:InterfaceName: ...".
    /// </summary>
    private void DumpNic(int a_Index, Microsoft.Phone.Net.NetworkInformation.NetworkInterfaceInfo a_NetworkInterfaceInfo)
    {
      this.WriteText(a_Index + ":InterfaceName: " + a_NetworkInterfaceInfo.InterfaceName);
      this.WriteText(a_Index + ":Description: " + a_NetworkInterfaceInfo.Description);
      this.WriteText(a_Index + ":Characteristics: " + a_NetworkInterfaceInfo.Characteristics);
      this.WriteText(a_Index + ":Bandwidth: " + a_NetworkInterfaceInfo.Bandwidth);
      this.WriteText(a_Index + ":InterfaceState: " + a_NetworkInterfaceInfo.InterfaceState);
      this.WriteText(a_Index + ":InterfaceType: " + a_NetworkInterfaceInfo.InterfaceType);
      this.WriteText(a_Index + ":InterfaceSubtype: " + a_NetworkInterfaceInfo.InterfaceSubtype);

    }

    public void WriteText(string a_Text)
    {
    }

    private void RescanNetworkClick(object sender, RoutedEventArgs e)
    {
      // Starts a new check through NicInfo with false as its argument; the results come back
      // through the view model's update event and redraw the control.
      this._StatusController.NicInfo.StartCheck(false);
    }

    private void LogDataClick(object a_Sender, RoutedEventArgs a_E)
    {
      if (this.OnLogDataCall != null)
      {
        // Passes the displayed texts, not raw measurements, so the host receives exactly what the
        // user currently sees.
        this.OnLogDataCall(this._StatusController.NicInfo.CurrentNicConfig, this.TextBlockOwnIp.Text, this.TextBlockOwnAdress.Text, this.TextBlockDnsSpeed.Text, this.TextBlockHttpSpeed.Text,
                           this.TextBlockHttpsSpeed.Text, this._StatusController.WifiLocalIp);
      }
    }

    private void SpeedTestClick(object a_Sender, RoutedEventArgs a_E)
    {
      if (this.OnGoToSpeedTest != null)
      {
        this.OnGoToSpeedTest();
      }
    }

    private void ButtonNoHttpHelpClick(object a_Sender, RoutedEventArgs a_E)
    {
      // Asks for confirmation first; only the confirm button runs OkOrConfirmOrButton1, which
      // opens the help page.
      PageBase.ShowPopupMessage(new PopupMessageParams
                                  {
                                    MessageType = MessageType.ConfirmCancel,
                                    HeaderText = AppText.Instance.StatusNoHttpHelTitle,
                                    MessageText = AppText.Instance.StatusNoHttpHelpMessage,
                                    OkOrConfirmOrButton1 = this.OkOrConfirmOrButton1
                                  });
    }

    /// <summary>
    /// Opens the help page in the browser with two query parameters: nc, the current local time as
    /// text, and m, a localized text as UTF-8 then Base64, for example "Hi" becomes "SGk=".
    /// </summary>
    void OkOrConfirmOrButton1(PopupMessageParams a_PopupMessageParams)
    {
      var lWebBrowserTask = new WebBrowserTask();

      var lTextAsByteArray = Encoding.UTF8.GetBytes(AppText.Instance.StatusNoHttpHelBrowser);
      var lTextEncoded = Convert.ToBase64String(lTextAsByteArray);

      lWebBrowserTask.Uri = new Uri(this.NoHttpLink + "?nc=" + DateTime.Now + "&m=" + lTextEncoded, UriKind.Absolute);

      lWebBrowserTask.Show();
    }

    /// <summary>
    /// The Wi-Fi and mobile icon taps open the matching system connection settings page.
    /// </summary>
    private void GridWifiTap(object a_Sender, GestureEventArgs a_E)
    {
      ConnectionSettingsTask lConnectionSettingsTask = new ConnectionSettingsTask();
      lConnectionSettingsTask.ConnectionSettingsType = ConnectionSettingsType.WiFi;
      lConnectionSettingsTask.Show();
    }

    private void GridMobileTap(object a_Sender, GestureEventArgs a_E)
    {
      var lConnectionSettingsTask = new ConnectionSettingsTask();
      lConnectionSettingsTask.ConnectionSettingsType = ConnectionSettingsType.Cellular;
      lConnectionSettingsTask.Show();
    }

    /// <summary>
    /// These tap handlers each show a closable info popup with a localized title and text, which
    /// can be dismissed with Back.
    /// </summary>
    private void GridEthernetTap(object a_Sender, GestureEventArgs a_E)
    {
      PageBase.ShowPopupMessage(new PopupMessageParams
                                                           {
                                                             MessageType = MessageType.Close,
                                                             HeaderText = AppText.Instance.EthernetTapWp7Head,
                                                             MessageText = AppText.Instance.EthernetTapWp7Message,
                                                             AllowBack = true,
                                                             ShowClose = true,
                                                             ShowHideMessage = true,
                                                           });
    }

    private void OwnIpTap(object a_Sender, GestureEventArgs a_E)
    {
      PageBase.ShowPopupMessage(new PopupMessageParams
                                   {
                                     MessageType = MessageType.Close,
                                     HeaderText = AppText.Instance.OwnIpHead,
                                     MessageText = AppText.Instance.OwnIpMessage,
                                     AllowBack = true,
                                     ShowClose = true,
                                     ShowHideMessage = true,
                                   });
    }

    private void DnsTap(object a_Sender, GestureEventArgs a_E)
    {
      PageBase.ShowPopupMessage(new PopupMessageParams
                                                           {
                                                             MessageType = MessageType.Close,
                                                             HeaderText = AppText.Instance.DnsHead,
                                                             MessageText = AppText.Instance.DnsMessage,
                                                             AllowBack = true,
                                                             ShowClose = true,
                                                             ShowHideMessage = true,
                                                           });
    }

    private void HttpTap(object a_Sender, GestureEventArgs a_E)
    {
      PageBase.ShowPopupMessage(new PopupMessageParams
                                                           {
                                                             MessageType = MessageType.Close,
                                                             HeaderText = AppText.Instance.HttpHead,
                                                             MessageText = AppText.Instance.HttpMessage,
                                                             AllowBack = true,
                                                             ShowClose = true,
                                                             ShowHideMessage = true,
                                                           });
    }

    private void HttpsTap(object a_Sender, GestureEventArgs a_E)
    {
      PageBase.ShowPopupMessage(new PopupMessageParams
                                                           {
                                                             MessageType = MessageType.Close,
                                                             HeaderText = AppText.Instance.HttpsHead,
                                                             MessageText = AppText.Instance.HttpsMessage,
                                                             AllowBack = true,
                                                             ShowClose = true,
                                                             ShowHideMessage = true,
                                                           });
    }

    /// <summary>
    /// Handles the help button of the HTTPS error grid; unlike the HTTP help it shows only a
    /// closable text and opens no page.
    /// </summary>
    private void ButtonNoHttpHelpsClick(object sender, RoutedEventArgs e)
    {
      PageBase.ShowPopupMessage(new PopupMessageParams
                                  {
                                    MessageType = MessageType.Close,
                                    HeaderText = AppText.Instance.StatusNoHttpsHelpTitle,
                                    MessageText = AppText.Instance.StatusNoHttpsHelpMessage,
                                  });
    }
  }
}
