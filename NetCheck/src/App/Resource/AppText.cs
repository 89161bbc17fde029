/*
 * Keeps the app's user-visible texts in one language at a time and lets that language be switched
 * while the app runs. Every text sits in a static field, so all AppText objects share the same
 * strings. The first object created, either directly or through Instance, picks a language from
 * the current thread's UI culture and becomes the shared instance. Init maps a language code to a
 * per-language method such as InitEN or InitDE, which overwrites the texts, and records the code
 * in s_CurrentLanguageCode. SetLanguage reloads only when the code really changes, then raises the
 * static OnLanguageChange event; unknown codes fall back to English.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System;

namespace App.Resource
{
    public partial class AppText : INotifyPropertyChanged
    {
        #region Public data

        /// <summary>
        /// Static, so subscribers hear about a switch made through any instance. It is raised only
        /// from SetLanguage, after a reload has happened, and it carries the code exactly as the
        /// caller passed it.
        /// </summary>
        public static event LanguageChange OnLanguageChange;

        // singleton
        private static AppText s_Instance = null;

        /// <summary>
        /// Creates the shared object the first time it is read. The constructor also stores itself
        /// in s_Instance, so both assignments refer to the same object.
        /// </summary>
        public static AppText Instance
        {
            get
            {
                // On the first read, constructing AppText runs the culture-based Init and
                // registers the new object, so later reads return that same object without loading
                // again.
                if (s_Instance == null)
                    s_Instance = new AppText();

                return s_Instance;
            }
        }

        /// <summary>
        /// Being public, the object can also be created without going through Instance. Only the
        /// first object constructed loads a language and becomes s_Instance. Any later object skips
        /// the block, yet still sees the texts the first one loaded, because the text fields are
        /// static.
        /// </summary>
        public AppText()
        {
            //set language to default on start
            if (s_Instance == null)
            {
                // Only the two-letter language part is used, so a UI culture of de-AT gives "DE"
                // and fr-CA gives "FR", whatever the region.
                string lang = System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToUpper();
                // special handling for simplified / tradtional chinese and norwegian
                if (lang == "ZH" || lang == "NB")
                {
                    // For these two languages the full culture name is used instead: zh-CN gives
                    // "ZH-CN" and nb-NO gives "NB-NO", which match the cases in Init. A name such
                    // as zh-HK gives "ZH-HK", which Init does not list, so English is loaded.
                    lang = System.Threading.Thread.CurrentThread.CurrentUICulture.ToString().ToUpper();
                }

                // s_CurrentLanguageCode is still null at this point, so the early-return check in
                // Init cannot skip this first load.
                Init(lang);

                // Set only after the texts are loaded. A second AppText constructed later finds
                // s_Instance non-null and does no loading of its own.
                s_Instance = this;
            }
        }

        /// <summary>
        /// Switches every text to another language while the app runs. A null or empty code is
        /// ignored.
        /// </summary>
        public void SetLanguage(string a_LanguageCode)
        {
            if (!string.IsNullOrEmpty(a_LanguageCode))
            {
                // The comparison ignores case, so asking for "de" while "DE" is loaded does
                // nothing and raises no event.
                if (this.CurrentLanguageCode.ToUpper() != a_LanguageCode.ToUpper())
                {
                    // Init uppercases the code for its switch but stores it as given, so after
                    // SetLanguage("de") CurrentLanguageCode returns "de". An unlisted code such as
                    // "XX" loads English and stores "EN", but the event below still carries "XX".
                    Init(a_LanguageCode);

                    // Raised after the new texts are already in the static fields, so handlers can
                    // read the new strings at once.
                    if (OnLanguageChange != null)
                        OnLanguageChange(a_LanguageCode);
                }
            }
        }

        #region PropertyChanged

        /// <summary>
        /// This event belongs to each instance while the texts are static. A notification therefore
        /// reaches only handlers attached to the object that raises it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the given property name. When nothing is subscribed the null
        /// check makes it do nothing.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion //PropertyChanged

        #endregion // Public data

        #region Interface implementation

        #region Text member variables
        /// <summary>
        /// Code of the language whose texts are loaded at the moment. Init writes it before calling
        /// the language method, and replaces it with "EN" when the code is unknown.
        /// </summary>
        static string s_CurrentLanguageCode;

        /// <summary>
        /// Backing stores for the text properties. Being static, they are shared by every AppText
        /// object and are overwritten in place by each language method. A text that a language
        /// method does not assign therefore keeps the value from the language loaded before it.
        /// </summary>
        static string _Title;
        static string _Keyword1;
        static string _Keyword2;
        static string _Keyword3;
        static string _Keyword4;
        static string _Keyword5;
        static string _PivotItemStatus;
        static string _PivotItemSpeed;
        static string _PivotItemLog;
        static string _PivotItemActivity;
        static string _StatusChecking;
        static string _StatusNoHttp;
        static string _StatusNoHttps;
        static string _StatusNoInternet;
        static string _StatusLowSpeed;
        static string _StatusAllAvailable;
        static string _StatusLogMobileConnected;
        static string _StatusLogMobileLost;
        static string _StatusLogMobileSpeed;
        static string _StatusLogMobileDescr;
        static string _StatusLogMobileInterface;
        static string _StatusLogMobileOperator;
        static string _StatusLogMobileTech;
        static string _StatusLogMobileNo;
        static string _StatusLogMobileType;
        static string _StatusLogNoInternet;
        static string _StatusLogInternetVia;
        static string _StatusLogInternetViaWifi;
        static string _StatusLogInternetViaZune;
        static string _StatusLogInternetViaNet;
        static string _StatusLogPcConnect;
        static string _StatusLogPcDisconnect;
        static string _StatusLogWifiConnect;
        static string _StatusLogWifiDisconnect;
        static string _StatusLogWifiSpeed;
        static string _StatusLogWifiNetwork;
        static string _StatusOwnDnsResFailed;
        static string _StatusNoHttpHelpMessage;
        static string _StatusNoHttpHelTitle;
        static string _StatusNoHttpHelBrowser;
        static string _StatusNoHttpsHelpMessage;
        static string _StatusNoHttpsHelpTitle;
        static string _StatusButtonHelp;
        static string _StatusButtonSpeedTest;
        static string _StatusButtonLogData;
        static string _StatusButtonRescan;
        static string _SpeedButtonStart;
        static string _SpeedButtonStop;
        static string _SpeedButtonLogResults;
        static string _SpeedCheckDownload;
        static string _SpeedCheckUpload;
        static string _SpeedRunSpeedTestText;
        static string _SpeedSwitchToUploadText;
        static string _SpeedStopSpeedTestText;
        static string _SpeedNetworkChangeHeader;
        static string _SpeedNetworkChangeBody;
        static string _SpeedNoInternet;
        static string _SpeedTrafficWarning;
        static string _SpeedConnecting;
        static string _SpeedMessageEnableCheck;
        static string _SpeedWordAverage;
        static string _SpeedWordMaximum;
        static string _ActivityLogCopied;
        static string _ActivityEmailedOk;
        static string _ActivityEmailedFailed;
        static string _ActivitySendRequestHeader;
        static string _ActivitySendRequestBody;
        static string _ActivityEmailedSubject;
        static string _LogSendRequestHeader;
        static string _LogSendRequestBody;
        static string _LogConfirmDeleteItem;
        static string _LogConfirmDeleteAll;
        static string _LogMessageCopied;
        static string _LogMessageEmpty;
        static string _LogMessageEmailedOk;
        static string _LogMessageEmailedFailed;
        static string _LogEmailSubject;
        static string _LogNoEntries;
        static string _LogHeaderSpeedTest;
        static string _LogHeaderNetworkStatus;
        static string _LogTextNetworkStatus;
        static string _LogTextNetworkSpeed;
        static string _LogItemDate;
        static string _LogItemTime;
        static string _LogInternetSource;
        static string _LogDownload;
        static string _LogDownloadMax;
        static string _LogUpload;
        static string _LogUploadMax;
        static string _LogNoConnection;
        static string _LogMobile;
        static string _LogWiFiName;
        static string _LogWiFiSpeed;
        static string _LogMobileDescription;
        static string _LogMobileOperator;
        static string _LogMobileName;
        static string _LogOwn;
        static string _LogResponse;
        static string _LogWifiLocalIp;
        static string _LogButtonDelete;
        static string _LogButtonEmail;
        static string _LogButtonCopy;
        static string _SettingsLogTimings;
        static string _LanguageChangeNote;
        static string _AppDescription1;
        static string _AppDescription2;
        static string _SpeedNetworkBrokenHeader;
        static string _SpeedNetworkBrokenBody;
        static string _EthernetTapWp7Head;
        static string _EthernetTapWp7Message;
        static string _EthernetTapWp8Head;
        static string _EthernetTapWp8Message;
        static string _OwnIpHead;
        static string _OwnIpMessage;
        static string _DnsHead;
        static string _DnsMessage;
        static string _HttpHead;
        static string _HttpMessage;
        static string _HttpsHead;
        static string _HttpsMessage;

        /// <summary>
        /// Builds a new list on every read, so changing the returned list affects neither Init nor
        /// later reads. Each of its 25 entries has a matching case in Init, in the same order and
        /// spelling. This includes the region-qualified ZH-CN, ZH-TW and NB-NO, so any entry can be
        /// passed straight to SetLanguage.
        /// </summary>
        public List<string> LanguageCodes
        {
            get
            {
                List<string> lLanguageCodes = new List<string>();
                lLanguageCodes.Add("EN");
                lLanguageCodes.Add("DE");
                lLanguageCodes.Add("ZH-CN");
                lLanguageCodes.Add("ZH-TW");
                lLanguageCodes.Add("CS");
                lLanguageCodes.Add("DA");
                lLanguageCodes.Add("NL");
                lLanguageCodes.Add("FI");
                lLanguageCodes.Add("FR");
                lLanguageCodes.Add("EL");
                lLanguageCodes.Add("HU");
                lLanguageCodes.Add("ID");
                lLanguageCodes.Add("IT");
                lLanguageCodes.Add("JA");
                lLanguageCodes.Add("KO");
                lLanguageCodes.Add("MS");
                lLanguageCodes.Add("NB-NO");
                lLanguageCodes.Add("PL");
                lLanguageCodes.Add("PT");
                lLanguageCodes.Add("RU");
                lLanguageCodes.Add("ES");
                lLanguageCodes.Add("SV");
                lLanguageCodes.Add("TH");
                lLanguageCodes.Add("AR");
                lLanguageCodes.Add("TR");

                return lLanguageCodes;
            }
        }

        #endregion // Text member variables

        /// <summary>
        /// Returns the code as Init stored it: the caller's spelling for a listed language, or "EN"
        /// after a fallback.
        /// </summary>
        public string CurrentLanguageCode
        {
            get { return s_CurrentLanguageCode; }
        }

        /// <summary>
        /// Loads the texts for one language code. The early return compares with case, so "de"
        /// after "DE" runs InitDE again and writes the same strings. The switch itself matches
        /// without regard to case because it uppercases first.
        /// </summary>
        void Init(string a_Language)
        {
            // do not load again if language already selected
            if (s_CurrentLanguageCode == a_Language)
                return;

            // Stored before the switch so it records the request. The default branch replaces it
            // with "EN" because English is what gets loaded there.
            s_CurrentLanguageCode = a_Language;
            // Matching on the uppercased code lets callers pass "de" or "zh-cn". Regional codes
            // other than the three listed, such as "DE-AT" or "PT-BR", find no case and fall
            // through to English.
            switch (a_Language.ToUpper())
            {
                // Labels are uppercase because the switch runs on a_Language.ToUpper(); a
                // lowercase label here would never match.
                case "EN":
                    InitEN();
                    break;
                case "DE":
                    InitDE();
                    break;
                case "ZH-CN":
                    InitZH_CN();
                    break;
                case "ZH-TW":
                    InitZH_TW();
                    break;
                case "CS":
                    InitCS();
                    break;
                case "DA":
                    InitDA();
                    break;
                case "NL":
                    InitNL();
                    break;
                case "FI":
                    InitFI();
                    break;
                case "FR":
                    InitFR();
                    break;
                case "EL":
                    InitEL();
                    break;
                case "HU":
                    InitHU();
                    break;
                case "ID":
                    InitID();
                    break;
                case "IT":
                    InitIT();
                    break;
                case "JA":
                    InitJA();
                    break;
                case "KO":
                    InitKO();
                    break;
                case "MS":
                    InitMS();
                    break;
                case "NB-NO":
                    InitNB_NO();
                    break;
                case "PL":
                    InitPL();
                    break;
                case "PT":
                    InitPT();
                    break;
                case "RU":
                    InitRU();
                    break;
                case "ES":
                    InitES();
                    break;
                case "SV":
                    InitSV();
                    break;
                case "TH":
                    InitTH();
                    break;
                case "AR":
                    InitAR();
                    break;
                case "TR":
                    InitTR();
                    break;
                // Any code without a case above, for example "XX", loads English.
                default:
                    InitEN();
                    // Keeps CurrentLanguageCode in line with the texts actually loaded, so a later
                    // SetLanguage("EN") sees no change and does not reload.
                    s_CurrentLanguageCode = "EN";
                    break;
            }
        }

        /// <summary>
        /// English texts, which are also the fallback for any unknown code. Each line goes through
        /// a property and overwrites the shared static text, so the assignments take effect for
        /// every AppText object at once.
        /// </summary>
        public void InitEN()
        {
            Title = "Net Check";
            Keyword1 = "Network";
            Keyword2 = "Internet";
            Keyword3 = "Speed";
            Keyword4 = "Online";
            Keyword5 = "Ping";
            PivotItemStatus = "Status";
            PivotItemSpeed = "Speed";
            PivotItemLog = "Log";
            PivotItemActivity = "Activity";
            // Status summary texts, one for each outcome of the service check: checking, no HTTP,
            // no HTTPS, no internet, low speed, all available.
            StatusChecking = "Checking network services...";
            StatusNoHttp = "No HTTP connection!";
            StatusNoHttps = "No HTTPS connection!";
            StatusNoInternet = "No Internet connection!";
            StatusLowSpeed = "Low speed internet only!";
            StatusAllAvailable = "All internet services available.";
            StatusLogMobileConnected = "Mobile network connected.";
            StatusLogMobileLost = "Mobile network lost.";
            // Texts ending in ": " carry their own colon and trailing space, so whatever is joined
            // after them needs no separator of its own. Texts ending in "." or "!" are complete
            // sentences.
            StatusLogMobileSpeed = "Mobile connection speed: ";
            StatusLogMobileDescr = "Mobile description: ";
            StatusLogMobileInterface = "Mobile interface name: ";
            StatusLogMobileOperator = "Mobile operator: ";
            StatusLogMobileTech = "Mobile technology: ";
            StatusLogMobileNo = "No mobile data connection!";
            StatusLogMobileType = "Mobile connection type: ";
            StatusLogNoInternet = "Internet is not available!";
            StatusLogInternetVia = "Internet connected via: ";
            StatusLogInternetViaWifi = "Internet connected via Wi-Fi!";
            StatusLogInternetViaZune = "Internet connected via USB (Zune)!";
            StatusLogInternetViaNet = "Internet connected via Ethernet!";
            StatusLogPcConnect = "Connected to PC.";
            StatusLogPcDisconnect = "Disconnected from PC.";
            StatusLogWifiConnect = "Wi-Fi network connected.";
            StatusLogWifiDisconnect = "Wi-Fi network disconnected.";
            StatusLogWifiSpeed = "Wi-Fi connection speed: ";
            StatusLogWifiNetwork = "Wi-Fi network Name: ";
            StatusOwnDnsResFailed = "Own address resolution failed";
            // The HTTP help text ends with a question about opening the browser, so it reads as a
            // yes/no prompt, unlike the HTTPS help text below it.
            StatusNoHttpHelpMessage = "Currently you have a working internet connection, but HTTP (and WWW) is not available. This may be the case if you are behind a Firewall that blocks HTTP traffic. If your internet never worked correctly before, please check your APN configuration! Another reason may that you are connected to a paid Hotspot (e.g. in a Hotel or Airport). Typically you can then use the Browser to enter payment information. Try it & open Browser now?";
            StatusNoHttpHelTitle = "Help for no HTTP connection";
            StatusNoHttpHelBrowser = "If you see this text your internet connection is working with HTTP.";
            StatusNoHttpsHelpMessage = "Currently you have a working internet connection and you can open internet pages. But HTTPS is not available, which is used for secure internet transfer (SSL). This may be the case if you are behind a Firewall that blocks HTTPS traffic. Another reason may be that you are missing the latest root SSL-Certificates. You can try to update your phone by connecting it to a PC or enable updates via WLAN.";
            StatusNoHttpsHelpTitle = "Help for no HTTPS connection";
            StatusButtonHelp = "Help!";
            StatusButtonSpeedTest = "Speed test";
            StatusButtonLogData = "Log data";
            StatusButtonRescan = "Rescan network";

            // Speed test texts: button captions, checkbox labels, interruption messages and the
            // words used for average and maximum values.
            SpeedButtonStart = "Run speed test";
            SpeedButtonStop = "Stop speed test";
            SpeedButtonLogResults = "Log speed test data";
            SpeedCheckDownload = "Test download";
            SpeedCheckUpload = "Test Upload";
            SpeedRunSpeedTestText = "Run speed test now";
            SpeedSwitchToUploadText = "Switch to upload test";
            SpeedStopSpeedTestText = "Stop test now!";
            SpeedNetworkChangeHeader = "Network change!";
            SpeedNetworkChangeBody = "Network parameter have changed. The speed test was stopped automatically. Please restart manually.";
            SpeedNoInternet = "No Internet! Test not possible.";
            // The "\n\n" puts a blank line between the two paragraphs, and the text also ends with
            // a newline. Both are part of the literal.
            SpeedTrafficWarning = "This test produces a lot of internet traffic. If you have a volume data limit consider stopping it after a short time period.\n\nAlso please keep the App active to get proper speed data.\n";
            SpeedConnecting = "Connecting, please wait...";
            SpeedMessageEnableCheck = "Please enable download or upload or both!";
            SpeedWordAverage = "average";
            SpeedWordMaximum = "maximum";

            // Texts for copying or emailing the activity entries, including the prompt that asks
            // for an email address.
            ActivityLogCopied = "All activity entries were copied to the clipboard. You can paste them now into any text box.";
            ActivityEmailedOk = "Activity entries sent successfully.";
            ActivityEmailedFailed = "Error while sending activity entries. Make sure you are connected to the internet. Please check if your email is valid or try a different one. Thank you!";
            ActivitySendRequestHeader = "Send activity";
            ActivitySendRequestBody = "Please provide a valid email that will be used to send the activity entries to you. We will not use this email for any other purpose!";
            ActivityEmailedSubject = "activity entries";

            // Log texts. LogHeaderNetworkStatus and LogTextNetworkStatus are separate texts even
            // though their English wording is the same, so each can be translated on its own.
            LogSendRequestHeader = "Send log file";
            LogSendRequestBody = "Please provide a valid email that will be used to send the log file to you. We will not use this email for any other purpose!";
            LogConfirmDeleteItem = "Delete the log item?";
            LogConfirmDeleteAll = "Really delete all the log items?";
            LogMessageCopied = "Log entries copied to clipboard. You can paste them now into any text box.";
            LogMessageEmpty = "Log is currently empty.";
            LogMessageEmailedOk = "Log sent successfully.";
            LogMessageEmailedFailed = "Error while sending log. Make sure you are connected to the internet. Please check if your email is valid or try a different one. Thank you!";
            LogEmailSubject = "Log file";
            LogNoEntries = "No log entries.";
            LogHeaderSpeedTest = "Speed test";
            LogHeaderNetworkStatus = "Network status";

            // Labels that describe a single log entry: date, time, source, average and maximum
            // speeds, and mobile and Wi-Fi details.
            LogTextNetworkStatus = "Network status";
            LogTextNetworkSpeed = "Network speed";
            LogItemDate = "Date:";
            LogItemTime = "Time:";
            LogInternetSource = "Internet source";
            LogDownload = "Download average";
            LogDownloadMax = "Download maximum";
            LogUpload = "Upload average";
            LogUploadMax = "Upload maximum";
            LogNoConnection = "No connection!";
            LogMobile = "Mobile";
            LogWiFiName = "Wi-Fi Name";
            LogWiFiSpeed = "Wi-Fi Speed";
            LogMobileDescription = "Mobile description";
            LogMobileOperator = "Mobile operator";
            LogMobileName = "Mobile name";
            LogOwn = "Own";
            LogResponse = "response";
            LogWifiLocalIp = "Wi-Fi local IP";

            // Captions of the log page buttons.
            LogButtonDelete = "Delete log";
            LogButtonEmail = "Email log";
            LogButtonCopy = "Copy log";

            // LanguageChangeNote says that existing log entries keep the language they were
            // written in and only new entries use the newly selected language.
            SettingsLogTimings = "Log DNS & HTTP(S) timings";
            LanguageChangeNote = "Please note that only new log entries are translated into the selected language.";

            // The descriptions carry their own "\n" line breaks, and AppDescription2 builds its
            // feature list from lines that start with "- ", all inside the string itself.
            AppDescription1 = "This App analyses your connection configurations and shows you, if you are really connected to the internet right now.\n\nThere may be situations where you may not be certain about your current internet connection (Wrong APN, Hotels, Companies, Wi-Fi Hotspots, and so on...). This App helps you to make sure that you are definitely connected to the internet and shows possible problems and solutions.";
            AppDescription2 = "Additional 'Pro' features compared to free version:\n- Take screenshots and send them via email\n- Log network status to a log file\n- Send all network activities to an email or just copy to clipboard\n- Download and upload speed test with graphical display\n- Log speed test results to a log file (average and maximum transfer speeds)\n- Send log file to an email or just copy to clipboard\n";
            // Message shown when a speed test is stopped by a network error, as opposed to
            // SpeedNetworkChangeBody, which covers a change of network parameters.
            SpeedNetworkBrokenHeader = "Network error";
            SpeedNetworkBrokenBody = "Speed test was interrupted because of a network error. Please restart test manually.";


            // Explanation texts in pairs: a short heading ending in Head and a longer text ending
            // in Message with the same prefix.
            EthernetTapWp7Head = "USB connection";
            EthernetTapWp7Message = "If a Windows Phone 7 device is connected to the PC via USB, the internet connection of the PC is used.";
            EthernetTapWp8Head = "Ethernet connection";
            EthernetTapWp8Message = "Windows Phone 8 devices have an internal ethernet network configuration but is is never used on a consumer device.";
            OwnIpHead = "Own IP";
            OwnIpMessage = "This is the IP Address that is used (and visible to any Server) for any internet activity you make.";
            DnsHead = "DNS service";
            DnsMessage = "The DNS service is used to find the address of an internet name like 'www.google.de'.";
            HttpHead = "HTTP service";
            HttpMessage = "The HTTP service is used for browsing the internet and receive any web site pages.";
            HttpsHead = "HTTPS service";
            HttpsMessage = "The HTTPS service is used for secure and encrypted internet browsing.";
        }

        /// <summary>
        /// German texts, set group by group as in InitEN, except that the activity group comes
        /// before the speed group. The order makes no difference because each line sets its own
        /// text.
        /// </summary>
        public void InitDE()
        {
            Title = "Net Check";
            Keyword1 = "Netzwerk";
            Keyword2 = "Internet";
            Keyword3 = "Speed";
            Keyword4 = "Online";
            Keyword5 = "Ping";
            PivotItemStatus = "Status";
            PivotItemSpeed = "Speed";
            PivotItemLog = "Log";
            PivotItemActivity = "Aktivität";
            // German status summary texts, in the same order as the English ones.
            StatusChecking = "Prüfe Netzwerkdienste...";
            StatusNoHttp = "Keine HTTP-Verbindung!";
            StatusNoHttps = "Keine HTTPS-Verbindung!";
            StatusNoInternet = "Keine Internetverbindung!";
            StatusLowSpeed = "Sehr langsames Internet!";
            StatusAllAvailable = "Internet mit allen Diensten verfügbar.";
            StatusLogMobileConnected = "Mobile Datenverbindung aktiv.";
            StatusLogMobileLost = "Mobile Datenverbindung verloren.";
            StatusLogMobileSpeed = "Mobile Datengeschwindigkeit: ";
            StatusLogMobileDescr = "Mobilfunkbeschreibung: ";
            StatusLogMobileInterface = "Mobilfunkschnittstelle: ";
            StatusLogMobileOperator = "Mobilfunkanbieter: ";
            StatusLogMobileTech = "Mobile Datenverbindung: ";
            StatusLogMobileNo = "Keine mobile Datenverbindung!";
            StatusLogMobileType = "Mobiler Datenverbindungstyp: ";
            StatusLogNoInternet = "Internet ist nicht verfügbar!";
            StatusLogInternetVia = "Internet verbunden über: ";
            StatusLogInternetViaWifi = "Internet verbunden über Wi-Fi!";
            StatusLogInternetViaZune = "Internet verbunden über USB (Zune)!";
            StatusLogInternetViaNet = "Internet verbunden über Ethernet!";
            StatusLogPcConnect = "Verbindung zum PC hergestellt.";
            StatusLogPcDisconnect = "Verbindung zum PC verloren.";
            StatusLogWifiConnect = "Wi-Fi verbunden.";
            StatusLogWifiDisconnect = "Wi-Fi verloren.";
            StatusLogWifiSpeed = "Wi-Fi Geschwindigkeit: ";
            StatusLogWifiNetwork = "Wi-Fi Netzwerkname: ";
            StatusOwnDnsResFailed = "Eigene Adressauflösung fehlgeschlagen.";
            // Like the English version, this text ends with a question about opening the browser,
            // so it keeps working as a yes/no prompt.
            StatusNoHttpHelpMessage = "Sie haben eine aktive Datenverbindung, jedoch steht darüber kein Internet zur Verfügung. Wenn ihre mobile Internetverbindung bisher niemals richtig funktioniert hat prüfen sie bitte ihre APN-Einstellung. Ein weiterer Grund könnte ein kostenpflichtiger Wi-Fi Hotspot sein (z.B. Hotel, Flughafen, usw.). In diesem Fall können sie normalerweise ihre Zahlungsdaten eingeben indem Sie den Internet-Browser öffnen. Möchten sie den Internet-Browser jetzt öffnen?";
            StatusNoHttpHelTitle = "Hilfe bei HTTP Problemen";
            StatusNoHttpHelBrowser = "Wenn sie diesen Text sehen, funktioniert ihre Internetverbindung über HTTP.";
            StatusNoHttpsHelpMessage = "Sie haben eine aktive Datenverbindung und können Internet-Seiten aufrufen. Aber der HTTPS-Dienst steht nicht zur Verfügung und es können keine SSL-gesicherten Seiten aufgerufen werden. Dies kann der Fall sein, wenn sie sich hinter einer Firewall befinden, welche dieses Protokoll nicht erlaubt. Ein anderer Grund könnte das fehlen wichtiger SSL-Zertifikate sein. Bitte lassen sie ihr Gerät auf Updates prüfen, indem Sie es mit einem PC verbinden bzw. Updates über WLAN ermöglichen.";
            StatusNoHttpsHelpTitle = "Hilfe bei HTTPS Problemen";
            StatusButtonHelp = "Hilfe!";
            // The hyphen followed by a space inside this caption is part of the literal and
            // appears exactly as written.
            StatusButtonSpeedTest = "Geschwindig- keit testen";
            StatusButtonLogData = "Daten in Log-Datei";
            StatusButtonRescan = "Netzwerk erneut prüfen";

            // German activity texts, assigned here before the speed texts rather than after them
            // as in InitEN.
            ActivityLogCopied = "All Einträge wurden ins Clipboard kopiert. Sie können die Daten nun in eine beliebige Text-Box einfügen.";
            ActivityEmailedOk = "Einträge erfolgreich gesendet.";
            ActivityEmailedFailed = "Fehler beim senden der Einträge. Bitte stellen sie sicher, dass sie mit dem Internet verbunden sind und prüfen sie, ob ihre Email gültig ist oder verwenden sie eine andere Email. Vielen Dank!";
            ActivitySendRequestHeader = "Aktivitätseinträge senden";
            ActivitySendRequestBody = "Bitte geben sie eine gültige Email ein an die die Aktivitätseinträge gesendet werden können. Ihre Email bleibt geheim wird für keinen anderen Zweck verwendet!";
            ActivityEmailedSubject = "Aktivitätseinträge";

            // German speed test texts. SpeedWordAverage and SpeedWordMaximum are the words used
            // for the two kinds of value.
            SpeedButtonStart = "Test starten";
            SpeedButtonStop = "Test beenden";
            SpeedButtonLogResults = "Ergebnisse loggen";
            SpeedCheckDownload = "Download-Test";
            SpeedCheckUpload = "Upload-Test";
            SpeedRunSpeedTestText = "Test jetzt starten";
            SpeedSwitchToUploadText = "Zum Upload-Test wechseln";
            SpeedStopSpeedTestText = "Test stoppen!";
            SpeedNetworkChangeHeader = "Netzwerkänderung!";
            SpeedNetworkChangeBody = "Netzwerkparameter haben sich geändert. Der Test wurde automatisch beendet. Bitte starten sie den Test erneut.";
            SpeedNoInternet = "Kein Internet verfügbar! Test nicht möglich.";
            // Has the same "\n\n" paragraph break and trailing newline as the English warning.
            SpeedTrafficWarning = "Dieser Test erzeugt ein großes Datenaufkommen. Wenn sie einen limitierten Datentarif benutzen erwägen Sie bitte den Test zeitnah abzubrechen.\n\nBitte lassen sie die Anwendung während des Tests aktiv um korrekte Ergebnisse zu erhalten.\n";
            SpeedConnecting = "Verbinde - bitte warten...";
            SpeedMessageEnableCheck = "Bitte Download- oder Upload-Test (oder beide) aktivieren!";
            SpeedWordAverage = "Mittelwert";
            SpeedWordMaximum = "Maximum";

            // German log texts, in the same order as the English log group.
            LogSendRequestHeader = "Log-Datei senden";
            LogSendRequestBody = "Bitte geben sie eine gültige Email ein an die die Log-Datei gesendet werden kann. Ihre Email bleibt geheim und wird für keinen anderen Zweck verwendet!";
            LogConfirmDeleteItem = "Log-Eintrag wirklich löschen?";
            LogConfirmDeleteAll = "Wirklich alle Log-Einträge löschen?";
            LogMessageCopied = "Log-Text in die Zwischenablage kopiert.";
            LogMessageEmpty = "Log ist aktuell leer.";
            LogMessageEmailedOk = "Log-Daten erfolgreich gesendet.";
            LogMessageEmailedFailed = "Fehler beim senden der Log-Daten. Bitte stellen sie sicher, dass sie mit dem Internet verbunden sind und prüfen sie, ob ihre Email gültig ist oder verwenden sie eine andere Email. Vielen Dank!";
            LogEmailSubject = "Log-Datei";
            LogNoEntries = "Keine Einträge.";
            LogHeaderSpeedTest = "Geschwindigkeitstest";
            LogHeaderNetworkStatus = "Netzwerkstatus";
            LogTextNetworkStatus = "Netzwerkstatus";
            LogTextNetworkSpeed = "Netzwerkgeschwindigkeit";
            LogItemDate = "Datum:";
            LogItemTime = "Zeit:";
            LogInternetSource = "Internetzugang";
            LogDownload = "Download Mittelwert";
            LogDownloadMax = "Download Maximum";
            LogUpload = "Upload Mittelwert";
            LogUploadMax = "Upload Maximum";
            LogNoConnection = "Keine Verbindung!";
            LogMobile = "Mobildaten";
            LogWiFiName = "Wi-Fi Name";
            LogWiFiSpeed = "Wi-Fi Geschwindigkeit";
            LogMobileDescription = "Mobilfunkbeschreibung";
            LogMobileOperator = "Mobilfunkbetreiber";
            LogMobileName = "Mobilfunkname";
            LogOwn = "Eigene";
            LogResponse = "Antwort";
            LogWifiLocalIp = "Wi-Fi lokale IP";

            // German captions of the log page buttons; the copy button keeps the phrase "Copy &
            // Paste".
            LogButtonDelete = "Logs löschen";
            LogButtonEmail = "Email Logs";
            LogButtonCopy = "Copy & Paste";

            // German settings label and the note that only new log entries use the selected
            // language.
            SettingsLogTimings = "DNS- & HTTP(S)-Zeiten loggen";
            LanguageChangeNote = "Bitte beachten, dass nur neue Log-Einträge in die ausgewählte Sprache übersetzt werden.";

            // The German descriptions refer to the app as "Net Check" where the English ones say
            // "This App". Their line breaks and "- " list lines are likewise part of the strings.
            AppDescription1 = "Net Check analysiert ihre aktuelle Verbindungskonfiguration und zeigt ihnen an ob sie in diesem Moment mit dem Internet Verbunden sind.\n\nEs gibt Situationen in denen man nicht sicher sein kann, ob eine internetfähige Verbindung besteht (Falsche APN, Hotels, Firmen, Wi-Fi Hotspots, usw.). Net Check hilft ihnen festzustellen ob definitiv eine Verbindung zum Internet gegeben ist und zeigt mögliche Probleme und Lösungen an.";
            AppDescription2 = "Zusätzliche \"Pro\" features im Vergleich zur freien Version von Net Check:\n- Screenshots aufnehmen und per email versenden\n- Netzwerk-Status in eine Log-Datei schreiben\n- Alle Netz-Aktivitäten an eine Email versenden (oder einfach Copy & Paste)\n- Download und Upload Geschwindigkeitstest mit grafischer Anzeige\n- Daten des Geschwindigkeitstests in Log-Datei schreiben (Mittelwerte & maximaler Transfer)\n- Log-Datei an eine Email senden (oder einfach Copy & Paste)\n";
            SpeedNetworkBrokenHeader = "Netzwerkfehler";
            SpeedNetworkBrokenBody = "Während des Tests sind Netzwerkfehler aufgetreten und wurde unterbrochen. Bitte starten sie den Test erneut.";

            // The last group of German texts: headings and messages for USB, Ethernet, own IP,
            // DNS, HTTP and HTTPS, paired in the same way as in InitEN.
            EthernetTapWp7Head = "USB-Verbindung";
            EthernetTapWp7Message = "Wenn ein Windows Phone 7 Gerät an einen PC via USB angeschlossen ist, wird die PC-Internet-Verbindung genutzt.";
            EthernetTapWp8Head = "Ethernet-Verbindung";
            EthernetTapWp8Message = "Ein Windows Phone 8 Gerät kennt zwar intern eine Ethernet-Konfiguration - diese wird jedoch auf Endkundengeräten generell nicht verwendet."; 
            OwnIpHead = "Eigene IP";
            OwnIpMessage = "Das ist die IP-Adresse, die für jede Internetaktivität genutzt wird und für den Server sichtbar ist.";
            DnsHead = "DNS Dienst";
            DnsMessage = "Der DNS Dienst wird benötigt um Internet-Adressen für Namen wie 'www.google.de' zu finden.";
            HttpHead = "HTTP Dienst";
            HttpMessage = "Der HTTP Dienst wird für das Surfen im Internet genutzt und dient dazu jegliche Seiten für Browser zu übertragen.";
            HttpsHead = "HTTPS Dienst";
            HttpsMessage = "Der HTTPS Dienst wird für das sichere und verschlüsselte Surfen im Internet genutzt.";
        }
    }
        #endregion Interface implementation
}
