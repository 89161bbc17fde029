/*
 * Exposes app settings as static properties on AppSettingsBase, each tied to a fixed string key.
 * LogTimings is the only one with a setter. Its key and its false default match the entry that
 * MainPage registers in its settings control, and MainPage reads it each time it builds a status
 * log entry. The upload and download URL lists are read-only here, and each default is three URLs
 * joined by '|'.
 */
using Framework.Wp;

namespace NetCheck
    {
    public class AppSettings : AppSettingsBase
        {
        #region Constructor/Destructor

        #endregion

        /// <summary>
        /// The getter and setter must pass the same key string. 'LogTimings' is also the key that
        /// MainPage passes to AddSetting and UpdateText, so renaming it in one place separates the
        /// control from this value.
        /// </summary>
        public static bool LogTimings
            {
            get { return GetOrSetDefault("LogTimings", false); }
            set { Set("LogTimings", value); }
            }

        /// <summary>
        /// Read-only in this class: there is no setter. The default repeats one URL three times,
        /// separated by '|'.
        /// </summary>
        public static string UploadUrls1
            {
            get
                {
                return
                    GetOrSetDefault("UploadUrls1", "https://upload.example/PhoneUserTrack/UploadTest.ashx|https://upload.example/PhoneUserTrack/UploadTest.ashx|https://upload.example/PhoneUserTrack/UploadTest.ashx");
                }
            }

        /// <summary>
        /// Same shape as UploadUrls1, with its own key and the same default list.
        /// </summary>
        public static string UploadUrls2
            {
            get
                {
                return
                    GetOrSetDefault("UploadUrls2", "https://upload.example/PhoneUserTrack/UploadTest.ashx|https://upload.example/PhoneUserTrack/UploadTest.ashx|https://upload.example/PhoneUserTrack/UploadTest.ashx");
                }
            }

        /// <summary>
        /// Same shape as UploadUrls1, with its own key and the same default list.
        /// </summary>
        public static string UploadUrls3
            {
            get
                {
                return
                    GetOrSetDefault("UploadUrls3", "https://upload.example/PhoneUserTrack/UploadTest.ashx|https://upload.example/PhoneUserTrack/UploadTest.ashx|https://upload.example/PhoneUserTrack/UploadTest.ashx");
                }
            }

        /// <summary>
        /// The default is three URLs joined by '|'. Splitting on that character gives three
        /// entries, so a URL placed in this list cannot itself contain '|'.
        /// </summary>
        public static string DownloadUrls1
            {
            get
                {
                return
                    GetOrSetDefault("DownloadUrls1",
                                    "http://ftp-stud.hs-esslingen.de/pub/Mirrors/archive.fedoraproject.org/fedora/linux/releases/14/Fedora/x86_64/iso/Fedora-14-x86_64-DVD.iso|http://mirror.us.leaseweb.net/fedora/linux/releases/16/Fedora/x86_64/iso/Fedora-16-x86_64-DVD.iso|http://ftp.riken.jp/Linux/fedora/releases/17/Fedora/x86_64/iso/Fedora-17-x86_64-DVD.iso");
                }
            }

        /// <summary>
        /// Read-only list of three '|'-separated URLs, stored under its own key.
        /// </summary>
        public static string DownloadUrls2
            {
            get
                {
                return
                    GetOrSetDefault("DownloadUrls2",
                                    "http://ftp.heanet.ie/mirrors/fedora-secondary/releases/17/Fedora/ppc64/iso/Fedora-17-ppc64-DVD.iso|http://fedora-spins.c3sl.ufpr.br/alt/spins/linux/releases/16/Spins/x86_64/Fedora-16-x86_64-Live-Games.iso|http://mirrors.kernel.org/fedora-secondary/releases/17/Fedora/ppc64/iso/Fedora-17-ppc64-DVD.iso");
                }
            }

        /// <summary>
        /// Read-only list of three '|'-separated URLs, stored under its own key.
        /// </summary>
        public static string DownloadUrls3
            {
            get
                {
                return
                    GetOrSetDefault("DownloadUrls3",
                                    "http://ftp-stud.hs-esslingen.de/debian-cd/6.0.6/amd64/iso-dvd/debian-update-6.0.6-amd64-DVD-1.iso|http://mirrors.xmission.com/debian-cd/6.0.6/amd64/iso-dvd/debian-update-6.0.6-amd64-DVD-1.iso|http://debian.nsu.ru/debian-cd/6.0.6/amd64/iso-dvd/debian-update-6.0.6-amd64-DVD-1.iso");
                }
            }
        /// <summary>
        /// Read-only list of three '|'-separated URLs, stored under its own key.
        /// </summary>
        public static string DownloadUrls4
            {
            get
                {
                return
                    GetOrSetDefault("DownloadUrls4",
                                    "http://ftp.knoppix.nl/os/Linux/distr/knoppix-dvd/KNOPPIX_V7.0.5DVD-2012-12-21-EN.iso|http://cdimage.ubuntu.com/mythbuntu/releases/12.04/release/mythbuntu-12.04.2-desktop-i386.iso|http://mirror.switch.ch/ftp/mirror/knoppix/DVD/KNOPPIX_V7.0.5DVD-2012-12-21-EN.iso");
                }
            }

        /// <summary>
        /// Read-only list of three '|'-separated URLs, stored under its own key.
        /// </summary>
        public static string DownloadUrls5
            {
            get
                {
                return
                    GetOrSetDefault("DownloadUrls5",
                                    "http://msft-dnl.digitalrivercontent.net/msvista/pub/X15-65732/X15-65732.iso|http://iso.esd.microsoft.com/WRPDL/D29D6C5B1D8AF956B5DA9DF738CFD92DFD4F6C8FB/Windows8-ReleasePreview-64bit-English.iso|http://mirror.anl.gov/pub/ubuntu-iso/CDs/8.04/ubuntu-8.04.4-desktop-amd64.iso");
                }
            }
        }
    }
