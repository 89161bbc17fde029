/*
 * Enumerates the overall connection states the app can report: still checking, fully connected,
 * limited, or no connection at all, at the HTTP level or at the HTTPS level.
 */
using Framework.Wp;
using Framework.Wp.Net;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace NetCheck
{
  internal enum MainStatus
  {
    Checking,
    Connected,
    LimitedConnection,
    NoConnection,
    NoHttpConnection,
    NoHttpsConnection
  }
}
