/*
 * Lists the kinds of log entries and declares two logging callbacks. One passes a speed-test
 * record; the other passes a network configuration together with address and timing strings.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Framework.Wp.Net;
using NetCheck.Network;

namespace NetCheck.UserControls
{
  /// <summary>
  /// Data of log item
  /// </summary>
  public enum LogItemType
  {
    Text,
    Status,
    Speed
  }

  public delegate void LogSpeedTest(LogSpeedTestData a_LogSpeedTestData);

  /// <summary>
  /// The timings arrive as strings, matching the preformatted speed fields held by the status view
  /// model.
  /// </summary>
  public delegate void LogDataCall(NicConfig a_NicConfig, 
                                   string a_OwnIp, 
                                   string a_OwnDns, 
                                   string a_DnsTime,
                                   string a_HttpTime, 
                                   string a_HttpsTime,
                                   string a_WifiLocalIp);
}
