/*
 * Static helpers for debug logging, for running an action while swallowing or reacting to its
 * exception, for queuing work on the thread pool or the UI dispatcher, and for reading how much
 * memory the app has left. None of them keep any state.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows;
using Microsoft.Phone.Info;
namespace Framework
{
  internal static class Lib
  {
    public static void Log(string a_Category, string a_Message)
    {
      Debug.WriteLine(a_Category + ": " + a_Message);
    }
    public static void IgnoreException(Action a_Action)
    {
      try
      {
        a_Action();
      }
      catch (System.Exception)
      {}
    }
    public static void DoOnException(Action a_Action, Action a_ActionOnException)
    {
      try
      {
        a_Action();
      }
      catch (System.Exception)
      {
        a_ActionOnException();
      }
    }
    public static void Pool(Action a_Action)
    {
      ThreadPool.QueueUserWorkItem(o => a_Action());
    }

    public static void InvokeOnUiThread(Action a_Action)
    {
      // On the dispatcher thread the action runs synchronously before the method returns. From any
      // other thread, BeginInvoke only queues it and returns at once, so the caller cannot assume
      // it has already run.
      if (Deployment.Current.Dispatcher.CheckAccess())
      {
        a_Action();
        return;
      }
      Deployment.Current.Dispatcher.BeginInvoke(a_Action);
    }
    public static long AvailMemMb()
    {
      var l_CurrentUsage = DeviceStatus.ApplicationCurrentMemoryUsage;
      // Integer division truncates to whole megabytes. For example, 524288 bytes of headroom
      // divided by 1048576 reports 0, not 0.5.
      return (DeviceStatus.ApplicationMemoryUsageLimit - l_CurrentUsage) / (1024 * 1024);
    }
  }
}
