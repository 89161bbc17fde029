/*
 * Counts launches and activations of a Windows Phone app, tracks active time, and saves these
 * values to isolated storage settings under keys that start with "AS365_". All state is static, so
 * every instance shares the same counters. The constructor records the first start, then waits
 * until PhoneApplicationService.Current exists before hooking lifecycle events once. Registration
 * counts a launch and Activated counts an activation. Closing and Deactivated add the elapsed time
 * to the total and save. Most properties load their stored value on first read and cache it.
 */
using System;
using System.IO.IsolatedStorage;
using System.Threading;
using System.Windows;
using ValreLin.MessageObjects;
using Framework.Wp;
using Microsoft.Phone.Shell;

namespace ValreLin.WindowsPhone71Client.Internal
{
    internal class AppUsageTracker
    {
        #region Properties

        /// <summary>
        /// Start of the interval that has not yet been counted; every read of TotalActiveTime or
        /// SessionActiveTime moves it to now.
        /// </summary>
        private static DateTime s_LastUpdateTime = DateTime.Now;
        /// <summary>
        /// Active time counted since the type was loaded; it is never saved.
        /// </summary>
        private static TimeSpan s_SessionActiveTime;

        #endregion

        /// <summary>
        /// Forwards the exception object of any application-level unhandled exception once events
        /// are registered.
        /// </summary>
        public event UnhandledException UnhandledException;

        public AppUsageTracker()
        {
            // A null stored first start time means this is the first run, so the time is stored
            // now and the static flag stays true for the rest of the process.
            if (FirstStartTime == null)
            {
                FirstStartTime = DateTime.Now;
                s_IsFirstStart = true;
            }
            ConstructorCall();
        }

        /// <summary>
        /// When the service does not exist yet, a thread pool thread polls every 50 ms and then
        /// re-runs this method on the UI dispatcher, where registration happens.
        /// </summary>
        private void ConstructorCall()
        {
            if (PhoneApplicationService.Current != null)
            {
                RegisterEvents();
            }
            else
            {
                ThreadPool.QueueUserWorkItem(o =>
                {
                    while (true)
                    {
                        if (PhoneApplicationService.Current != null)
                            break;
                        Thread.Sleep(50);
                    }

                    // BeginInvoke does not block the ThreadPool thread 
                    Deployment.Current.Dispatcher.BeginInvoke(ConstructorCall);
                });
            }
        }

        private void RegisterEvents()
        {
            // The static guard keeps a second instance from attaching duplicate handlers or
            // counting an extra launch.
            if (!s_EventsRegistered)
            {
                s_EventsRegistered = true;
                PseudoLaunch();
                PhoneApplicationService.Current.Closing += CurrentOnClosing;
                PhoneApplicationService.Current.Activated += CurrentOnActivated;
                PhoneApplicationService.Current.Deactivated += CurrentOnDeactivated;
                System.Windows.Application.Current.UnhandledException += CurrentOnUnhandledException;
            }
        }

        private void CurrentOnUnhandledException(object a_Sender, System.Windows.ApplicationUnhandledExceptionEventArgs a_ApplicationUnhandledExceptionEventArgs)
        {
            if (UnhandledException != null)
                UnhandledException(a_Sender, a_ApplicationUnhandledExceptionEventArgs.ExceptionObject);
        }

        /// <summary>
        /// Resetting the interval start drops the time between type load and registration from the
        /// active time.
        /// </summary>
        private void PseudoLaunch()
        {
            s_LastUpdateTime = DateTime.Now;
            LaunchCount++;
        }

        /// <summary>
        /// Resetting the interval start keeps the time spent deactivated out of the active total.
        /// </summary>
        private void CurrentOnActivated(object a_Sender, ActivatedEventArgs a_E)
        {
            s_LastUpdateTime = DateTime.Now;
            ActivateCount++;
        }

        private void CurrentOnClosing(object a_Sender, ClosingEventArgs a_E)
        {
            // App ist beendet
            UpdateActiveTime();
            SaveSettings();
        }

        private void CurrentOnDeactivated(object a_Sender, DeactivatedEventArgs a_E)
        {
            // App pausiert
            UpdateActiveTime();
            SaveSettings();
        }

        private static void UpdateActiveTime()
        {
            // Reading the total adds the time since the last update to the total and the session time
            s_UsageTime = TotalActiveTime;
        }

        private void SaveSettings()
        {
            // Reading TotalActiveTime here adds only the few moments since UpdateActiveTime; the
            // Save call must follow the Set calls to persist them.
            AppSettingsBase.Set(UsageTimeQualifier, TotalActiveTime);
            AppSettingsBase.Set(ActivateCountQualifier, ActivateCount);
            AppSettingsBase.Set(LaunchCountQualifier, LaunchCount);
            AppSettingsBase.Set(DeviceLoggedQualifier, DeviceLogged);
            IsolatedStorageSettings.ApplicationSettings.Save();
        }

        #region Public Frontend Properties

        public static TimeSpan TotalActiveTime
        {
            get
            {
                // Loads the stored total, or zero, only while nothing is cached.
                if (s_UsageTime == null)
                    s_UsageTime = AppSettingsBase.GetOrSetDefault(UsageTimeQualifier, TimeSpan.FromSeconds(0));

                // Reading has side effects: with a stored total of 10:00 and a last update 30 s
                // ago, this returns 10:30 and resets the interval start, so the next read adds
                // only the time after this one.
                TimeSpan sessionTime = DateTime.Now - s_LastUpdateTime;
                s_UsageTime += sessionTime;
                s_SessionActiveTime += sessionTime;
                s_LastUpdateTime = DateTime.Now;

                return s_UsageTime.Value;
            }
            // Replaces only the cached total; the interval start and session time are not touched.
            set { s_UsageTime = value; }
        }

        #region Private
        private static TimeSpan? s_UsageTime;
        #endregion

        #region LaunchCount
        public static int LaunchCount
        {
            get
            {
                if (s_LaunchCount == null)
                    s_LaunchCount = AppSettingsBase.GetOrSetDefault(LaunchCountQualifier, 0);

                return s_LaunchCount.Value;
            }
            // Changes only the cached count; the stored value changes at the next SaveSettings.
            set { s_LaunchCount = value; }
        }

        #region Private
        private static int? s_LaunchCount;
        #endregion
        #endregion

        public static bool DeviceLogged
        {
            get
            {
                if (s_DeviceLogged == null)
                    s_DeviceLogged = AppSettingsBase.GetOrSetDefault(DeviceLoggedQualifier, false);

                return s_DeviceLogged.Value;
            }
            set { s_DeviceLogged = value; }
        }

        #region Private

        private static bool? s_DeviceLogged;

        #endregion

        #region ActivateCount
        public static int ActivateCount
        {
            get
            {
                if (s_ActivateCount == null)
                    s_ActivateCount = AppSettingsBase.GetOrSetDefault(ActivateCountQualifier, 0);

                return s_ActivateCount.Value;
            }
            set { s_ActivateCount = value; }
        }

        #region Private
        private static int? s_ActivateCount;
        #endregion
        #endregion

        #region SessionGuid
        public static string SessionGuid
        {
            get
            {
                // A fresh GUID is built on every read and passed as the default for the stored
                // key.
                return AppSettingsBase.GetOrSetDefault(SessionGuidQualifier, Guid.NewGuid().ToString());
            }
            
        }

        #endregion

        #region FirstStartTime
        /// <summary>
        /// Unlike the other properties, it reads and writes settings directly with no cache.
        /// </summary>
        public static DateTime? FirstStartTime
        {
            get
            {
                var firstUsageTime = AppSettingsBase.GetOrDefault<DateTime?>(FirstStartTimeTimeQualifier);
                return firstUsageTime;
            }
            set
            {
                AppSettingsBase.Set(FirstStartTimeTimeQualifier, value);
            }
        }

        #region Private
        private const string PrefixQualifier = "AS365_";
        private const string UsageTimeQualifier = PrefixQualifier + "TotalActiveTime";
        private const string LaunchCountQualifier = PrefixQualifier + "LaunchCount";
        private const string ActivateCountQualifier = PrefixQualifier + "ActivateCount";
        private const string FirstStartTimeTimeQualifier = PrefixQualifier + "FirstStartTime";
        private const string SessionGuidQualifier = PrefixQualifier + "SessionGuid";
        private const string DeviceLoggedQualifier = PrefixQualifier + "DeviceLogged";
        /// <summary>
        /// Set by any instance that finds no stored first start time, and never cleared.
        /// </summary>
        private static bool s_IsFirstStart;
        private static bool s_EventsRegistered;
        #endregion
        #endregion

        /// <summary>
        /// Adds the same interval to the session time and the total, so reading either property
        /// moves the shared interval start.
        /// </summary>
        public static TimeSpan SessionActiveTime
        {
            get
            {
                TimeSpan sessionTime = DateTime.Now - s_LastUpdateTime;
                s_UsageTime += sessionTime;
                s_SessionActiveTime += sessionTime;
                s_LastUpdateTime = DateTime.Now;
                return s_SessionActiveTime;
            }
        }

        public bool IsFirstStart
        {
            get { return s_IsFirstStart; }
        }
        #endregion
    }
}
