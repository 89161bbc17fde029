using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Threading;
using System.Xml.Serialization;
using Microsoft.Phone.Info;

// ReSharper disable CheckNamespace
namespace ValreLin.WindowsPhone71Client
{
    /// <summary>
    /// Settings sent with each request to the service.
    /// </summary>
    public class RequestSettings
    {
        /// <summary>
        /// AccountKey Setting.
        /// </summary>
        public string AccountKey { get; set; }
        /// <summary>
        /// AppKey Setting.
        /// </summary>
        public string AppKey { get; set; }
        /// <summary>
        /// Version string (example 1.4.2). If a higher version is provided by traffic, the response package global data will include key "version_update".
        /// </summary>
        public string AppVersion { get; set; }
        /// <summary>
        /// Trial TimeSpan. If not 0, watermark will be recovered every time span.
        /// </summary>
        public TimeSpan? TrialTimeSpan { get; set; }
        /// <summary>
        /// Will simulate the application is installed for the first time. This is a debug and test propose function.
        /// </summary>
        public bool SimulateTrial { get; set; }
        /// <summary>
        /// Does not post the result back when the network is offline. Call TryFlush to retry the failed traffic.
        /// </summary>
        public bool DoNotUseBackgroundTransferIfOffline { get; set; }
        /// <summary>
        /// Queries your own end to get our public ip, get our GeoLocation model based that, and send the geolocation model back with the response. If set to true, the response package GlobalData will include key "geolocation" to represent the json encoded GeoLocation model.
        /// </summary>
        public bool OwnIpDnsLookup { get; set; }
    }

    /// <summary>
    /// Data returned by the service for a request; GlobalData holds extra keys described below.
    /// </summary>
    public class ResponseData
    {
        public bool Success { get; set; }
        public string OwnIp { get; set; }
        public string OwnDnsName { get; set; }
        public string VersionUpdate { get; set; }
        public DateTime? FirstInstallDate { get; set; }
        /// <summary>
        /// [OwnIpDnsLookup] : json GeoLocation model
        /// [VersionUpdate]: SemVer version string
        /// </summary>
        public Dictionary<string, string> GlobalData { get; set; }
    }
}
