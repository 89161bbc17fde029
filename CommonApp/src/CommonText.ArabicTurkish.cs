/*
 * Holds the app's user-facing text as bindable string properties and fills them with Arabic or
 * Turkish wording. Each property setter stores its value in a private backing field and then calls
 * OnPropertyChanged with the property's own name, so assigning a property is what tells bound
 * views to refresh. InitAR and InitTR set the same properties, grouped by screen: about, feedback,
 * settings, app notices, common words, recordings, language names and connectivity. Each property
 * is set to a fixed literal. Calling one method after the other replaces every value the first one
 * set, so the last call decides the language shown.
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
        #region Property
        /// <summary>
        /// Every property in this region follows one pattern: the getter returns its backing field,
        /// and the setter writes the field and then reports the change by name. The setter has no
        /// equality check, so assigning the same text again still raises a notification. Running
        /// InitAR twice in a row therefore notifies listeners once per assignment each time, even
        /// though nothing visible changes.
        /// </summary>
        public string AboutTitle
        {
            get { return _AboutTitle; }
            // The field is written before OnPropertyChanged runs, so a listener that reads
            // AboutTitle while handling the event already gets the new text. The name passed is a
            // plain string literal that the compiler does not check. It must match the property
            // name exactly, or a binding listening for that name would not refresh.
            set { _AboutTitle = value; OnPropertyChanged("AboutTitle"); }
        }

        public string AboutTrialVersion
        {
            get { return _AboutTrialVersion; }
            set { _AboutTrialVersion = value; OnPropertyChanged("AboutTrialVersion"); }
        }

        public string AboutCheckAdFree
        {
            get { return _AboutCheckAdFree; }
            set { _AboutCheckAdFree = value; OnPropertyChanged("AboutCheckAdFree"); }
        }

        public string AboutBuyFull
        {
            get { return _AboutBuyFull; }
            set { _AboutBuyFull = value; OnPropertyChanged("AboutBuyFull"); }
        }

        public string AboutUpdate
        {
            get { return _AboutUpdate; }
            set { _AboutUpdate = value; OnPropertyChanged("AboutUpdate"); }
        }

        public string AboutRateApp
        {
            get { return _AboutRateApp; }
            set { _AboutRateApp = value; OnPropertyChanged("AboutRateApp"); }
        }

        public string AboutDownloadOtherApps
        {
            get { return _AboutDownloadOtherApps; }
            set { _AboutDownloadOtherApps = value; OnPropertyChanged("AboutDownloadOtherApps"); }
        }

        public string AboutFeedback
        {
            get { return _AboutFeedback; }
            set { _AboutFeedback = value; OnPropertyChanged("AboutFeedback"); }
        }

        public string AboutNoAds
        {
            get { return _AboutNoAds; }
            set { _AboutNoAds = value; OnPropertyChanged("AboutNoAds"); }
        }

        public string AboutNoAdsMessage
        {
            get { return _AboutNoAdsMessage; }
            set { _AboutNoAdsMessage = value; OnPropertyChanged("AboutNoAdsMessage"); }
        }

        public string AboutNoAdsStoreTitle
        {
            get { return _AboutNoAdsStoreTitle; }
            set { _AboutNoAdsStoreTitle = value; OnPropertyChanged("AboutNoAdsStoreTitle"); }
        }

        public string AboutNoAdsStoreInfo
        {
            get { return _AboutNoAdsStoreInfo; }
            set { _AboutNoAdsStoreInfo = value; OnPropertyChanged("AboutNoAdsStoreInfo"); }
        }

        /// <summary>
        /// FeedbackHead gets the same text as AboutFeedback in both init methods. It is still a
        /// separate property with its own field and notification, so changing one translation
        /// leaves the other untouched.
        /// </summary>
        public string FeedbackHead
        {
            get { return _FeedbackHead; }
            set { _FeedbackHead = value; OnPropertyChanged("FeedbackHead"); }
        }

        public string FeedbackHint
        {
            get { return _FeedbackHint; }
            set { _FeedbackHint = value; OnPropertyChanged("FeedbackHint"); }
        }

        public string FeedbackSend
        {
            get { return _FeedbackSend; }
            set { _FeedbackSend = value; OnPropertyChanged("FeedbackSend"); }
        }

        public string FeedbackChoose
        {
            get { return _FeedbackChoose; }
            set { _FeedbackChoose = value; OnPropertyChanged("FeedbackChoose"); }
        }

        public string FeedbackChooseText
        {
            get { return _FeedbackChooseText; }
            set { _FeedbackChooseText = value; OnPropertyChanged("FeedbackChooseText"); }
        }

        /// <summary>
        /// FeedbackSendAnonymous and FeedbackSendEmail are the two answers whose difference
        /// FeedbackChooseText spells out in both languages: anonymous with no reply possible, or
        /// through the user's own mail account.
        /// </summary>
        public string FeedbackSendAnonymous
        {
            get { return _FeedbackSendAnonymous; }
            set { _FeedbackSendAnonymous = value; OnPropertyChanged("FeedbackSendAnonymous"); }
        }

        public string FeedbackSendEmail
        {
            get { return _FeedbackSendEmail; }
            set { _FeedbackSendEmail = value; OnPropertyChanged("FeedbackSendEmail"); }
        }

        public string FeedbackThanks
        {
            get { return _FeedbackThanks; }
            set { _FeedbackThanks = value; OnPropertyChanged("FeedbackThanks"); }
        }

        public string FeedbackSendFail
        {
            get { return _FeedbackSendFail; }
            set { _FeedbackSendFail = value; OnPropertyChanged("FeedbackSendFail"); }
        }

        public string Settings
        {
            get { return _Settings; }
            set { _Settings = value; OnPropertyChanged("Settings"); }
        }

        /// <summary>
        /// SettingsUnderLockChange is the notice worded for this option. Its text in both languages
        /// asks for a restart before running under the lock screen is turned off.
        /// </summary>
        public string SettingsRunUnderLock
        {
            get { return _SettingsRunUnderLock; }
            set { _SettingsRunUnderLock = value; OnPropertyChanged("SettingsRunUnderLock"); }
        }

        public string SettingsNoScreenTimeout
        {
            get { return _SettingsNoScreenTimeout; }
            set { _SettingsNoScreenTimeout = value; OnPropertyChanged("SettingsNoScreenTimeout"); }
        }

        public string SettingsScreenshotOn
        {
            get { return _SettingsScreenshotOn; }
            set { _SettingsScreenshotOn = value; OnPropertyChanged("SettingsScreenshotOn"); }
        }

        public string SettingsScreenshotEmail
        {
            get { return _SettingsScreenshotEmail; }
            set { _SettingsScreenshotEmail = value; OnPropertyChanged("SettingsScreenshotEmail"); }
        }

        public string SettingsScreenshotMsg
        {
            get { return _SettingsScreenshotMsg; }
            set { _SettingsScreenshotMsg = value; OnPropertyChanged("SettingsScreenshotMsg"); }
        }

        public string SettingsScreenshot
        {
            get { return _SettingsScreenshot; }
            set { _SettingsScreenshot = value; OnPropertyChanged("SettingsScreenshot"); }
        }

        public string SettingsScreenshotAttach
        {
            get { return _SettingsScreenshotAttach; }
            set { _SettingsScreenshotAttach = value; OnPropertyChanged("SettingsScreenshotAttach"); }
        }

        public string SettingsScreenshotTaken
        {
            get { return _SettingsScreenshotTaken; }
            set { _SettingsScreenshotTaken = value; OnPropertyChanged("SettingsScreenshotTaken"); }
        }

        public string SettingsLanguageAsDefault
        {
            get { return _SettingsLanguageAsDefault; }
            set { _SettingsLanguageAsDefault = value; OnPropertyChanged("SettingsLanguageAsDefault"); }
        }

        public string SettingsUnderLockChange
        {
            get { return _SettingsUnderLockChange; }
            set { _SettingsUnderLockChange = value; OnPropertyChanged("SettingsUnderLockChange"); }
        }

        public string AppErrorNote
        {
            get { return _AppErrorNote; }
            set { _AppErrorNote = value; OnPropertyChanged("AppErrorNote"); }
        }

        public string AppErrorMessage
        {
            get { return _AppErrorMessage; }
            set { _AppErrorMessage = value; OnPropertyChanged("AppErrorMessage"); }
        }

        public string AppUsingTrial
        {
            get { return _AppUsingTrial; }
            set { _AppUsingTrial = value; OnPropertyChanged("AppUsingTrial"); }
        }

        public string AppFreeAvailable
        {
            get { return _AppFreeAvailable; }
            set { _AppFreeAvailable = value; OnPropertyChanged("AppFreeAvailable"); }
        }

        public string AppPleaseBuyFull
        {
            get { return _AppPleaseBuyFull; }
            set { _AppPleaseBuyFull = value; OnPropertyChanged("AppPleaseBuyFull"); }
        }

        public string AppTrialReminderHead
        {
            get { return _AppTrialReminderHead; }
            set { _AppTrialReminderHead = value; OnPropertyChanged("AppTrialReminderHead"); }
        }

        public string AppTrialExpired
        {
            get { return _AppTrialExpired; }
            set { _AppTrialExpired = value; OnPropertyChanged("AppTrialExpired"); }
        }

        public string AppTrialExpiredHead
        {
            get { return _AppTrialExpiredHead; }
            set { _AppTrialExpiredHead = value; OnPropertyChanged("AppTrialExpiredHead"); }
        }

        public string AppTrialDownloadFull
        {
            get { return _AppTrialDownloadFull; }
            set { _AppTrialDownloadFull = value; OnPropertyChanged("AppTrialDownloadFull"); }
        }

        public string AppTrialDownloadFree
        {
            get { return _AppTrialDownloadFree; }
            set { _AppTrialDownloadFree = value; OnPropertyChanged("AppTrialDownloadFree"); }
        }

        public string AppUpdateInfoHead
        {
            get { return _AppUpdateInfoHead; }
            set { _AppUpdateInfoHead = value; OnPropertyChanged("AppUpdateInfoHead"); }
        }

        public string AppUpdateInfoBody
        {
            get { return _AppUpdateInfoBody; }
            set { _AppUpdateInfoBody = value; OnPropertyChanged("AppUpdateInfoBody"); }
        }

        /// <summary>
        /// AppUpdateVersionThis and AppUpdateVersionAvail get labels that end in a colon followed
        /// by a space in both languages. A version string appended directly after one of them
        /// therefore stays separated from the colon, for example label plus "2.1" reads as ": 2.1".
        /// </summary>
        public string AppUpdateVersionThis
        {
            get { return _AppUpdateVersionThis; }
            set { _AppUpdateVersionThis = value; OnPropertyChanged("AppUpdateVersionThis"); }
        }

        public string AppUpdateVersionAvail
        {
            get { return _AppUpdateVersionAvail; }
            set { _AppUpdateVersionAvail = value; OnPropertyChanged("AppUpdateVersionAvail"); }
        }

        /// <summary>
        /// AppTrialInfo and AppUsingTrial are set to identical sentences in both init methods. They
        /// stay two independent properties, each with its own field and notification, so a view
        /// bound to one is not refreshed by a change to the other.
        /// </summary>
        public string AppTrialInfo
        {
            get { return _AppTrialInfo; }
            set { _AppTrialInfo = value; OnPropertyChanged("AppTrialInfo"); }
        }

        public string AppTrialStart
        {
            get { return _AppTrialStart; }
            set { _AppTrialStart = value; OnPropertyChanged("AppTrialStart"); }
        }

        public string AppTrialDays
        {
            get { return _AppTrialDays; }
            set { _AppTrialDays = value; OnPropertyChanged("AppTrialDays"); }
        }

        public string AppRatingRemind
        {
            get { return _AppRatingRemind; }
            set { _AppRatingRemind = value; OnPropertyChanged("AppRatingRemind"); }
        }

        public string AppOtherAppsRemind
        {
            get { return _AppOtherAppsRemind; }
            set { _AppOtherAppsRemind = value; OnPropertyChanged("AppOtherAppsRemind"); }
        }

        public string AppFullVersionRemind
        {
            get { return _AppFullVersionRemind; }
            set { _AppFullVersionRemind = value; OnPropertyChanged("AppFullVersionRemind"); }
        }
        
        /// <summary>
        /// AppAdCloseTitle gets the same text as AboutNoAdsStoreTitle in both languages. Setting
        /// one does not update the other, so a change in wording has to be made in both
        /// assignments.
        /// </summary>
        public string AppAdCloseTitle
        {
            get { return _AppAdCloseTitle; }
            set { _AppAdCloseTitle = value; OnPropertyChanged("AppAdCloseTitle"); }
        }
        #endregion

        #region Init AR
        /// <summary>
        /// Sets Arabic text on every text property through its setter, so each assignment raises
        /// one change notification and bound views show Arabic afterwards. The assignments are
        /// independent literals with no reads between them. Their order inside the method does not
        /// change the final state; it only sets the order in which notifications are raised. Any
        /// value set before the call, such as Turkish text from InitTR, is overwritten property by
        /// property.
        /// </summary>
        public void InitAR()
        {
            // About
            AboutTitle = "حول";
            AboutTrialVersion = "الإصدار التجريبي";
            AboutCheckAdFree = "تحقق من نسخة خالية من الإعلانات مع ميزات إضافية آند دعم صاحب البلاغ التطبيق";
            AboutBuyFull = "شراء النسخة الكاملة";
            AboutUpdate = "تحديث لأحدث إصدار";
            AboutRateApp = "سعر التطبيق";
            AboutDownloadOtherApps = "تحميل تطبيقات أخرى من فابريكام";
            AboutFeedback = "ردود الفعل لصاحب البلاغ التطبيق";
            AboutNoAds = "إزالة الإعلانات (بعد دفع رسوم رمزية)";
            AboutNoAdsMessage = "الرجاء احترام العمل الذي يستثمر في تطوير التطبيق والتي تعتمد على إيرادات من الإعلانات. ومع ذلك، يمكنك الآن تعطيل في الإعلان في هذا التطبيق مقابل رسوم رمزية بشكل دائم.";
            AboutNoAdsStoreTitle = "إزالة الإعلانات";
            AboutNoAdsStoreInfo = "قم بإزالة جميع الإعلانات بشكل دائم من التطبيق.";
            // Feedback
            FeedbackHead = "ردود الفعل لصاحب البلاغ التطبيق";
            FeedbackHint = "هنا يمكنك كتابة رسالة التي سيتم إرسالها مباشرة إلى صاحب البلاغ التطبيق. لا تتردد في تعطينا اقتراحات أو طلبات ميزة أو تقارير خطأ. يرجع الفضل في ذلك مسبقاً!";
            FeedbackSend = "إرسال ملاحظات";
            FeedbackChoose = "الرجاء اختيار";
            // The \n\n inside the literal is two line feeds, which leaves an empty line between
            // the two paragraphs of this choice text. The Turkish version uses the same break, so
            // both languages keep the same paragraph layout.
            FeedbackChooseText = "يمكنك إرسال ردود الفعل مجهول دون القدرة على التطبيق مقدم البلاغ الرد أو يمكنك إرسال الملاحظات باستخدام حساب البريد الإلكتروني الخاص بك إذا كنت تريد أن تتلقى جوابا.\n\nإذا لم يكن لديك أي حساب البريد الإلكتروني التي تم تكوينها على الهاتف الخاص بك، الرجاء اختيار المجهول وتوفير البريد الإلكتروني الخاص بك إذا أردت.";
            FeedbackSendAnonymous = "إرسال كمجهول";
            FeedbackSendEmail = "استخدام حساب البريد الإلكتروني الخاص بي";
            FeedbackThanks = "شكرا لكم على إرسال تغذية مرتدة!";
            FeedbackSendFail = "فشل إرسال ردود الفعل. وأغلب الظن عدم اتصالك بالإنترنت الحق الآن. الرجاء إرسال مرة أخرى في وقت لاحق. شكرا!";
            // Setting                
            Settings = "إعدادات";
            SettingsRunUnderLock = "تشغيل إطار الشاشة مقفلة";
            SettingsNoScreenTimeout = "لا يوجد مهلة الشاشة";
            SettingsScreenshotOn = "تمكين لقطة شاشة في الاستفادة من ضعف";
            SettingsScreenshotEmail = "إرسال لقطة شاشة لهذا البريد الإلكتروني:";
            SettingsScreenshotMsg = "يمكنك تمكين لاتخاذ المزيد من الصور في الاستفادة من ضعف. الرجاء إدخال بريد إلكتروني صالح في منطقة الإعدادات أولاً الحصول على المزيد من الصور!";
            SettingsScreenshot = "لقطة للشاشة";
            SettingsScreenshotAttach = "يتم إرفاق لقطة للشاشة.";
            SettingsScreenshotTaken = "لقطة شاشة المتخذة آند أرسلت!";
            SettingsLanguageAsDefault = "استخدم اللغة المحددة كافتراضي";
            SettingsUnderLockChange = "الرجاء إعادة تشغيل التطبيق (اضغط مرة أخرى) لتعطيل تشغيل تحت إعدادات الشاشة مقفلة.";
            // App
            AppErrorNote = "حدث داخلي أو خطأ في اتصال. يمكنك إنهاء (عن طريق الضغط على المفتاح 'السابق') وإعادة تشغيل التطبيق إذا لزم الأمر. إذا كان الخطأ الدائم، الرجاء إعادة تثبيت التطبيق.";
            AppErrorMessage = "رسالة خطأ داخلي:";
            AppUsingTrial = "يمكنك استخدام النسخة التجريبية من هذا التطبيق.";
            AppFreeAvailable = "هناك أيضا نسخة مجانية متاحة إذا كنت لا تريد أن تنفق أي أموال.";
            AppPleaseBuyFull = "يرجى النظر في شراء هذا التطبيق لدعم صاحب البلاغ ومساعدة لإدخال مزيد من التحسينات. شكرا لكم مقدما! شراء التطبيق الآن؟";

            AppTrialReminderHead = "تذكير بالمحاكمة";
            AppTrialExpired = "انتهت مدة صلاحية الفترة التجريبية والتطبيق سيتم إنهاء الآن.";
            AppTrialExpiredHead = "انتهت المحاكمة";
            AppTrialDownloadFull = "شراء النسخة الكاملة";
            AppTrialDownloadFree = "تحميل نسخة مجانية";

            AppUpdateInfoHead = "تحديث متوفر";
            // The same \n\n paragraph break separates the update notice from the closing question.
            // The question asks whether to go to the store now.
            AppUpdateInfoBody = "يتوفر إصدار جديد. يرجى النظر في تحديث في أقرب وقت ممكن. شكرا!\n\nانتقل إلى الآن بتخزين والحصول على التحديث؟";
            AppUpdateVersionThis = "الإصدار الحالي: ";
            AppUpdateVersionAvail = "النسخة المتوفرة: ";

            AppTrialInfo = "يمكنك استخدام النسخة التجريبية من هذا التطبيق.";
            // AppTrialStart and AppTrialDays also end in a colon and a space, the same label form
            // as the update version texts above. A date or a day count placed right after them is
            // therefore not joined to the colon.
            AppTrialStart = "تاريخ بدء المحاكمة: ";
            AppTrialDays = "أيام اليسار: ";

            AppRatingRemind = "تصنيف التطبيق وردود الفعل يساعد المؤلفين جعل تطبيق على نحو أفضل. هل تريد تقييم هذا التطبيق؟ يرجع الفضل في ذلك مسبقاً!";
            AppOtherAppsRemind = "نود أن تظهر لك تطبيقات كبيرة أخرى. قم بالتبديل إلى مخزن؟";

            AppFullVersionRemind = "هذا التطبيق موجود أيضا في نسخة خالية من الإعلانات، والمزيد من الميزات. تحميل الآن؟";
            AppAdCloseTitle = "إزالة الإعلانات";
            AppAdCloseText = "الرجاء احترام العمل الذي يستثمر في تطوير التطبيق والتي تعتمد على إيرادات من الإعلانات.";
            // The inner quotes are written as \" so they become part of the text instead of ending
            // the literal. The shown value is the words wrapped in real quotation marks.
            AppAdCloseBuyFull = "شراء \"نسخة كاملة\" خالية من الإعلانات";
            // AppAdCloseRemoveAd repeats the AboutNoAds text exactly, but the two are set
            // separately. Editing one translation leaves the other unchanged.
            AppAdCloseRemoveAd = "إزالة الإعلانات (بعد دفع رسوم رمزية)";

            // Common

            EmailEnterOrSelect = "الرجاء أدخل أو حدد البريد الإلكتروني الخاص بك:";
            MessageNotAgain = "عدم إظهار هذه الرسالة مرة أخرى";
            Language = "اللغة";
            Yes = "نعم";
            No = "لا";
            OK = "موافق";
            // Back and RecordBack carry the same text here and in the Turkish block, but each must
            // be assigned on its own.
            Back = "مرة أخرى";
            Cancel = "إلغاء الأمر";
            ThankYou = "شكرا!";
            Warning = "تحذير";
            Confirm = "تأكيد";
            Notice = "يرجى ملاحظة";
            Notification = "إعلام";
            ConfirmPlease = "يرجى تأكيد";
            Attention = "الاهتمام!";
            Reminder = "تذكير";
            Important = "هام";
            Error = "خطأ";

            // Recording

            RecordDuration = "المدة";
            RecordRecording = "تسجيل";
            RecordRename = "إعادة تسمية";
            RecordDelete = "حذف";
            RecordSendEmail = "إرسال عبر البريد الإلكتروني المرفق";
            RecordSave2Music = "حفظ كملف الموسيقى";
            RecordBack = "مرة أخرى";
            RecordChoose = "الرجاء اختيار ما يجب فعله مع هذا التسجيل:";
            RecordDeleteConfirm = "حقاً حذف التسجيل؟";
            RecordConvertKeepActive = "الرجاء الحفاظ على التطبيق في الصدارة!";
            RecordConvertMessage = "تحويل التسجيل إلى تنسيق MP3...";
            RecordConvertFail = "فشل تحويل التسجيل. الرجاء المحاولة مرة أخرى لاحقاً.";
            RecordSendMailHead = "إرسال تسجيل";
            RecordSendMailMessage = "الرجاء إدخال صالحة البريد إلكتروني الذي سيتم استخدامه لإرسال ملف التسجيل إلى لك. ونحن لن تستخدم هذا البريد الإلكتروني لأي غرض آخر!";
            RecordSendMailBody = "يمكنك العثور على تسجيل تعلق على هذا البريد الإلكتروني.";
            RecordSendSuccess = "تم إرسال التسجيل بنجاح.";
            RecordSendError = "لا يمكن إرسال تسجيل في الوقت الراهن. الرجاء المحاولة مرة أخرى لاحقاً.";
            // RecordSendKeepActive carries the same sentence as RecordConvertKeepActive. Each is
            // still assigned on its own and must be kept in step by hand if the wording changes.
            RecordSendKeepActive = "الرجاء الحفاظ على التطبيق في الصدارة!";
            RecordSendMessage = "إرسال تسجيل للبريد الإلكتروني...";
            RecordSavedSuccess = "تسجيل تم حفظه بنجاح إلى مكتبة الموسيقى الخاصة بك.";
            RecordSavedName = "الاسم:";
            RecordSavedGenre = "النوع:";
            RecordSavedArtist = "الفنان:";
            RecordRenameText = "الرجاء إدخال اسم:";
            RecordOriginal = "(الأصلي)";
            RecordAmplified = "(تضخيم)";

            // Language Names
            Language_EN = "الإنكليزية";
            // Each Language_ property holds the name of a language written in the active interface
            // language. After InitAR, every entry is in Arabic, including Language_AR itself. The
            // part after Language_ is the same in both blocks; only the value differs.
            Language_DE = "الألمانية";
            Language_ZH_CN = "الصينية المبسطة (PRC)";
            Language_ZH_TW = "الصينية التقليدية (تايوان)";
            Language_CS = "التشيكية";
            Language_DA = "الدانماركية";
            Language_NL = "الهولندية";
            Language_FI = "الفنلندية";
            Language_FR = "الفرنسية";
            Language_EL = "اليونانية";
            Language_HU = "المجرية";
            Language_ID = "الإندونيسية";
            Language_IT = "الإيطالية";
            Language_JA = "اليابانية";
            Language_KO = "الكورية";
            Language_MS = "الماليزية";
            Language_NB_NO = "النرويجية \u200F";
            Language_PL = "البولندية";
            Language_PT = "البرتغالية";
            Language_RU = "الروسية";
            Language_ES = "الإسبانية";
            Language_SV = "السويدية";
            Language_TH = "التايلندية";
            Language_AR = "العربية";
            Language_TR = "التركية";

            // The four connectivity texts are the last assignments in the method. Once
            // InternetMobileWarn is set, every property this method touches holds Arabic.
            InternetChecking = "التحقق من الاتصال بالإنترنت...";
            InternetOffline = "أنت غير متصل حاليا. مطلوب عامل اتصال إنترنت لتبادل البيانات. الرجاء المحاولة مرة أخرى لاحقاً.";
            Internet2GOnlyWarn = "أنت حاليا على شبكة الإنترنت مع اتصال إنترنت سرعة منخفضة (2 ز)! فمن المحتمل جداً أن نقل الخاص بك يستغرق طويلاً جداً، أو قد توقف. هل تريد حقاً المضي قدما؟";
            InternetMobileWarn = "أنت ذاهب لنقل كمية كبيرة من البيانات عبر اتصال إنترنت الجوال الخاص بك. ننصح باتصال الشبكة المحلية اللاسلكية لهذا النقل. هل تريد حقاً المضي قدما؟";
        }
        #endregion

        #region Init TR
        /// <summary>
        /// Sets the same properties as InitAR, in the same order and groups, to Turkish text.
        /// Switching from one language to the other therefore overwrites every value the earlier
        /// call left behind. A text property set in only one of the two methods would keep the
        /// previous language's value after a switch.
        /// </summary>
        public void InitTR()
        {
            // About
            AboutTitle = "Hakkında";
            AboutTrialVersion = "Deneme sürümü";
            AboutCheckAdFree = "Reklam ücretsiz sürümü ek özelliklerle check out & App yazar desteği";
            AboutBuyFull = "Tam sürümünü satın almak";
            AboutUpdate = "En son sürüme güncelleme";
            AboutRateApp = "Oranı uygulaması";
            AboutDownloadOtherApps = "Dranevan diğer Apps download";
            AboutFeedback = "App yazar geribildirim";
            AboutNoAds = "Çıkarmak Ads (küçük bir ücret ödeme sonra)";
            AboutNoAdsMessage = "Lütfen bu App gelişiminde yatırım olduğunu ve biz sayfalarında reklam geliri olan işine saygı. Ancak, sen şimdi bu App küçük bir ücret karşılığında reklam kalıcı olarak kapatabilirsiniz.";
            AboutNoAdsStoreTitle = "Çıkarmak Ads";
            AboutNoAdsStoreInfo = "Tüm reklamlar kalıcı olarak App kaldırın.";
            // Feedback
            FeedbackHead = "App yazar geribildirim";
            FeedbackHint = "Burada doğrudan App yazar gönderilecek bir mesaj yazabilirsiniz. Bizim öneriler, özellik isteğinde veya hata rapor vermek çekinmeyin. Teşekkür peşin!";
            FeedbackSend = "Geribildirim gönderin";
            FeedbackChoose = "Lütfen seçiniz";
            // As in the Arabic block, \n\n splits this text into two paragraphs with an empty line
            // between them.
            FeedbackChooseText = "Anonim yanıt App yazar için yetenek olmadan geribildirim gönderebilir veya bir cevap almak isterseniz e-posta hesabınızı kullanarak geri bildirim gönderebilirsiniz.\n\nTelefonunuzda yapılandırılmış herhangi bir e-posta hesabınız yoksa, lütfen anonim seçin ve e-posta gibi Eğer sağlamak.";
            FeedbackSendAnonymous = "Anonim olarak gönder";
            FeedbackSendEmail = "E-posta hesabımı kullan";
            FeedbackThanks = "Geri bildirim göndermek için teşekkür ederiz!";
            FeedbackSendFail = "Geri bildirim gönderme başarısız oldu. En büyük olasılıkla sen şu anda Internet'e değil. Lütfen daha sonra yeniden gönderin. Teşekkür ederiz!";
            // Setting                
            Settings = "Ayarlar";
            SettingsRunUnderLock = "Altında kilitli perde çalışması";
            SettingsNoScreenTimeout = "Ekran zaman aşımı";
            SettingsScreenshotOn = "Ekran çift dokunun üzerinde etkinleştirme";
            SettingsScreenshotEmail = "Ekran görüntüsü bu e-posta gönder:";
            SettingsScreenshotMsg = "Çift dokunun ekran görüntüleri almak için etkin. Lütfen geçerli bir e-posta ilk ekran görüntüleri almak için ayarları alanında girin!";
            SettingsScreenshot = "Ekran görüntüsü";
            SettingsScreenshotAttach = "Ekran görüntüsü eklenir.";
            SettingsScreenshotTaken = "Alınan & Gönderilen ekran görüntüsü!";
            SettingsLanguageAsDefault = "Seçilen dil varsayılan olarak kullanmak";
            SettingsUnderLockChange = "Lütfen çalışma kilitli ekran ayarı altında devre dışı bırakmak için App (geri basın) yeniden başlatın.";
            // App
            AppErrorNote = "Bir iç veya iletişim hatası oluştu. (\"Geri\" tuşuna basarak) çıkmak ve uygulaması gerekirse yeniden başlatın. Hata kalıcıdır App yeniden.";
            AppErrorMessage = "İç hata iletisi:";
            AppUsingTrial = "Bu App deneme sürümünü kullanıyorsunuz.";
            AppFreeAvailable = "Kullanılabilir aynı zamanda ücretsiz bir sürümü herhangi bir para harcamak istemiyorsanız.";
            AppPleaseBuyFull = "Lütfen bu App yazar desteklemek ve daha fazla ilerleme için yardım etmek için satın düşünün. Şimdiden teşekkür ederiz! App şimdi satın almak?";

            AppTrialReminderHead = "Deneme hatırlatma";
            AppTrialExpired = "Deneme süresi sona erdi ve App şimdi çıkılacak.";
            AppTrialExpiredHead = "Deneme süresi";
            // AppTrialDownloadFull gets the same Turkish text as AboutBuyFull, mirroring the
            // Arabic block. The two properties remain separate and each raises its own
            // notification.
            AppTrialDownloadFull = "Tam sürümünü satın almak";
            AppTrialDownloadFree = "Download özgür yorum";

            AppUpdateInfoHead = "Güncelleştirmesi kullanıma sunuldu";
            AppUpdateInfoBody = "Yeni bir sürümü mevcuttur. Lütfen en kısa zamanda güncellemeyi düşünün. Teşekkür ederiz!\n\nŞimdi saklamak ve almak güncelleştirmek için gitmek?";
            // Both version labels end with a colon and a space, matching the Arabic labels, so
            // appended version numbers stay apart from the colon.
            AppUpdateVersionThis = "Geçerli sürüm: ";
            AppUpdateVersionAvail = "Mevcut sürüm: ";

            AppTrialInfo = "Bu App deneme sürümünü kullanıyorsunuz.";
            AppTrialStart = "Deneme başlangıç tarihi: ";
            AppTrialDays = "Gün kaldı: ";

            AppRatingRemind = "App değerlendirme ve geribildirim yazarlar bir App daha iyi yapmak için yardımcı olur. Bu App oranı istiyor musunuz? Teşekkür peşin!";
            AppOtherAppsRemind = "Biz diğer büyük Apps göstermek istiyorum. Mağazaya geçiş?";

            AppFullVersionRemind = "Bu App de bir sürüm ücretsiz reklam ve daha fazla özelliklere sahip bulunmaktadır. Şimdi İndir?";
            AppAdCloseTitle = "Çıkarmak Ads";
            AppAdCloseText = "Lütfen bu App gelişiminde yatırım olduğunu ve bizim reklam geliri güvenen vardır işine saygı.";
            AppAdCloseBuyFull = "Tam sürüm reklamlar ücretsiz satın";
            AppAdCloseRemoveAd = "Çıkarmak Ads (küçük bir ücret ödeme sonra)";

            // Common

            EmailEnterOrSelect = "Lütfen girin veya e-posta seçin:";
            MessageNotAgain = "Bu iletiyi bir daha gösterme";
            Language = "Dil";
            Yes = "Evet";
            No = "No";
            OK = "Tamam";
            Back = "Geri";
            Cancel = "İptal";
            ThankYou = "Teşekkür ederiz!";
            Warning = "Uyarı";
            Confirm = "Onayla";
            Notice = "Lütfen dikkat edin";
            Notification = "Bildirim";
            ConfirmPlease = "Lütfen onaylayın";
            Attention = "Dikkat!";
            Reminder = "Uyarı mektubu";
            Important = "Önemli";
            Error = "Hata";

            // Records

            RecordDuration = "Süre";
            RecordRecording = "Kayıt";
            RecordRename = "Yeniden Adlandır";
            RecordDelete = "Silme";
            RecordSendEmail = "E-posta eki ile gönderme";
            RecordSave2Music = "Müzik dosyası olarak kaydetme";
            RecordBack = "Geri";
            RecordChoose = "Bu kayıtla birlikte yapılması gerekenler seçiniz:";
            RecordDeleteConfirm = "Gerçekten kayıt silinsin mi?";
            RecordConvertKeepActive = "Lütfen uygulama ön planda tutmak!";
            RecordConvertMessage = "MP3 formatına kayıt dönüştürülüyor...";
            RecordConvertFail = "Kayıt dönüştürme işlemi başarısız oldu. Lütfen daha sonra yeniden deneyin.";
            RecordSendMailHead = "Kaydý göndermek";
            RecordSendMailMessage = "Kayıt dosyası göndermek için kullanılacak geçerli bir e-posta giriniz. Biz bu e-postayı başka bir amaç için kullanmaz!";
            RecordSendMailBody = "Bu e-postaya ekli kayıt bulmak.";
            RecordSendSuccess = "Kayıt başarıyla gönderildi.";
            RecordSendError = "Kayıt şu anda gönderilemiyor. Lütfen daha sonra yeniden deneyin.";
            RecordSendKeepActive = "Lütfen uygulama ön planda tutmak!";
            RecordSendMessage = "Kayıt e-posta gönderiliyor...";
            RecordSavedSuccess = "Müzik kitaplığınızı başarıyla kaydedilmiş kayıt.";
            // RecordSavedName, RecordSavedGenre and RecordSavedArtist are short labels ending in a
            // colon, one for each detail reported after a recording is saved to the music library.
            RecordSavedName = "Adı:";
            RecordSavedGenre = "Tür:";
            RecordSavedArtist = "Sanatçı:";
            RecordRenameText = "Lütfen adı girin:";
            RecordOriginal = "(orijinal)";
            RecordAmplified = "(çoğaltılmış)";

            // Language Names
            Language_EN = "İngilizce";
            // As in InitAR, the language names are written in the active language, here Turkish.
            // Language_NB_NO in this block has no right-to-left mark, so its value is exactly the
            // visible name.
            Language_DE = "Almanca";
            Language_ZH_CN = "Basitleştirilmiş Çince (ÇHC)";
            Language_ZH_TW = "Geleneksel Çince (Tayvan)";
            Language_CS = "Çekçe";
            Language_DA = "Danca";
            Language_NL = "Hollanda dili";
            Language_FI = "Fince";
            Language_FR = "Fransızca";
            Language_EL = "Yunanca";
            Language_HU = "Macarca";
            Language_ID = "Endonezya dili";
            Language_IT = "İtalyanca";
            Language_JA = "Japonca";
            Language_KO = "Kore dili";
            Language_MS = "Malay dili";
            Language_NB_NO = "Norveç dili";
            Language_PL = "Lehçe";
            Language_PT = "Portekizce";
            Language_RU = "Rusça";
            Language_ES = "İspanyolca";
            Language_SV = "İsveç dili";
            Language_TH = "Tay dili";
            Language_AR = "Arapça";
            // Language_TR holds Turkish's own name in Turkish, the counterpart of Language_AR in
            // the Arabic block.
            Language_TR = "Türkçe";

            // The connectivity texts are the last assignments. After InternetMobileWarn, every
            // property that InitAR also sets holds Turkish.
            InternetChecking = "Internet bağlantınız denetleniyor...";
            InternetOffline = "Şu anda çevrimdışı. Bir çalışan Internet bağlantısı veri alışverişi için gerekli olması. Lütfen daha sonra yeniden deneyin.";
            Internet2GOnlyWarn = "Düşük hızlı (2 G) Internet bağlantı ile online! It aktarmayı çok uzun sürüyor veya kesintiye uğrayabilir kesindir. Devam etmek istediğinizden emin misiniz?";
            InternetMobileWarn = "Veri büyük miktarda Mobil Internet bağlantınız transfer yapacağız. Bu transfer için WLAN bağlantı öneririz. Devam etmek istediğinizden emin misiniz?";
        }
        #endregion
    }
}
