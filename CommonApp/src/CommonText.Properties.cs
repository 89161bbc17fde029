/*
 * Holds the app's user-facing text as bindable string properties on CommonText, which implements
 * INotifyPropertyChanged. Each property reads and writes its own underscore-prefixed field. Each
 * setter first stores the new value and then calls OnPropertyChanged with the property's own name
 * as a string literal, so anything bound to that name reads it again. The properties share no
 * state with one another, and assigning one raises exactly one notification, for that name only.
 * Replacing every text therefore means assigning each property in turn, which raises one
 * notification per property.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;

namespace Common.App
{
    public partial class CommonText : INotifyPropertyChanged
    {
        /// <summary>
        /// 获取或设置 AppAdCloseText
        /// </summary>
        public string AppAdCloseText
        {
            // The getter returns the field as it is, with no fallback. Until something assigns
            // AppAdCloseText, bindings receive the default value of a string field, which is null.
            get { return _AppAdCloseText; }
            // The field is written before OnPropertyChanged runs, so a handler that reads
            // AppAdCloseText during the notification already sees the new value. If the two
            // statements were swapped, listeners would read the old text.
            set { _AppAdCloseText = value; OnPropertyChanged("AppAdCloseText"); }
        }

        /// <summary>
        /// 获取或设置 AppAdCloseBuyFull
        /// </summary>
        public string AppAdCloseBuyFull
        {
            get { return _AppAdCloseBuyFull; }
            // There is no equality check before notifying. Assigning the same string twice, for
            // example "Buy" and then "Buy" again, raises two notifications, and bound targets
            // refresh twice.
            set { _AppAdCloseBuyFull = value; OnPropertyChanged("AppAdCloseBuyFull"); }
        }

        /// <summary>
        /// 获取或设置 AppAdCloseRemoveAd
        /// </summary>
        public string AppAdCloseRemoveAd
        {
            get { return _AppAdCloseRemoveAd; }
            // Any string is accepted, including null and empty. Nothing is validated or trimmed,
            // so the getter later returns exactly what was assigned.
            set { _AppAdCloseRemoveAd = value; OnPropertyChanged("AppAdCloseRemoveAd"); }
        }

        /// <summary>
        /// 获取或设置 EmailEnterOrSelect
        /// </summary>
        public string EmailEnterOrSelect
        {
            get { return _EmailEnterOrSelect; }
            // The argument is a literal that must stay equal to the property name, and the
            // compiler does not compare the two. A misspelling still compiles, but controls bound
            // to EmailEnterOrSelect then keep showing the old text.
            set { _EmailEnterOrSelect = value; OnPropertyChanged("EmailEnterOrSelect"); }
        }

        /// <summary>
        /// 获取或设置 MessageNotAgain
        /// </summary>
        public string MessageNotAgain
        {
            get { return _MessageNotAgain; }
            // Setting MessageNotAgain notifies listeners of that name only. Other properties that
            // may appear next to it on screen are not refreshed by this assignment.
            set { _MessageNotAgain = value; OnPropertyChanged("MessageNotAgain"); }
        }

        /// <summary>
        /// 获取或设置 Language
        /// </summary>
        public string Language
        {
            get { return _Language; }
            // Language is a plain string like the rest. Nothing here links it to the Language_EN
            // through Language_TR properties, so changing it neither alters those fields nor
            // raises notifications for them.
            set { _Language = value; OnPropertyChanged("Language"); }
        }

        /// <summary>
        /// 获取或设置 Yes
        /// </summary>
        public string Yes
        {
            get { return _Yes; }
            // Yes and No have separate fields and separate notifications. A prompt that shows both
            // needs both assigned, because setting one leaves the other's value and bindings as
            // they were.
            set { _Yes = value; OnPropertyChanged("Yes"); }
        }

        /// <summary>
        /// 获取或设置 No
        /// </summary>
        public string No
        {
            get { return _No; }
            // As with Yes, the setter fires even when No is set to the string it already holds, so
            // every assignment costs a binding refresh.
            set { _No = value; OnPropertyChanged("No"); }
        }

        /// <summary>
        /// 获取或设置 OK
        /// </summary>
        public string OK
        {
            get { return _OK; }
            // The notification name "OK" is an exact, case-sensitive match for the property. A
            // name such as "Ok" would not refresh bindings to OK.
            set { _OK = value; OnPropertyChanged("OK"); }
        }

        /// <summary>
        /// 获取或设置 Back
        /// </summary>
        public string Back
        {
            get { return _Back; }
            // Back and RecordBack are unrelated properties with separate fields. Assigning Back
            // leaves RecordBack's value and its listeners untouched.
            set { _Back = value; OnPropertyChanged("Back"); }
        }

        /// <summary>
        /// 获取或设置 Cancel
        /// </summary>
        public string Cancel
        {
            get { return _Cancel; }
            // Like the other setters, Cancel stores the value and then notifies. A handler that
            // assigns Cancel again from inside its own PropertyChanged callback therefore runs the
            // setter re-entrantly.
            set { _Cancel = value; OnPropertyChanged("Cancel"); }
        }

        /// <summary>
        /// 获取或设置 ThankYou
        /// </summary>
        public string ThankYou
        {
            get { return _ThankYou; }
            set { _ThankYou = value; OnPropertyChanged("ThankYou"); }
        }

        /// <summary>
        /// 获取或设置 Warning
        /// </summary>
        public string Warning
        {
            // Warning, Confirm, Notice, Notification, ConfirmPlease, Attention, Reminder,
            // Important and Error are nine independent properties with the same store-then-notify
            // pattern. Each one's getter returns null until it is assigned.
            get { return _Warning; }
            set { _Warning = value; OnPropertyChanged("Warning"); }
        }

        /// <summary>
        /// 获取或设置 Confirm
        /// </summary>
        public string Confirm
        {
            get { return _Confirm; }
            set { _Confirm = value; OnPropertyChanged("Confirm"); }
        }

        /// <summary>
        /// 获取或设置 Notice
        /// </summary>
        public string Notice
        {
            get { return _Notice; }
            set { _Notice = value; OnPropertyChanged("Notice"); }
        }

        /// <summary>
        /// 获取或设置 Notification
        /// </summary>
        public string Notification
        {
            get { return _Notification; }
            set { _Notification = value; OnPropertyChanged("Notification"); }
        }

        /// <summary>
        /// 获取或设置 ConfirmPlease
        /// </summary>
        public string ConfirmPlease
        {
            get { return _ConfirmPlease; }
            // ConfirmPlease and Confirm differ only in name. Each has its own field and
            // notification string, so keeping them in step requires two assignments.
            set { _ConfirmPlease = value; OnPropertyChanged("ConfirmPlease"); }
        }

        /// <summary>
        /// 获取或设置 Attention
        /// </summary>
        public string Attention
        {
            get { return _Attention; }
            set { _Attention = value; OnPropertyChanged("Attention"); }
        }

        /// <summary>
        /// 获取或设置 Reminder
        /// </summary>
        public string Reminder
        {
            get { return _Reminder; }
            set { _Reminder = value; OnPropertyChanged("Reminder"); }
        }

        /// <summary>
        /// 获取或设置 Important
        /// </summary>
        public string Important
        {
            get { return _Important; }
            set { _Important = value; OnPropertyChanged("Important"); }
        }

        /// <summary>
        /// 获取或设置 Error
        /// </summary>
        public string Error
        {
            get { return _Error; }
            // Error is an ordinary string property here. Its value is whatever was last assigned,
            // and reading it has no side effects.
            set { _Error = value; OnPropertyChanged("Error"); }
        }

        /// <summary>
        /// 获取或设置 RecordDuration
        /// </summary>
        public string RecordDuration
        {
            get { return _RecordDuration; }
            // RecordDuration is stored as text only. The class does no number or time formatting,
            // so whatever string is assigned reaches bound controls unchanged.
            set { _RecordDuration = value; OnPropertyChanged("RecordDuration"); }
        }

        /// <summary>
        /// 获取或设置 RecordRecording
        /// </summary>
        public string RecordRecording
        {
            get { return _RecordRecording; }
            set { _RecordRecording = value; OnPropertyChanged("RecordRecording"); }
        }

        /// <summary>
        /// 获取或设置 RecordRename
        /// </summary>
        public string RecordRename
        {
            get { return _RecordRename; }
            // RecordRename and RecordRenameText are separate properties. Setting one does not
            // raise a notification for the other.
            set { _RecordRename = value; OnPropertyChanged("RecordRename"); }
        }
        
        /// <summary>
        /// 获取或设置 RecordDelete
        /// </summary>
        public string RecordDelete
        {
            get { return _RecordDelete; }
            // RecordDelete and RecordDeleteConfirm keep separate fields. Changing the label does
            // not update the confirmation text, or the other way round.
            set { _RecordDelete = value; OnPropertyChanged("RecordDelete"); }
        }

        /// <summary>
        /// 获取或设置 RecordSendEmail
        /// </summary>
        public string RecordSendEmail
        {
            get { return _RecordSendEmail; }
            set { _RecordSendEmail = value; OnPropertyChanged("RecordSendEmail"); }
        }

        /// <summary>
        /// 获取或设置 RecordSave2Music
        /// </summary>
        public string RecordSave2Music
        {
            get { return _RecordSave2Music; }
            // The digit in RecordSave2Music is part of both the property name and the notification
            // literal, and the two must stay identical for bindings to update.
            set { _RecordSave2Music = value; OnPropertyChanged("RecordSave2Music"); }
        }

        /// <summary>
        /// 获取或设置 RecordBack
        /// </summary>
        public string RecordBack
        {
            get { return _RecordBack; }
            // The property and notification are both named "RecordBack". Any binding has to use
            // that exact spelling, and renaming one side without the other breaks the link.
            set { _RecordBack = value; OnPropertyChanged("RecordBack"); }
        }
        
        /// <summary>
        /// 获取或设置 RecordChoose
        /// </summary>
        public string RecordChoose
        {
            // RecordChoose follows the same pattern as the rest. Reading it returns the last value
            // assigned, or null if it was never assigned.
            get { return _RecordChoose; }
            set { _RecordChoose = value; OnPropertyChanged("RecordChoose"); }
        }

        /// <summary>
        /// 获取或设置 RecordDeleteConfirm
        /// </summary>
        public string RecordDeleteConfirm
        {
            get { return _RecordDeleteConfirm; }
            set { _RecordDeleteConfirm = value; OnPropertyChanged("RecordDeleteConfirm"); }
        }

        /// <summary>
        /// 获取或设置 RecordConvertKeepActive
        /// </summary>
        public string RecordConvertKeepActive
        {
            get { return _RecordConvertKeepActive; }
            // RecordConvertKeepActive, RecordConvertMessage and RecordConvertFail are three
            // distinct strings. Each assignment notifies only its own name, so a view that shows
            // all three refreshes them one at a time.
            set { _RecordConvertKeepActive = value; OnPropertyChanged("RecordConvertKeepActive"); }
        }

        /// <summary>
        /// 获取或设置 RecordConvertMessage
        /// </summary>
        public string RecordConvertMessage
        {
            get { return _RecordConvertMessage; }
            set { _RecordConvertMessage = value; OnPropertyChanged("RecordConvertMessage"); }
        }

        /// <summary>
        /// 获取或设置 RecordConvertFail
        /// </summary>
        public string RecordConvertFail
        {
            get { return _RecordConvertFail; }
            set { _RecordConvertFail = value; OnPropertyChanged("RecordConvertFail"); }
        }

        /// <summary>
        /// 获取或设置 RecordSendMailHead
        /// </summary>
        public string RecordSendMailHead
        {
            get { return _RecordSendMailHead; }
            // RecordSendMailHead, RecordSendMailMessage and RecordSendMailBody are stored and
            // notified separately. Code that needs all three must read each property, since
            // nothing here combines them.
            set { _RecordSendMailHead = value; OnPropertyChanged("RecordSendMailHead"); }
        }

        /// <summary>
        /// 获取或设置 RecordSendMailMessage
        /// </summary>
        public string RecordSendMailMessage
        {
            get { return _RecordSendMailMessage; }
            set { _RecordSendMailMessage = value; OnPropertyChanged("RecordSendMailMessage"); }
        }

        /// <summary>
        /// 获取或设置 RecordSendMailBody
        /// </summary>
        public string RecordSendMailBody
        {
            get { return _RecordSendMailBody; }
            set { _RecordSendMailBody = value; OnPropertyChanged("RecordSendMailBody"); }
        }

        /// <summary>
        /// 获取或设置RecordSendSuccess
        /// </summary>
        public string RecordSendSuccess
        {
            get { return _RecordSendSuccess; }
            // The doc comment above lacks a space before RecordSendSuccess, but the property and
            // its notification name are spelled consistently, which is what bindings depend on.
            set { _RecordSendSuccess = value; OnPropertyChanged("RecordSendSuccess"); }
        }

        /// <summary>
        /// 获取或设置 RecordSendError
        /// </summary>
        public string RecordSendError
        {
            get { return _RecordSendError; }
            // RecordSendError is independent of Error. Assigning one raises no notification for
            // the other.
            set { _RecordSendError = value; OnPropertyChanged("RecordSendError"); }
        }
        
        /// <summary>
        /// 获取或设置 RecordSendKeepActive
        /// </summary>
        public string RecordSendKeepActive
        {
            get { return _RecordSendKeepActive; }
            // RecordSendKeepActive and RecordConvertKeepActive are separate properties with their
            // own fields, so setting one leaves the other's value unchanged.
            set { _RecordSendKeepActive = value; OnPropertyChanged("RecordSendKeepActive"); }
        }

        /// <summary>
        /// 获取或设置 RecordSendMessage
        /// </summary>
        public string RecordSendMessage
        {
            get { return _RecordSendMessage; }
            set { _RecordSendMessage = value; OnPropertyChanged("RecordSendMessage"); }
        }

        /// <summary>
        /// 获取或设置 RecordSavedSuccess
        /// </summary>
        public string RecordSavedSuccess
        {
            get { return _RecordSavedSuccess; }
            // RecordSavedSuccess, RecordSavedName, RecordSavedGenre and RecordSavedArtist each
            // hold one string and notify only under their own name.
            set { _RecordSavedSuccess = value; OnPropertyChanged("RecordSavedSuccess"); }
        }

        /// <summary>
        /// 获取或设置 RecordSavedName
        /// </summary>
        public string RecordSavedName
        {
            get { return _RecordSavedName; }
            set { _RecordSavedName = value; OnPropertyChanged("RecordSavedName"); }
        }

        /// <summary>
        /// 获取或设置 RecordSavedGenre
        /// </summary>
        public string RecordSavedGenre
        {
            get { return _RecordSavedGenre; }
            set { _RecordSavedGenre = value; OnPropertyChanged("RecordSavedGenre"); }
        }

        /// <summary>
        /// 获取或设置 RecordSavedArtist
        /// </summary>
        public string RecordSavedArtist
        {
            get { return _RecordSavedArtist; }
            set { _RecordSavedArtist = value; OnPropertyChanged("RecordSavedArtist"); }
        }
        
        /// <summary>
        /// 获取或设置 RecordRenameText
        /// </summary>
        public string RecordRenameText
        {
            get { return _RecordRenameText; }
            set { _RecordRenameText = value; OnPropertyChanged("RecordRenameText"); }
        }

        /// <summary>
        /// 获取或设置 RecordOriginal
        /// </summary>
        public string RecordOriginal
        {
            get { return _RecordOriginal; }
            // RecordOriginal and RecordAmplified are separate labels. Each setter notifies for
            // just that one property.
            set { _RecordOriginal = value; OnPropertyChanged("RecordOriginal"); }
        }

        /// <summary>
        /// 获取或设置 RecordAmplified
        /// </summary>
        public string RecordAmplified
        {
            get { return _RecordAmplified; }
            set { _RecordAmplified = value; OnPropertyChanged("RecordAmplified"); }
        }
        
        /// <summary>
        /// 获取或设置 Language_EN
        /// </summary>
        public string Language_EN
        {
            get { return _Language_EN; }
            // Language_EN through Language_TR are 25 properties that follow the same pattern. The
            // underscores are part of each name, and each notification literal repeats them
            // exactly.
            set { _Language_EN = value; OnPropertyChanged("Language_EN"); }
        }

        /// <summary>
        /// 获取或设置 Language_DE
        /// </summary>
        public string Language_DE
        {
            get { return _Language_DE; }
            set { _Language_DE = value; OnPropertyChanged("Language_DE"); }
        }

        /// <summary>
        /// 获取或设置 Language_ZH_CN
        /// </summary>
        public string Language_ZH_CN
        {
            get { return _Language_ZH_CN; }
            // Language_ZH_CN and Language_ZH_TW differ only after the second underscore. Copying
            // one setter to make the other without editing the literal would notify under the
            // wrong name.
            set { _Language_ZH_CN = value; OnPropertyChanged("Language_ZH_CN"); }
        }

        /// <summary>
        /// 获取或设置 Language_ZH_TW
        /// </summary>
        public string Language_ZH_TW
        {
            get { return _Language_ZH_TW; }
            set { _Language_ZH_TW = value; OnPropertyChanged("Language_ZH_TW"); }
        }

        /// <summary>
        /// 获取或设置 Language_CS
        /// </summary>
        public string Language_CS
        {
            get { return _Language_CS; }
            set { _Language_CS = value; OnPropertyChanged("Language_CS"); }
        }

        /// <summary>
        /// 获取或设置 Language_DA
        /// </summary>
        public string Language_DA
        {
            get { return _Language_DA; }
            set { _Language_DA = value; OnPropertyChanged("Language_DA"); }
        }

        /// <summary>
        /// 获取或设置 Language_NL
        /// </summary>
        public string Language_NL
        {
            get { return _Language_NL; }
            set { _Language_NL = value; OnPropertyChanged("Language_NL"); }
        }

        /// <summary>
        /// 获取或设置 Language_FI
        /// </summary>
        public string Language_FI
        {
            get { return _Language_FI; }
            set { _Language_FI = value; OnPropertyChanged("Language_FI"); }
        }

        /// <summary>
        /// 获取或设置 Language_FR
        /// </summary>
        public string Language_FR
        {
            get { return _Language_FR; }
            set { _Language_FR = value; OnPropertyChanged("Language_FR"); }
        }

        /// <summary>
        /// 获取或设置 Language_EL
        /// </summary>
        public string Language_EL
        {
            get { return _Language_EL; }
            set { _Language_EL = value; OnPropertyChanged("Language_EL"); }
        }

        /// <summary>
        /// 获取或设置 Language_HU
        /// </summary>
        public string Language_HU
        {
            get { return _Language_HU; }
            set { _Language_HU = value; OnPropertyChanged("Language_HU"); }
        }

        /// <summary>
        /// 获取或设置 Language_ID
        /// </summary>
        public string Language_ID
        {
            get { return _Language_ID; }
            set { _Language_ID = value; OnPropertyChanged("Language_ID"); }
        }

        /// <summary>
        /// 获取或设置 Language_IT
        /// </summary>
        public string Language_IT
        {
            get { return _Language_IT; }
            set { _Language_IT = value; OnPropertyChanged("Language_IT"); }
        }

        /// <summary>
        /// 获取或设置 Language_JA
        /// </summary>
        public string Language_JA
        {
            get { return _Language_JA; }
            set { _Language_JA = value; OnPropertyChanged("Language_JA"); }
        }

        /// <summary>
        /// 获取或设置 Language_KO
        /// </summary>
        public string Language_KO
        {
            get { return _Language_KO; }
            set { _Language_KO = value; OnPropertyChanged("Language_KO"); }
        }

        /// <summary>
        /// 获取或设置 Language_MS
        /// </summary>
        public string Language_MS
        {
            get { return _Language_MS; }
            set { _Language_MS = value; OnPropertyChanged("Language_MS"); }
        }

        /// <summary>
        /// 获取或设置 Language_NB_NO
        /// </summary>
        public string Language_NB_NO
        {
            get { return _Language_NB_NO; }
            // Language_NB_NO has two underscores, and the notification string must contain both
            // for bindings to this property to refresh.
            set { _Language_NB_NO = value; OnPropertyChanged("Language_NB_NO"); }
        }

        /// <summary>
        /// 获取或设置 Language_PL
        /// </summary>
        public string Language_PL
        {
            get { return _Language_PL; }
            set { _Language_PL = value; OnPropertyChanged("Language_PL"); }
        }

        /// <summary>
        /// 获取或设置 Language_PT
        /// </summary>
        public string Language_PT
        {
            get { return _Language_PT; }
            set { _Language_PT = value; OnPropertyChanged("Language_PT"); }
        }

        /// <summary>
        /// 获取或设置 Language_RU
        /// </summary>
        public string Language_RU
        {
            get { return _Language_RU; }
            set { _Language_RU = value; OnPropertyChanged("Language_RU"); }
        }

        /// <summary>
        /// 获取或设置 Language_ES
        /// </summary>
        public string Language_ES
        {
            get { return _Language_ES; }
            set { _Language_ES = value; OnPropertyChanged("Language_ES"); }
        }

        /// <summary>
        /// 获取或设置 Language_SV
        /// </summary>
        public string Language_SV
        {
            get { return _Language_SV; }
            set { _Language_SV = value; OnPropertyChanged("Language_SV"); }
        }

        /// <summary>
        /// 获取或设置 Language_TH
        /// </summary>
        public string Language_TH
        {
            get { return _Language_TH; }
            set { _Language_TH = value; OnPropertyChanged("Language_TH"); }
        }

        /// <summary>
        /// 获取或设置 Language_AR
        /// </summary>
        public string Language_AR
        {
            get { return _Language_AR; }
            // Language_AR is stored and returned like every other string here. No text direction
            // or layout setting is changed by this setter.
            set { _Language_AR = value; OnPropertyChanged("Language_AR"); }
        }

        /// <summary>
        /// 获取或设置 Language_TR
        /// </summary>
        public string Language_TR
        {
            get { return _Language_TR; }
            set { _Language_TR = value; OnPropertyChanged("Language_TR"); }
        }

        /// <summary>
        /// 获取或设置 InternetChecking
        /// </summary>
        public string InternetChecking
        {
            get { return _InternetChecking; }
            // InternetChecking, InternetOffline, Internet2GOnlyWarn and InternetMobileWarn are
            // four independent strings, each with its own field and notification name.
            set { _InternetChecking = value; OnPropertyChanged("InternetChecking"); }
        }

        /// <summary>
        /// 获取或设置 InternetOffline
        /// </summary>
        public string InternetOffline
        {
            get { return _InternetOffline; }
            set { _InternetOffline = value; OnPropertyChanged("InternetOffline"); }
        }

        /// <summary>
        /// 获取或设置 Internet2GOnlyWarn
        /// </summary>
        public string Internet2GOnlyWarn
        {
            get { return _Internet2GOnlyWarn; }
            // The digit and capital G in Internet2GOnlyWarn must match exactly between the
            // property and the literal, because notification names are compared case-sensitively.
            set { _Internet2GOnlyWarn = value; OnPropertyChanged("Internet2GOnlyWarn"); }
        }

        /// <summary>
        /// 获取或设置 InternetMobileWarn
        /// </summary>
        public string InternetMobileWarn
        {
            get { return _InternetMobileWarn; }
            // InternetMobileWarn is the last property in the class. Any new text property needs
            // its own field, a getter, and a setter that notifies with the exact property name.
            set { _InternetMobileWarn = value; OnPropertyChanged("InternetMobileWarn"); }
        }


    }
}
