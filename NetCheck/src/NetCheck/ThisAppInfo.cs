/*
 * Fills the static AppInfo settings with service keys, the mail targets for warnings, feedback and
 * exceptions, and the licensing flags.
 */
using Common.App.Base;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace NetCheck
{
  /// <summary>
  /// Global availability
  /// </summary>
  public class ThisAppInfo
  {
    /// <summary>
    /// Only assigns values, so it has to run before any code reads these AppInfo settings, or that
    /// code sees unset defaults.
    /// </summary>
    public static void InitAppInfo()
    {
      AppInfo.ValreLinAppKey = "YOUR_APP_KEY";
      AppInfo.ValreLinAccountKey = "YOUR_ACCOUNT_KEY";

      AppInfo.WarningEmail = "netcheck@support.example";
      AppInfo.FeedbackEmail = "netcheck@support.example";
      AppInfo.ExceptionEmail = "netcheck@support.example";

      AppInfo.TrialSupport = true;

      AppInfo.IsFree = false;
    }
  }
}
