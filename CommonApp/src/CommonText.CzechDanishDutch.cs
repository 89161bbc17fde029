/*
 * Loads Czech, Danish or Dutch wording into the shared text members of CommonText, with one public
 * method per language. Each method only assigns string literals and returns nothing. The three
 * methods set the same members in the same order: About screen, feedback, settings, app notices,
 * general buttons, recording, language names and connection messages. Whichever method runs last
 * decides what the members hold. A caller switching language runs just one of them, and every
 * member it reaches is overwritten rather than merged with the earlier language.
 */
using System;
using System.ComponentModel;

namespace Common.App {

    /// <summary>
    /// A data representation that contains all text strings to be displayed to the user.
    /// </summary>
    public partial class CommonText : INotifyPropertyChanged {

        // Czech
        public void InitCS() {
            //AboutWindow
            AboutTitle = "O";
            // Czech values start with the About screen group. Every line overwrites its member
            // outright, so text left by an earlier language call survives only in members this
            // method does not reach. A setter failing partway would leave a mix of the two.
            AboutTrialVersion = "Zkušební verze";
            // The ampersand is assigned at run time as plain string content, so it needs no XAML
            // entity escaping. It would only need to be written as "&amp;" if the text were moved
            // into markup.
            AboutCheckAdFree = "Podívejte se na AD-Free verzi s dalšími funkcemi & podporovat aplikace autor";
            // AboutBuyFull and AppTrialDownloadFull (set further down) hold the same Czech words
            // but are separate members. Editing one leaves the other unchanged, so both need
            // updating if the wording should stay identical on both screens.
            AboutBuyFull = "Koupit plnou verzi";
            AboutUpdate = "Aktualizovat na nejnovější verzi";
            AboutRateApp = "Rychlost aplikace";
            AboutDownloadOtherApps = "Stáhnout další aplikace od Dranevan";
            AboutFeedback = "Názor autora aplikace";
            // This text is repeated word for word in AppAdCloseRemoveAd further down. They are
            // still independent members, and the Danish method below gives the pair different
            // wording.
            AboutNoAds = "Odstranit reklamy (po zaplacení malého poplatku)";
            // The first sentence here is the whole of AppAdCloseText further down. This longer
            // message adds a second sentence about switching ads off for a fee, so the two
            // messages overlap but are not interchangeable.
            AboutNoAdsMessage = "Respektujte práci která je investoval do vývoje aplikací a že jsme odkázáni na příjmy z reklamy. Reklama v této App za malý poplatek však můžete zakázat nyní trvale.";

            // AboutNoAdsStoreTitle and AboutNoAdsStoreInfo form a title and body pair kept short
            // for a store-style listing. The title matches AppAdCloseTitle in Czech, but each
            // member is assigned on its own.
            AboutNoAdsStoreTitle = "Odstranit reklamy";
            AboutNoAdsStoreInfo = "Všechny inzeráty trvale odstraňte z aplikace.";

            FeedbackHead = "Názor autora aplikace";
            // FeedbackHint is one long literal with no line breaks. Any wrapping is left to
            // whatever control shows it.
            FeedbackHint = "Zde můžete napsat zprávu, která bude odeslána přímo na autora aplikace. Neváhejte a dejte nám návrhy, požadavky na nové funkce nebo zprávy o chybách. Díky předem!";
            FeedbackSend = "Odeslat názor";
            FeedbackChoose = "Vyberte si prosím";

            // The \n\n escapes insert two newline characters, which give a blank line between the
            // explanation of anonymous versus email feedback and the advice about phones without a
            // mail account. That break appears only where line breaks are kept when the text is
            // shown.
            FeedbackChooseText = "Můžete poslat zpětnou vazbu anonymně bez možnosti pro aplikace autor odpovědět nebo můžete poslat zpětnou vazbu pomocí účtu elektronické pošty, pokud chcete obdržet odpověď.\n\nPokud nemáte žádné e-mailový účet nakonfigurován v telefonu, zvolte anonymní a chcete-li zajistit váš Email.";
            // FeedbackSendAnonymous and FeedbackSendEmail are the two choices offered after
            // FeedbackChooseText, and their wording mirrors the two options that paragraph
            // describes.
            FeedbackSendAnonymous = "Odeslat anonymně";
            FeedbackSendEmail = "Použít můj e-mailový účet";
            FeedbackThanks = "Děkujeme vám za odeslání zpětné vazby!";

            // FeedbackSendFail is the message for a failed send. It asks the user to try again
            // later and does not retry on its own.
            FeedbackSendFail = "Odeslání zpětné vazby se nezdařilo. Pravděpodobně nejste připojeni k Internetu právě teď. Zašlete prosím znovu později. Děkuju!";

            //Settings
            Settings = "Nastavení";
            SettingsRunUnderLock = "Spustit pod uzamčená obrazovka";
            SettingsNoScreenTimeout = "Žádný časový limit obrazovka";
            SettingsScreenshotOn = "Povolit obrázek na dvojí poklepání";
            // SettingsScreenshotEmail ends in a colon with no trailing space. The version labels
            // further down end in a colon and a space, so the two kinds of label are built
            // differently.
            SettingsScreenshotEmail = "Pošlete snímek na tento Email:";
            // SettingsScreenshotMsg refers back to the screenshot switch (SettingsScreenshotOn)
            // and the email field (SettingsScreenshotEmail) by describing them, so its wording
            // should track those two labels.
            SettingsScreenshotMsg = "Jste povolili vzít screenshoty na dvojí poklepání. Zadejte prosím platnou e-mailovou v oblasti nastavení nejprve získat screenshoty!";
            SettingsScreenshot = "Snímek obrazovky";
            SettingsScreenshotAttach = "Screenshot je připojen.";
            SettingsScreenshotTaken = "Snímek vzít & poslal!";
            SettingsLanguageAsDefault = "Vybraný jazyk se použije jako výchozí";
            SettingsUnderLockChange = "Prosím spusťte znovu aplikace (stiskněte zpět) zakázat běh v zamčené obrazovky nastavení.";

            // APP
            AppErrorNote = "Došlo k vnitřní nebo chyba při komunikaci. Můžete ukončit (stiskem tlačítka \"zpět\") a restartujte aplikaci dle potřeby. Pokud chyba je trvalá, nainstalujte znovu aplikaci.";
            // AppErrorMessage is a label ending in a colon. The note set just above writes its
            // quoted word with \" escapes, which C# needs inside a regular string literal; the
            // Danish and Dutch notes use single quotes, which need no escaping.
            AppErrorMessage = "Vnitřní chybová zpráva:";

            // AppUsingTrial and AppTrialInfo (set further down) carry identical Czech text as
            // separate members, so changing one does not change the other.
            AppUsingTrial = "Používáte zkušební verzi této aplikace.";
            AppFreeAvailable = "Bezplatná verze je také k dispozici, pokud nechcete utrácet žádné peníze.";
            AppPleaseBuyFull = "Prosím, zvažte koupi tohoto App podporuje autor a pomoci pro další zlepšení. Předem děkuji! Koupit App?";

            AppTrialReminderHead = "Zkušební upomínky";
            // AppTrialExpired states that the app will close. It pairs with the heading
            // AppTrialExpiredHead and the two download buttons that follow.
            AppTrialExpired = "Zkušební doba vypršela a aplikace bude nyní ukončíte.";
            AppTrialExpiredHead = "Vypršela platnost zkušební verze";
            AppTrialDownloadFull = "Koupit plnou verzi";
            AppTrialDownloadFree = "Stáhnout verzi zdarma";

            AppUpdateInfoHead = "Aktualizace je k dispozici";
            // The \n\n splits the update notice from the closing question with a blank line. The
            // body ends in a question, so it fits a yes/no prompt such as the Yes and No members
            // below.
            AppUpdateInfoBody = "Nová verze je k dispozici. Prosím, zvažte aktualizaci co nejdříve. Děkuju!\n\nPřejít na ukládání dnes a získat aktualizace?";
            // AppUpdateVersionThis and AppUpdateVersionAvail end in a colon and a space. A version
            // string appended directly, for example "2.1", would read "Aktuální verze: 2.1"
            // without any separator being added.
            AppUpdateVersionThis = "Aktuální verze: ";
            AppUpdateVersionAvail = "Dostupné verze: ";

            AppTrialInfo = "Používáte zkušební verzi této aplikace.";
            AppTrialStart = "Datum zahájení procesu: ";
            // AppTrialDays also keeps a trailing space after the colon. Appending a count of 5
            // gives "Zbývá dní: 5", and the same holds for the start-date label just above.
            AppTrialDays = "Zbývá dní: ";

            AppRatingRemind = "Aplikace hodnocení a zpětná vazba pomáhá autorům vylepšit App. Chcete ohodnotit tuto App? Díky předem!";
            AppOtherAppsRemind = "Rádi bychom vám Ukázat další velké aplikace. Přepněte do skladu?";
            // The three reminder texts each end in a question, so the wording assumes the reader
            // will be offered a yes/no choice.
            AppFullVersionRemind = "Tato aplikace existuje také ve verzi bez reklam a s více funkcemi. Stáhnout nyní?";

            // In Czech, AppAdCloseTitle repeats AboutNoAdsStoreTitle, and AppAdCloseRemoveAd
            // repeats AboutNoAds. They are four separate members, which lets the other languages
            // word each one differently.
            AppAdCloseTitle = "Odstranit reklamy";
            AppAdCloseText = "Respektujte práci která je investoval do vývoje aplikací a že jsme odkázáni na příjmy z reklamy.";
            AppAdCloseBuyFull = "Koupit plnou verzi bez reklam";
            AppAdCloseRemoveAd = "Odstranit reklamy (po zaplacení malého poplatku)";

            EmailEnterOrSelect = "Zadejte nebo vyberte váš email:";
            // MessageNotAgain is the label for opting out of a repeated message. It carries no
            // setting of its own; it is only the text.
            MessageNotAgain = "Tuto zprávu již nezobrazovat";

            //Localize dialog
            Language = "Jazyk";

            //Misc Text
            Yes = "Ano";
            No = "Ne";
            // OK is written "Ok" in Czech and Danish but "OK" in Dutch, so the capitalisation is a
            // per-language choice made here.
            OK = "Ok";
            // Back and RecordBack currently hold the same word but are set separately, so the
            // recording view can use a different label without affecting other screens.
            Back = "Zpět";
            Cancel = "Storno";
            ThankYou = "Děkuju!";
            Warning = "Varování";
            Confirm = "Potvrdit";
            // Notice, Notification, ConfirmPlease, Attention, Reminder, Important and Error are
            // short heading words. Each is set independently of the longer messages that may
            // appear beneath them.
            Notice = "Prosím, Všimněte si";
            Notification = "Oznámení";
            ConfirmPlease = "Prosím, potvrďte";
            Attention = "Pozor!";
            Reminder = "Připomenutí";
            Important = "Důležité";
            Error = "Chyba";

            // Record
            RecordDuration = "Doba trvání";
            // The recording group starts here. It covers labels for a recording's actions, the
            // delete confirmation, MP3 conversion progress and failure, mailing the file, and
            // saving it as music.
            RecordRecording = "Záznam";
            RecordRename = "Přejmenovat";
            RecordDelete = "Smazat";
            RecordSendEmail = "Odeslat prostřednictvím e-mailu";
            RecordSave2Music = "Uložit jako hudební soubor";
            // RecordBack is assigned the same word as Back in all three languages.
            RecordBack = "Zpět";
            RecordChoose = "Vyberte si prosím co mám dělat s tímto záznamem:";
            RecordDeleteConfirm = "Opravdu chcete odstranit záznam?";

            // RecordConvertKeepActive and RecordSendKeepActive hold the same Czech sentence. The
            // Danish method below words them differently, so each needs its own edit.
            RecordConvertKeepActive = "Prosím, mějte App v popředí!";
            // RecordConvertMessage names MP3 as the target format, so the text only matches
            // behaviour that converts recordings to MP3.
            RecordConvertMessage = "Převod záznamu do formátu MP3...";
            RecordConvertFail = "Převod záznamu se nezdařilo. Opakujte akci později.";

            RecordSendMailHead = "Odeslat záznam";
            // RecordSendMailMessage promises the address is used only for sending the recording.
            // Any change to how that address is used would make this sentence untrue in every
            // language.
            RecordSendMailMessage = "Zadejte platný e-mail, který se použije k odeslání souboru nahrávání pro vás. Tento email nebudeme používat k žádným jiným účelům.";
            RecordSendMailBody = "Můžete najít záznam připojené k tohoto e-mailu.";
            RecordSendSuccess = "Nahrávka byla úspěšně odeslána.";
            RecordSendError = "Záznam nelze odeslat na chvíli. Opakujte akci později.";
            RecordSendKeepActive = "Prosím, mějte App v popředí!";
            RecordSendMessage = "Odesílání nahrávání na Email...";

            RecordSavedSuccess = "Záznam uložený úspěšně do vaší hudební knihovny.";
            // RecordSavedName, RecordSavedGenre and RecordSavedArtist are field labels ending in a
            // colon without a trailing space, unlike the version and trial labels above.
            RecordSavedName = "Jméno:";
            RecordSavedGenre = "Žánr:";
            RecordSavedArtist = "Umělec:";

            RecordRenameText = "Zadejte název:";

            // RecordOriginal and RecordAmplified keep their parentheses inside the string, so they
            // can be appended to a recording name without adding brackets in code.
            RecordOriginal = "(originál)";
            RecordAmplified = "(se zesilovačem)";

            // The 25 Language_ members hold each language's name written in the language being
            // loaded, not in that language itself. For example, Language_DE is "Němčina" here,
            // "tysk" in Danish and "Duits" in Dutch.
            Language_EN = "Angličtina";
            Language_DE = "Němčina";
            Language_ZH_CN = "Zjednodušená čínština (ČLR)";
            Language_ZH_TW = "Tradiční čínština (Tchaj-wan)";
            // Language_CS gives Czech its own Czech name, and the Danish and Dutch methods set
            // their own Language_DA and Language_NL the same way.
            Language_CS = "Čeština";
            Language_DA = "Dánština";
            Language_NL = "Holandština";
            Language_FI = "Finština";
            Language_FR = "Francouzština";
            Language_EL = "Řečtina";
            Language_HU = "Maďarština";
            Language_ID = "Indonéština";
            Language_IT = "Italština";
            Language_JA = "Japonština";
            Language_KO = "Korejština";
            Language_MS = "Malajština";
            Language_NB_NO = "Norština";
            Language_PL = "Polština";
            Language_PT = "Portugalština";
            Language_RU = "Ruština";
            Language_ES = "Španělština";
            Language_SV = "Švédština";
            Language_TH = "Thajština";
            Language_AR = "Arabština";
            Language_TR = "Turečtina";

            //Noconnection
            InternetChecking = "Kontrola připojení k Internetu...";
            // InternetOffline, Internet2GOnlyWarn and InternetMobileWarn are the connection
            // messages. The last two end in a question asking whether to continue, while the
            // offline text only tells the user to try later.
            InternetOffline = "Nacházíte se v současné době v režimu offline. Funkční připojení k Internetu je nutné pro výměnu údajů. Opakujte akci později.";
            Internet2GOnlyWarn = "Nacházíte se v současné době online s nízkou rychlostí (2 G) k Internetu! Je velmi pravděpodobné, že váš transfer trvá velmi dlouho, nebo může být přerušen. Opravdu chcete pokračovat?";
            // This is the last Czech assignment. Anything this method does not reach keeps
            // whatever value it had before the call.
            InternetMobileWarn = "Budete přenášet velké množství dat přes mobilní připojení k Internetu. Doporučujeme pro tento přenos Wi-Fi připojení. Opravdu chcete pokračovat?";

        }

        // Danish
        public void InitDA() {
            //AboutWindow
            AboutTitle = "Om";
            // Danish values follow in the same member order as the Czech method, so each line here
            // lines up with its Czech counterpart. That makes a member missing from one language
            // easy to spot by comparing the two.
            AboutTrialVersion = "Trial Version";
            // The "&" here, and in SettingsScreenshotTaken below, is ordinary string content, the
            // same as in the Czech text.
            AboutCheckAdFree = "Tjek Annonce-gratis version med ekstra funktioner & støtte App forfatteren";
            // AboutBuyFull and AppTrialDownloadFull again share one Danish text ("Købe fuld
            // version") but stay separate members.
            AboutBuyFull = "Købe fuld version";
            AboutUpdate = "Opdatere til nyeste version";
            AboutRateApp = "Sats App";
            AboutDownloadOtherApps = "Hente andre Apps fra Dranevan";
            AboutFeedback = "Feedback til App-forfatter";
            AboutNoAds = "Fjerne annoncer (efter betaling af et mindre gebyr)";
            AboutNoAdsMessage = "Respekt det arbejde der er investeret i udvikling af en App, og at vi er afhængige af indtægter fra reklamer. Du kan dog nu deaktivere reklame i denne App for et mindre gebyr permanent.";

            // In Danish, AboutNoAdsStoreTitle ("Fjerne annoncer") and AppAdCloseTitle ("Fjern
            // annoncer") differ, and so do AboutNoAds and AppAdCloseRemoveAd. Text that matched in
            // Czech does not have to match here.
            AboutNoAdsStoreTitle = "Fjerne annoncer";
            AboutNoAdsStoreInfo = "Fjerne alle annoncer permanent fra App.";

            FeedbackHead = "Feedback til App-forfatter";
            FeedbackHint = "Her kan du skrive en meddelelse, der sendes direkte til App forfatteren. Velkommen til at give os forslag, funktion anmodninger eller fejlrapporter. Tak på forhånd!";
            FeedbackSend = "Send feedback";
            FeedbackChoose = "Vælg venligst";

            // The \n\n again puts a blank line between the two paragraphs of the feedback choice
            // text.
            FeedbackChooseText = "Du kan sende feedback anonymt uden mulighed for App forfatteren at svare, eller du kan sende feedback ved hjælp af din e-mail-konto, hvis du vil modtage et svar.\n\nHvis du ikke har nogen e-mail-konto konfigureret på din telefon, Vælg anonyme, og hvis du vil give din Email.";
            FeedbackSendAnonymous = "Sende anonymt";
            FeedbackSendEmail = "Brug min E-mail konto";
            FeedbackThanks = "Tak for at sende feedback!";

            FeedbackSendFail = "Sende feedback mislykkedes. Sandsynligvis du ikke er tilsluttet internettet lige nu. Send venligst igen senere. Tak!";

            //Settings
            Settings = "Indstillinger";
            SettingsRunUnderLock = "Køre under låst skærm";
            SettingsNoScreenTimeout = "Ingen skærm-timeout";
            SettingsScreenshotOn = "Aktivere screenshot på dobbelt hane";
            SettingsScreenshotEmail = "Sende screenshot til denne Email:";
            SettingsScreenshotMsg = "Du aktiveret tage screenshots på dobbelt tap. Angiv en gyldig email i indstillingsområdet først at modtage screenshots!";
            SettingsScreenshot = "Skærmbillede";
            SettingsScreenshotAttach = "Screenshot er knyttet.";
            SettingsScreenshotTaken = "Skærmbillede taget & sendt!";
            SettingsLanguageAsDefault = "Bruge valgte sprog som standard";
            SettingsUnderLockChange = "Venligst genstarte App (tryk tilbage) for at deaktivere run under låste skærm indstilling.";

            // APP
            AppErrorNote = "Der opstod en intern eller en kommunikationsfejl. Du kan afslutte (ved at trykke 'tilbage') og genstarte App, hvis det kræves. Hvis fejlen er permanent, skal du geninstallere App.";
            // The error note set just above quotes its key word with single quotes, which need no
            // escaping in a C# string literal.
            AppErrorMessage = "Interne fejlmeddelelse:";

            // AppUsingTrial and AppTrialInfo are identical in Danish, as they are in Czech and
            // Dutch.
            AppUsingTrial = "Du bruger prøveversionen af denne App.";
            AppFreeAvailable = "Der er også en gratis version tilgængelig, hvis du ikke ønsker at bruge nogen penge.";
            AppPleaseBuyFull = "Overvej at købe denne App at støtte forfatter og hjælp for yderligere forbedringer. På forhånd tak! Køb App nu?";

            AppTrialReminderHead = "Prøveversionen påmindelse";
            AppTrialExpired = "Prøveperioden er udløbet, og App vil afslutte nu.";
            AppTrialExpiredHead = "Prøveversionen er udløbet";
            AppTrialDownloadFull = "Købe fuld version";
            AppTrialDownloadFree = "Download gratis version";

            AppUpdateInfoHead = "Opdatering tilgængelig";
            AppUpdateInfoBody = "En ny version er tilgængelig. Overvej at opdaterer hurtigst muligt. Tak!\n\nGå til gemme nu og få update?";
            // Both version labels keep the colon and trailing space, so an appended version number
            // lines up the same way as in Czech.
            AppUpdateVersionThis = "Nuværende version: ";
            AppUpdateVersionAvail = "Tilgængelige version: ";

            AppTrialInfo = "Du bruger prøveversionen af denne App.";
            AppTrialStart = "Retssagen startdato: ";
            // AppTrialDays ends in ": ", so a count such as 12 appended directly gives "Dage
            // tilbage: 12".
            AppTrialDays = "Dage tilbage: ";

            AppRatingRemind = "APP rating og feedback hjælper forfattere at gøre en App bedre. Vil du Bedøm denne App? Tak på forhånd!";
            AppOtherAppsRemind = "Vi vil gerne vise dig andre store Apps. Skifte til butikken?";
            AppFullVersionRemind = "Denne App findes også i en version, der er fri af annoncer og flere funktioner. Hent nu?";

            AppAdCloseTitle = "Fjern annoncer";
            AppAdCloseText = "Respekt det arbejde der er investeret i udviklingen af en App, og at vi er afhængige af indtægter fra reklamer.";
            AppAdCloseBuyFull = "Købe den fulde Version gratis annoncer";
            AppAdCloseRemoveAd = "Ophæve Ads (efter betaling af et mindre gebyr)";

            EmailEnterOrSelect = "Indtast eller Vælg din email:";
            MessageNotAgain = "Vis aldrig denne meddelelse igen";

            //Localize dialog
            Language = "Sprog";

            //Misc Text
            Yes = "Ja";
            No = "Nej";
            OK = "Ok";
            // Back and RecordBack (further down) both get "Tilbage".
            Back = "Tilbage";
            Cancel = "Annuller";
            ThankYou = "Tak!";
            Warning = "Advarsel";
            Confirm = "Bekræfte";
            Notice = "Venligst Bemærk";
            Notification = "Anmeldelse";
            ConfirmPlease = "Bekræft";
            Attention = "Opmærksomhed!";
            Reminder = "Påmindelse";
            Important = "Vigtigt";
            Error = "Fejl";

            // Record
            RecordDuration = "Varighed";
            RecordRecording = "Registrering";
            RecordRename = "Omdøb";
            RecordDelete = "Slette";
            RecordSendEmail = "Send via E-mail vedhæftet fil";
            RecordSave2Music = "Gem som musikfil";
            RecordBack = "Tilbage";
            RecordChoose = "Vælg venligst hvad du skal gøre med denne optagelse:";
            RecordDeleteConfirm = "Virkelig slette optagelsen?";

            // Unlike Czech, the two keep-in-foreground messages differ in Danish: "Vær App i
            // forgrunden!" here and "Venligst holde App i forgrunden!" for RecordSendKeepActive.
            RecordConvertKeepActive = "Vær App i forgrunden!";
            RecordConvertMessage = "Konvertering af registrering i MP3-format...";
            RecordConvertFail = "Konvertering af optagelsen mislykkedes. Prøv igen senere.";

            RecordSendMailHead = "Sende indspilning";
            RecordSendMailMessage = "Angiv en gyldig e-mail, der skal bruges til at sende filen indspilning til dig. Vi vil ikke bruge denne e-mail til andre formål!";
            RecordSendMailBody = "Du finde indspilningen knyttet til denne E-mail.";
            RecordSendSuccess = "Optagelsen blev sendt.";
            RecordSendError = "Optagelse kan ikke sendes i øjeblikket. Prøv igen senere.";
            RecordSendKeepActive = "Venligst holde App i forgrunden!";
            RecordSendMessage = "Afsendelse optagelse hen til Email...";

            RecordSavedSuccess = "Optagelsen gemt korrekt til musikbiblioteket.";
            RecordSavedName = "Navn:";
            RecordSavedGenre = "Genre:";
            RecordSavedArtist = "Kunstner:";

            RecordRenameText = "Angiv navn:";

            RecordOriginal = "(original)";
            RecordAmplified = "(forstærker)";

            // The Danish language names are lower case because Danish does not capitalise language
            // names. Only entries that start a phrase, such as the two Chinese variants, begin
            // with a capital.
            Language_EN = "engelsk";
            Language_DE = "tysk";
            Language_ZH_CN = "Kinesisk, forenklet (Kina)";
            Language_ZH_TW = "Kinesisk traditionelt (Taiwan)";
            Language_CS = "tjekkisk";
            Language_DA = "dansk";
            Language_NL = "nederlandsk";
            Language_FI = "finsk";
            Language_FR = "fransk";
            Language_EL = "græsk";
            Language_HU = "ungarsk";
            Language_ID = "indonesisk";
            Language_IT = "italiensk";
            Language_JA = "japansk";
            Language_KO = "koreansk";
            Language_MS = "malaysisk";
            Language_NB_NO = "norsk";
            Language_PL = "polsk";
            Language_PT = "portugisisk";
            Language_RU = "russisk";
            Language_ES = "spansk";
            Language_SV = "svensk";
            Language_TH = "thai";
            Language_AR = "arabisk";
            Language_TR = "tyrkisk";

            //Noconnection
            InternetChecking = "Kontrollerer internetforbindelsen...";
            InternetOffline = "Du er i øjeblikket offline. Der kræves en fungerende Internetforbindelse for dataudveksling. Prøv igen senere.";
            Internet2GOnlyWarn = "Du er online i øjeblikket med en lav hastighed (2 G) internetforbindelse! Det er meget sandsynligt, at din overførsel tager meget lang tid eller kan afbrydes. Vil du fortsætte?";
            // This is the last Danish assignment, and it mirrors the final Czech line.
            InternetMobileWarn = "Du vil overføre en enorm mængde af data via din mobil internetforbindelse. Vi anbefaler en WLAN-forbindelse til denne overførsel. Vil du fortsætte?";

        }

        // Dutch
        public void InitNL() {
            //AboutWindow
            AboutTitle = "Over";
            // Dutch values follow the same member order as the Czech and Danish methods.
            AboutTrialVersion = "Trial versie";
            // The "&" here and in SettingsScreenshotTaken is plain string content, as in the other
            // two languages.
            AboutCheckAdFree = "Check out de advertentie-vrije versie met extra functies & ondersteunen de App Auteur";
            AboutBuyFull = "Volledige versie kopen";
            AboutUpdate = "Bijwerken naar de nieuwste versie";
            AboutRateApp = "Tarief App";
            AboutDownloadOtherApps = "Andere Apps downloaden vanaf Dranevan";
            AboutFeedback = "Feedback naar de App Auteur";
            AboutNoAds = "Verwijder advertenties (na betaling van een kleine vergoeding)";
            AboutNoAdsMessage = "Respecteer het werk dat is geïnvesteerd in de ontwikkeling van een App en dat we afhankelijk zijn van inkomsten uit reclame. Echter, u kunt nu uitschakelen de reclame in dit App voor een kleine vergoeding permanent.";

            AboutNoAdsStoreTitle = "Verwijder advertenties";
            AboutNoAdsStoreInfo = "Verwijdert alle advertenties voorgoed uit App.";

            FeedbackHead = "Feedback naar de App Auteur";
            FeedbackHint = "Hier kunt u een bericht dat zal worden verzonden direct naar de App auteur. Voel je vrij om ons suggesties, feature requests of foutenrapporten. Dank bij voorbaat!";
            FeedbackSend = "Feedback verzenden";
            FeedbackChoose = "Gelieve te kiezen";

            // The \n\n produces the same two-paragraph layout as in the other languages.
            FeedbackChooseText = "U kunt verzenden terugkoppelt anoniem zonder de mogelijkheid voor de auteur van App te antwoorden of u kunt verzenden terugkoppelt via uw e-mailaccount als u wilt een antwoord te ontvangen.\n\nAls u niet elke e-mailaccount geconfigureerd op uw telefoon, kies anonieme en uw e-mailadres als je wilt bieden.";
            FeedbackSendAnonymous = "Anoniem verzenden";
            FeedbackSendEmail = "Gebruik mijn e-mailaccount";
            FeedbackThanks = "Dank u voor het verzenden van feedback!";

            FeedbackSendFail = "Verzenden van feedback is mislukt. Waarschijnlijk bent u niet verbonden met het internet nu. Gelieve later opnieuw te sturen. Bedankt!";

            //Settings
            Settings = "Instellingen";
            SettingsRunUnderLock = "Uitgevoerd onder vergrendeld scherm";
            SettingsNoScreenTimeout = "Geen scherm timeout";
            SettingsScreenshotOn = "Screenshot op dubbele kraan inschakelen";
            SettingsScreenshotEmail = "Screenshot naar deze E-mail verzenden:";
            SettingsScreenshotMsg = "U hebt ingeschakeld om te nemen screenshots op dubbele kraan. Geef een geldig e-mailadres in het gebied instellingen eerst te ontvangen screenshots!";
            SettingsScreenshot = "Screenshot";
            SettingsScreenshotAttach = "Screenshot is gekoppeld.";
            SettingsScreenshotTaken = "Screenshot genomen & gestuurd!";
            SettingsLanguageAsDefault = "Geselecteerde taal gebruiken als standaard";
            SettingsUnderLockChange = "Start opnieuw App (druk op terug) als u wilt uitvoeren onder vergrendeld scherm instelling uitschakelen.";

            // APP
            AppErrorNote = "Er is een interne of een communicatiefout opgetreden. U kunt sluit (door op de toets 'terug') en start de App opnieuw indien nodig. Als de fout permanent is, installeer App.";
            // The error note just above uses single quotes around its key word, so it needs no
            // escape sequences.
            AppErrorMessage = "Interne fout weergegeven:";

            // AppUsingTrial and AppTrialInfo share one Dutch sentence but remain separate members.
            AppUsingTrial = "U gebruikt de trial versie van dit App.";
            AppFreeAvailable = "Er is ook een gratis versie beschikbaar als u niet wilt geen geld uitgeven.";
            AppPleaseBuyFull = "Gelieve overwegen het kopen van dit App ter ondersteuning van de auteur en om te helpen verder te verbeteren. Dank u bij voorbaat! App nu kopen?";

            AppTrialReminderHead = "Proef herinnering";
            AppTrialExpired = "De proefperiode is verlopen en de App zal nu stoppen.";
            AppTrialExpiredHead = "Verhoor vervallen";
            AppTrialDownloadFull = "Volledige versie kopen";
            AppTrialDownloadFree = "Download gratis versie";

            AppUpdateInfoHead = "Update beschikbaar";
            AppUpdateInfoBody = "Een nieuwe versie is beschikbaar. Kunt u overwegen zo snel mogelijk bijwerken. Bedankt!\n\nGa naar nu opslaan en update krijgen?";
            // The two version labels end in a colon and a space for directly appended version
            // text.
            AppUpdateVersionThis = "Huidige versie: ";
            AppUpdateVersionAvail = "Beschikbare versie: ";

            AppTrialInfo = "U gebruikt de trial versie van dit App.";
            AppTrialStart = "Proef startdatum: ";
            // With a count of 3 appended, AppTrialDays reads "Dagen resterend: 3".
            AppTrialDays = "Dagen resterend: ";

            AppRatingRemind = "App beoordeling en feedback helpt auteurs om een App beter. Wilt u dit App stem? Dank bij voorbaat!";
            AppOtherAppsRemind = "Wij willen u andere grote Apps tonen. Overschakelen naar de winkel?";
            AppFullVersionRemind = "Dit App bestaat ook in een versie vrij van advertenties en met meer functies. Nu downloaden?";

            AppAdCloseTitle = "Verwijder advertenties";
            AppAdCloseText = "Respecteer het werk dat is geïnvesteerd in de ontwikkeling van een App en dat we afhankelijk zijn van inkomsten uit reclame.";
            AppAdCloseBuyFull = "Koop de volledige versie gratis advertenties";
            AppAdCloseRemoveAd = "Verwijder advertenties (na betaling van een kleine vergoeding)";

            EmailEnterOrSelect = "Geef op of Selecteer uw e-mailadres:";
            MessageNotAgain = "Dit bericht niet opnieuw weergeven";

            //Localize dialog
            Language = "Taal";

            //Misc Text
            Yes = "Ja";
            No = "No";
            // OK is upper case in Dutch ("OK"), while Czech and Danish use "Ok".
            OK = "OK";
            // Back and RecordBack (further down) both get "Terug".
            Back = "Terug";
            Cancel = "Annuleren";
            ThankYou = "Bedankt!";
            Warning = "Waarschuwing";
            Confirm = "Bevestigen";
            Notice = "Let op";
            Notification = "Kennisgeving";
            ConfirmPlease = "Gelieve te bevestigen";
            Attention = "Let op!";
            Reminder = "Herinnering";
            Important = "Belangrijk";
            Error = "Fout";

            // Record
            RecordDuration = "Duur";
            RecordRecording = "Opname";
            RecordRename = "Naam wijzigen";
            RecordDelete = "Verwijderen";
            RecordSendEmail = "Via e-mailbijlage verzenden";
            RecordSave2Music = "Als muziek-bestand opslaan";
            RecordBack = "Terug";
            RecordChoose = "Gelieve te kiezen wat te doen met deze opname:";
            RecordDeleteConfirm = "De opname verwijderen?";

            // RecordConvertKeepActive and RecordSendKeepActive share one Dutch sentence, as in
            // Czech.
            RecordConvertKeepActive = "Gelieve te houden App op voorgrond!";
            RecordConvertMessage = "Converteren naar MP3-formaat opnemen...";
            RecordConvertFail = "De conversie van de opname is mislukt. Please try again later.";

            RecordSendMailHead = "Opname verzenden";
            RecordSendMailMessage = "Geef een geldig e-mailadres die worden gebruikt voor het opnamebestand naar u verzenden. We zullen deze e-mail niet gebruiken voor enig ander doel!";
            RecordSendMailBody = "U vindt de opname die aan dit e-mailbericht gekoppeld.";
            RecordSendSuccess = "De opname is verzonden.";
            RecordSendError = "Opname worden niet verzonden op het moment. Please try again later.";
            RecordSendKeepActive = "Gelieve te houden App op voorgrond!";
            RecordSendMessage = "Opname te sturen naar E-mail...";

            RecordSavedSuccess = "Opname opgeslagen met succes naar uw muziekbibliotheek.";
            RecordSavedName = "Naam:";
            RecordSavedGenre = "Genre:";
            RecordSavedArtist = "Artiest:";

            RecordRenameText = "Voer naam:";

            // The parentheses stay inside the strings, matching the Czech and Danish versions.
            RecordOriginal = "(origineel)";
            RecordAmplified = "(versterkt)";

            // The Dutch language names are capitalised, following Dutch convention.
            Language_EN = "Engels";
            Language_DE = "Duits";
            Language_ZH_CN = "Vereenvoudigd Chinees (China)";
            Language_ZH_TW = "Traditioneel Chinees (Taiwan)";
            Language_CS = "Tsjechisch";
            Language_DA = "Deens";
            // Language_NL gives Dutch its own Dutch name, "Nederlands".
            Language_NL = "Nederlands";
            Language_FI = "Fins";
            Language_FR = "Frans";
            Language_EL = "Grieks";
            Language_HU = "Hongaars";
            Language_ID = "Indonesisch";
            Language_IT = "Italiaans";
            Language_JA = "Japans";
            Language_KO = "Koreaans";
            Language_MS = "Maleis";
            Language_NB_NO = "Noors";
            Language_PL = "Pools";
            Language_PT = "Portugees";
            Language_RU = "Russisch";
            Language_ES = "Spaans";
            Language_SV = "Zweeds";
            Language_TH = "Thais";
            Language_AR = "Arabisch";
            Language_TR = "Turks";

            //Noconnection
            InternetChecking = "Internet-verbinding controleren...";
            InternetOffline = "U bent op dit moment offline. Een werkende Internet-verbinding is vereist voor de uitwisseling van gegevens. Please try again later.";
            Internet2GOnlyWarn = "U bent momenteel online met een lage snelheid (2 G) internetverbinding! Het is zeer waarschijnlijk dat uw overdracht zeer lang duurt of mogen worden onderbroken. Wilt u doorgaan?";
            // This is the last Dutch assignment and ends the method. As with the other two, a
            // member this method does not set keeps its earlier value.
            InternetMobileWarn = "U gaat een enorme hoeveelheid gegevens overbrengen via uw mobiele internetverbinding. Het is raadzaam een WLAN-verbinding voor deze transfer. Wilt u doorgaan?";

        }
    }
}
