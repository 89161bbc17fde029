/*
 * Hosts the phone application's process-wide state and lifecycle handling as a base Application
 * class. The constructor creates the shared service client and hooks the startup, exit,
 * unhandled-exception and navigation-state events. Startup then builds the root frame once and
 * subscribes to launch, activate, deactivate and close. Those handlers keep the static IsActive
 * flag, a persisted ActiveTimer total, the launch and activate counters and an optional XNA
 * dispatcher timer, and raise AppStateChanged. Unhandled exceptions are filtered, written to the
 * dev log, passed to AppUnhandledException and, when enabled, emailed through the service client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Framework.Wp;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Info;
using Microsoft.Phone.Shell;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Navigation;
using ValreLin.WindowsPhone71Client;
using Coding4Fun;
using Framework.Extension;
using Common.App.Uc;
using MessageBox = System.Windows.MessageBox;
using Microsoft.Phone.Marketplace;
using Microsoft.Phone.Net.NetworkInformation;
using Microsoft.Phone.Scheduler;
using Microsoft.Phone.Tasks;
using System.Diagnostics;
using Microsoft.Xna.Framework;

namespace Common.App.Base
{
	public class AppBase : Application
	{
		// Properties

		private const string ActiveTimerName = "ActiveTimer";

		/// <summary>
		/// One shared client, created anew by each AppBase constructor. The ValreLin getter exposes
		/// it, for example to the exception email path below.
		/// </summary>
		private static ValreLinClient s_ValreLin;

		/// <summary>
		/// Guards InitializePhoneApplication, so a repeated Startup neither replaces RootFrame nor
		/// subscribes its events twice.
		/// </summary>
		private bool _PhoneApplicationInitialized;

		public static ValreLinClient ValreLin
		{
			get { return s_ValreLin; }
		}

		private static DevLogUserControl s_DevLogUserControl;

		public static DevLogUserControl DevLogUserControl
		{
			set { s_DevLogUserControl = value; }
		}

		public static PhoneApplicationFrame RootFrame { get; private set; }

		/// <summary>
		/// Throws instead of returning null when there is no frame or its content is not a Page, so
		/// a caller fails at the point of access.
		/// </summary>
		public static Page RootPage
		{
			get
			{
				if (RootFrame == null)
				{
					throw new Exception("Cannot get RootPage as RootFrame is null!");
				}
				Page page = RootFrame.Content as Page;
				if (page == null)
				{
					throw new Exception("Root Page not found!");
				}
				return page;
			}
		}

		/// <summary>
		/// Goes through RootPage, so it throws in the same cases. It also throws when the element
		/// named "LayoutRoot" is missing or is not a Grid.
		/// </summary>
		public static Grid RootLayout
		{
			get
			{
				Grid grid = RootPage.FindName("LayoutRoot") as Grid;
				if (grid == null)
				{
					throw new Exception("Grid named 'LayoutRoot' not found!");
				}
				return grid;
			}
		}

		public static bool IsActive { get; set; }

		public static bool IsUnderLock { get; set; }

		public static long LaunchCount { get; set; }

		public static long ActivateCount { get; set; }

		/// <summary>
		/// Total foreground time across sessions. It grows only in the deactivate and close
		/// handlers and is saved under ActiveTimerName.
		/// </summary>
		public static TimeSpan ActiveTimer { get; set; }


		// Events

		public static event AppStateChanged AppStateChanged;

		public static event AppUnhandledException AppUnhandledException;

		/// <summary>
		/// Forwards to ReportActivity with Info severity. The Warning and Error variants below
		/// differ only in the severity they pass.
		/// </summary>
		public static void DevLog(string a_Text)
		{
			DevLogUserControl.ReportActivity(DevLogSeverity.Info, a_Text);
		}

		public static void DevLogWarning(string a_Text)
		{
			DevLogUserControl.ReportActivity(DevLogSeverity.Warning, a_Text);
		}

		public static void DevLogError(string a_Text)
		{
			DevLogUserControl.ReportActivity(DevLogSeverity.Error, a_Text);
		}

		/// <summary>
		/// When false, the unhandled-exception handler marks every exception that reaches its end
		/// as handled, so the app keeps running. When true, those exceptions are left unhandled.
		/// </summary>
		public static bool QuitOnError { get; set; }

		/// <summary>
		/// The first start the service client's usage tracker writes.
		/// </summary>
		public static DateTime? FirstStart
		{
			get { return AppSettingsBase.GetOrDefault<DateTime?>("AS365_FirstStartTime"); }
			set { AppSettingsBase.Set("AS365_FirstStartTime", value); }
		}

		public static bool EnableFrameCounter
		{
			get { return Application.Current.Host.Settings.EnableFrameRateCounter; }
			set { Application.Current.Host.Settings.EnableFrameRateCounter = value; }
		}

		public static bool RunUnderLock
		{
			get
			{
				// Disabled application idle detection is what lets the app keep running under the
				// lock screen; the getter reports exactly that mode.
				return PhoneApplicationService.Current.ApplicationIdleDetectionMode == IdleDetectionMode.Disabled;
			}
			set
			{
				try
				{
					PhoneApplicationService.Current.ApplicationIdleDetectionMode = value ? IdleDetectionMode.Disabled : IdleDetectionMode.Enabled;
				}
				catch (Exception)
				{
					// Intentionaly swallow
				}
			}
		}

		public static bool NoIdleDetection
		{
			get { return PhoneApplicationService.Current.UserIdleDetectionMode == IdleDetectionMode.Disabled; }
			set
			{
				try
				{
					PhoneApplicationService.Current.UserIdleDetectionMode = value ? IdleDetectionMode.Disabled : IdleDetectionMode.Enabled;
				}
				catch (Exception)
				{
					// Intentionaly swallow
				}
			}
		}

		/// <summary>
		/// When non-null, launch and activate start the XNA timer with this many ticks, and
		/// deactivate and close stop it. When null, no timer is started.
		/// </summary>
		public static int? XnaTimerInterval { get; set; }


		/// <summary>
		/// Does nothing if no timer is running.
		/// </summary>
		protected void StopXnaTimer()
		{
			if (_XnaTimer == null) return;
			_XnaTimer.Dispose();
			_XnaTimer = null;
		}

		/// <summary>
		/// The default is 100000 + 11111 = 111,111 ticks, about 11.1 ms. A running timer is
		/// disposed first, so a restart never leaves two timers calling Update.
		/// </summary>
		protected void StartXnaTimer(int a_Ticks = (int)1E5 + 11111)
		{
			if (_XnaTimer != null) _XnaTimer.Dispose();

			TimeSpan interval = TimeSpan.FromTicks(a_Ticks);
			_XnaTimer = new GameTimer{UpdateInterval = interval};
			_XnaTimer.Update += XnaTimerOnUpdate;
			_XnaTimer.Start();
		}

		private GameTimer _XnaTimer;

		private void XnaTimerOnUpdate(object a_Sender, GameTimerEventArgs a_GameTimerEventArgs)
		{
			// FrameworkDispatcher.Update pumps XNA framework events, which XNA APIs used from a
			// Silverlight app need on a regular basis.
			FrameworkDispatcher.Update();
		}

		


		// Constructors


        public AppBase()
        {
            int minutes = 100;
            s_ValreLin = new ValreLinClient(minutes);

			// The handlers are attached in the constructor, so they are in place before the
			// Startup event is raised.
			Application.Current.Startup += OnStartup;
			Application.Current.Exit += OnExit;
			Application.Current.UnhandledException += CurrentOnUnhandledException;
			Application.Current.Host.NavigationStateChanged += HostOnNavigationStateChanged;
		}

		

		// Eventhandlers

		private void OnStartup(object a_Sender, StartupEventArgs a_StartupEventArgs)
		{
			// The frame is built before the PhoneApplicationService handlers are attached, so it
			// exists when Launching or Activated runs.
			InitializePhoneApplication();

			PhoneApplicationService.Current.Activated += CurrentOnActivated;
			PhoneApplicationService.Current.Deactivated += CurrentOnDeactivated;
			PhoneApplicationService.Current.Closing += CurrentOnClosing;
			PhoneApplicationService.Current.Launching += CurrentOnLaunching;
		}

		private void CurrentOnLaunching(object a_Sender, LaunchingEventArgs a_LaunchingEventArgs)
		{
			IsActive = true;
			// Launch also restores the persisted total. s_LastActivate marks the start of this
			// foreground period, so deactivate or close can add the elapsed span.
			ActiveTimer = AppSettingsBase.GetOrDefault<TimeSpan>(ActiveTimerName);
			s_LastActivate = DateTime.Now;
			if (XnaTimerInterval != null)
			{
				StartXnaTimer(XnaTimerInterval.Value);
			}

			if (AppStateChanged != null)
			{
				AppStateChanged(AppState.Launch);
			}

			// Each fresh launch increments and saves this counter. Resumes are counted separately
			// in ActivateCount.
			LaunchCount = AddAndSaveCount("LaunchCount");
			ThreadPool.QueueUserWorkItem(nostate =>
							  {
								  ActionLogStarted();
								  return;
							  });

			DevLog("Launched");
		}

		/// <summary>
		/// Reads the stored count, adds one, writes it back and returns the new value. For example,
		/// a stored 4 becomes 5 both in storage and in the return value.
		/// </summary>
		private long AddAndSaveCount(string a_CountName)
		{
			long count = AppSettingsBase.GetOrDefault<long>(a_CountName);
			count++;
			AppSettingsBase.Set(a_CountName, count);
			return count;
		}

		private void CurrentOnActivated(object a_Sender, ActivatedEventArgs a_ActivatedEventArgs)
		{
			IsActive = true;
			// Restores the persisted total, since a fresh process starts it at zero.
			ActiveTimer = AppSettingsBase.GetOrDefault<TimeSpan>(ActiveTimerName);
			s_LastActivate = DateTime.Now;
			if (XnaTimerInterval != null)
			{
				StartXnaTimer(XnaTimerInterval.Value);
			}

			if (AppStateChanged != null)
			{
				AppStateChanged(AppState.Activate);
			}

			ActivateCount = AddAndSaveCount("ActivateCount");
			
			DevLog("Activated");
		}


		/// <summary>
		/// Start of the current foreground period. Launch and activate reset it; the static
		/// initializer only matters if a period ends before either of them ran.
		/// </summary>
		private static DateTime s_LastActivate = DateTime.Now;

		private void CurrentOnDeactivated(object a_Sender, DeactivatedEventArgs a_DeactivatedEventArgs)
		{
			IsActive = false;
			// Adds the span since the last launch or activate and saves the total at once. For
			// example, a 10-minute total plus 3 active minutes stores 13 minutes.
			TimeSpan timeSpan = DateTime.Now - s_LastActivate;
			ActiveTimer += timeSpan;
			AppSettingsBase.Set(ActiveTimerName, ActiveTimer);

			if (XnaTimerInterval != null)
			{
				StopXnaTimer();
			}

			if (AppStateChanged != null)
			{
				AppStateChanged(AppState.Deactivate);
			}
			DevLog("Deactivated");
		}

		private void CurrentOnClosing(object a_Sender, ClosingEventArgs a_ClosingEventArgs)
		{
			IsActive = false;
			// Same accumulation and save as in CurrentOnDeactivated, followed by the Close
			// notification.
			TimeSpan timeSpan = DateTime.Now - s_LastActivate;
			ActiveTimer += timeSpan;
			AppSettingsBase.Set(ActiveTimerName, ActiveTimer);

			if (XnaTimerInterval != null)
			{
				StopXnaTimer();
			}

			if (AppStateChanged != null)
			{
				AppStateChanged(AppState.Close);
			}
			DevLog("Closed");
		}

		private void OnExit(object a_Sender, EventArgs a_EventArgs)
		{
		}

		private void ActionLogStarted()
		{
		}

		private void InitializePhoneApplication()
		{
			if (_PhoneApplicationInitialized)
			{
				return;
			}

			RootFrame = new PhoneApplicationFrame();
			// RootVisual is assigned only after the first navigation completes, and that handler
			// then detaches itself.
			RootFrame.Navigated += CompleteInitializePhoneApplication;

			RootFrame.Obscured += RootFrameOnObscured;
			RootFrame.Unobscured += RootFrameOnUnobscured;
			RootFrame.NavigationFailed += RootFrame_NavigationFailed;

			_PhoneApplicationInitialized = true;
		}

		private void RootFrameOnUnobscured(object a_Sender, EventArgs a_EventArgs)
		{
			IsUnderLock = false;
			DevLog("Unlocked");
		}

		private void RootFrameOnObscured(object a_Sender, ObscuredEventArgs a_ObscuredEventArgs)
		{
			IsUnderLock = true;
			DevLog("Locked");
		}

		private void CompleteInitializePhoneApplication(object sender, NavigationEventArgs e)
		{
			// The comparison avoids reassigning RootVisual when the frame is already the root.
			if (RootVisual != RootFrame)
			{
				RootVisual = RootFrame;
			}

			RootFrame.Navigated -= CompleteInitializePhoneApplication;
		}

		private void RootFrame_NavigationFailed(object sender, NavigationFailedEventArgs a_NavigationFailedEventArgs)
		{
			DevLog("NavigationFailed. Uri: " + a_NavigationFailedEventArgs.Uri);
			if (Debugger.IsAttached)
			{
				Debugger.Break();
			}
			// Marking the failure handled keeps it from escalating into an unhandled exception.
			a_NavigationFailedEventArgs.Handled = true;
		}

		private void HostOnNavigationStateChanged(object a_Sender, NavigationStateChangedEventArgs a_NavigationStateChangedEventArgs)
		{
		}


		private void CurrentOnUnhandledException(object a_Sender, ApplicationUnhandledExceptionEventArgs a_ApplicationUnhandledExceptionEventArgs)
		{
			// WebExceptions are swallowed before anything else, so they never reach the dev log,
			// the event or the email.
			if (a_ApplicationUnhandledExceptionEventArgs.ExceptionObject as System.Net.WebException != null)
			{
				// Intentionally swallow because WebClient threwn an exception which we ignore 
				a_ApplicationUnhandledExceptionEventArgs.Handled = true;
				return;
			}
			// Exceptions whose stack trace mentions the gesture helper type are also treated as
			// known and swallowed without logging.
			if (a_ApplicationUnhandledExceptionEventArgs.ExceptionObject.StackTrace.Contains("Microsoft.Phone.Gestures.ManipulationGestureHelper"))
			{
				a_ApplicationUnhandledExceptionEventArgs.Handled = true;
				return; // Intentionally swallow. This is known exception: http://social.msdn.microsoft.com/Forums/en/windowsphone7/thread/0ea84043-ba87-4cc5-9073-692281e129c6
			}

			DevLogUserControl.ReportActivity(DevLogSeverity.Exception, GetExceptionString(a_ApplicationUnhandledExceptionEventArgs.ExceptionObject));

			if (Debugger.IsAttached)
			{
				Debugger.Break();
			}

			// The event and the email both happen only when something subscribes to
			// AppUnhandledException.
			if (AppUnhandledException != null)
			{
				string exceptionMessageAndStack = a_ApplicationUnhandledExceptionEventArgs.ExceptionObject.Message + a_ApplicationUnhandledExceptionEventArgs.ExceptionObject.StackTrace;
				// Consecutive repeats with the same message and stack are reported once. A
				// different exception in between resets this, so the sequence A, B, A reports all
				// three.
				if (exceptionMessageAndStack != _LastExceptionMessageAndStack)
				{
					_LastExceptionMessageAndStack = exceptionMessageAndStack;
					AppUnhandledException(a_ApplicationUnhandledExceptionEventArgs.ExceptionObject);
					SendAppExceptionByEmailIfDesired(a_Sender, a_ApplicationUnhandledExceptionEventArgs);
				}
			}
			
			if (!QuitOnError)
			{
				a_ApplicationUnhandledExceptionEventArgs.Handled = true;
			}
		}

		private string _LastExceptionMessageAndStack;


        private void SendAppExceptionByEmailIfDesired(object aSender, ApplicationUnhandledExceptionEventArgs aApplicationUnhandledExceptionEventArgs)
        {
            // The setting defaults to "yes"; any other stored value turns exception email off.
            string exceptionByEmail = AppSettingsBase.GetOrSetDefault("ExceptionByEmail", "yes");
            if (exceptionByEmail == "yes")
            {
                string text = String.Empty;
                text += "UTC Time: " + DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine;
                text += "Loc Time: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + Environment.NewLine;
                text += "Culture: " + System.Threading.Thread.CurrentThread.CurrentCulture.Name + Environment.NewLine;
                text += "UI Culture: " + System.Threading.Thread.CurrentThread.CurrentUICulture.Name + Environment.NewLine;
                text += "-----------------------" + Environment.NewLine;
                text += "Sender Namespace & Name: " + aSender.GetType().Namespace + "." + aSender.GetType().Name + Environment.NewLine;
                text += "Sender Assembly QN: " + aSender.GetType().AssemblyQualifiedName + Environment.NewLine;
                text += GetExceptionString(aApplicationUnhandledExceptionEventArgs.ExceptionObject);

                // The mail is sent only after the service client reports its first request done;
                // otherwise the assembled text is dropped.
                if (ValreLin.FirstRequestDone)
                {
                    SendExceptionEmail(text);
                }
            }
        }

		private void SendExceptionEmail(string a_Text)
		{
            ValreLin.SendEmail(new EmailSendRequest
            {
                Subject = AppInfo.NameAndVersion + " ExceptionInfo",
                Body = a_Text,
                ServiceName = "mail@sender.example",
                ToEmails = new List<string> { AppInfo.ExceptionEmail }
            }, null);
		}

		/// <summary>
		/// Walks the InnerException chain and writes a numbered block with the message and stack of
		/// each exception. An exception with one inner gives Level 1 and Level 2 blocks; null input
		/// gives an empty string.
		/// </summary>
		public string GetExceptionString(Exception a_Exception)
		{
			StringBuilder sb = new StringBuilder();
			int level = 1;
			Exception exception = a_Exception;
			while(exception != null)
			{
				sb.AppendLine(">>> Exception Level " + level + " <<<");
				sb.AppendLine("Exception Message: " + exception.Message);
				sb.AppendLine("Exception Stack: " + exception.StackTrace + Environment.NewLine);
				exception = exception.InnerException;
				level++;
			}
			return sb.ToString();
		}
	}
}
