// Stand-in of the phone platform (Windows Phone 7.1): Microsoft.Phone.Shell, the application's
// lifetime service. The shell (or a test) raises the lifetime events through the Raise methods.
using System;
using System.IO.IsolatedStorage;

namespace Microsoft.Phone.Shell
{
    public enum IdleDetectionMode { Enabled, Disabled }

    public sealed class LaunchingEventArgs : EventArgs { }
    public sealed class ClosingEventArgs : EventArgs { }
    public sealed class ActivatedEventArgs : EventArgs { }
    public sealed class DeactivatedEventArgs : EventArgs { }

    /// <summary>
    /// Created by App.xaml (ApplicationLifetimeObjects); the constructor makes it Current. As on the
    /// phone, the application settings are saved after Closing and Deactivated have been handled.
    /// </summary>
    public class PhoneApplicationService
    {
        public PhoneApplicationService()
        {
            Current = this;
            UserIdleDetectionMode = IdleDetectionMode.Enabled;
        }

        public static PhoneApplicationService Current { get; private set; }

        public event EventHandler<LaunchingEventArgs> Launching;
        public event EventHandler<ClosingEventArgs> Closing;
        public event EventHandler<ActivatedEventArgs> Activated;
        public event EventHandler<DeactivatedEventArgs> Deactivated;

        /// <summary>
        /// Disabled: the app keeps running under the lock screen. As on the phone, once disabled it
        /// cannot be enabled again while the app runs.
        /// </summary>
        public IdleDetectionMode ApplicationIdleDetectionMode
        {
            get { return _ApplicationIdleDetectionMode; }
            set
            {
                if (_ApplicationIdleDetectionMode == IdleDetectionMode.Disabled && value == IdleDetectionMode.Enabled) throw new InvalidOperationException("ApplicationIdleDetectionMode cannot be enabled again once disabled.");
                _ApplicationIdleDetectionMode = value;
            }
        }
        private IdleDetectionMode _ApplicationIdleDetectionMode;

        /// <summary>Disabled: the screen does not time out while the app runs.</summary>
        public IdleDetectionMode UserIdleDetectionMode { get; set; }

        // ---- stand-in API for the shell: call on the UI thread ----

        public void RaiseLaunching()
        {
            EventHandler<LaunchingEventArgs> h = Launching;
            if (h != null) h(this, new LaunchingEventArgs());
        }

        public void RaiseActivated()
        {
            EventHandler<ActivatedEventArgs> h = Activated;
            if (h != null) h(this, new ActivatedEventArgs());
        }

        public void RaiseDeactivated()
        {
            EventHandler<DeactivatedEventArgs> h = Deactivated;
            if (h != null) h(this, new DeactivatedEventArgs());
            IsolatedStorageSettings.SaveIfLoaded();
        }

        public void RaiseClosing()
        {
            EventHandler<ClosingEventArgs> h = Closing;
            if (h != null) h(this, new ClosingEventArgs());
            IsolatedStorageSettings.SaveIfLoaded();
        }
    }
}
