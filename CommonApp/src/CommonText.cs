/*
 * Holds the app's user-interface texts for one language at a time and switches them while the app
 * runs. A single shared instance, reached through Instance, is created on first use. Its
 * constructor reads the current thread's UI culture, turns it into an upper-case code such as "DE"
 * or "ZH-CN", and passes it to Init. Init stores the code in a static field and calls the matching
 * per-language Init method, which assigns the texts; codes it does not know load English.
 * SetLanguage reloads through Init and then raises the static OnLanguageChange event, while helper
 * members map the same codes to display names, culture names and native names, and report which
 * codes the running OS version allows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;

namespace Common.App
{
    /// <summary>
    /// Handler signature for OnLanguageChange; the argument is the code exactly as it was passed to
    /// SetLanguage, with its case unchanged.
    /// </summary>
    public delegate void LanguageChange(string a_Language);

    public partial class CommonText : INotifyPropertyChanged
    {
        /// <summary>
        /// Static, so handlers stay attached whichever instance is used. Only SetLanguage raises
        /// it, after the new texts are loaded, and only when the code differs case-insensitively
        /// from the current one. The first load, run from the constructor, does not raise it.
        /// </summary>
        public static event LanguageChange OnLanguageChange;
        /// <summary>
        /// Set both by the Instance getter and by the first constructor that runs; any later
        /// constructor leaves it untouched.
        /// </summary>
        private static CommonText s_Instance = null;
        public static CommonText Instance
        {
            // Creates the instance on first read. The constructor already stores itself in
            // s_Instance, so the assignment here stores the same object a second time.
            get  {
                // Is Singleton
                return s_Instance ?? (s_Instance = new CommonText());
            }
        }

        /// <summary>
        /// Only the first instance ever built detects the language. Any later new CommonText()
        /// skips the body, yet still shows the current texts because every backing field is static.
        /// </summary>
        public CommonText()
        {
            if (s_Instance == null) {
                // Uses the UI culture of the thread that builds the first instance. Example: de-AT
                // gives "DE", so German is loaded whatever the region.
                string twoLetterISOLanguageName = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName.ToUpper();
                // Chinese and Norwegian need the region, so the full culture name is used instead:
                // zh-CN becomes "ZH-CN" and nb-NO becomes "NB-NO". A full name that Init has no
                // case for, such as "ZH-HK", ends in the English fallback.
                if (twoLetterISOLanguageName == "ZH" || twoLetterISOLanguageName == "NB") {
                    // For Chínese Simplified use ZH-CN; for Taiwan/HK ZH-TW; for Norwegian NB-NO:
                    twoLetterISOLanguageName = Thread.CurrentThread.CurrentUICulture.ToString().ToUpper();
                }

                // Also fills s_CurrentLanguageCode, which SetLanguage reads for its comparison.
                Init(twoLetterISOLanguageName);

                s_Instance = this;
            }
        }

        /// <summary>
        /// Compares case-insensitively against the current code, so "de" after "DE" does nothing
        /// and raises no event. A null argument throws on ToUpper.
        /// </summary>
        public void SetLanguage(string a_LanguageCode)
        {
            if (a_LanguageCode.ToUpper() != CurrentLanguageCode.ToUpper()) {
                // Init stores the code as given, lower case kept. For a code Init does not know it
                // loads English and stores "EN", yet the event below still reports the code that
                // was passed in.
                Init(a_LanguageCode);

                if (OnLanguageChange != null) {
                    OnLanguageChange(a_LanguageCode);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name; nothing happens while no handler is
        /// attached.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null) 
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns the name of a language written in the currently loaded language, taken from the
        /// Language_ texts. The match is case-sensitive, so "de" or "zh-cn" give an empty string.
        /// </summary>
        public string LanguageCode2Name(string a_Code)
        {
            switch (a_Code)
            {
                case ("EN"): return Language_EN;
                case ("DE"): return Language_DE;
                case ("ZH-CN"): return Language_ZH_CN;
                case ("ZH-TW"): return Language_ZH_TW;
                case ("CS"): return Language_CS;
                case ("DA"): return Language_DA;
                case ("NL"): return Language_NL;
                case ("FI"): return Language_FI;
                case ("FR"): return Language_FR;
                case ("EL"): return Language_EL;
                case ("HU"): return Language_HU;
                case ("ID"): return Language_ID;
                case ("IT"): return Language_IT;
                case ("JA"): return Language_JA;
                case ("KO"): return Language_KO;
                case ("MS"): return Language_MS;
                case ("NB-NO"): return Language_NB_NO;
                case ("PL"): return Language_PL;
                case ("PT"): return Language_PT;
                case ("RU"): return Language_RU;
                case ("ES"): return Language_ES;
                case ("SV"): return Language_SV;
                case ("TH"): return Language_TH;
                case ("AR"): return Language_AR;
                case ("TR"): return Language_TR;
            }
            // Reached for any code outside LanguageCodes and for null, since a switch on a null
            // string matches no case.
            return string.Empty;
        }

        private List<string> _LanguageCodes;
        /// <summary>
        /// Built once on first read; after that the same list object is returned each time, so a
        /// change one caller makes to it is seen by every later reader. Its 25 codes follow the
        /// same order as OriginalLanguages, so one index selects matching entries in both. They are
        /// also exactly the codes that Init, LanguageCode2Name and LanguageCode2Culture handle.
        /// </summary>
        public List<string> LanguageCodes
        {
            get {
                if (_LanguageCodes == null) {
                    _LanguageCodes = new List<string>() {
                        "EN",
                        "DE",
                        "ZH-CN",
                        "ZH-TW",
                        "CS",
                        "DA",
                        "NL",
                        "FI",
                        "FR",
                        "EL",
                        "HU",
                        "ID",
                        "IT",
                        "JA",
                        "KO",
                        "MS",
                        "NB-NO",
                        "PL",
                        "PT",
                        "RU",
                        "ES",
                        "SV",
                        "TH",
                        "AR",
                        "TR",
                    };
                }
                return _LanguageCodes;
            }
        }

        /// <summary>
        /// Whether a code may be offered, depending on the OS version.
        /// </summary>
        public bool IsLanguageSupported(string a_Code)
        {
            bool VersionIsLight = Environment.OSVersion.Version.Major == 7;
            // On any OS whose major version is not 7, every code counts as supported, even one
            // missing from LanguageCodes, and a_Code is never read, so null passes too.
            if (!VersionIsLight)
                return true;

            // On major version 7 only the 20 codes listed pass, compared case-insensitively. ID,
            // MS, TH, AR and TR, though present in LanguageCodes, return false there, and a null
            // code throws.
            switch (a_Code.ToUpper())
            {
                case ("EN"): return true;
                case ("DE"): return true;
                case ("ZH-CN"): return true;
                case ("ZH-TW"): return true;
                case ("CS"): return true;
                case ("DA"): return true;
                case ("NL"): return true;
                case ("FI"): return true;
                case ("FR"): return true;
                case ("EL"): return true;
                case ("HU"): return true;
                case ("IT"): return true;
                case ("JA"): return true;
                case ("KO"): return true;
                case ("NB-NO"): return true;
                case ("PL"): return true;
                case ("PT"): return true;
                case ("RU"): return true;
                case ("ES"): return true;
                case ("SV"): return true;
                default: return false;
            }
        }

        /// <summary>
        /// Maps a code to a language-region culture name, for example "PT" to "pt-BR" and "EN" to
        /// "en-US". The two Chinese codes come back unchanged in upper case. The match is
        /// case-sensitive like LanguageCode2Name, and unmatched or null codes give an empty string.
        /// </summary>
        public string LanguageCode2Culture(string a_Code)
        {
            switch (a_Code)
            {
                case ("EN"): return "en-US"; 
                
                case ("DE"): return "de-DE";
                case ("ZH-CN"): return "ZH-CN";
                case ("ZH-TW"): return "ZH-TW";
                case ("CS"): return "cs-CZ";
                case ("DA"): return "da-DK";
                case ("NL"): return "nl-NL";
                case ("FI"): return "fi-FI";
                case ("FR"): return "fr-FR";
                case ("EL"): return "el-GR";
                case ("HU"): return "hu-HU";
                case ("ID"): return "id-ID";
                case ("IT"): return "it-IT";
                case ("JA"): return "ja-JP";
                case ("KO"): return "ko-KR";
                case ("MS"): return "ms-MY";
                case ("NB-NO"): return "nb-NO";
                case ("PL"): return "pl-PL";
                case ("PT"): return "pt-BR";
                case ("RU"): return "ru-RU";
                case ("ES"): return "es-ES";
                case ("SV"): return "sv-SE";
                case ("TH"): return "th-TH";
                case ("AR"): return "ar-SA";
                case ("TR"): return "tr-TR";
            }
            return string.Empty;
        }

        private List<string> _OriginalLanguages;
        /// <summary>
        /// Native names of the languages, the same whatever language is loaded, unlike the
        /// Language_ texts. The list is built on first read like LanguageCodes and shares its
        /// order: index 16 is "NB-NO" there and "Norsk" here.
        /// </summary>
        public List<string> OriginalLanguages
        {
            get {
                if (_OriginalLanguages == null) {
                    _OriginalLanguages = new List<string>() {
                        "English",
                        "Deutsch",
                        "简体中文 （中华人民共和国）",
                        "繁體中文 （臺灣）",
                        "Čeština",
                        "Dansk",
                        "Nederlands",
                        "Suomi",
                        "Français",
                        "Ελληνικά",
                        "Magyar",
                        "Indonesia",
                        "Italiano",
                        "日本語",
                        "한국어",
                        "Bahasa Melayu",
                        "Norsk",
                        "Polski",
                        "Português",
                        "Pусский",
                        "Español",
                        "Svenska",
                        "ไทย",
                        "العربية",
                        "Türkçe"
                    };
                }
                return _OriginalLanguages;
            }
        }

        private static string s_CurrentLanguageCode;
        /// <summary>
        /// Shares the static field, so every instance reports the same code. It holds the code
        /// exactly as last passed to Init, case kept, or "EN" after a fallback, and is null until
        /// the first instance is constructed.
        /// </summary>
        public string CurrentLanguageCode
        {
            get {
                return s_CurrentLanguageCode;
            }
        }

        /// <summary>
        /// The backing fields of the text properties. They are static, so every instance shows the
        /// language last loaded by Init.
        /// </summary>
        static string _AboutTitle;
        static string _AboutTrialVersion;
        static string _AboutCheckAdFree;
        static string _AboutBuyFull;
        static string _AboutUpdate;
        static string _AboutRateApp;
        static string _AboutDownloadOtherApps;
        static string _AboutFeedback;
        static string _AboutNoAds;
        static string _AboutNoAdsMessage;
        static string _AboutNoAdsStoreTitle;
        static string _AboutNoAdsStoreInfo;
        static string _FeedbackHead;
        static string _FeedbackHint;
        static string _FeedbackSend;
        static string _FeedbackChoose;
        static string _FeedbackChooseText;
        static string _FeedbackSendAnonymous;
        static string _FeedbackSendEmail;
        static string _FeedbackThanks;
        static string _FeedbackSendFail;
        static string _Settings;
        static string _SettingsRunUnderLock;
        static string _SettingsNoScreenTimeout;
        static string _SettingsScreenshotOn;
        static string _SettingsScreenshotEmail;
        static string _SettingsScreenshotMsg;
        static string _SettingsScreenshot;
        static string _SettingsScreenshotAttach;
        static string _SettingsScreenshotTaken;
        static string _SettingsLanguageAsDefault;
        static string _SettingsUnderLockChange;
        static string _AppErrorNote;
        static string _AppErrorMessage;
        static string _AppUsingTrial;
        static string _AppFreeAvailable;
        static string _AppPleaseBuyFull;
        static string _AppTrialReminderHead;
        static string _AppTrialExpired;
        static string _AppTrialExpiredHead;
        static string _AppTrialDownloadFull;
        static string _AppTrialDownloadFree;
        static string _AppUpdateInfoHead;
        static string _AppUpdateInfoBody;
        static string _AppUpdateVersionThis;
        static string _AppUpdateVersionAvail;
        static string _AppTrialInfo;
        static string _AppTrialStart;
        static string _AppTrialDays;
        static string _AppRatingRemind;
        static string _AppOtherAppsRemind;
        static string _AppFullVersionRemind;
        static string _AppAdCloseTitle;
        static string _AppAdCloseText;
        static string _AppAdCloseBuyFull;
        static string _AppAdCloseRemoveAd;
        static string _EmailEnterOrSelect;
        static string _MessageNotAgain;
        static string _Language;
        static string _Yes;
        static string _No;
        static string _OK;
        static string _Back;
        static string _Cancel;
        static string _ThankYou;
        static string _Warning;
        static string _Confirm;
        static string _Notice;
        static string _Notification;
        static string _ConfirmPlease;
        static string _Attention;
        static string _Reminder;
        static string _Important;
        static string _Error;
        static string _RecordDuration;
        static string _RecordRecording;
        static string _RecordRename;
        static string _RecordDelete;
        static string _RecordSendEmail;
        static string _RecordSave2Music;
        static string _RecordBack;
        static string _RecordChoose;
        static string _RecordDeleteConfirm;
        static string _RecordConvertKeepActive;
        static string _RecordConvertMessage;
        static string _RecordConvertFail;
        static string _RecordSendMailHead;
        static string _RecordSendMailMessage;
        static string _RecordSendMailBody;
        static string _RecordSendSuccess;
        static string _RecordSendError;
        static string _RecordSendKeepActive;
        static string _RecordSendMessage;
        static string _RecordSavedSuccess;
        static string _RecordSavedName;
        static string _RecordSavedGenre;
        static string _RecordSavedArtist;
        static string _RecordRenameText;
        static string _RecordOriginal;
        static string _RecordAmplified;
        /// <summary>
        /// One field for each entry of LanguageCodes, named after the code with the hyphen written
        /// as an underscore, so NB-NO becomes _Language_NB_NO.
        /// </summary>
        static string _Language_EN;
        static string _Language_DE;
        static string _Language_ZH_CN;
        static string _Language_ZH_TW;
        static string _Language_CS;
        static string _Language_DA;
        static string _Language_NL;
        static string _Language_FI;
        static string _Language_FR;
        static string _Language_EL;
        static string _Language_HU;
        static string _Language_ID;
        static string _Language_IT;
        static string _Language_JA;
        static string _Language_KO;
        static string _Language_MS;
        static string _Language_NB_NO;
        static string _Language_PL;
        static string _Language_PT;
        static string _Language_RU;
        static string _Language_ES;
        static string _Language_SV;
        static string _Language_TH;
        static string _Language_AR;
        static string _Language_TR;
        static string _InternetChecking;
        static string _InternetOffline;
        static string _Internet2GOnlyWarn;
        static string _InternetMobileWarn;


        /// <summary>
        /// Loads the texts for a code and records it as current.
        /// </summary>
        private void Init(string a_Language)
        {
            // Skips all work when the code equals the stored one. The comparison is
            // case-sensitive, so Init("de") after Init("DE") loads German again.
            if (s_CurrentLanguageCode == a_Language)
                return;

            // Stored before dispatch so that CurrentLanguageCode is set whichever branch runs
            // below.
            s_CurrentLanguageCode = a_Language;

            // Dispatch ignores case, while the stored code keeps the case it was given in.
            switch (a_Language.ToUpper())
            {
                case ("EN"): InitEN(); break;
                case ("DE"): InitDE(); break;
                case ("ZH-CN"): InitZH_CN(); break;
                case ("ZH-TW"): InitZH_TW(); break;
                case ("CS"): InitCS(); break;
                case ("DA"): InitDA(); break;
                case ("NL"): InitNL(); break;
                case ("FI"): InitFI(); break;
                case ("FR"): InitFR(); break;
                case ("EL"): InitEL(); break;
                case ("HU"): InitHU(); break;
                case ("ID"): InitID(); break;
                case ("IT"): InitIT(); break;
                case ("JA"): InitJA(); break;
                case ("KO"): InitKO(); break;
                case ("MS"): InitMS(); break;
                case ("NB-NO"): InitNB_NO(); break;
                case ("PL"): InitPL(); break;
                case ("PT"): InitPT(); break;
                case ("RU"): InitRU(); break;
                case ("ES"): InitES(); break;
                case ("SV"): InitSV(); break;
                case ("TH"): InitTH(); break;
                case ("AR"): InitAR(); break;
                case ("TR"): InitTR(); break;
                // Unknown codes load English and overwrite the stored code with "EN". Example:
                // "XX" is stored, falls through to here and ends as "EN", so a later Init("XX")
                // runs this branch again instead of returning early.
                default: InitEN();
                    s_CurrentLanguageCode = "EN";
                    break;
            }
        }


#region ==== IMPORT MULTI LINE TEXTS (Language independenty)
        #region IMPORT-FILE: CommonTextEN.cs
#region IMPORT-TEXT: CommonTextEN.cs
/// <summary>
/// Loads the English texts by assigning them to the text properties. Calling it directly instead of
/// through Init changes the texts but leaves CurrentLanguageCode and OnLanguageChange untouched, so
/// later checks in Init and SetLanguage still compare against the old code.
/// </summary>
public void InitEN()
{
	AboutTitle = "About";
	AboutTrialVersion = "Trial Version";
	AboutCheckAdFree = "Check out AD-Free version with additional features & support the App author";
	AboutBuyFull = "Buy full version";
	AboutUpdate = "Update to latest version";
	AboutRateApp = "Rate App";
	AboutDownloadOtherApps = "Download other Apps from Dranevan";
	AboutFeedback = "Feedback to the App author";
	AboutNoAds = "Remove Ads (after payment of a small fee)";
	AboutNoAdsMessage = "Please respect the work that is invested in the development of an App and that we are reliant on revenue from advertising. However, you can now disable the advertising in this App for a small fee permanently.";
	AboutNoAdsStoreTitle = "Remove Ads";
	AboutNoAdsStoreInfo = "Remove all Ads permanently from App.";

	FeedbackHead = "Feedback to the App author";
	FeedbackHint = "Here you can write a message that will be sent directly to the App author. Feel free to give us suggestions, feature requests or error reports. Thanks in advance!";
	FeedbackSend = "Send feedback";
	FeedbackChoose = "Please choose";
	// The "\n\n" places a blank line between the two paragraphs of the message.
	FeedbackChooseText = "You can send feedback anonymously without the ability for the App author to reply or you can send feedback using your Email account if you want to receive an answer.\n\nIf you haven't any Email account configured on your Phone, please choose anonymous and provide your Email if you like.";
	FeedbackSendAnonymous = "Send anonymously";
	FeedbackSendEmail = "Use my Email account";
	FeedbackThanks = "Thank you for sending feedback!";
	FeedbackSendFail = "Sending feedback failed. Most probably you are not connected to the internet right now. Please send again later. Thank you!";
	
	Settings = "Settings";
	SettingsRunUnderLock = "Run under locked screen";
	SettingsNoScreenTimeout = "No screen timeout";
	SettingsScreenshotOn = "Enable screenshot on double tap";
	SettingsScreenshotEmail = "Send screenshot to this Email:";
	SettingsScreenshotMsg = "You enabled to take screenshots on double tap. Please enter a valid email in the settings area first to receive screenshots!";
	SettingsScreenshot = "Screenshot";
	SettingsScreenshotAttach = "Screenshot is attached.";
	SettingsScreenshotTaken = "Screenshot taken & sent!";
	SettingsLanguageAsDefault = "Use selected language as default";
	SettingsUnderLockChange = "Please restart App (press back) to disable run under locked screen setting.";
	
	AppErrorNote = "An internal or a communication error occurred. You can quit (by pressing the 'back' key) and restart the App if required. If the error is permanent, please reinstall the App.";
	AppErrorMessage = "Internal error message:";
	AppUsingTrial = "You are using the trial version of this App.";
	AppFreeAvailable = "There is also a free version available if you do not want to spend any money.";
	AppPleaseBuyFull = "Please consider buying this App to support the Author and to help for further improvements. Thank you in advance! Buy App now?";
	AppTrialReminderHead = "Trial reminder";
	AppTrialExpired = "The trial period expired and the App will quit now.";
	AppTrialExpiredHead = "Trial expired";
	AppTrialDownloadFull = "Buy full version";
	AppTrialDownloadFree = "Download free version";
	AppUpdateInfoHead = "Update available";
	AppUpdateInfoBody = "A new version is available. Please consider updating as soon as possible. Thank you!\n\nGo to store now and get update?";
	// These three texts end in a colon and a space, so a value such as a version number, the trial
	// start date or the number of days left can follow directly.
	AppUpdateVersionThis = "Current version: ";
	AppUpdateVersionAvail = "Available version: ";
	AppTrialInfo = "You are using the trial version of this App.";
	AppTrialStart = "Trial start date: ";
	AppTrialDays = "Days left: ";
	AppRatingRemind = "App rating and feedback helps authors to make an App better. Do you want to rate this App? Thanks in advance!";
	AppOtherAppsRemind = "We would like to show you other great Apps. Switch to Store?";
	AppFullVersionRemind = "This App also exists in a version free of ads and with more features. Download now?";
	AppAdCloseTitle = "Remove Ads";
	AppAdCloseText = "Please respect the work that is invested in the development of an App and that we are reliant on revenue from advertising.";
	AppAdCloseBuyFull = "Buy Full Version free of Ads";
	AppAdCloseRemoveAd = "Remove Ads (after payment of a small fee)";	
	
	EmailEnterOrSelect = "Please enter or select your email:";
	MessageNotAgain = "Never show this message again";

	Language = "Language";
	Yes = "Yes";
	No = "No";
	OK = "OK";
	Back = "Back";
	Cancel = "Cancel";
	ThankYou = "Thank you!";
	Warning = "Warning";
	Confirm = "Confirm";
	Notice = "Please notice";
	Notification = "Notification";
	ConfirmPlease = "Please confirm";
	Attention = "Attention!";
	Reminder = "Reminder";
	Important = "Important";
	Error = "Error";

	RecordDuration = "Duration";
	RecordRecording = "Recording";
	RecordRename = "Rename";
	RecordDelete = "Delete";
	RecordSendEmail = "Send via Email attachment";
	RecordSave2Music = "Save as Music file";
	RecordBack = "Back";
	RecordChoose = "Please choose what to do with this recording:";
	RecordDeleteConfirm = "Really delete the recording?";
	RecordConvertKeepActive = "Please keep App in foreground!";
	RecordConvertMessage = "Converting recording into MP3 format...";		
	RecordConvertFail = "The conversion of the recording failed. Please try again later.";
	RecordSendMailHead = "Send recording";
	RecordSendMailMessage = "Please enter a valid email that will be used to send the recording file to you. We will not use this email for any other purpose!";
	RecordSendMailBody = "You find the recording attached to this Email.";
	RecordSendSuccess = "The recording was sent successfully.";
	RecordSendError = "Recording can't be sent at the moment. Please try again later.";
	RecordSendKeepActive = "Please keep App in foreground!";
	RecordSendMessage = "Sending recording to Email...";	
	RecordSavedSuccess = "Recording saved successfully to your music library.";
	// Labels ending in a colon, each meant to be followed by a value.
	RecordSavedName = "Name:";
	RecordSavedGenre = "Genre:";
	RecordSavedArtist = "Artist:";
	RecordRenameText = "Please enter name:"; 
	
	RecordOriginal = "(original)";
	RecordAmplified = "(amplified)";
	
	// English names of the languages, which LanguageCode2Name returns while English is loaded; the
	// native spellings live in OriginalLanguages instead.
	Language_EN = "English";
	Language_DE = "German";
	Language_ZH_CN = "Chinese Simplified (PRC)";
    Language_ZH_TW = "Chinese Traditional (Taiwan)";
    Language_CS = "Czech";
    Language_DA = "Danish";
    Language_NL = "Dutch";
    Language_FI = "Finnish";
    Language_FR = "French";
    Language_EL = "Greek";
    Language_HU = "Hungarian";
	Language_ID = "Indonesian";
	Language_IT = "Italian";
	Language_JA = "Japanese";
	Language_KO = "Korean";
	Language_MS = "Malay";
	Language_NB_NO = "Norwegian";
	Language_PL = "Polish";
	Language_PT = "Portuguese";
	Language_RU = "Russian";
	Language_ES = "Spanish";
	Language_SV = "Swedish";
	Language_TH = "Thai";
	Language_AR = "Arabic";
	Language_TR = "Turkish";	

	InternetChecking = "Checking internet connection...";
	InternetOffline = "You are currently offline. An working Internet connection is required for data exchange. Please try again later.";
	// Both warnings end in a yes-or-no question, so they suit the Yes and No texts above.
	Internet2GOnlyWarn = "You are currently online with a low speed (2G) internet connection! It is very likely that your transfer takes very long or may be interrupted. Do you really want to proceed?";
	InternetMobileWarn = "You are going to transfer a huge amount of data over your mobile internet connection. We recommend a WLAN connection for this transfer. Do you really want to proceed?";
}
#endregion
#endregion
#endregion
    }   // class
}   // ns
