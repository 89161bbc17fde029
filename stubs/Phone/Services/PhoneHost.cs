// Stand-in of the phone platform (Windows Phone 7.1): the channel between the platform stand-in
// and the shell (or a test). Nothing in the app calls it; the shell and tests do.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;
using Microsoft.Phone.Net.NetworkInformation;

namespace PhoneStandIn
{
    /// <summary>
    /// What the phone would ask the user or show outside the app goes through here: tasks,
    /// choosers, the clipboard, message boxes and background transfers each print one host line;
    /// choosers and message boxes take their answer from here. Also holds the storage folder and
    /// the test-only settings (network interfaces, trial licence).
    /// </summary>
    public static class PhoneHost
    {
        private static readonly object s_Lock = new object();
        private static string s_StorageFolder;
        private static bool s_IsTrial = true;

        /// <summary>Where host lines go (one line each, no line breaks inside). Default: the console.</summary>
        public static Action<string> HostLine { get; set; } = Console.WriteLine;

        /// <summary>
        /// The user's answer to a chooser; the argument is the chooser's type name, e.g.
        /// "EmailAddressChooserTask". Null or empty (or no function) means the user cancelled.
        /// </summary>
        public static Func<string, string> ChooserAnswer { get; set; }

        /// <summary>The button the user presses in a message box (text, caption, buttons). Default: OK.</summary>
        public static Func<string, string, MessageBoxButton, MessageBoxResult> MessageBoxAnswer { get; set; }

        /// <summary>
        /// The app's storage folder: the settings file, the device id and (through XDG_DATA_HOME)
        /// .NET's IsolatedStorageFile live here. Default: $NETCHECK_STORAGE, else ./PhoneStorage.
        /// Set it before the app first touches isolated storage: .NET fixes the
        /// IsolatedStorageFile root on first use.
        /// </summary>
        public static string StorageFolder
        {
            get
            {
                lock (s_Lock)
                {
                    if (s_StorageFolder == null) Apply(null);
                    Directory.CreateDirectory(s_StorageFolder);
                    return s_StorageFolder;
                }
            }
            set { lock (s_Lock) Apply(value); }
        }

        /// <summary>Test only: what LicenseInformation.IsTrial() answers (default true, the unpaid app).</summary>
        public static void SetTrial(bool isTrial) { s_IsTrial = isTrial; }

        /// <summary>
        /// Test only: replaces the machine's interfaces by this list (null: back to the machine's).
        /// <paramref name="internetInterfaceName"/> names the interface that lookups go through
        /// (default: the first connected one); <paramref name="mobileOperator"/> is the cellular
        /// operator's name. Raises NetworkAvailabilityChanged for each interface that came, went
        /// or changed.
        /// </summary>
        public static void SetNetworkInterfaces(IEnumerable<NetworkInterfaceInfo> interfaces, string internetInterfaceName = null, string mobileOperator = null)
        {
            DeviceNetworkInformation.SetTestNetwork(interfaces, internetInterfaceName, mobileOperator);
        }

        /// <summary>Test only: an interface for <see cref="SetNetworkInterfaces"/>; bandwidth in kbit/s.</summary>
        public static NetworkInterfaceInfo CreateNetworkInterface(string name, NetworkInterfaceType type,
            NetworkInterfaceSubType subType = NetworkInterfaceSubType.Unknown, int bandwidthKbit = 0,
            ConnectState state = ConnectState.Connected, string description = null)
        {
            return new NetworkInterfaceInfo(name, description ?? name, type, subType, bandwidthKbit, state, NetworkCharacteristics.None);
        }

        internal static bool IsTrial { get { return s_IsTrial; } }

        /// <summary>Prints one host line; line breaks in the text are shown as \n.</summary>
        internal static void Report(string line)
        {
            Action<string> hostLine = HostLine;
            if (hostLine != null) hostLine(OneLine(line));
        }

        internal static string OneLine(string text)
        {
            return (text ?? string.Empty).Replace("\r\n", "\\n").Replace("\n", "\\n").Replace("\r", "\\n");
        }

        /// <summary>Queues work on the one UI thread, as the phone raises these events there.</summary>
        internal static void OnUiThread(Action action)
        {
            Deployment.Current.Dispatcher.BeginInvoke(action);
        }

        private static void Apply(string folder)
        {
            if (string.IsNullOrEmpty(folder)) folder = Environment.GetEnvironmentVariable("NETCHECK_STORAGE");
            if (string.IsNullOrEmpty(folder)) folder = Path.Combine(Directory.GetCurrentDirectory(), "PhoneStorage");
            s_StorageFolder = Path.GetFullPath(folder);
            // .NET's IsolatedStorageFile keeps its files under LocalApplicationData, which on Linux
            // is $XDG_DATA_HOME; pointing it here keeps the app's files in its storage folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", s_StorageFolder);
        }

#pragma warning disable CA2255 // a module initializer in a library: the root must be set before the app's first IsolatedStorageFile use
        [ModuleInitializer]
        internal static void InitStorage() { lock (s_Lock) if (s_StorageFolder == null) Apply(null); }
#pragma warning restore CA2255
    }
}
