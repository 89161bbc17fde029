/*
 * Exposes app identity, licensing and ad configuration as static properties. Title and version
 * come from ManifestAppInfo. The setting-backed properties read and write AppSettingsBase under a
 * key equal to the property name, each with a fixed default. Auto-properties such as IsFree and
 * TrialSupport are not persisted. Derived properties combine these: IsFull checks IsFree and then
 * IsTrial, IsTrial honours SimulateTrial before asking the marketplace license, and the ad flags
 * build on IsFree.
 */
using System;
using Framework.Extension;
using Framework.Wp;
using Microsoft.Phone.Marketplace;

namespace Common.App.Base
{
    public class AppInfo
    {

        public static string AppTranslatedTitle { get; set; }

        public static string AppTitle
        {
            get { return ManifestAppInfo.Title; }
        }

        public static string AppVersion
        {
            get { return ManifestAppInfo.Version; }
        }

        /// <summary>
        /// Each string setting here uses an empty string as its default when nothing is stored.
        /// </summary>
        public static string FeedbackEmail
        {
            get { return AppSettingsBase.GetOrSetDefault("FeedbackEmail", ""); }
            set { AppSettingsBase.Set("FeedbackEmail", value); }
        }

        public static string ExceptionEmail
        {
            get { return AppSettingsBase.GetOrSetDefault("ExceptionEmail", ""); }
            set { AppSettingsBase.Set("ExceptionEmail", value); }
        }

        public static string WarningEmail
        {
            get { return AppSettingsBase.GetOrSetDefault("WarningEmail", ""); }
            set { AppSettingsBase.Set("WarningEmail", value); }
        }

        
        public static string FullVersionShopId
        {
            get { return AppSettingsBase.GetOrSetDefault("FullVersionShopId", ""); }
            set { AppSettingsBase.Set("FullVersionShopId", value); }
        }


        public static bool TrialSupport { get; set; }

        /// <summary>
        /// Free wins over everything else: with IsFree true, the app is not full even under a paid
        /// license. Only when neither IsFree nor IsTrial holds is the app full.
        /// </summary>
        public static bool IsFull
        {
            get
            {
                if (IsFree) return false; // Forced Free e.g. for promotion
                if (IsTrial) return false; // Real Trial
                return true; // Full
            }
        }

        /// <summary>
        /// Kept only in memory, so it is false at each process start until assigned.
        /// </summary>
        public static bool IsFree { get; set; }

        public static bool IsTrial
        {
            get
            {
                // SimulateTrial short-circuits before LicenseInformation is created, so a
                // simulated trial never consults the marketplace license.
                if (SimulateTrial) { return true; }
                var mplInfo = new LicenseInformation();
                return mplInfo.IsTrial();
            }
        }

        /// <summary>
        /// True only for the free edition, and only when a non-empty shop id for the full version
        /// is stored.
        /// </summary>
        public static bool HasFullVersion
        {
            get { return IsFree && FullVersionShopId.IsNotNullOrEmpty(); }
        }

        /// <summary>
        /// Ads may be closed only in the free edition, and then only when the ad-removal purchase
        /// flag is set or HasFullVersion holds.
        /// </summary>
        public static bool AllowAdClose
        {
            get { return IsFree && (AdRemovalInAppPurchase || HasFullVersion); }
        }

        public static string ValreLinAccountKey { get; set; }

        public static string ValreLinAppKey { get; set; }

        public static string SomaAdspaceNumber
        {
            get { return AppSettingsBase.GetOrSetDefault("SomaAdspaceNumber", ""); }
            set { AppSettingsBase.Set("SomaAdspaceNumber", value); }
        }

        public static string SomaPubNumber
        {
            get { return AppSettingsBase.GetOrSetDefault("SomaPubNumber", ""); }
            set { AppSettingsBase.Set("SomaPubNumber", value); }
        }

        public static string MicrosoftAdApplicationId
        {
            get { return AppSettingsBase.GetOrSetDefault("MicrosoftAdApplicationId", ""); }
            set { AppSettingsBase.Set("MicrosoftAdApplicationId", value); }
        }

        public static string MicrosoftAdUnitId
        {
            get { return AppSettingsBase.GetOrSetDefault("MicrosoftAdUnitId", ""); }
            set { AppSettingsBase.Set("MicrosoftAdUnitId", value); }
        }

        public static string OwnAdCollectionKey
        {
            get { return AppSettingsBase.GetOrSetDefault("OwnAdCollectionKey", ""); }
            set { AppSettingsBase.Set("OwnAdCollectionKey", value); }
        }

        public static string OwnAdAppKey
        {
            get { return AppSettingsBase.GetOrSetDefault("OwnAdAppKey", ""); }
            set { AppSettingsBase.Set("OwnAdAppKey", value); }
        }

        /// <summary>
        /// When set true, it makes the app run as trial no matter what the license says
        /// </summary>
        public static bool SimulateTrial
        {
            get { return AppSettingsBase.GetOrSetDefault("SimulateTrial", false); }
            set { AppSettingsBase.Set("SimulateTrial", value); }
        }

        public static bool TrialReminderEnabled
        {
            get { return AppSettingsBase.GetOrSetDefault("TrialReminderEnabled", false); }
            set { AppSettingsBase.Set("TrialReminderEnabled", value); }
        }

        public static int TrialReminderCountToStart
        {
            get { return AppSettingsBase.GetOrSetDefault("TrialReminderCountToStart", 3); }
            set { AppSettingsBase.Set("TrialReminderCountToStart", value); }
        }

        public static bool TrialFreeAvailable
        {
            get { return AppSettingsBase.GetOrSetDefault("TrialFreeAvailable", false); }
            set { AppSettingsBase.Set("TrialFreeAvailable", value); }
        }

        public static string TrialFreeGuid
        {
            get { return AppSettingsBase.GetOrSetDefault("TrialFreeGuid", ""); }
            set { AppSettingsBase.Set("TrialFreeGuid", value); }
        }

        public static int TrialReminderSecondsUntilPopup
        {
            get { return AppSettingsBase.GetOrSetDefault("TrialReminderSecondsUntilPopup", 5); }
            set { AppSettingsBase.Set("TrialReminderSecondsUntilPopup", value); }
        }

        public static int TrialReminderDaysUntilForceBuy
        {
            get { return AppSettingsBase.GetOrSetDefault("TrialReminderDaysUntilForceBuy", 14); }
            set { AppSettingsBase.Set("TrialReminderDaysUntilForceBuy", value); }
        }

        public static bool ShowRatingReminder
        {
            get { return AppSettingsBase.GetOrSetDefault("ShowRatingReminder", true); }
            set { AppSettingsBase.Set("ShowRatingReminder", value); }
        }

        public static bool AdRemovalInAppPurchase { get; set; }

        /// <summary>
        /// Parses the stored name without regard to case. An unset setting stores and parses
        /// "Smaato", and any name that fails to parse falls back to Microsoft.
        /// </summary>
        public static ExternalAdType AdPriority
        {
            get
            {
                var result = ExternalAdType.Microsoft;
                try
                {
                    var adPriorityStr = AppSettingsBase.GetOrSetDefault("AdPriority", "Smaato");
                    result = (ExternalAdType) Enum.Parse(typeof (ExternalAdType), adPriorityStr, true);
                }
                catch (Exception)
                {
                }

                return result;
            }
        }

        public static string NameAndVersion
        {
            get
            {
                var version = Version.Parse(AppVersion);
                return AppTitle + " V" + version.Major + "." + version.Minor + "." + version.Revision;
            }
        }
    }
}
