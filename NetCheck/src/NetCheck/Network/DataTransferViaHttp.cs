/*
 * Declares matching callback types for the upload and download tests. Each direction has three: a
 * rate report in bytes per second, a parameterless stop notice, and a failure report. The failure
 * report carries the URL together with its HTTP status code and status description, so a handler
 * can show why a transfer endpoint was rejected.
 */
using ValreLin;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace NetCheck.Network
{
  public delegate void UploadSpeedReport(double a_BytePerSec);
  public delegate void UploadSpeedTestStopped();
  public delegate void UploadUrlFailed(string a_Url, HttpStatusCode a_HttpStatusCode, string a_HttpStatusDescription);

  public delegate void DownloadSpeedReport(double a_BytePerSec);
  public delegate void DownloadSpeedTestStopped();
  public delegate void DownloadUrlFailed(string a_Url, HttpStatusCode a_HttpStatusCode, string a_HttpStatusDescription);
}
