/*
 * Fills the user-interface text properties of the shared CommonText object with Greek wording
 * (InitEL) or Hungarian wording (InitHU), which switches the app's language by overwriting the
 * values in place. Both methods are straight sequences of assignments with no parameters, no
 * branching and no reads of existing state. They set the same properties in the same grouped
 * order, so whichever of the two runs last decides every value they cover. The properties belong
 * to each instance, so one CommonText holds only one language's strings for these keys at a time.
 * The System.ComponentModel import supplies the INotifyPropertyChanged interface that the class
 * declares, through which the class can report property changes to bound views.
 */
using System.ComponentModel;

namespace Common.App
{
    public partial class CommonText : INotifyPropertyChanged
    {
        /// <summary>
        /// Switches this instance to Greek by assigning a Greek literal to every text property
        /// listed here. It takes no input and returns nothing, so calling it twice leaves the same
        /// values, and calling InitHU afterwards replaces all of them. The assignments are grouped
        /// by feature: about page, feedback, settings, errors and trial, update, reminders, ads,
        /// dialogs, recordings, language names and connectivity. InitHU uses the same grouping and
        /// order, so the two blocks can be compared key by key when a property is added to one of
        /// them.
        /// </summary>
        public void InitEL()
        {
            // About-page texts. AboutNoAds here and AppAdCloseRemoveAd further down hold the same
            // wording but are separate properties, so editing one leaves the other unchanged.
            AboutTitle = "Σχετικά με";
            AboutTrialVersion = "Δοκιμαστική έκδοση";
            AboutCheckAdFree = "Ελέγξτε έξω το AD-δωρεάν έκδοση με επιπλέον χαρακτηριστικά & υποστήριξη του συντάκτη App";
            AboutBuyFull = "Αγοράστε την πλήρη έκδοση";
            AboutUpdate = "Ενημέρωση στην τελευταία έκδοση";
            AboutRateApp = "Ποσοστό App";
            AboutDownloadOtherApps = "Κατεβάσετε άλλες εφαρμογές από Dranevan";
            AboutFeedback = "Ο συγγραφέας App για την ανατροφοδότηση";
            AboutNoAds = "Απομακρύνω διαφημίσεις (μετά την πληρωμή του ένα μικρό ποσό)";
            AboutNoAdsMessage = "Παρακαλούμε σεβαστείτε το έργο που επενδύονται στην ανάπτυξη της App και ότι βασιζόμαστε στα έσοδα από τη διαφήμιση. Ωστόσο, μπορείτε να τώρα απενεργοποιήσετε τη διαφήμιση σε αυτό το App για ένα μικρό ποσό μόνιμα.";
            AboutNoAdsStoreTitle = "Απομακρύνω διαφημίσεις";
            AboutNoAdsStoreInfo = "Καταργήστε όλες τις διαφημίσεις μόνιμα από App.";

            // FeedbackHead repeats the text of AboutFeedback. In the same way AboutBuyFull and
            // AppTrialDownloadFull, and AppUsingTrial and AppTrialInfo, hold equal strings while
            // remaining independent keys.
            FeedbackHead = "Ο συγγραφέας App για την ανατροφοδότηση";
            FeedbackHint = "Εδώ μπορείτε να γράψετε ένα μήνυμα που θα αποσταλούν απευθείας σε ο συγγραφέας App. Μη διστάσετε να μας δώσει τις προτάσεις, τα αιτήματα χαρακτηριστικό ή αναφορές σφαλμάτων. Ευχαριστώ μέσα προωθώ!";
            FeedbackSend = "Αποστολή σχολίων";
            FeedbackChoose = "Παρακαλώ επιλέξτε";
            // The \n\n escape inserts a line break followed by an empty line, so wherever line
            // breaks are honoured the text appears as two paragraphs. AppUpdateInfoBody and the
            // matching Hungarian strings use the same pattern.
            FeedbackChooseText = "Μπορείτε να στείλετε σχόλια ανώνυμα, χωρίς τη δυνατότητα για τον συγγραφέα App για να απαντήσει, ή μπορείτε να στείλετε την ανατροφοδότηση χρησιμοποιώντας λογαριασμό ηλεκτρονικού ταχυδρομείου σας, εάν θέλετε να λαμβάνετε μια απάντηση.\n\nΑν δεν έχετε οποιοδήποτε λογαριασμό Email που έχει ρυθμιστεί στο τηλέφωνό σας, παρακαλώ επιλέξτε ανώνυμο και να δώσουμε το Email σας, αν σας αρέσει.";
            FeedbackSendAnonymous = "Στείλτε ανώνυμα";
            FeedbackSendEmail = "Χρησιμοποιήστε το λογαριασμό Email μου";
            FeedbackThanks = "Σας ευχαριστώ για την αποστολή ανατροφοδότηση!";
            FeedbackSendFail = "Αποστολή σχολίων απέτυχε. Κατά πάσα πιθανότητα δεν είστε συνδεδεμένοι στο Internet αυτή τη στιγμή. Παρακαλούμε να στείλετε ξανά αργότερα. Ευχαριστούμε!";

            // Settings labels, and the messages tied to the lock-screen and screenshot options.
            Settings = "Ρυθμίσεις";
            SettingsRunUnderLock = "Εκτελείται ο κλειδωμένο οθόνη";
            SettingsNoScreenTimeout = "Δεν timeout οθόνη";
            SettingsScreenshotOn = "Ενεργοποίηση screenshot στη διπλή βρύση";
            SettingsScreenshotEmail = "Στείλτε το screenshot σε αυτό το Email:";
            // The backslash-escaped quotes are literal quotation-mark characters inside the
            // string. They surround the quoted word in the displayed message and do not end the
            // literal.
            SettingsScreenshotMsg = "Ενεργοποιήσατε να πάρετε screenshots σε διπλή βρύση. Παρακαλώ εισάγετε μια έγκυρη διεύθυνση ηλεκτρονικού ταχυδρομείου στην περιοχή \"ρυθμίσεις\" πρώτα για να λάβει screenshots!";
            SettingsScreenshot = "Στιγμιότυπο οθόνης";
            SettingsScreenshotAttach = "Επισυνάπτεται το screenshot.";
            SettingsScreenshotTaken = "Screenshot που λαμβάνονται & έστειλε!";
            SettingsLanguageAsDefault = "Χρήση επιλεγμένης γλώσσας ως προεπιλογή";
            SettingsUnderLockChange = "Παρακαλώ κάντε επανεκκίνηση App (τύπου πίσω) για να απενεργοποιήσετε το τρέξιμο κάτω από το κλειδωμένο οθόνη ρύθμιση.";

            // Error and trial-version texts. AppErrorNote and AppErrorMessage are separate keys,
            // so a general note and a label for internal error detail can be shown independently.
            AppErrorNote = "Μια εσωτερική ή ένα σφάλμα επικοινωνίας συνέβη. Μπορείτε να κλείσετε (πατώντας το πλήκτρο \"πίσω\") και να επανεκκινήσετε το App εάν απαιτείται. Εάν το σφάλμα είναι μόνιμο, παρακαλούμε εγκαταστήστε ξανά το App.";
            AppErrorMessage = "Εσωτερικό σφάλμα μήνυμα:";
            AppUsingTrial = "Χρησιμοποιείτε τη δοκιμαστική έκδοση αυτό το app.";
            AppFreeAvailable = "Υπάρχει επίσης μια δωρεάν έκδοση που είναι διαθέσιμη αν δεν θέλετε να δαπανήσει χρήματα.";
            AppPleaseBuyFull = "Παρακαλούμε να εξετάσει την αγορά αυτό το App για την υποστήριξη του συντάκτη και να βοηθήσει για περαιτέρω βελτιώσεις. ΕΥΧΑΡΙΣΤΩ εκ των προτερων! Αγοράστε τώρα το App;";

            // Trial reminder and expiry headings and bodies, followed by the two download choices
            // offered at the end of a trial.
            AppTrialReminderHead = "Δοκιμή υπενθύμιση";
            AppTrialExpired = "Λήξει η δοκιμαστική περίοδος, και το App θα το κόψω τώρα.";
            AppTrialExpiredHead = "Δίκη έληξε";

            AppTrialDownloadFull = "Αγοράστε την πλήρη έκδοση";
            AppTrialDownloadFree = "Κατεβάστε το δωρεάν έκδοση";

            // Update-notice texts. The body again uses \n\n to put the closing question in its own
            // paragraph.
            AppUpdateInfoHead = "Διαθέσιμη ενημερωμένη έκδοση";
            AppUpdateInfoBody = "Μια νέα έκδοση είναι διαθέσιμη. Παρακαλούμε να εξετάσει την ενημέρωση όσο το δυνατόν συντομότερο. Ευχαριστούμε!\n\nΠηγαίνετε στο κατάστημα τώρα και να πάρετε την ενημερωμένη έκδοση;";
            // AppUpdateVersionThis, AppUpdateVersionAvail, AppTrialStart and AppTrialDays end in a
            // colon followed by a space. Text concatenated directly after them, such as a version
            // string or a day count, is therefore separated from the label, and trimming that
            // space would run the two together.
            AppUpdateVersionThis = "Τρέχουσα έκδοση: ";
            AppUpdateVersionAvail = "Διαθέσιμη έκδοση: ";

            AppTrialInfo = "Χρησιμοποιείτε τη δοκιμαστική έκδοση αυτό το app.";
            AppTrialStart = "Δίκη ημερομηνία έναρξης: ";
            AppTrialDays = "Ημέρες αριστερός: ";

            // Reminder prompts. Each one ends in a question, so it reads as a yes/no prompt that
            // pairs with the Yes and No captions below.
            AppRatingRemind = "Βαθμολογία app και ανατροφοδότηση βοηθά δημιουργούς να ορίσουν ένα App καλύτερα. Θέλετε να βαθμολογήσετε αυτό το App; Ευχαριστώ μέσα προωθώ!";
            AppOtherAppsRemind = "Θα θέλαμε να σας δείξει άλλες μεγάλες εφαρμογές. Μεταβείτε σε κατάστημα;";
            AppFullVersionRemind = "Αυτό το App επίσης υπάρχει σε μια έκδοση χωρίς διαφημίσεις και με περισσότερες δυνατότητες. Κατεβάστε τώρα;";

            // Texts for the ad-close dialog. AppAdCloseText is a shorter form of
            // AboutNoAdsMessage, without the sentence offering removal for a fee.
            AppAdCloseTitle = "Απομακρύνω διαφημίσεις";
            AppAdCloseText = "Παρακαλούμε σεβαστείτε το έργο που επενδύονται στην ανάπτυξη της App και ότι βασιζόμαστε στα έσοδα από τη διαφήμιση.";
            AppAdCloseBuyFull = "Αγοράστε την πλήρη έκδοση χωρίς αγγελίες";
            AppAdCloseRemoveAd = "Απομακρύνω διαφημίσεις (μετά την πληρωμή του ένα μικρό ποσό)";

            // MessageNotAgain is the caption for opting out of a repeated message.
            EmailEnterOrSelect = "Πληκτρολογήστε ή επιλέξτε το email σας:";
            MessageNotAgain = "Ποτέ δεν εμφανιστεί αυτό το μήνυμα ξανά";

            Language = "Γλώσσα";

            // Generic dialog captions. Back here and RecordBack below hold equal text but are
            // separate keys.
            Yes = "Ναι";
            No = "Όχι";
            OK = "Ok";
            Back = "Πίσω";
            // Because of the escaped quotes, the quotation marks are part of the caption, so the
            // Greek Cancel is shown with quotes around the word. The Hungarian Cancel has no
            // quotes.
            Cancel = "\"Άκυρο\"";
            ThankYou = "Ευχαριστούμε!";

            // Generic dialog titles, from Warning through Error.
            Warning = "Προειδοποίηση";
            Confirm = "Επιβεβαίωση";
            Notice = "Παρακαλώ παρατηρήστε";
            Notification = "Κοινοποίηση";
            ConfirmPlease = "Επιβεβαιώστε";
            Attention = "Προσοχή!";
            Reminder = "Υπενθύμιση";
            Important = "Σημαντικό";
            Error = "Σφάλμα";

            // Recording-screen texts. RecordConvertKeepActive and RecordSendKeepActive hold
            // identical Greek text here, but the Hungarian pair differs by one article.
            RecordDuration = "Διάρκεια";
            RecordRecording = "Καταγραφή";
            RecordRename = "Μετονομασία";
            RecordDelete = "Διαγραφή";
            RecordSendEmail = "Αποστολή μέσω Email attachment";
            RecordSave2Music = "Αποθήκευση ως αρχείου μουσικής";
            RecordBack = "Πίσω";
            // RecordChoose and RecordDeleteConfirm are the prompts for the recording action menu
            // and for confirming deletion.
            RecordChoose = "Παρακαλούμε να επιλέξετε τι να κάνετε με αυτήν την εγγραφή:";
            RecordDeleteConfirm = "Πραγματικά να διαγράψετε την εγγραφή;";
            RecordConvertKeepActive = "Παρακαλώ κρατήστε App σε πρώτο πλάνο!";
            RecordConvertMessage = "Μετατροπή καταγραφή σε μορφή MP3...";
            RecordConvertFail = "Απέτυχε η μετατροπή της καταγραφής. Παρακαλώ προσπαθήστε ξανά αργότερα.";
            RecordSendMailHead = "Αποστολή εγγραφής";
            RecordSendMailMessage = "Πληκτρολογήστε ένα έγκυρο email που θα χρησιμοποιηθεί για να στείλει το αρχείο καταγραφής. Δεν θα χρησιμοποιήσουμε αυτό το email για οποιοδήποτε άλλο σκοπό!";
            RecordSendMailBody = "Μπορείτε να βρείτε την εγγραφή που επισυνάπτεται σε αυτό το Email.";
            RecordSendSuccess = "Η καταγραφή στάλθηκε με επιτυχία.";
            RecordSendError = "Αυτή τη στιγμή, δεν μπορεί να σταλεί καταγραφή. Παρακαλώ προσπαθήστε ξανά αργότερα.";
            RecordSendKeepActive = "Παρακαλώ κρατήστε App σε πρώτο πλάνο!";
            RecordSendMessage = "Αποστολή εγγραφής στο ηλεκτρονικό ταχυδρομείο...";
            RecordSavedSuccess = "Καταγραφή σωζόμενη επιτυχώς στη βιβλιοθήκη μουσικής σας.";
            // RecordSavedName, RecordSavedGenre, RecordSavedArtist and RecordRenameText end with a
            // colon and no trailing space, unlike the version and trial labels above.
            RecordSavedName = "Όνομα:";
            RecordSavedGenre = "Είδος:";
            RecordSavedArtist = "Καλλιτέχνης:";
            RecordRenameText = "Παρακαλούμε εισάγετε το όνομα:";
            // RecordOriginal and RecordAmplified are parenthesised tags. RecordAmplified is left
            // as an English word in this Greek block.
            RecordOriginal = "(πρωτότυπο)";
            RecordAmplified = "(amplified)";

            // Names of the supported languages, written in the language currently loaded. After
            // InitEL each Language_ property holds the Greek name of that language, and after
            // InitHU it holds the Hungarian name. The suffix after the underscore is the language
            // code, with a region added for two of them, for example Language_ZH_TW for
            // Traditional Chinese (Taiwan).
            Language_EN = "Αγγλικά";
            Language_DE = "Γερμανικά";
            Language_ZH_CN = "Απλοποιημένα Κινέζικα (ΛΔΚ)";
            Language_ZH_TW = "Παραδοσιακά Κινέζικα (Ταϊβάν)";
            Language_CS = "Τσεχικά";
            Language_DA = "Δανικά";
            Language_NL = "Ολλανδικά";
            Language_FI = "Φινλανδικά";
            Language_FR = "Γαλλικά";
            // Language_EL holds Greek's own name for itself, because this block supplies the Greek
            // texts.
            Language_EL = "Ελληνικά";
            Language_HU = "Ουγγρικά";
            Language_ID = "Ινδονησιακά";
            Language_IT = "Ιταλικά";
            Language_JA = "Ιαπωνικά";
            Language_KO = "Κορεατικά";
            Language_MS = "Μαλαϊκά";
            Language_NB_NO = "Νορβηγικά";
            Language_PL = "Πολωνικά";
            Language_PT = "Πορτογαλικά";
            Language_RU = "Ρωσικά";
            Language_ES = "Ισπανικά";
            Language_SV = "Σουηδικά";
            Language_TH = "Ταϊλανδικά";
            Language_AR = "Αραβικά";
            Language_TR = "Τουρκικά";

            // Connectivity texts: a progress message, an offline notice, and two warnings that end
            // in a continue question.
            InternetChecking = "Έλεγχος σύνδεσης στο internet...";
            InternetOffline = "Είστε προσωρινά εκτός λειτουργίας. Μια ηλικία εργασίας Διαδίκτυο σύνδεση είναι απαραίτητη για την ανταλλαγή δεδομένων. Παρακαλώ προσπαθήστε ξανά αργότερα.";
            // Internet2GOnlyWarn covers a slow link and InternetMobileWarn covers a large transfer
            // over mobile data. Each asks whether to continue, so both are yes/no prompts.
            Internet2GOnlyWarn = "Είστε σήμερα σε απευθείας σύνδεση με μια σύνδεση στο internet χαμηλής ταχύτητας (2 G)! Είναι πολύ πιθανό ότι η μεταφορά σας παίρνει πολύ καιρό ή μπορεί να διακοπεί. Θέλετε να συνεχίσετε;";
            InternetMobileWarn = "Πρόκειται να μεταφέρει ένα τεράστιο ποσό των δεδομένων πέρα από σας σύνδεση στο mobile internet. Σας προτείνουμε μια σύνδεση WLAN για τη συγκεκριμένη διακίνηση. Θέλετε να συνεχίσετε;";
        }

        /// <summary>
        /// Hungarian counterpart of InitEL, with the same keys, the same order and the same lack of
        /// input or branching. It overwrites every value InitEL sets and vice versa, so the last of
        /// the two to run decides the text of all these properties.
        /// </summary>
        public void InitHU()
        {
            // About-page texts. AboutNoAds and AppAdCloseRemoveAd again share one string, and so
            // do AboutNoAdsStoreTitle, AppAdCloseTitle and the two other "Eltávolít címek"
            // entries.
            AboutTitle = "Körülbelül";
            AboutTrialVersion = "Próba-változat";
            AboutCheckAdFree = "Nézd meg hirdetés-szabad változat-val további jellegét meghatározza & támogatja az App Szerző";
            AboutBuyFull = "Vesz teli változat";
            AboutUpdate = "Korszerűsíteni-hoz legutolsó változat";
            AboutRateApp = "Arány App";
            AboutDownloadOtherApps = "Más alkalmazások letöltése Dranevan";
            AboutFeedback = "Visszajelzés, az App Szerző";
            AboutNoAds = "Eltávolít címek (után egy kis díj ellenében)";
            AboutNoAdsMessage = "Kérjük, tartsa tiszteletben a munkáját, hogy fektetett egy App fejlesztési, és hogy mi vagyunk utalva a hirdetési bevételek. Azonban most letilthatja a reklám ez App részére egy kicsi illetmény véglegesen.";
            AboutNoAdsStoreTitle = "Eltávolít címek";
            AboutNoAdsStoreInfo = "Távolítsa el a hirdetések véglegesen App.";

            // FeedbackHead repeats AboutFeedback, as in the Greek block.
            FeedbackHead = "Visszajelzés, az App Szerző";
            FeedbackHint = "Itt lehet írni egy üzenetet fog küldeni közvetlenül az App szerző. Ne habozzon, hogy nekünk javaslatait, funkció kérések vagy a hibajelentések. Előre is köszönöm!";
            FeedbackSend = "Visszajelzés küldése";
            FeedbackChoose = "Kérünk válaszd ki";
            // As in the Greek block, \n\n splits this text into two paragraphs. The apostrophe
            // inside needs no escape in a C# double-quoted string.
            FeedbackChooseText = "Küldhet visszajelzést névtelenül nélkül képes az App szerző válaszolni, vagy tud küld visszacsatolás használ a elektronikus levél számla ha Ön akar-hoz kap választ.\n\nHa ön kikötő ' akármi elektronikus levél számla beállítva a telefonján, válassza ki a névtelen, és beszerez a elektronikus levél ha Ön szeret.";
            FeedbackSendAnonymous = "Névtelenül küldjön";
            FeedbackSendEmail = "Használ az én-m elektronikus levél számla";
            FeedbackThanks = "Köszönjük, hogy visszajelzést küld!";
            FeedbackSendFail = "Visszajelzés küldése nem sikerült. Valószínűleg nem kapcsolódunk az internethez most. Legyen szíves küld újra később. köszönöm!";

            // Settings labels in the same order as the Greek settings group.
            Settings = "Beállítások";
            SettingsRunUnderLock = "Fuss alatt zárt képernyő";
            SettingsNoScreenTimeout = "Nincs képernyő időkorlát";
            SettingsScreenshotOn = "Engedélyezi a screenshot a dupla csap";
            SettingsScreenshotEmail = "Screenshot küldése e-mailt:";
            SettingsScreenshotMsg = "Engedélyezte, hogy screenshotok a dupla csap. Adjon meg egy érvényes e-mail beállítások terület első-hoz kap a screenshotok!";
            SettingsScreenshot = "Screenshot";
            SettingsScreenshotAttach = "Ernyőz van csatlakoztatva.";
            SettingsScreenshotTaken = "Ernyőz elvett & küldött!";
            SettingsLanguageAsDefault = "Alapértelmezettként használni a kiválasztott nyelv";
            SettingsUnderLockChange = "Indítsa újra az App (vissza nyomja meg)-hoz megbénít fuss a lezárt képernyő-beállítás.";

            // The escaped quotes around the word for the back button become literal quotation
            // marks in the shown text.
            AppErrorNote = "Belső vagy kommunikációs hiba történt. (A \"vissza\" gomb megnyomásával) kilép, és indítsa újra az App, ha szükséges. Ha a hiba nem állandó, telepítse újra az App.";
            AppErrorMessage = "Belső hiba üzenet:";
            AppUsingTrial = "Használ a próba-változat ebből app.";
            AppFreeAvailable = "Van is egy szabad változat elérhető, ha nem akar-hoz kiad akármi pénz.";
            AppPleaseBuyFull = "Kérjük, vegye figyelembe, hogy vásárol ez App támogatja a szerző, és segít a további fejlesztéseket. Előre is köszönöm! Vásárlás App?";

            // Trial reminder and expiry headings and bodies, followed by the download choices.
            // AppTrialDownloadFull repeats AboutBuyFull.
            AppTrialReminderHead = "Próba emlékeztető";
            AppTrialExpired = "A próba-időköz lejárt, és a App akarat most kilép.";
            AppTrialExpiredHead = "Próba-lejárt";

            AppTrialDownloadFull = "Vesz teli változat";
            AppTrialDownloadFree = "Letölt szabad változat";

            // The update body uses \n\n, like its Greek equivalent.
            AppUpdateInfoHead = "Frissítés érhető el";
            AppUpdateInfoBody = "Egy új változat elérhető. Kérjük, vegye figyelembe, hogy minél hamarabb frissítése. köszönöm!\n\nMegy a készlet most, és kap a frissítés?";
            // These version and trial labels end with a colon and a space, matching the Greek
            // ones, so concatenated values read the same way in both languages.
            AppUpdateVersionThis = "Aktuális verzió: ";
            AppUpdateVersionAvail = "Elérhető verzió: ";

            AppTrialInfo = "Használ a próba-változat ebből app.";
            AppTrialStart = "Tárgyalás kezdete: ";
            AppTrialDays = "Napok bal: ";

            // Reminder prompts, each ending in a question.
            AppRatingRemind = "App Értékelés és visszajelzés segít szerzők készítsünk egy App jobb. Kívánt sebesség ez App? Előre is köszönöm!";
            AppOtherAppsRemind = "Szeretnénk, hogy mutassa meg más nagy Apps. Kapcsol-hoz készlet?";
            AppFullVersionRemind = "Ez App egy ingyenes, hirdetések és több jellegét meghatározza-val változat is létezik. Töltse le most?";

            // Ad-close dialog texts. AppAdCloseRemoveAd equals AboutNoAds.
            AppAdCloseTitle = "Eltávolít címek";
            AppAdCloseText = "Kérjük, tartsa tiszteletben a munkáját, hogy felruházzák a fejlesztés egy App, és már vannak szorulva a hirdetési bevételek.";
            AppAdCloseBuyFull = "Vásárlás teljes verzió ingyenes, hirdetések";
            AppAdCloseRemoveAd = "Eltávolít címek (után egy kis díj ellenében)";

            // Email prompt and the opt-out caption for repeated messages.
            EmailEnterOrSelect = "Kérjük adja meg vagy válassza ki az e-mail:";
            MessageNotAgain = "Soha nem mutat ez üzenet újra";

            Language = "Nyelv";

            // Yes, No, OK and ThankYou are stored in lowercase here, and this method applies no
            // casing, so they keep that form as assigned.
            Yes = "igen";
            No = "nem";
            OK = "oké";
            // Back and RecordBack hold the same string here as well.
            Back = "Hát";
            Cancel = "Mégse";
            ThankYou = "köszönöm!";

            // Generic dialog titles in the same order as the Greek block.
            Warning = "Figyelmeztetés";
            Confirm = "Győződjön meg arról";
            Notice = "Kérjük, vegye figyelembe";
            Notification = "Értesítés";
            ConfirmPlease = "Kérjük, erősítse meg";
            Attention = "Figyelem!";
            Reminder = "Emlékeztető";
            Important = "Fontos";
            Error = "Hiba";

            // Recording-screen texts, in the same order as the Greek recording group.
            RecordDuration = "Időtartama";
            RecordRecording = "Felvétel";
            RecordRename = "Átnevezése";
            RecordDelete = "Törlése";
            RecordSendEmail = "Keresztül elektronikus levél egybefűzés";
            RecordSave2Music = "Zenei fájl mentése";
            RecordBack = "Hát";
            RecordChoose = "Kérünk válaszd ki, mit kell csinálni ezt a felvételt:";
            RecordDeleteConfirm = "Tényleg törli a felvételt?";
            // RecordConvertKeepActive lacks the article that RecordSendKeepActive has, so the two
            // Hungarian strings are not equal, although the Greek pair is.
            RecordConvertKeepActive = "Kérjük, tartsa App előtérben!";
            RecordConvertMessage = "Konvertálása MP3 formátumú felvétel...";
            RecordConvertFail = "A felvétel konvertálása nem sikerült. Legyen szíves megpróbál újra később.";
            RecordSendMailHead = "Küldj felvétel";
            RecordSendMailMessage = "Adjon meg egy érvényes elektronikus levél, hogy a felvétel-fájl küldése. Semmilyen más célra nem használjuk ezt a levelet!";
            RecordSendMailBody = "Találni a felvétel, csatolt e-mailt.";
            RecordSendSuccess = "A felvétel sikeresen elküldve.";
            RecordSendError = "Abban a pillanatban nem lehet elküldeni a felvétel. Kérjük, próbálkozzon később.";
            RecordSendKeepActive = "Kérjük, tartsa a App előtérben!";
            RecordSendMessage = "Felvétel küldése e-mailben...";
            // RecordSavedName starts with a lowercase letter, while the genre and artist labels
            // next to it are capitalised.
            RecordSavedSuccess = "Felvétel a zenei könyvtár sikeresen mentve.";
            RecordSavedName = "név:";
            RecordSavedGenre = "Műfaj:";
            RecordSavedArtist = "Előadó:";
            RecordRenameText = "Kérjük, adja meg nevét:";
            RecordOriginal = "(eredeti)";
            RecordAmplified = "(erősített)";

            // Language names in Hungarian, mostly lowercase. The two Chinese entries are
            // capitalised and add a region in parentheses.
            Language_EN = "angol";
            Language_DE = "német";
            Language_ZH_CN = "Egyszerűsített kínai (KNK)";
            Language_ZH_TW = "Hagyományos kínai (Tajvan)";
            Language_CS = "cseh";
            Language_DA = "dán";
            Language_NL = "holland";
            Language_FI = "finn";
            Language_FR = "francia";
            Language_EL = "görög";
            // Language_HU holds Hungarian's own name for itself, because this block supplies the
            // Hungarian texts.
            Language_HU = "magyar";
            Language_ID = "indonéz";
            Language_IT = "olasz";
            Language_JA = "japán";
            Language_KO = "koreai";
            Language_MS = "maláj";
            Language_NB_NO = "norvég";
            Language_PL = "lengyel";
            Language_PT = "portugál";
            Language_RU = "orosz";
            Language_ES = "spanyol";
            Language_SV = "svéd";
            Language_TH = "thai";
            Language_AR = "arab";
            Language_TR = "török";

            // Connectivity texts, with the same four keys as the Greek block. The last two end in
            // a continue question.
            InternetChecking = "Internet kapcsolat ellenőrzése...";
            InternetOffline = "Te jelenleg offline. Egy működő internetkapcsolatra szükség az adatcsere. Legyen szíves megpróbál újra később.";
            Internet2GOnlyWarn = "Jelenleg online-val egy alacsony sebességű (2 G) internet-kapcsolat! Nagyon valószínű, hogy a transzfer nagyon sokáig tart, vagy lehet megszakítani. Biztosan folytatja?";
            InternetMobileWarn = "Fogsz egy hatalmas mennyiségű adat átvitele a mobil internet-kapcsolaton keresztül. Javasoljuk egy WLAN-kapcsolatot, az átvitel. Biztosan folytatja?";
        }
    }
}
