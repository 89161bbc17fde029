/*
 * Defines the status screen's enums for work progress, link source and per-protocol outcome, plus
 * a view model that holds the gathered network details. Every property setter stores a new value
 * only when it differs from the current one, and then raises UpdateModelEvent. Repeating an
 * identical assignment therefore produces no callback. The event runs directly when the caller is
 * already on the UI thread; otherwise it is queued there through the dispatcher, so subscribers
 * can touch UI elements without checking threads themselves.
 */
using Framework.Wp.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace NetCheck.UserControls
{
  public enum WorkStatus
  {
    Checking,
    Done
  }

  /// <summary>
  /// A single active source; NotConnected is the first member, so it is also the value of a freshly
  /// created field.
  /// </summary>
  public enum NetworkSource
  {
    NotConnected,
    Mobile_2G,
    Mobile_3G,
    Mobile_4G,
    Wifi,
    Usb
  }

  /// <summary>
  /// Connected and broken states for DNS, HTTP and HTTPS share one enum, so a single value records
  /// the outcome of only one protocol level at a time.
  /// </summary>
  public enum NetworkStatus
  {
    NotConnected,
    DnsConnected,
    HttpConnected,
    HttpsConnected,
    DnsBroken,
    HttpBroken,
    HttpsBroken
  }

  /// <summary>
  /// Viewmodel for the status screen
  /// </summary>
  public class StatusViewModel
  {
    /// <summary>
    /// Is calling after one of the events occurs
    /// </summary>
    public event UpdateModelEvent UpdateModelEvent;

    /// <summary>
    /// Call event
    /// </summary>
    void UpdateModel()
    {
      // With no subscriber the raise is skipped, so setters can run safely before the screen
      // attaches a handler.
      if (UpdateModelEvent != null)
      {
        // CheckAccess is true only on the dispatcher's own thread. From any other thread the
        // handler is queued with BeginInvoke and runs later, so the setter returns before the
        // screen has refreshed.
        if (Deployment.Current.Dispatcher.CheckAccess())
          UpdateModelEvent(); //UI thread
        else
          Deployment.Current.Dispatcher.BeginInvoke(UpdateModelEvent); //Wait until UI thread is complete, otherwise crash
      }
    }

    //*********************************************************************************************************
    // Defines
    //

    private WorkStatus _WorkStatus;
    /// <summary>
    /// The backing field starts at Checking, the first member, so a new model reads as still
    /// working until something sets Done.
    /// </summary>
    public WorkStatus WorkStatus
    {
      get { return _WorkStatus; }
      set
      {
        // Assigning the current value again returns silently. For example, setting Done twice
        // fires UpdateModel only once.
        if (_WorkStatus != value)
        {
          _WorkStatus = value;
          UpdateModel();
        }
      }
    }

    private NetworkSource _NetworkSource;
    public NetworkSource NetworkSource
    {
      get { return _NetworkSource; }
      set
      {
        if (_NetworkSource != value)
        {
          _NetworkSource = value;
          UpdateModel();
        }
      }
    }

    private NetworkStatus _NetworkStatus;
    public NetworkStatus NetworkStatus
    {
      get { return _NetworkStatus; }
      set
      {
        if (_NetworkStatus != value)
        {
          _NetworkStatus = value;
          UpdateModel();
        }
      }
    }

    /// <summary>
    /// The availability flags for WiFi, mobile and USB are independent of each other, so several
    /// can be true at once alongside a single NetworkSource.
    /// </summary>
    private bool _WifiAvailable;
    public bool WifiAvailable
    {
      get { return _WifiAvailable; }
      set
      {
        if (_WifiAvailable != value)
        {
          _WifiAvailable = value;
          UpdateModel();
        }
      }
    }

    private bool _MobileAvailable;
    public bool MobileAvailable
    {
      get { return _MobileAvailable; }
      set
      {
        if (_MobileAvailable != value)
        {
          _MobileAvailable = value;
          UpdateModel();
        }
      }
    }

    private bool _UsbAvailable;
    public bool UsbAvailable
    {
      get { return _UsbAvailable; }
      set
      {
        if (_UsbAvailable != value)
        {
          _UsbAvailable = value;
          UpdateModel();
        }
      }
    }

    private string _MobileProviderInfo;
    public string MobileProviderInfo
    {
      get { return _MobileProviderInfo; }
      set
      {
        // String inequality compares contents, so assigning an equal string from a different
        // instance raises nothing, while changing null to an empty string counts as a change and
        // raises the event.
        if (_MobileProviderInfo != value)
        {
          _MobileProviderInfo = value;
          UpdateModel();
        }
      }
    }

    private string _MobileSpeedInfo;
    /// <summary>
    /// e.g. "HSPA"
    /// </summary>
    public string MobileSpeedInfo
    {
      get { return _MobileSpeedInfo; }
      set
      {
        if (_MobileSpeedInfo != value)
        {
          _MobileSpeedInfo = value;
          UpdateModel();
        }
      }
    }

    private string _WifiNameInfo;
    public string WifiNameInfo
    {
      get { return _WifiNameInfo; }
      set
      {
        if (_WifiNameInfo != value)
        {
          _WifiNameInfo = value;
          UpdateModel();
        }
      }
    }

    private string _WiFiLocalIp;
    public string WiFiLocalIp
    {
      get { return _WiFiLocalIp; }
      set
      {
        if (_WiFiLocalIp != value)
        {
          _WiFiLocalIp = value;
          UpdateModel();
        }
      }
    }

    private string _WifiSpeedInfo;
    /// <summary>
    /// e.g. "SSID (xy Mb/s)"
    /// </summary>
    public string WifiSpeedInfo
    {
      get { return _WifiSpeedInfo; }
      set
      {
        if (_WifiSpeedInfo != value)
        {
          _WifiSpeedInfo = value;
          UpdateModel();
        }
      }
    }

    private string _OwnIp;
    /// <summary>
    /// e.g. "203.0.113.63"
    /// </summary>
    public string OwnIp
    {
      get { return _OwnIp; }
      set
      {
        if (_OwnIp != value)
        {
          _OwnIp = value;
          UpdateModel();
        }
      }
    }

    private string _OwnDns;
    /// <summary>
    /// e.g. "203.0.113.63"
    /// </summary>
    public string OwnDns
    {
      get { return _OwnDns; }
      set
      {
        if (_OwnDns != value)
        {
          _OwnDns = value;
          UpdateModel();
        }
      }
    }

    /// <summary>
    /// The DNS, HTTP and HTTPS timings are stored as ready-made strings, so the model does no unit
    /// conversion or formatting.
    /// </summary>
    private string _DnsSpeed;
    public string DnsSpeed
    {
      get { return _DnsSpeed; }
      set
      {
        if (_DnsSpeed != value)
        {
          _DnsSpeed = value;
          UpdateModel();
        }
      }
    }

    private string _HttpSpeed;
    public string HttpSpeed
    {
      get { return _HttpSpeed; }
      set
      {
        if (_HttpSpeed != value)
        {
          _HttpSpeed = value;
          UpdateModel();
        }
      }
    }

    private string _HttpsSpeed;
    public string HttpsSpeed
    {
      get { return _HttpsSpeed; }
      set
      {
        if (_HttpsSpeed != value)
        {
          _HttpsSpeed = value;
          UpdateModel();
        }
      }
    }

    private MobileTechnology _MobileTechnology;
    public MobileTechnology MobileTechnology
    {
      get { return _MobileTechnology; }
      set
      {
        if (_MobileTechnology != value)
        {
          _MobileTechnology = value;
          UpdateModel();
        }
      }
    }

  }
}
