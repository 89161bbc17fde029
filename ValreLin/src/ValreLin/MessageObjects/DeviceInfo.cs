/*
 * Defines the nested data objects that CallRequest refers to: device hardware details, app memory
 * figures with a session id, OS and runtime version strings, a geographic position, and network
 * connection details. They are plain holders with get/set properties and no validation. Only
 * DeviceInfo has a constructor, which sets ProcessorArchitecture to Unknown so an unassigned
 * architecture reads as Unknown.
 */
using System;
namespace ValreLin.MessageObjects
{
  #region DeviceInfo
  internal class DeviceInfo
  {
    public DeviceInfo()
    {
      ProcessorArchitecture = ProcessorArchitecture.Unknown;
    }
    string m_DeviceName;
    public string DeviceName
    {
      get { return m_DeviceName; }
      set { m_DeviceName = value; }
    }
    string m_DeviceManufacturer;
    public string DeviceManufacturer
    {
      get { return m_DeviceManufacturer; }
      set { m_DeviceManufacturer = value; }
    }
    string m_DeviceFirmwareVersion;
    public string DeviceFirmwareVersion
    {
      get { return m_DeviceFirmwareVersion; }
      set { m_DeviceFirmwareVersion = value; }
    }
    string m_DeviceHardwareVersion;
    public string DeviceHardwareVersion
    {
      get { return m_DeviceHardwareVersion; }
      set { m_DeviceHardwareVersion = value; }
    }
    /// <summary>
    /// Held as a double in megabytes, so fractions survive, unlike Lib.AvailMemMb, which truncates
    /// to whole megabytes.
    /// </summary>
    double m_DeviceTotalMemoryMb;
    public double DeviceTotalMemoryMb
    {
      get { return m_DeviceTotalMemoryMb; }
      set { m_DeviceTotalMemoryMb = value; }
    }
    bool m_IsKeyboardPresent;
    public bool IsKeyboardPresent
    {
      get { return m_IsKeyboardPresent; }
      set { m_IsKeyboardPresent = value; }
    }
    /// <summary>
    /// A long with no lower bound enforced; 0 is also what an unassigned count reads as.
    /// </summary>
    long m_ProcessorCount;
    public long ProcessorCount
    {
      get { return m_ProcessorCount; }
      set { m_ProcessorCount = value; }
    }
    bool m_IsLowMemoryDevice;
    public bool IsLowMemoryDevice
    {
      get { return m_IsLowMemoryDevice; }
      set { m_IsLowMemoryDevice = value; }
    }
    ProcessorArchitecture m_ProcessorArchitecture;
    public ProcessorArchitecture ProcessorArchitecture
    {
      get { return m_ProcessorArchitecture; }
      set { m_ProcessorArchitecture = value; }
    }
  }
  #endregion DeviceInfo
  #region AppContext
  internal class AppContext
  {
    /// <summary>
    /// A public field rather than a property, kept as a string. Nothing here fills it in or checks
    /// that it holds a GUID.
    /// </summary>
    public string SessionGuid;
    /// <summary>
    /// The three memory figures are megabytes as doubles. Nothing here keeps current usage at or
    /// below the peak or the limit; the values are taken as supplied.
    /// </summary>
    double m_ApplicationCurrentMemoryUsageMb;
    public double ApplicationCurrentMemoryUsageMb
    {
      get { return m_ApplicationCurrentMemoryUsageMb; }
      set { m_ApplicationCurrentMemoryUsageMb = value; }
    }
    double m_ApplicationMemoryUsageLimitMb;
    public double ApplicationMemoryUsageLimitMb
    {
      get { return m_ApplicationMemoryUsageLimitMb; }
      set { m_ApplicationMemoryUsageLimitMb = value; }
    }
    double m_ApplicationPeakMemoryUsageMb;
    public double ApplicationPeakMemoryUsageMb
    {
      get { return m_ApplicationPeakMemoryUsageMb; }
      set { m_ApplicationPeakMemoryUsageMb = value; }
    }
  }
  #endregion AppContext
  #region PlatformInfo
  internal class PlatformInfo
  {
    string m_OsVersion;
    public string OsVersion
    {
      get { return m_OsVersion; }
      set { m_OsVersion = value; }
    }
    string m_RuntimeVersion;
    public string RuntimeVersion
    {
      get { return m_RuntimeVersion; }
      set { m_RuntimeVersion = value; }
    }
  }
  #endregion PlatformInfo
  #region GeoInfo
  /// <summary>
  /// Every coordinate and accuracy defaults to 0, so an unassigned GeoInfo reads as a real point at
  /// latitude 0, longitude 0, altitude 0.
  /// </summary>
  internal class GeoInfo
  {
    double m_Latitude;
    public double Latitude
    {
      get { return m_Latitude; }
      set { m_Latitude = value; }
    }
    double m_Longitude;
    public double Longitude
    {
      get { return m_Longitude; }
      set { m_Longitude = value; }
    }
    double m_Altitude;
    public double Altitude
    {
      get { return m_Altitude; }
      set { m_Altitude = value; }
    }
    double m_HorizontalAccuracy;
    public double HorizontalAccuracy
    {
      get { return m_HorizontalAccuracy; }
      set { m_HorizontalAccuracy = value; }
    }
    double m_VerticalAccuracy;
    public double VerticalAccuracy
    {
      get { return m_VerticalAccuracy; }
      set { m_VerticalAccuracy = value; }
    }
  }
  #endregion GeoInfo
  #region NetworkInfo
  /// <summary>
  /// A narrower set of network details than NicConfig: the internet source, mobile interface name,
  /// description, operator, subtype and bandwidth, plus a Wi-Fi name and bandwidth. It has no
  /// availability flags and no Ethernet entries.
  /// </summary>
  internal class NetworkInfo
  {
    InternetConnectionType m_InternetSource;
    public InternetConnectionType InternetSource
    {
      get { return m_InternetSource; }
      set { m_InternetSource = value; }
    }
    string m_MobileInterfaceName;
    public string MobileInterfaceName
    {
      get { return m_MobileInterfaceName; }
      set { m_MobileInterfaceName = value; }
    }
    string m_MobileInterfaceDescription;
    public string MobileInterfaceDescription
    {
      get { return m_MobileInterfaceDescription; }
      set { m_MobileInterfaceDescription = value; }
    }
    string m_MobileOperator;
    public string MobileOperator
    {
      get { return m_MobileOperator; }
      set { m_MobileOperator = value; }
    }
    MobileSubType m_MobileSubType;
    public MobileSubType MobileSubType
    {
      get { return m_MobileSubType; }
      set { m_MobileSubType = value; }
    }
    /// <summary>
    /// Both bandwidths are ints in kilobits and read 0 when nothing has been assigned.
    /// </summary>
    int m_MobileBandwidthInKiloBit;
    public int MobileBandwidthInKiloBit
    {
      get { return m_MobileBandwidthInKiloBit; }
      set { m_MobileBandwidthInKiloBit = value; }
    }
    int m_WifiBandwidthInKiloBit;
    public int WifiBandwidthInKiloBit
    {
      get { return m_WifiBandwidthInKiloBit; }
      set { m_WifiBandwidthInKiloBit = value; }
    }
    string m_WifiName;
    public string WifiName
    {
      get { return m_WifiName; }
      set { m_WifiName = value; }
    }
  }
  #endregion NetworkInfo
}
