/*
 * Fills the AppText text properties with one language at a time: InitFR writes French strings and
 * InitEL writes Greek strings, and both assign the same properties in the same order. Neither
 * method reads any state or returns a value. Each call overwrites the text a previous call left,
 * so the method called last decides the language. The strings are grouped by where they appear:
 * pivot tab headers, network status messages and help dialogs, speed test controls, activity and
 * log texts, one settings option, and the about and help panels.
 */
using System.ComponentModel;

namespace App.Resource
{
    //exchange language common resources between Pro & Light version
    public partial class AppText : INotifyPropertyChanged
    {
        #region Language Resources (XAML Translation)
        /// <summary>
        /// Sets each text property listed below to its French form. A property left out here would
        /// keep the text of the previous language. A property added to one Init method therefore
        /// needs a matching line in the other.
        /// </summary>
        public void InitFR()
        {
            // The app name in French, followed by five keywords. Two of the keywords, Internet and
            // Ping, are spelled the same in both languages.
            Title = "Chèque net";

            Keyword1 = "Réseau";
            Keyword2 = "Internet";
            Keyword3 = "Vitesse";
            Keyword4 = "En ligne";
            Keyword5 = "Ping";

            #region MainPage - Pivot
            //Pivot: PivotItemNetworkStatus
            PivotItemStatus = "Statut";
            //Pivot: PivotItemSpeedTest
            PivotItemSpeed = "Vitesse";
            //Pivot: PivotItemLog
            PivotItemLog = "Journal";
            //Pivot: PivotItemActivity
            PivotItemActivity = "Activité";
            #endregion

            #region MainPage - Pivot>PivotItemNetworkStatus 
            // Shown while the network services are being checked. The trailing ellipsis marks an
            // action that is still in progress.
            StatusChecking = "Vérification des services de réseau...";

            // Five summary lines for the result of a check, ranging from no HTTP up to all
            // services available. These methods only supply the wording.
            StatusNoHttp = "Aucune connexion HTTP !";
            StatusNoHttps = "Aucune connexion HTTPS !";
            StatusNoInternet = "Aucune connexion Internet !";
            StatusLowSpeed = "Low speed internet uniquement !";
            StatusAllAvailable = "Tous les services internet disponibles.";

            // Status log texts. Connect and lost events end with a period and stand alone. The
            // strings ending in a colon and a space are prefixes for a value such as a speed, an
            // operator or a network name.
            StatusLogMobileConnected = "Réseau mobile connecté.";
            StatusLogMobileLost = "Réseau mobile perdu.";
            // French typography puts a space before the colon, so the French prefixes read " : ".
            // The Greek ones write ": " without the leading space.
            StatusLogMobileSpeed = "Vitesse de connexion mobile : ";
            StatusLogMobileDescr = "Description mobile : ";
            StatusLogMobileInterface = "Nom de l'interface mobile : ";
            StatusLogMobileOperator = "Opérateur de téléphonie mobile : ";
            StatusLogMobileTech = "Technologie mobile : ";
            StatusLogMobileNo = "Aucune connexion de données mobile !";
            StatusLogMobileType = "Type de connexion mobile : ";
            StatusLogNoInternet = "Internet n'est pas disponible !";
            StatusLogInternetVia = "Connecté à Internet via : ";
            StatusLogInternetViaWifi = "Connecté à Internet via une connexion Wi-Fi !";
            // Covers a phone that gets internet through its USB cable to a PC.
            // EthernetTapWp7Message in the help region explains the same case at greater length.
            StatusLogInternetViaZune = "Connecté à Internet via le port USB (Zune) !";
            StatusLogInternetViaNet = "Connecté à Internet via Ethernet !";
            StatusLogPcConnect = "Connecté au PC.";
            StatusLogPcDisconnect = "Déconnecté du PC.";
            StatusLogWifiConnect = "Une connexion Wi-Fi réseau connecté.";
            StatusLogWifiDisconnect = "Une connexion Wi-Fi réseau déconnecté.";
            StatusLogWifiSpeed = "Vitesse de la connexion Wi-Fi : ";
            StatusLogWifiNetwork = "Une connexion Wi-Fi réseau nom : ";
            // Reported when resolving the device's own address fails. Unlike the sentences around
            // it, this one has no final punctuation.
            StatusOwnDnsResFailed = "Résolution d'adresse propre a échoué";


            // Help text for the no-HTTP state. It names a firewall, the APN settings and a paid
            // hotspot as possible causes, and ends by asking the user whether to open the browser
            // now.
            StatusNoHttpHelpMessage = "Actuellement, vous avez un travail internet connection, mais HTTP (et WWW) n'est pas disponible. C'est peut-être le cas si vous êtes derrière un pare-feu que le trafic HTTP blocs. Si votre connexion internet ne fonctionnait correctement avant, s'il vous plaît vérifier votre configuration APN ! Une autre raison peut auquel vous êtes connecté à un Hotspot payant (par exemple dans un hôtel ou un aéroport). En général, vous pouvez utiliser ensuite le navigateur pour entrer les informations de paiement. Essayez-le & Ouvrez navigateur maintenant ?";
            StatusNoHttpHelTitle = "Aide pour aucune connexion HTTP";
            // Text meant to appear in the browser itself: seeing it shows the user that HTTP
            // works.
            StatusNoHttpHelBrowser = "Si vous voyez ce texte votre connexion internet fonctionne avec HTTP.";

            // Help text for the no-HTTPS state. It names a blocking firewall and missing root SSL
            // certificates as causes, and suggests updating the phone from a PC or over WLAN.
            // Unlike the HTTP help, it asks no question.
            StatusNoHttpsHelpMessage = "Actuellement vous posséder une connexion internet et vous pouvez ouvrir des pages internet. Mais HTTPS n'est pas disponible, qui est utilisé pour le transfert par internet sécurisé (SSL). Cela peut être le cas si vous êtes derrière un pare-feu qui bloque le trafic HTTPS. Une autre raison peut être que vous êtes absent de la dernière racine SSL-certificats. Vous pouvez essayer de mettre à jour votre téléphone en le branchant sur un PC ou d'activer les mises à jour via un réseau WLAN.";
            StatusNoHttpsHelpTitle = "Aide pour aucune connexion HTTPS";

            // Button captions on the status page: help, a jump to the speed test, the log data,
            // and a new network scan.
            StatusButtonHelp = "Aide!";
            StatusButtonSpeedTest = "Test de vitesse";
            StatusButtonLogData = "Données du journal";
            StatusButtonRescan = "Relancer l'analyse réseau";
            #endregion
            #region MainPage - Pivot>PivotItemSpeedTest

            // Start and stop captions for the speed test, plus the button that shows logged speed
            // results.
            SpeedButtonStart = "Exécutez le test de vitesse";
            SpeedButtonStop = "Arrêter le test de vitesse";
            SpeedButtonLogResults = "Données du test de vitesse";

            // Captions for the two test directions. SpeedMessageEnableCheck below asks the user to
            // enable at least one of them.
            SpeedCheckDownload = "Télécharger test";
            SpeedCheckUpload = "Test de téléchargement";

            // Short action texts for running the test, switching to the upload test and stopping
            // it.
            SpeedRunSpeedTestText = "Exécutez le test de vitesse maintenant";
            SpeedSwitchToUploadText = "Commutateur de télécharger test";
            SpeedStopSpeedTestText = "Arrêter le test maintenant !";

            // Header and body shown when network settings change during a test. The body says the
            // test stopped automatically and must be restarted by hand.
            SpeedNetworkChangeHeader = "Changement de réseau !";
            SpeedNetworkChangeBody = "Paramètre de réseau ont été modifiés. Le test de vitesse a été arrêté automatiquement. S'il vous plaît redémarrer manuellement.";
            SpeedNoInternet = "Pas d'Internet ! Test n'est pas possible.";
            // Traffic warning. A blank line (\n\n) separates the data volume advice from the
            // request to keep the app active, and a final newline ends the text.
            SpeedTrafficWarning = "Ce test a produit beaucoup de trafic sur internet. Si vous avez une limite de volume de données pensez arrêter après un court laps de temps.\n\nAussi s'il vous plaît garder le $ $ etAPP active pour obtenir des données de vitesse appropriée.\n";
            SpeedConnecting = "Connexion, veuillez patienter...";

            // Asks the user to enable download, upload or both before a test can run.
            SpeedMessageEnableCheck = "S'il vous plaît activer le téléchargement ou télécharger ou les deux !";

            // Single words for the mean and the peak rate. The log region holds full labels for
            // the same idea, such as LogDownloadMax.
            SpeedWordAverage = "moyenne";
            SpeedWordMaximum = "maximum";
            #endregion
            #region MainPage - Pivot>PivotItemLog

            // Feedback after the activity entries are copied to the clipboard or emailed. The
            // failure text asks the user to check the internet connection and the email address.
            ActivityLogCopied = "Toutes les entrées de l'activité ont été copiées dans le presse-papiers. Vous pouvez coller maintenant dans une zone de texte.";
            ActivityEmailedOk = "Entrées activité envoyées avec succès.";
            ActivityEmailedFailed = "Erreur lors de l'envoi des entrées de l'activité. Assurez-vous que vous êtes connecté à internet. S'il vous plaît vérifiez si votre email est valide, ou essayez une autre. Merci!";

            // Prompt asking for an email address to send the activity entries to; the body says
            // the address is used for nothing else. ActivityEmailedSubject holds the subject text
            // for that mail.
            ActivitySendRequestHeader = "Envoyer l'activité";
            ActivitySendRequestBody = "S'il vous plaît fournir une adresse email valide qui sera utilisé pour vous envoyer les entrées de l'activité. Nous n'utiliserons pas cet e-mail à d'autres fins !";
            ActivityEmailedSubject = "entrées de l'activité";
            #endregion
            #region MainPage - Pivot>PivotItemLog
            // Same prompt shape as the activity prompt above, this time for sending the log file.
            LogSendRequestHeader = "Envoyer le fichier journal";
            LogSendRequestBody = "S'il vous plaît fournir une adresse email valide qui sera utilisé pour vous envoyer le fichier journal. Nous n'utiliserons pas cet e-mail à d'autres fins !";

            // Confirmation questions for deleting one log entry or all of them. Both end with a
            // question mark.
            LogConfirmDeleteItem = "Supprimer l'élément de journal ?";
            LogConfirmDeleteAll = "Vraiment supprimer tous les Articles de journaux ?";

            // Feedback for copying, emailing or showing an empty log. The email failure text here,
            // unlike the activity one, does not mention the internet connection.
            LogMessageCopied = "Journal texte copié dans le presse-papiers.";
            LogMessageEmpty = "Journal est actuellement vide.";
            LogMessageEmailedOk = "Journal envoyé avec succès.";
            LogMessageEmailedFailed = "Erreur lors de l'envoi de journaux. S'il vous plaît vérifiez si votre email est valide, ou essayez une autre. Merci!";
            LogEmailSubject = "Fichier journal";
            LogNoEntries = "Aucune entrée de journal.";

            // Labels for log entries. Speed test entries and network status entries each get a
            // header and a text label.
            LogHeaderSpeedTest = "Test de vitesse";
            LogHeaderNetworkStatus = "État du réseau";
            LogTextNetworkStatus = "État du réseau";
            LogTextNetworkSpeed = "Vitesse du réseau";
            // Date and time labels already end with a colon, so a value can follow them directly.
            LogItemDate = "Date :";
            LogItemTime = "Temps :";
            LogInternetSource = "Source Internet";
            LogDownload = "Télécharger moyenne";
            LogDownloadMax = "Télécharger maximum";
            LogUpload = "Télécharger moyenne";
            LogUploadMax = "Télécharger maximum";
            LogNoConnection = "Pas de connexion !";
            LogMobile = "Mobile";
            LogWiFiName = "Nom de la connexion Wi-Fi";
            LogWiFiSpeed = "Vitesse de la connexion Wi-Fi";
            LogMobileDescription = "Description mobile";
            LogMobileOperator = "Opérateur de téléphonie mobile";
            LogMobileName = "Nom du mobile";
            LogOwn = "Propre";
            LogResponse = "réponse";
            // Label for the local IP address on Wi-Fi.
            LogWifiLocalIp = "WiFi IP locale";

            // Captions for the three log actions: delete, email and copy.
            LogButtonDelete = "Supprimer journal";
            LogButtonEmail = "Journal de courrier";
            LogButtonCopy = "Journal de la copie";
            #endregion
            #region MainPage - Pivot>PivotItemSettings

            // Settings option for logging DNS and HTTP(S) timings.
            SettingsLogTimings = "Ouvrez une session du minutage DNS & HTTP (S)";
            #endregion

            // Shown when the language changes. It tells the user that existing log entries keep
            // the language they were written in and only new entries use the new one.
            LanguageChangeNote = "Veuillez noter que seules les nouvelles entrées du journal sont traduites dans la langue sélectionnée.";


            #region User Control - About

            // About panel description. The \n\n splits it into two paragraphs: what the app
            // checks, and when such a check helps.
            AppDescription1 = "Cette application analyse votre configuration de la connexion et vous montre, si vous êtes vraiment connecté à l'internet dès maintenant.\n\nIl peut y avoir des situations où vous ne serez pas certain à propos de votre connexion internet actuelle (mauvais APN, Hôtels, entreprises, Hotspots Wi-Fi et ainsi de suite...). Ce soft vous permet de vous assurer que vous êtes certainement connecté à internet et présente des solutions et des problèmes éventuels.";
            // Pro feature list. Each item starts on a new line with a hyphen, and the text ends
            // with a newline.
            AppDescription2 = "Fonctions « Pro » supplémentaires par rapport à la version gratuite :\n-Prendre des screenshots et envoyez-les par e-mail\n-État du réseau dans un fichier journal journal\n-Envoyer toutes les activités de réseau à un email ou il suffit de copier dans le presse-papiers\n-Téléchargement et test de vitesse avec affichage graphique\n-Résultats d'un test de vitesse log dans un fichier journal (débits moyen et maximum)\n-Envoyer le fichier journal à un email ou il suffit de copier dans le presse-papiers\n";

            #endregion

            #region User Control - Help

            // Header and body shown when a network error interrupts the speed test. This differs
            // from the SpeedNetworkChange pair, which covers changed settings.
            SpeedNetworkBrokenHeader = "Erreur réseau";
            SpeedNetworkBrokenBody = "Test de vitesse a été interrompue en raison d'une erreur de réseau. S'il vous plaît redémarrer manuellement le test.";

            // Help entries come in Head and Message pairs: each Head is the short title of the
            // Message that follows it.
            EthernetTapWp7Head = "Connexion USB";
            EthernetTapWp7Message = "Si un appareil Windows Phone 7 est connecté au PC via USB, la connexion internet du PC est utilisée.";
            EthernetTapWp8Head = "Connexion Ethernet";
            // Explains the ethernet interface reported on Windows Phone 8 devices.
            EthernetTapWp8Message = "Windows Phone 8 appareils ont un interne ethernet configuration réseau mais c'est n'est jamais utilisé sur un appareil consommateur.";

            // Explains the public IP address that any server sees.
            OwnIpHead = "IP propre";
            OwnIpMessage = "Il s'agit de l'adresse IP qui est utilisé (et visible sur n'importe quel serveur) pour toute activité internet vous faire.";

            // DNS, HTTP and HTTPS help pairs, each describing what the service is used for.
            DnsHead = "Service DNS";
            DnsMessage = "Le service DNS est utilisé pour trouver l'adresse d'un nom internet comme « www.google.de ».";

            HttpHead = "Service HTTP";
            HttpMessage = "Le service HTTP est utilisé pour naviguer sur internet et recevoir des pages du site web.";

            HttpsHead = "Service HTTPS";
            HttpsMessage = "Le service HTTPS est utilisé pour la navigation internet sécurisée et cryptée.";
            #endregion

        }


        /// <summary>
        /// Greek counterpart of InitFR. It assigns the same properties in the same order, so
        /// comparing the two methods line by line shows any property set in only one language.
        /// </summary>
        public void InitEL()
        {
            // The app name in Greek. As in the French method, the five keywords follow.
            Title = "Καθαρή ελέγχου";

            Keyword1 = "Δίκτυο";
            Keyword2 = "Internet";
            Keyword3 = "Ταχύτητα";
            Keyword4 = "Online";
            Keyword5 = "Ping";


            #region MainPage - Pivot
            //Pivot: PivotItemNetworkStatus
            PivotItemStatus = "Κατάσταση";
            //Pivot: PivotItemSpeedTest
            PivotItemSpeed = "Ταχύτητα";
            //Pivot: PivotItemLog
            PivotItemLog = "Αρχείο καταγραφής";
            //Pivot: PivotItemActivity
            PivotItemActivity = "Δραστηριότητα";
            #endregion

            #region MainPage - Pivot>PivotItemNetworkStatus 
            // Greek network check progress text and the five summary lines, in the same order as
            // the French ones.
            StatusChecking = "Έλεγχος δικτύου υπηρεσιών...";

            StatusNoHttp = "Δεν υπάρχει σύνδεση HTTP!";
            StatusNoHttps = "Καμία σύνδεση HTTPS!";
            StatusNoInternet = "Καμία σύνδεση στο Internet!";
            StatusLowSpeed = "Χαμηλής ταχύτητας μόνο internet!";
            StatusAllAvailable = "Όλες οι υπηρεσίες internet διατίθενται.";

            // Greek status log prefixes end in ": " with no space before the colon.
            StatusLogMobileConnected = "Συνδέεται το κινητό δίκτυο.";
            StatusLogMobileLost = "Έχασε το κινητό δίκτυο.";
            StatusLogMobileSpeed = "Ταχύτητα σύνδεσης για το κινητό: ";
            StatusLogMobileDescr = "Κινητή περιγραφή: ";
            StatusLogMobileInterface = "Όνομα διασύνδεσης κινητής: ";
            StatusLogMobileOperator = "Εταιρεία κινητής τηλεφωνίας: ";
            StatusLogMobileTech = "Φορητή τεχνολογία: ";
            StatusLogMobileNo = "Δεν σύνδεσης κινητών δεδομένων!";
            StatusLogMobileType = "Τύπος σύνδεσης για το κινητό: ";
            StatusLogNoInternet = "Internet δεν είναι διαθέσιμη!";
            StatusLogInternetVia = "Internet συνδέονται μέσω: ";
            StatusLogInternetViaWifi = "Internet συνδέεται μέσω Wi-Fi!";
            StatusLogInternetViaZune = "Internet συνδέεται μέσω USB (Zune)!";
            StatusLogInternetViaNet = "Internet συνδέεται μέσω Ethernet!";
            StatusLogPcConnect = "Συνδεδεμένο στο PC.";
            StatusLogPcDisconnect = "Αποσυνδέεται από τον Υπολογιστή.";
            StatusLogWifiConnect = "Συνδεδεμένο δίκτυο Wi-Fi.";
            StatusLogWifiDisconnect = "Αποσυνδεδεμένο δίκτυο Wi-Fi.";
            StatusLogWifiSpeed = "Ταχύτητα σύνδεσης Wi-Fi: ";
            StatusLogWifiNetwork = "Δίκτυο Wi-Fi όνομα: ";
            StatusOwnDnsResFailed = "Απέτυχε η επίλυση δική διευθύνσεων";


            // Greek help text for the no-HTTP state. Like the French version, it ends with a
            // question about opening the browser.
            StatusNoHttpHelpMessage = "Αυτή τη στιγμή έχετε ένα εργασίας internet σύνδεση, αλλά HTTP (και WWW) δεν είναι διαθέσιμη. Αυτό μπορεί να συμβεί εάν βρίσκεστε πίσω από ένα τείχος προστασίας το μπλοκ κυκλοφορία HTTP. Αν σας internet ποτέ δεν λειτούργησε σωστά πριν από, παρακαλώ ελέγξτε τη ρύθμιση παραμέτρων σας APN! Ένας άλλος λόγος μπορεί να ότι είστε συνδεδεμένοι με μια αμειβόμενη ενεργό σημείο (π.χ. σε ένα ξενοδοχείο ή αεροδρόμιο). Συνήθως μπορείτε να χρησιμοποιήσετε το πρόγραμμα περιήγησης στη συνέχεια να εισαγάγετε στοιχεία πληρωμής. Δοκιμάστε το & τώρα το άνοιγμα Browser;";
            StatusNoHttpHelTitle = "Βοήθεια για καμία σύνδεση HTTP";
            StatusNoHttpHelBrowser = "Αν δείτε αυτό το κείμενο σύνδεσή σας στο internet λειτουργεί με HTTP.";

            // Greek help text for the no-HTTPS state, with the same causes and remedies as the
            // French text.
            StatusNoHttpsHelpMessage = "Σήμερα έχετε μια λειτουργική σύνδεση στο internet και σας να ανοίξετε τις σελίδες στο internet. Αλλά HTTPS δεν είναι διαθέσιμη, που χρησιμοποιείται για την ασφαλή μεταφορά του internet (SSL). Αυτό μπορεί να συμβαίνει εάν είστε πίσω από ένα Firewall το μήνυμα ΗΤΤΡS μπλοκ. Ένας άλλος λόγος μπορεί να είναι ότι σας λείπει η τελευταία ρίζα SSL πιστοποιητικά. Μπορείτε να δοκιμάσετε να ενημερώσετε το τηλέφωνό σας από τη σύνδεσή του με ένα PC ή να ενεργοποιήσετε ενημερώσεις μέσω WLAN.";
            StatusNoHttpsHelpTitle = "Βοήθεια για καμία σύνδεση HTTPS";

            StatusButtonHelp = "Βοήθεια!";
            StatusButtonSpeedTest = "Ταχύτητα δοκιμής";
            StatusButtonLogData = "Αρχείο καταγραφής δεδομένων";
            StatusButtonRescan = "Σάρωση δικτύου";
            #endregion
            #region MainPage - Pivot>PivotItemSpeedTest

            // Greek speed test captions, in the same order as the French block.
            SpeedButtonStart = "Εκτελείται δοκιμή ταχύτητας";
            SpeedButtonStop = "Διακόψετε την ταχύτητα δοκιμής";
            SpeedButtonLogResults = "Δεδομένα δοκιμών ταχύτητα καταγραφής";

            SpeedCheckDownload = "Δοκιμή λήψης";
            SpeedCheckUpload = "Δοκιμή Upload";

            SpeedRunSpeedTestText = "Εκτελέστε τώρα ταχύτητα δοκιμής";
            SpeedSwitchToUploadText = "Διακόπτη για να ανεβάσετε δοκιμής";
            SpeedStopSpeedTestText = "Τώρα σταματήστε δοκιμή!";

            SpeedNetworkChangeHeader = "Αλλαγή δικτύου!";
            SpeedNetworkChangeBody = "Η παράμετρος δίκτυο έχουν αλλάξει. Σταμάτησε αυτόματα την ταχύτητα δοκιμής. Ξεκινήστε με μη αυτόματο τρόπο.";
            SpeedNoInternet = "Δεν το Internet! Δοκιμή δεν είναι δυνατόν.";
            // Greek traffic warning, using the same \n\n paragraph break and final newline as the
            // French one.
            SpeedTrafficWarning = "Η δοκιμή αυτή παράγει μια παρτίδα της κυκλοφορίας στο internet. Εάν έχετε ένα όριο όγκου δεδομένων θεωρούν ακινητοποιεί μετά από ένα σύντομο χρονικό διάστημα.\n\nΕπίσης Παρακαλούμε φυλάξτε το App ενεργή λήψη σωστή ταχύτητα δεδομένων.\n";
            SpeedConnecting = "Σύνδεση, περιμένετε...";

            SpeedMessageEnableCheck = "Please enable λήψη ή αποστολή ή και τα δύο!";

            SpeedWordAverage = "Μέσος όρος";
            SpeedWordMaximum = "μέγιστη";
            #endregion
            #region MainPage - Pivot>PivotItemLog

            // Greek activity feedback and email prompt texts.
            ActivityLogCopied = "Όλες οι καταχωρήσεις δραστηριότητα έχουν αντιγραφεί στο Πρόχειρο. Μπορείτε να επικολλήσετε αυτά τώρα σε κάθε πλαίσιο κειμένου.";
            ActivityEmailedOk = "Καταχωρήσεις δραστηριότητα που στάλθηκαν με επιτυχία.";
            ActivityEmailedFailed = "Παρουσιάστηκε σφάλμα κατά την αποστολή δραστηριότητα καταχωρήσεις. Βεβαιωθείτε ότι είστε συνδεδεμένοι στο Internet. Παρακαλώ ελέγξτε αν το email σας είναι έγκυρη ή δοκιμάστε έναν διαφορετικό. Ευχαριστούμε!";

            ActivitySendRequestHeader = "Αποστολή δραστηριότητα";
            ActivitySendRequestBody = "Δώστε ένα έγκυρο email που θα χρησιμοποιηθεί για να στείλετε τις καταχωρήσεις δραστηριότητα σας. Δεν θα χρησιμοποιήσουμε αυτό το email για οποιοδήποτε άλλο σκοπό!";
            ActivityEmailedSubject = "δραστηριότητα καταχωρήσεις";
            #endregion
            #region MainPage - Pivot>PivotItemLog
            // Greek log prompt, confirmation, feedback and label texts, mirroring the French log
            // region entry by entry.
            LogSendRequestHeader = "Αποστολή αρχείου καταγραφής";
            LogSendRequestBody = "Δώστε ένα έγκυρο email που θα χρησιμοποιηθεί για να σας στείλει το αρχείο καταγραφής. Δεν θα χρησιμοποιήσουμε αυτό το email για οποιοδήποτε άλλο σκοπό!";

            LogConfirmDeleteItem = "Διαγράψτε το στοιχείο καταγραφής;";
            LogConfirmDeleteAll = "Πραγματικά να διαγράψετε όλα τα στοιχεία του αρχείου καταγραφής;";

            LogMessageCopied = "Το κείμενο καταγραφής αντιγράφονται στο Πρόχειρο.";
            LogMessageEmpty = "Καταγραφής είναι άδειο.";
            LogMessageEmailedOk = "Αρχείο καταγραφής που στάλθηκαν με επιτυχία.";
            LogMessageEmailedFailed = "Παρουσιάστηκε σφάλμα κατά την αποστολή αρχείου καταγραφής. Παρακαλώ ελέγξτε αν το email σας είναι έγκυρη ή δοκιμάστε έναν διαφορετικό. Ευχαριστούμε!";
            LogEmailSubject = "Αρχείο καταγραφής";
            LogNoEntries = "Δεν τις καταχωρήσεις αρχείου καταγραφής.";

            LogHeaderSpeedTest = "Ταχύτητα δοκιμής";
            LogHeaderNetworkStatus = "Κατάσταση δικτύου";
            LogTextNetworkStatus = "Κατάσταση δικτύου";
            LogTextNetworkSpeed = "Ταχύτητα δικτύου";
            // As in French, the date and time labels end with a colon, so a value can follow them.
            LogItemDate = "Ημερομηνία:";
            LogItemTime = "Χρόνος:";
            LogInternetSource = "Πηγή Διαδικτύου";
            LogDownload = "Λήψη μέσος όρος";
            LogDownloadMax = "Κατεβάστε το μέγιστο";
            LogUpload = "Ανεβάστε μέσος όρος";
            LogUploadMax = "Ανεβάστε το μέγιστο όριο";
            LogNoConnection = "Δεν υπάρχει σύνδεση!";
            LogMobile = "Mobile";
            LogWiFiName = "Όνομα Wi-Fi";
            LogWiFiSpeed = "Wi-Fi ταχύτητα";
            LogMobileDescription = "Κινητή περιγραφή";
            LogMobileOperator = "Εταιρεία κινητής τηλεφωνίας";
            LogMobileName = "Όνομα του κινητού";
            LogOwn = "Των ιδίων";
            LogResponse = "απάντηση";
            LogWifiLocalIp = "Wi-Fi, τοπικές IP";

            LogButtonDelete = "Διαγραφή Καταγραφών";
            LogButtonEmail = "Καταγραφή ηλεκτρονικού ταχυδρομείου";
            LogButtonCopy = "Αντιγραφή αρχείου καταγραφής";
            #endregion
            #region MainPage - Pivot>PivotItemSettings

            // Greek label for the DNS and HTTP(S) timing setting.
            SettingsLogTimings = "Καταγραφή των χρονισμών DNS & HTTP (S)";
            #endregion

            // Greek note that only new log entries appear in the selected language.
            LanguageChangeNote = "Παρακαλώ σημειώστε ότι μόνο νέες εγγραφές καταγραφής μεταφράζονται σε επιλεγμένη γλώσσα.";


            #region User Control - About

            // Greek about text, split into two paragraphs by \n\n.
            AppDescription1 = "Αυτό το App αναλύει τις ρυθμίσεις παραμέτρων σύνδεσης και δείχνει σας, εάν είστε πραγματικά συνδεδεμένοι στο Internet αυτήν τη στιγμή.\n\nΜπορεί να υπάρχουν καταστάσεις όπου ενδέχεται να δεν είστε σίγουροι σχετικά με τρέχουσα σύνδεση στο internet (λάθος APN, Ξενοδοχεία, εταιρείες, Wi-Fi Hotspots και ούτω καθεξής...). Αυτό το App σας βοηθά να βεβαιωθείτε ότι σίγουρα είστε συνδεδεμένοι στο Internet και δείχνει πιθανά προβλήματα και λύσεις.";
            // Greek Pro feature list, with hyphenated items on separate lines and a final newline.
            AppDescription2 = "Πρόσθετα χαρακτηριστικά «Pro» σε σύγκριση με το δωρεάν έκδοση:\n-Λαμβάνουν στιγμιότυπα οθόνης και αποστολή τους μέσω email\n-Κατάσταση δικτύου καταγραφής σε ένα αρχείο καταγραφής\n-Να στείλετε όλες τις δραστηριότητες δικτύου σε ένα μήνυμα ηλεκτρονικού ταχυδρομείου ή μόνο αντιγραφή στο Πρόχειρο\n-Να κατεβάσετε και να ανεβάσετε την ταχύτητα δοκιμής με γραφική απεικόνιση\n-Καταγραφής ταχύτητας αποτελέσματα δοκιμών σε ένα αρχείο καταγραφής (μέση και μέγιστη μεταφορά ταχύτητες)\n-Αποστολή αρχείου καταγραφής σε ένα μήνυμα ηλεκτρονικού ταχυδρομείου ή μόνο αντιγραφή στο Πρόχειρο\n";

            #endregion

            #region User Control - Help

            // Greek texts for a speed test interrupted by a network error.
            SpeedNetworkBrokenHeader = "Σφάλμα δικτύου";
            SpeedNetworkBrokenBody = "Ταχύτητα δοκιμής διακόπηκε λόγω ένα σφάλμα δικτύου. Παρακαλώ κάντε επανεκκίνηση δοκιμή με μη αυτόματο τρόπο.";

            // Greek help Head and Message pairs, in the same order as the French ones.
            EthernetTapWp7Head = "Σύνδεση USB";
            EthernetTapWp7Message = "Εάν ένα Windows Phone 7 συσκευή που είναι συνδεδεμένη με τον υπολογιστή μέσω USB, η σύνδεση στο internet του υπολογιστή χρησιμοποιείται.";
            EthernetTapWp8Head = "Σύνδεση Ethernet";
            EthernetTapWp8Message = "Οι συσκευές Windows Phone 8 έχουν μια εσωτερική ethernet, αλλά είναι η ρύθμιση παραμέτρων δικτύου χρησιμοποιείται ποτέ επάνω έναs καταναλωτής μηχάνημα.";

            OwnIpHead = "Δική IP";
            OwnIpMessage = "Αυτή είναι η διεύθυνση IP που χρησιμοποιείται (και ορατή σε κάθε Server) για οποιοσδήποτε Διαδίκτυο δραστηριότητα που θα κάνετε.";

            DnsHead = "DNS υπηρεσία";
            DnsMessage = "Η υπηρεσία DNS χρησιμοποιείται για να βρείτε τη διεύθυνση ενός ονόματος Διαδικτύου όπως «www.google.de».";

            HttpHead = "Υπηρεσία HTTP";
            HttpMessage = "Η υπηρεσία HTTP χρησιμοποιείται για την περιήγηση στο internet και να λαμβάνουν κάθε ιστοσελίδας σελίδες.";

            // The last Greek help pair covers HTTPS. The method ends here with no further state
            // changes.
            HttpsHead = "HTTPS υπηρεσία";
            HttpsMessage = "Η υπηρεσία HTTPS χρησιμοποιείται για την ασφαλή και κρυπτογραφημένη περιήγηση στο Διαδίκτυο.";
            #endregion

        }
        #endregion


    }
}
