/*
 * Plain property bag for one message. It holds start and timing values, app and device
 * identifiers, culture and language strings, counters, screen size, a few boolean switches and a
 * key byte array. It also references the nested DeviceInfo, AppContext, PlatformInfo, GeoInfo,
 * NetworkInfo, ExceptionLog and EmailSend objects. There is no constructor and no logic, so every
 * reference member starts as null, numbers and flags start at zero or false, and DateTimes start
 * at DateTime.MinValue until a caller assigns them.
 */
using System;
namespace ValreLin.MessageObjects
{
  #region CallRequest
  internal class CallRequest
  {
    bool m_FirstStart;
    public bool FirstStart
    {
      get { return m_FirstStart; }
      set { m_FirstStart = value; }
    }
    /// <summary>
    /// The setter stores the DateTime exactly as given and does not convert it to UTC. An
    /// unassigned value reads as DateTime.MinValue.
    /// </summary>
    DateTime m_FirstStartTimeUtc;
    public DateTime FirstStartTimeUtc
    {
      get { return m_FirstStartTimeUtc; }
      set { m_FirstStartTimeUtc = value; }
    }
    string m_AccountKey;
    public string AccountKey
    {
      get { return m_AccountKey; }
      set { m_AccountKey = value; }
    }
    string m_AppKey;
    public string AppKey
    {
      get { return m_AppKey; }
      set { m_AppKey = value; }
    }
    string m_AppVersion;
    public string AppVersion
    {
      get { return m_AppVersion; }
      set { m_AppVersion = value; }
    }
    string m_Platform;
    public string Platform
    {
      get { return m_Platform; }
      set { m_Platform = value; }
    }
    string m_Culture;
    public string Culture
    {
      get { return m_Culture; }
      set { m_Culture = value; }
    }
    string m_Language;
    public string Language
    {
      get { return m_Language; }
      set { m_Language = value; }
    }
    DateTime m_LocalDateTimeUtc;
    public DateTime LocalDateTimeUtc
    {
      get { return m_LocalDateTimeUtc; }
      set { m_LocalDateTimeUtc = value; }
    }
    bool m_IsTrial;
    public bool IsTrial
    {
      get { return m_IsTrial; }
      set { m_IsTrial = value; }
    }
    /// <summary>
    /// TimeSpan defaults to zero, so an unassigned duration cannot be told apart from a measured
    /// zero.
    /// </summary>
    TimeSpan m_InitializationTime;
    public TimeSpan InitializationTime
    {
      get { return m_InitializationTime; }
      set { m_InitializationTime = value; }
    }
    TimeSpan m_UsageTime;
    public TimeSpan UsageTime
    {
      get { return m_UsageTime; }
      set { m_UsageTime = value; }
    }
    string m_DeviceUniqueId;
    public string DeviceUniqueId
    {
      get { return m_DeviceUniqueId; }
      set { m_DeviceUniqueId = value; }
    }
    string m_UserUniqueId;
    public string UserUniqueId
    {
      get { return m_UserUniqueId; }
      set { m_UserUniqueId = value; }
    }
    /// <summary>
    /// Plain int counters with no increment logic here; whoever fills the object supplies the
    /// totals.
    /// </summary>
    int m_LaunchCount;
    public int LaunchCount
    {
      get { return m_LaunchCount; }
      set { m_LaunchCount = value; }
    }
    int m_ActivateCount;
    public int ActivateCount
    {
      get { return m_ActivateCount; }
      set { m_ActivateCount = value; }
    }
    /// <summary>
    /// The array reference is stored and returned as is, so changing its bytes after assignment
    /// changes what this object holds.
    /// </summary>
    byte[] m_ResponseEncryptionKey;
    public byte[] ResponseEncryptionKey
    {
      get { return m_ResponseEncryptionKey; }
      set { m_ResponseEncryptionKey = value; }
    }
    int m_ResolutionWidth;
    public int ResolutionWidth
    {
      get { return m_ResolutionWidth; }
      set { m_ResolutionWidth = value; }
    }
    int m_ResolutionHeight;
    public int ResolutionHeight
    {
      get { return m_ResolutionHeight; }
      set { m_ResolutionHeight = value; }
    }
    bool m_OwnIpReverseDnsLookup;
    public bool OwnIpReverseDnsLookup
    {
      get { return m_OwnIpReverseDnsLookup; }
      set { m_OwnIpReverseDnsLookup = value; }
    }
    bool m_GetTimeTrialFirstInstallDate;
    public bool GetTimeTrialFirstInstallDate
    {
      get { return m_GetTimeTrialFirstInstallDate; }
      set { m_GetTimeTrialFirstInstallDate = value; }
    }
    /// <summary>
    /// Each nested object stays null unless assigned, so code reading members such as
    /// DeviceInfo.DeviceName must check the reference first.
    /// </summary>
    DeviceInfo m_DeviceInfo;
    public DeviceInfo DeviceInfo
    {
      get { return m_DeviceInfo; }
      set { m_DeviceInfo = value; }
    }
    AppContext m_AppContext;
    public AppContext AppContext
    {
      get { return m_AppContext; }
      set { m_AppContext = value; }
    }
    PlatformInfo m_PlatformInfo;
    public PlatformInfo PlatformInfo
    {
      get { return m_PlatformInfo; }
      set { m_PlatformInfo = value; }
    }
    GeoInfo m_GeoInfo;
    public GeoInfo GeoInfo
    {
      get { return m_GeoInfo; }
      set { m_GeoInfo = value; }
    }
    NetworkInfo m_NetworkInfo;
    public NetworkInfo NetworkInfo
    {
      get { return m_NetworkInfo; }
      set { m_NetworkInfo = value; }
    }
    ExceptionLog m_ExceptionLog;
    public ExceptionLog ExceptionLog
    {
      get { return m_ExceptionLog; }
      set { m_ExceptionLog = value; }
    }
    EmailSend m_EmailSend;
    public EmailSend EmailSend
    {
      get { return m_EmailSend; }
      set { m_EmailSend = value; }
    }
    string m_AppDataKey;
    public string AppDataKey
    {
      get { return m_AppDataKey; }
      set { m_AppDataKey = value; }
    }
    string m_AppSettingCommits;
    public string AppSettingCommits
    {
      get { return m_AppSettingCommits; }
      set { m_AppSettingCommits = value; }
    }
  }
  #endregion CallRequest
}
