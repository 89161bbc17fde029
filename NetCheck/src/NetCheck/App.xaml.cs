using System.Windows;
using Framework.Wp;
using Microsoft.Phone.Shell;
using NetCheck.Base;

namespace NetCheck
    {
    public partial class App : AppBaseLocal
        {
        #region Constructor/Destructor

        public App()
            {
            // App info must be initialised before InitializeComponent, which builds the lifetime
            // objects from App.xaml.
            ThisAppInfo.InitAppInfo();
            InitializeComponent();
            }

        #endregion

        #region Event handling

        /// <summary>
        /// Launching, Activated, Deactivated and Closing are wired in App.xaml; they stay empty
        /// here.
        /// </summary>
        private void ApplicationLaunching(object sender, LaunchingEventArgs e)
            {
            }

        // Code to execute when the application is activated (brought to foreground)
        // This code will not execute when the application is first launched

        private void ApplicationActivated(object sender, ActivatedEventArgs e)
            {
            }

        // Code to execute when the application is deactivated (sent to background)
        // This code will not execute when the application is closing

        private void ApplicationDeactivated(object sender, DeactivatedEventArgs e)
            {
            }

        // Code to execute when the application is closing (eg, user hit Back)
        // This code will not execute when the application is deactivated

        private void ApplicationClosing(object sender, ClosingEventArgs e)
            {
            }

        #endregion
        }
    }
