/*
 * Declares parameterless callbacks for model updates, moving to the speed test and requesting
 * advice, plus one that reports an activity string.
 */
using NetCheck.Network;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace NetCheck.UserControls
{
  public delegate void UpdateModelEvent();
  public delegate void GoToSpeedTest();
  public delegate void ReportActivity(string a_Activity);
  public delegate void RequestAdviceAsync();
}
