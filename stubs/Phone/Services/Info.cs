// Stand-in of the phone platform (Windows Phone 7.1): Microsoft.Phone.Info (device values, taken
// from the machine where it has them) and Microsoft.Phone.Marketplace (the licence).
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using PhoneStandIn;

namespace Microsoft.Phone.Info
{
    public static class DeviceStatus
    {
        public static long ApplicationCurrentMemoryUsage { get { return Environment.WorkingSet; } }

        public static long ApplicationPeakMemoryUsage
        {
            get { using (Process p = Process.GetCurrentProcess()) return p.PeakWorkingSet64; }
        }

        /// <summary>The memory the runtime may use on this machine (physical memory or the container's limit).</summary>
        public static long ApplicationMemoryUsageLimit { get { return GC.GetGCMemoryInfo().TotalAvailableMemoryBytes; } }

        public static long DeviceTotalMemory { get { return GC.GetGCMemoryInfo().TotalAvailableMemoryBytes; } }

        public static string DeviceManufacturer { get { return Dmi("sys_vendor", "Unknown"); } }

        public static string DeviceName { get { return Dmi("product_name", Environment.MachineName); } }

        public static string DeviceHardwareVersion { get { return Dmi("product_version", RuntimeInformation.OSArchitecture.ToString()); } }

        public static string DeviceFirmwareVersion { get { return Environment.OSVersion.Version.ToString(); } }

        public static bool IsKeyboardPresent { get { return true; } }

        private static string Dmi(string name, string fallback)
        {
            try
            {
                string value = File.ReadAllText("/sys/class/dmi/id/" + name).Trim();
                if (value.Length > 0) return value;
            }
            catch (Exception) { }
            return fallback;
        }
    }

    public static class DeviceExtendedProperties
    {
        private static readonly object s_Lock = new object();

        /// <summary>Throws ArgumentOutOfRangeException for a name the phone does not know, as the phone does.</summary>
        public static object GetValue(string propertyName)
        {
            object value;
            if (!TryGetValue(propertyName, out value)) throw new ArgumentOutOfRangeException("propertyName");
            return value;
        }

        public static bool TryGetValue(string propertyName, out object propertyValue)
        {
            switch (propertyName)
            {
                case "DeviceUniqueId": propertyValue = DeviceUniqueId(); return true;
                case "ApplicationWorkingSetLimit": propertyValue = DeviceStatus.ApplicationMemoryUsageLimit; return true;
                case "ApplicationCurrentMemoryUsage": propertyValue = DeviceStatus.ApplicationCurrentMemoryUsage; return true;
                case "ApplicationPeakMemoryUsage": propertyValue = DeviceStatus.ApplicationPeakMemoryUsage; return true;
                case "DeviceTotalMemory": propertyValue = DeviceStatus.DeviceTotalMemory; return true;
                case "DeviceManufacturer": propertyValue = DeviceStatus.DeviceManufacturer; return true;
                case "DeviceName": propertyValue = DeviceStatus.DeviceName; return true;
                case "DeviceFirmwareVersion": propertyValue = DeviceStatus.DeviceFirmwareVersion; return true;
                case "DeviceHardwareVersion": propertyValue = DeviceStatus.DeviceHardwareVersion; return true;
            }
            propertyValue = null;
            return false;
        }

        /// <summary>20 random bytes made once and kept in the storage folder, so one "phone" keeps its id.</summary>
        private static byte[] DeviceUniqueId()
        {
            lock (s_Lock)
            {
                string path = Path.Combine(PhoneHost.StorageFolder, "DeviceUniqueId");
                if (File.Exists(path))
                {
                    byte[] id = File.ReadAllBytes(path);
                    if (id.Length == 20) return id;
                }
                byte[] created = RandomNumberGenerator.GetBytes(20);
                File.WriteAllBytes(path, created);
                return created;
            }
        }
    }

    /// <summary>No Microsoft account is signed in on this "phone", so no user value exists (ANID, ...).</summary>
    public static class UserExtendedProperties
    {
        public static bool TryGetValue(string propertyName, out object propertyValue)
        {
            propertyValue = null;
            return false;
        }
    }
}

namespace Microsoft.Phone.Marketplace
{
    /// <summary>The app is not bought: IsTrial() is true unless a test called PhoneHost.SetTrial(false).</summary>
    public sealed class LicenseInformation
    {
        public bool IsTrial() { return PhoneHost.IsTrial; }
    }
}
