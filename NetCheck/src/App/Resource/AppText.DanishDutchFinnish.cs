/*
 * Fills this AppText object with Danish, Dutch or Finnish interface text. InitDA, InitNL and
 * InitFI each assign one string to the same 120 text properties, in the same order, and do nothing
 * else. No other state is read or written, and no method needs another to run first. Every
 * assignment is unconditional, so each call overwrites whatever an earlier call, in any language,
 * left in those properties. The most recent call therefore decides which language the properties
 * hold.
 */
namespace App.Resource
{
    using System;
    using System.ComponentModel;
    using Common.App;

    /// <summary>
    /// The App text.
    /// </summary>
    public partial class AppText : INotifyPropertyChanged
    {

        #region Public methods

        /// <summary>
        /// The init default application texts.
        /// </summary>
        public void InitDA()
        {
            // The Danish block runs straight through with no branches or checks. A text property
            // left out of this list would keep whatever an earlier call to another language method
            // put into it. A new text property therefore needs an assignment in each of the three
            // methods.
            Title                               = "Netto Check";
            // Literals such as this one hold non-ASCII letters (æ, ø, å here, and ë or ä in the
            // other blocks). The source file must stay in an encoding the compiler reads as
            // Unicode, or these characters will be garbled in the app.
            Keyword1                            = "Netværk";
            // Keyword2 and Keyword5 have the same spelling in all three methods, while Keyword1,
            // Keyword3 and Keyword4 are translated.
            Keyword2                            = "Internet";
            Keyword3                            = "Hastighed";
            Keyword4                            = "Online";
            Keyword5                            = "Ping";
            // There are four pivot headings, one each for status, speed, log and activity. Each
            // method sets all four, so the headings always change language together.
            PivotItemStatus                     = "Status";
            PivotItemSpeed                      = "Hastighed";
            PivotItemLog                        = "Log";
            PivotItemActivity                   = "Aktivitet";
            // The trailing ellipsis marks this as a status that is still in progress, unlike the
            // StatusNo texts below, which end with an exclamation mark as final outcomes.
            StatusChecking                      = "Kontrollerer netværkstjenester...";
            // StatusNoHttp, StatusNoHttps, StatusNoInternet, StatusLowSpeed and StatusAllAvailable
            // are five separate outcome texts. Only StatusAllAvailable ends with a full stop
            // rather than an exclamation mark.
            StatusNoHttp                        = "Ingen HTTP-forbindelse!";
            StatusNoHttps                       = "Ingen HTTPS-forbindelse!";
            StatusNoInternet                    = "Ingen internetforbindelse!";
            StatusLowSpeed                      = "Lav hastighed kun internet!";
            StatusAllAvailable                  = "Alle Internettjenester tilgængelige.";
            // The StatusLog group mixes complete sentences, such as connected or lost messages,
            // with labels that end in a colon and a space.
            StatusLogMobileConnected            = "Mobile netværk forbundet.";
            StatusLogMobileLost                 = "Mobile netværk tabt.";
            // The trailing colon and space let a value be appended directly. For example,
            // appending a speed value gives the label, one space and then the value. Removing the
            // space would make the label and the value run together.
            StatusLogMobileSpeed                = "Mobil forbindelseshastighed: ";
            StatusLogMobileDescr                = "Mobil beskrivelse: ";
            StatusLogMobileInterface            = "Mobil Grænsefladenavn: ";
            StatusLogMobileOperator             = "Mobiloperatør: ";
            StatusLogMobileTech                 = "Mobilteknologi: ";
            // This is a complete sentence with no trailing space, unlike the neighbouring mobile
            // labels, so nothing is meant to be appended to it.
            StatusLogMobileNo                   = "Ingen mobil dataforbindelse!";
            StatusLogMobileType                 = "Mobil Forbindelsestype: ";
            StatusLogNoInternet                 = "Internettet er ikke tilgængelig!";
            // This is the only connection-source text that ends in ": ". The three texts after it
            // already name the source (Wi-Fi, USB or Ethernet) inside the sentence.
            StatusLogInternetVia                = "Er tilsluttet internettet via: ";
            StatusLogInternetViaWifi            = "Internet forbindelse via Wi-Fi!";
            StatusLogInternetViaZune            = "Internet tilsluttet via USB (Zune)!";
            StatusLogInternetViaNet             = "Internet forbindelse via Ethernet!";
            // The PC connect and disconnect texts form a pair, as do the Wi-Fi connect and
            // disconnect texts that follow.
            StatusLogPcConnect                  = "Tilsluttet PC.";
            StatusLogPcDisconnect               = "Afbrudt fra PC.";
            StatusLogWifiConnect                = "Wi-Fi-netværk tilsluttet.";
            StatusLogWifiDisconnect             = "Wi-Fi netværket afbrudt.";
            // The Wi-Fi speed and network-name labels end with ": " for an appended value, as the
            // mobile labels do.
            StatusLogWifiSpeed                  = "Wi-Fi forbindelseshastighed: ";
            StatusLogWifiNetwork                = "Wi-Fi netværket navn: ";
            // This text has no closing punctuation, unlike most status texts in this block.
            StatusOwnDnsResFailed               = "Egen adresseoversættelse mislykkedes";
            // The help text ends with a question about opening the browser, so it reads as a
            // yes-or-no prompt rather than a plain notice. Its title sits in StatusNoHttpHelTitle
            // on the next line.
            StatusNoHttpHelpMessage             = "Du har i øjeblikket en fungerende internetforbindelse, men HTTP (og WWW) er ikke tilgængelig. Dette kan være tilfældet, hvis du er bag en Firewall, der blokerer HTTP-trafik. Hvis din internet fungerede aldrig korrekt før, skal du kontrollere konfigurationen APN! En anden grund kan, du er tilsluttet et betalt Hotspot (f.eks. i et Hotel eller en lufthavn). Typisk kan du derefter bruge browseren til at angive betalingsoplysninger. Prøv det & Åbn browseren nu?";
            StatusNoHttpHelTitle                = "Hjælp til nogen HTTP-forbindelse";
            // The wording only makes sense once it is visible, since it says that seeing it means
            // HTTP works.
            StatusNoHttpHelBrowser              = "Hvis du ser denne tekst fungerer Internetforbindelsen med HTTP.";
            // Unlike the HTTP help text, this one ends without a question, so it reads as
            // information only. Its title is assigned to StatusNoHttpsHelpTitle.
            StatusNoHttpsHelpMessage            = "Du har i øjeblikket en fungerende internetforbindelse, og du kan åbne internet-sider. Men HTTPS er ikke tilgængelig, som bruges til sikkert internettet overførsel (SSL). Dette kan være tilfældet, hvis du er bag en Firewall, der blokerer HTTPS trafik. En anden årsag kan være, at du mangler den nyeste rod SSL-certifikater. Du kan prøve at opdatere din telefon ved at forbinde den til en PC eller aktiverer opdateringer via WLAN.";
            StatusNoHttpsHelpTitle          = "Hjælp til ingen HTTPS-forbindelse";
            // The four StatusButton texts are short captions. StatusButtonSpeedTest and
            // LogHeaderSpeedTest hold the same Danish text.
            StatusButtonHelp                    = "Hjælp!";
            StatusButtonSpeedTest               = "Speed test";
            StatusButtonLogData                 = "Logdata";
            StatusButtonRescan                  = "Scan netværk";
            // SpeedButtonStart and SpeedButtonStop are a start and stop pair for the same test.
            SpeedButtonStart                    = "Køre hastighedstest";
            SpeedButtonStop                     = "Stoppe hastighedsprøve";
            SpeedButtonLogResults               = "Hastighed test logdata";
            // SpeedCheckDownload and SpeedCheckUpload label the two test directions.
            // SpeedMessageEnableCheck below asks for at least one of them to be chosen.
            SpeedCheckDownload                  = "Test download";
            SpeedCheckUpload                    = "Teste Upload";
            // SpeedRunSpeedTestText, SpeedSwitchToUploadText and SpeedStopSpeedTestText are three
            // separate texts that name actions for the speed test.
            SpeedRunSpeedTestText               = "Køre hastighedstest nu";
            SpeedSwitchToUploadText             = "Skift til upload test";
            SpeedStopSpeedTestText              = "Stop test nu!";
            // SpeedNetworkChangeHeader and SpeedNetworkChangeBody form a header and body pair.
            // Both must be changed together so the heading and its explanation stay in the same
            // language and meaning.
            SpeedNetworkChangeHeader            = "Netværksændring!";
            SpeedNetworkChangeBody              = "Netværket parameter har ændret. Til hastighedstest blev stoppet automatisk. Genstart manuelt.";
            // This is the speed page's own no-internet message, kept apart from StatusNoInternet
            // and StatusLogNoInternet, so each can be worded differently.
            SpeedNoInternet                     = "Ingen Internet! Test ikke muligt.";
            // The "\n\n" splits the warning into two paragraphs, and the final "\n" leaves a
            // trailing line break. The Dutch and Finnish versions use the same layout.
            SpeedTrafficWarning                 = "Denne test producerer en masse af trafik på internettet. Hvis du har en mængde data grænse overveje at stoppe det efter en kort periode.\n\nOgså Vær at App aktivt at få ordentlig speed data.\n";
            SpeedConnecting                     = "Forbindelse, Vent venligst...";
            SpeedMessageEnableCheck             = "Slå download eller upload eller begge dele!";
            // SpeedWordAverage and SpeedWordMaximum are single words rather than sentences, as are
            // LogOwn and LogResponse further down.
            SpeedWordAverage                    = "gennemsnit";
            SpeedWordMaximum                    = "Maksimal";
            // The Activity texts cover copying, sending, failure and the email request for
            // activity entries. They parallel the Log texts below, which do the same for the log
            // file.
            ActivityLogCopied                   = "Alle aktivitet poster blev kopieret til Udklipsholder. Du kan indsætte dem nu i en tekstboks.";
            ActivityEmailedOk                   = "Aktivitet poster sendt.";
            ActivityEmailedFailed               = "Fejl under afsendelse af aktivitet poster. Kontroller, at du er tilsluttet internettet. Kontroller, om din e-mail-adresse er gyldig, eller prøv et andet navn. Tak!";
            // The send-request header and body form a pair. The body asks the user for an email
            // address.
            ActivitySendRequestHeader           = "Sende aktivitet";
            ActivitySendRequestBody             = "Angiv en gyldig e-mail, der skal bruges til at sende posterne aktivitet til dig. Vi vil ikke bruge denne e-mail til andre formål!";
            ActivityEmailedSubject              = "aktivitet poster";
            LogSendRequestHeader                = "Sende logfil";
            LogSendRequestBody                  = "Angiv en gyldig e-mail, der skal bruges til at sende logfilen til dig. Vi vil ikke bruge denne e-mail til andre formål!";
            // Both delete confirmations end with a question mark, so they read as yes-or-no
            // prompts. LogConfirmDeleteItem covers one entry and LogConfirmDeleteAll covers every
            // entry.
            LogConfirmDeleteItem                = "Slette elementet log?";
            LogConfirmDeleteAll                 = "Virkelig Slet alle log elementerne?";
            LogMessageCopied                    = "Log tekst kopieret til Udklipsholder.";
            LogMessageEmpty                     = "Log er i øjeblikket tomt.";
            LogMessageEmailedOk                 = "Log sendt.";
            LogMessageEmailedFailed             = "Fejl under afsendelse af logfilen. Kontroller, om din e-mail-adresse er gyldig, eller prøv et andet navn. Tak!";
            LogEmailSubject                     = "Logfil";
            LogNoEntries                        = "Ingen poster i logfiler.";
            // LogHeaderSpeedTest and LogHeaderNetworkStatus are section headings.
            // LogTextNetworkStatus and LogTextNetworkSpeed below are separate properties, even
            // where the wording repeats.
            LogHeaderSpeedTest                  = "Speed test";
            LogHeaderNetworkStatus              = "Netværksstatus";
            LogTextNetworkStatus                = "Netværksstatus";
            LogTextNetworkSpeed                 = "Netværkshastighed";
            // LogItemDate and LogItemTime end with a colon but no trailing space, unlike the
            // StatusLog labels above.
            LogItemDate                         = "Dato:";
            LogItemTime                         = "Tid:";
            LogInternetSource                   = "Internet kilde";
            // These four texts form two pairs, each with an average and a maximum for download and
            // then for upload, in line with SpeedWordAverage and SpeedWordMaximum.
            LogDownload                         = "Hent gennemsnit";
            LogDownloadMax                      = "Hent maksimalt";
            LogUpload                           = "Overføre gennemsnit";
            LogUploadMax                        = "Overføre maksimalt";
            // LogNoConnection down to LogWifiLocalIp are short field labels with no trailing colon
            // or space.
            LogNoConnection                     = "Ingen forbindelse!";
            LogMobile                           = "Mobile";
            LogWiFiName                         = "WiFi-navn";
            LogWiFiSpeed                        = "Wi-Fi-hastighed";
            LogMobileDescription                = "Mobil beskrivelse";
            LogMobileOperator                   = "Mobiloperatør";
            LogMobileName                       = "Mobil navn";
            LogOwn                              = "Egne";
            LogResponse                         = "svar";
            LogWifiLocalIp                      = "Wi-Fi lokale IP";
            // The three LogButton captions (delete, email, copy) are separate from the
            // StatusButton and SpeedButton captions.
            LogButtonDelete                     = "Slet log";
            LogButtonEmail                      = "E-mail-log";
            LogButtonCopy                       = "Kopier loggen";
            // The "&" here is ordinary text inside a C# string and needs no escaping in this
            // literal.
            SettingsLogTimings                  = "Log DNS- & HTTP (S) tidsindstillinger";
            // The note tells the user that switching language translates only new log entries, so
            // entries already written keep their earlier wording.
            LanguageChangeNote                  = "Bemærk venligst at kun nye logposter er oversat til det valgte sprog.";
            // The "\n\n" splits the description into two paragraphs.
            AppDescription1                     = "Denne App analyserer din forbindelse konfigurationer og viser dig, hvis du virkelig har forbindelse til internettet nu.\n\nDer kan være situationer, hvor du ikke kan være visse om dit nuværende internetforbindelse (forkert APN, hoteller, virksomheder, Wi-Fi Hotspots og så videre...). Denne App hjælper med at sikre, at du absolut er forbundet til internettet og viser mulige problemer og løsninger.";
            // Each "\n-" starts a new dash-prefixed line, giving six feature lines, and the string
            // ends with "\n". The Dutch and Finnish versions keep the same six-line layout.
            AppDescription2                     = "«Pro» ekstrafunktioner sammenlignet med gratis version:\n-Tage screenshots og sende dem via e-mail\n-Log netværksstatus til en logfil\n-Sende alle netværksaktiviteter til en email eller blot kopiere til Udklipsholder\n-Download og upload hastighedstest med grafisk visning\n-Log hastighed testresultater til en logfil (gennemsnitlige og maksimale overførselshastigheder)\n-Sende log-fil til en e-mail eller blot kopiere til Udklipsholder\n";
            // SpeedNetworkBrokenHeader and SpeedNetworkBrokenBody form a pair for an interrupted
            // test, distinct from the network-change pair above.
            SpeedNetworkBrokenHeader            = "Netværksfejl";
            SpeedNetworkBrokenBody              = "Speed test blev afbrudt på grund af en netværksfejl. Genstart test manuelt.";
            // Each Head text is followed by its matching Message text. There is one pair for USB
            // on Windows Phone 7 and one for Ethernet on Windows Phone 8.
            EthernetTapWp7Head                  = "USB-forbindelse";
            EthernetTapWp7Message               = "Hvis en Windows Phone 7 enhed er tilsluttet PC'EN via USB, bruges internetforbindelsen på PC'EN.";
            EthernetTapWp8Head                  = "Ethernet-forbindelse";
            EthernetTapWp8Message               = "Windows Phone 8 enheder har en intern ethernet netværkskonfiguration, men er aldrig anvendes på en forbruger enhed.";
            // The pairs from OwnIpHead to HttpsMessage follow the same Head-then-Message pattern
            // for own IP, DNS, HTTP and HTTPS.
            OwnIpHead                           = "Egne IP";
            OwnIpMessage                        = "Dette er den IP-adresse, der er brugt (og synlig for enhver Server) til internet aktiviteter du foretager.";
            DnsHead                             = "DNS-tjeneste";
            // The host name in this message is quoted with single quotes, which need no escaping
            // in a C# string.
            DnsMessage                          = "DNS-tjenesten, der bruges til at finde adressen på en Internetnavn ligesom 'www.google.de'.";
            HttpHead                            = "Http-tjeneste";
            HttpMessage                         = "Http-tjenesten bruges til søgning på internettet og modtage ethvert webstedssider.";
            HttpsHead                           = "HTTPS service";
            HttpsMessage                        = "Tjenesten HTTPS bruges til sikker og krypteret internet browsing.";
        }

        /// <summary>
        /// The init default application texts.
        /// </summary>
        public void InitNL()
        {
            // The Dutch block assigns the same properties in the same order as InitDA, and Title
            // differs in spelling from the Danish and Finnish titles.
            Title                               = "Net Check";
            Keyword1                            = "Netwerk";
            Keyword2                            = "Internet";
            Keyword3                            = "Snelheid";
            Keyword4                            = "Online";
            Keyword5                            = "Ping";
            PivotItemStatus                     = "Status";
            PivotItemSpeed                      = "Snelheid";
            PivotItemLog                        = "Log";
            PivotItemActivity                   = "Activiteit";
            // StatusChecking keeps the trailing ellipsis used in the other languages.
            StatusChecking                      = "Netwerkdiensten te controleren...";
            StatusNoHttp                        = "Geen HTTP-verbinding!";
            StatusNoHttps                       = "Geen HTTPS-verbinding!";
            StatusNoInternet                    = "Geen internetverbinding!";
            StatusLowSpeed                      = "Low-speed internet alleen!";
            StatusAllAvailable                  = "Alle internet-services beschikbaar.";
            StatusLogMobileConnected            = "Mobiele netwerk aangesloten.";
            StatusLogMobileLost                 = "Mobiele netwerk verloren.";
            // The Dutch labels from here to StatusLogMobileType keep the trailing ": " of their
            // Danish counterparts, so appended values are spaced the same way.
            StatusLogMobileSpeed                = "Mobiele verbindingssnelheid: ";
            StatusLogMobileDescr                = "Mobiele beschrijving: ";
            StatusLogMobileInterface            = "Mobiele Interfacenaam: ";
            StatusLogMobileOperator             = "Mobiele operator: ";
            StatusLogMobileTech                 = "Mobiele technologie: ";
            StatusLogMobileNo                   = "Geen mobiele data verbinding!";
            StatusLogMobileType                 = "Type mobiele verbinding: ";
            StatusLogNoInternet                 = "Internet is niet beschikbaar!";
            // StatusLogInternetVia keeps the ": " ending for an appended source, as in the Danish
            // block.
            StatusLogInternetVia                = "Internet aangesloten via: ";
            StatusLogInternetViaWifi            = "Internet aangesloten via Wi-Fi!";
            StatusLogInternetViaZune            = "Internet aangesloten via USB (Zune)!";
            StatusLogInternetViaNet             = "Internet aangesloten via Ethernet!";
            StatusLogPcConnect                  = "Aangesloten op de PC.";
            StatusLogPcDisconnect               = "Losgekoppeld van de PC.";
            StatusLogWifiConnect                = "Wi-Fi-netwerk verbonden.";
            StatusLogWifiDisconnect             = "Wi-Fi-netwerk verbinding verbroken.";
            StatusLogWifiSpeed                  = "Wi-Fi verbindingssnelheid: ";
            StatusLogWifiNetwork                = "Wi-Fi-netwerk naam: ";
            StatusOwnDnsResFailed               = "Eigen adresomzetting is mislukt";
            // Like the Danish version, this help text ends with a question about opening the
            // browser.
            StatusNoHttpHelpMessage             = "Momenteel hebt u een werkende internet-verbinding, maar HTTP (en WWW) is niet beschikbaar. Dit kan het geval zijn als u zich achter een Firewall dat blokken HTTP verkeer. Als uw internet nooit goed voordat werkte, Controleer uw configuratie APN! Een andere reden kan dat u met een betaalde Hotspot (bijvoorbeeld in een Hotel of luchthaven verbonden bent). Meestal kunt u vervolgens de Browser betalingsinformatie in te voeren. Probeer het & open Browser nu?";
            StatusNoHttpHelTitle                = "Help voor geen HTTP-verbinding";
            StatusNoHttpHelBrowser              = "Als u deze tekst ziet is uw internet-verbinding werkt met HTTP.";
            StatusNoHttpsHelpMessage            = "Momenteel hebt u een werkende internet-verbinding en u internet-pagina's kunt openen. Maar HTTPS is niet beschikbaar, die wordt gebruikt voor beveiligde internet-overdracht (SSL). Dit kan het geval zijn als u zich achter een Firewall dat blokken HTTPS-verkeer. Een andere reden kan zijn dat u hebt gemist de laatste root SSL-certificaten. U kunt uw telefoon bijwerken door het aansluiten op een PC of updates via WLAN inschakelen.";
            // The property name here is StatusNoHttpsHelpTitle, while its HTTP counterpart is
            // StatusNoHttpHelTitle. Each name must be used as written.
            StatusNoHttpsHelpTitle          = "Help voor geen HTTPS-verbinding";
            StatusButtonHelp                    = "Help!";
            StatusButtonSpeedTest               = "Snelheidstest";
            StatusButtonLogData                 = "Logboekgegevens";
            StatusButtonRescan                  = "Netwerk opnieuw scannen";
            SpeedButtonStart                    = "Lopen snelheidstest";
            SpeedButtonStop                     = "Speedtest stoppen";
            SpeedButtonLogResults               = "Logboekgegevens snelheid test";
            SpeedCheckDownload                  = "Test downloaden";
            SpeedCheckUpload                    = "Test Upload";
            SpeedRunSpeedTestText               = "Nu lopen snelheidstest";
            SpeedSwitchToUploadText             = "Schakelaar voor het uploaden van test";
            SpeedStopSpeedTestText              = "Test nu stoppen!";
            SpeedNetworkChangeHeader            = "Netwerk verandering!";
            SpeedNetworkChangeBody              = "Netwerkparameter zijn veranderd. De snelheidstest werd automatisch gestopt. Start opnieuw handmatig.";
            SpeedNoInternet                     = "Geen Internet! Test niet mogelijk.";
            // This keeps the "\n\n" paragraph break and the trailing "\n" of the Danish warning.
            SpeedTrafficWarning                 = "Deze test levert een veel internet-verkeer. Als u een volumebeperking gegevens kunt stoppen na een korte periode.\n\nGelieve te houden ook de App actieve juiste snelheid gegevens op te halen.\n";
            SpeedConnecting                     = "Aansluiten, even geduld...";
            SpeedMessageEnableCheck             = "Please enable download of upload of beide!";
            SpeedWordAverage                    = "gemiddelde";
            SpeedWordMaximum                    = "maximale";
            ActivityLogCopied                   = "Alle activiteit posten zijn gekopieerd naar het Klembord. U kunt ze nu plakken in een tekstvak.";
            ActivityEmailedOk                   = "Activiteit vermeldingen die worden verzonden.";
            ActivityEmailedFailed               = "Fout bij het verzenden van activiteit posten. Zorg ervoor dat u bent verbonden met het internet. Controleer of uw e-mailadres geldig is of probeer een andere naam. Bedankt!";
            ActivitySendRequestHeader           = "Verzenden van activiteit";
            ActivitySendRequestBody             = "Geef een geldige e-mail die worden gebruikt voor de activiteit posten naar u verzenden. We zullen dit e-mailbericht niet gebruiken voor enig ander doel!";
            ActivityEmailedSubject              = "activiteit posten";
            LogSendRequestHeader                = "Logboekbestand verzenden";
            LogSendRequestBody                  = "Geef een geldig e-mail die zullen worden aangewend om het logboekbestand naar u verzenden. We zullen dit e-mailbericht niet gebruiken voor enig ander doel!";
            // Both Dutch delete confirmations end with a question mark, matching the prompt form
            // in the other languages.
            LogConfirmDeleteItem                = "Het logboek-item verwijderen?";
            LogConfirmDeleteAll                 = "Alle log items verwijderen?";
            LogMessageCopied                    = "Logboek tekst naar Klembord gekopieerd.";
            LogMessageEmpty                     = "Log is momenteel leeg.";
            LogMessageEmailedOk                 = "Logboek verzonden.";
            LogMessageEmailedFailed             = "Fout bij het verzenden van log. Controleer of uw e-mailadres geldig is of probeer een andere naam. Bedankt!";
            LogEmailSubject                     = "Logboekbestand";
            LogNoEntries                        = "Geen vermeldingen in het beveiligingslogboek.";
            LogHeaderSpeedTest                  = "Snelheidstest";
            LogHeaderNetworkStatus              = "Status van het netwerk";
            LogTextNetworkStatus                = "Status van het netwerk";
            LogTextNetworkSpeed                 = "Netwerksnelheid";
            // The date and time labels keep a colon with no trailing space.
            LogItemDate                         = "Datum:";
            LogItemTime                         = "Tijd:";
            LogInternetSource                   = "Internet-bron";
            LogDownload                         = "Gemiddelde downloaden";
            LogDownloadMax                      = "Maximaal downloaden";
            LogUpload                           = "Gemiddelde uploaden";
            LogUploadMax                        = "Uploaden maximaal";
            LogNoConnection                     = "Geen verbinding!";
            LogMobile                           = "Mobile";
            LogWiFiName                         = "Wi-Fi naam";
            LogWiFiSpeed                        = "Wi-Fi-snelheid";
            LogMobileDescription                = "Mobiele beschrijving";
            LogMobileOperator                   = "Mobiele operator";
            LogMobileName                       = "Mobiele naam";
            LogOwn                              = "Eigen";
            LogResponse                         = "reactie";
            LogWifiLocalIp                      = "Wi-Fi lokale IP";
            LogButtonDelete                     = "Logboek verwijderen";
            LogButtonEmail                      = "E-mail log";
            LogButtonCopy                       = "Kopie log";
            SettingsLogTimings                  = "Meld u DNS- & HTTP (S) tijdsinstellingen";
            // This carries the same note as the Danish block: only log entries written after a
            // language switch appear in the new language.
            LanguageChangeNote                  = "Houd er rekening mee dat alleen nieuwe vermeldingen in het beveiligingslogboek in de geselecteerde taal worden omgezet.";
            // This keeps the "\n\n" paragraph break used in the other two languages.
            AppDescription1                     = "Dit App analyseert uw verbinding configuraties en toont u, als u echt met het internet nu verbonden bent.\n\nEr kunnen situaties waar u niet bepaalde over uw huidige internetverbinding (verkeerde APN, Hotels, bedrijven, Wi-Fi-Hotspots en zo verder...). Dit App helpt u om ervoor te zorgen dat u zeker met het internet verbonden bent en toont de mogelijke problemen en oplossingen.";
            // The string keeps six "\n-" feature lines and a closing "\n", and the "ë" in it
            // depends on the source encoding.
            AppDescription2                     = "Extra 'Pro' functies ten opzichte van gratis versie:\n-Neem screenshots en stuur ze via e-mail\n-Log de status van het netwerk naar een logboekbestand\n-Stuur alle netwerkactiviteiten naar een e-mail of gewoon kopiëren naar Klembord\n-Download en upload snelheidstest met grafische weergave\n-Log snelheidstest resultaten naar een logbestand (gemiddelde en maximale overdrachtssnelheid)\n-Logboekbestand verzenden naar een e-mail of gewoon kopiëren naar Klembord\n";
            SpeedNetworkBrokenHeader            = "Netwerkfout";
            SpeedNetworkBrokenBody              = "Snelheidstest werd onderbroken vanwege een netwerkfout. Test handmatig opnieuw.";
            EthernetTapWp7Head                  = "USB-aansluiting";
            EthernetTapWp7Message               = "Als een Windows Phone 7-apparaat is aangesloten op de PC via USB, wordt de internetverbinding van de PC gebruikt.";
            EthernetTapWp8Head                  = "Ethernet-verbinding";
            EthernetTapWp8Message               = "Windows Phone 8 apparaten hebben een interne ethernet netwerkconfiguratie, maar is nooit op een consument apparaat wordt gebruikt.";
            OwnIpHead                           = "Eigen IP";
            OwnIpMessage                        = "Dit is het IP-adres dat is gebruikt (en zichtbaar voor elke Server) voor elke internetactiviteit u maken.";
            DnsHead                             = "DNS-service";
            // As in the Danish text, the host name is quoted with single quotes.
            DnsMessage                          = "De DNS-service wordt gebruikt om het adres van een internet-naam zoals 'www.google.de' te vinden.";
            HttpHead                            = "De HTTP-service";
            HttpMessage                         = "De HTTP-service wordt gebruikt voor het surfen op het internet en ontvangen van de website pagina's.";
            HttpsHead                           = "HTTPS-service";
            HttpsMessage                        = "De HTTPS-service wordt gebruikt voor veilige en gecodeerde internet browsen.";
        }

        /// <summary>
        /// The init default application texts.
        /// </summary>
        public void InitFI()
        {
            // The Finnish block sets the same 120 properties in the same order as the other two
            // methods.
            Title                               = "NET Check";
            Keyword1                            = "Verkko";
            Keyword2                            = "Internet";
            Keyword3                            = "Nopeus";
            Keyword4                            = "Verkossa";
            Keyword5                            = "Ping";
            // The four Finnish pivot headings replace the Danish or Dutch ones in one pass, along
            // with every other text below.
            PivotItemStatus                     = "Tila";
            PivotItemSpeed                      = "Nopeus";
            PivotItemLog                        = "Loki";
            PivotItemActivity                   = "Toiminnan";
            StatusChecking                      = "Tarkistetaan verkkopalvelut...";
            StatusNoHttp                        = "Ei HTTP-yhteyden!";
            StatusNoHttps                       = "Ei HTTPS-yhteys!";
            StatusNoInternet                    = "Ei Internet-yhteyttä!";
            StatusLowSpeed                      = "Low speed internet vain!";
            StatusAllAvailable                  = "Kaikki IIS-palvelut käytettävissä.";
            StatusLogMobileConnected            = "Matkapuhelinverkon yhteydessä.";
            StatusLogMobileLost                 = "Matkaviestinverkon menettänyt.";
            // These Finnish labels keep the ": " ending, so values appended to them read the same
            // way in each language.
            StatusLogMobileSpeed                = "Mobiili yhteysnopeus: ";
            StatusLogMobileDescr                = "Mobiili kuvaus: ";
            StatusLogMobileInterface            = "Mobiilikäyttöliittymä nimi: ";
            StatusLogMobileOperator             = "Operaattori: ";
            StatusLogMobileTech                 = "Mobiiliteknologia: ";
            StatusLogMobileNo                   = "Ei datayhteyden!";
            StatusLogMobileType                 = "Mobiiliyhteydet tyyppi: ";
            StatusLogNoInternet                 = "Internet ei ole käytettävissä!";
            // StatusLogInternetVia keeps its ": " ending, while the three source sentences after
            // it stand on their own.
            StatusLogInternetVia                = "Internet-liitäntää: ";
            StatusLogInternetViaWifi            = "Internet yhteys, Wi-Fi!";
            StatusLogInternetViaZune            = "Internet kytketty USB (Zune)!";
            StatusLogInternetViaNet             = "Internet yhteys Ethernetin kautta!";
            StatusLogPcConnect                  = "Tietokoneeseen liitetty.";
            StatusLogPcDisconnect               = "Irti PC.";
            StatusLogWifiConnect                = "WLAN verkkoon kytketty.";
            StatusLogWifiDisconnect             = "Langaton verkkoyhteys on katkaistu.";
            StatusLogWifiSpeed                  = "Langattoman yhteyden nopeus: ";
            StatusLogWifiNetwork                = "WiFi-verkon nimi: ";
            StatusOwnDnsResFailed               = "Oma osoite selvitys epäonnistui";
            // The help message keeps the closing question about opening the browser, as in the
            // other languages.
            StatusNoHttpHelpMessage             = "Tällä hetkellä sinulla on toimiva internet-yhteys, mutta HTTP (ja WWW) ei ole käytettävissä. Tämä voi olla, jos olet palomuurin takana, että lohkot HTTP-liikennettä. Jos internet ei toimi oikein ennen, tarkista APN-asetukset! Toinen syy voi että maksettu hotspotin (esimerkiksi tässä hotellissa tai lentokentän)-yhteys on muodostettuna. Yleensä voit selaimen tulee maksutiedot. Kokeile & avaa selain?";
            StatusNoHttpHelTitle                = "Ohjeita HTTP-yhteys";
            StatusNoHttpHelBrowser              = "Jos näet tämän tekstin internet-yhteytesi toimii HTTP.";
            StatusNoHttpsHelpMessage            = "Tällä hetkellä sinulla on toimiva internet-yhteys, ja voit avata internet-sivuilla. Mutta HTTPS ei ole saatavilla, jota käytetään turvallista internet siirto (SSL). Tämä voi olla esimerkiksi, jos olet palomuurin takana, että korttelin HTTPS-liikennettä. Toinen syy voi olla, puuttuu uusin root SSL-sertifikaatit. Voit yrittää päivittää puhelimesi liittäminen tietokoneeseen tai päivitysten kautta WLAN.";
            StatusNoHttpsHelpTitle          = "Apua HTTPS-yhteyden";
            StatusButtonHelp                    = "Apua!";
            StatusButtonSpeedTest               = "Nopeustesti";
            StatusButtonLogData                 = "Lokitiedot";
            StatusButtonRescan                  = "Tarkista verkon";
            SpeedButtonStart                    = "Suorita nopeustesti";
            SpeedButtonStop                     = "Lopeta nopeustesti";
            SpeedButtonLogResults               = "Lokitietojen nopeus testi";
            SpeedCheckDownload                  = "Testi lataus";
            SpeedCheckUpload                    = "Testi lähettää";
            SpeedRunSpeedTestText               = "Suorita nopeustesti nyt";
            SpeedSwitchToUploadText             = "Kytkin ladata testi";
            SpeedStopSpeedTestText              = "Lopeta testi!";
            SpeedNetworkChangeHeader            = "Verkon muutos!";
            SpeedNetworkChangeBody              = "Parametri on muuttunut. Nopeustesti lopetettiin automaattisesti. Käynnistä manuaalisesti uudelleen.";
            SpeedNoInternet                     = "Internet! Testi ei ole mahdollista.";
            // This keeps the "\n\n" break and the trailing "\n" used for this warning in all three
            // methods.
            SpeedTrafficWarning                 = "Tämä testi tuottaa paljon internet-liikennettä. Jos sinulla on äänenvoimakkuuden tietoja raja mahdollisesti pysäyttää lyhyen ajan kuluttua.\n\nMyös muista App aktiivisesti saada asianmukaista nopeustiedot.\n";
            SpeedConnecting                     = "Yhteyden, odota...";
            SpeedMessageEnableCheck             = "Ota käyttöön Lataa tai Lataa tai molemmat!";
            SpeedWordAverage                    = "keskimäärin";
            SpeedWordMaximum                    = "suurin";
            ActivityLogCopied                   = "Kaikki toimintaa merkinnät on kopioitu leikepöydälle. Voit liittää ne nyt missään tekstikehyksessä.";
            ActivityEmailedOk                   = "Toimintaa merkinnät lähettäminen onnistui.";
            ActivityEmailedFailed               = "Virhe lähetettäessä toimintaa merkinnät. Varmista, että internet-yhteys on muodostettuna. Tarkista, onko sähköpostiosoitteesi kelvollinen tai kokeile toista. Kiitos!";
            ActivitySendRequestHeader           = "Lähetä toimintaa";
            ActivitySendRequestBody             = "Esittäkää voimassa oleva sähköpostiosoite, jota käytetään lähettää toimintaa merkinnät. Emme käytä tätä sähköpostia muuhun tarkoitukseen!";
            ActivityEmailedSubject              = "toimintaa merkinnät";
            LogSendRequestHeader                = "Lähetä lokitiedosto";
            LogSendRequestBody                  = "Esittäkää voimassa oleva sähköpostiosoite, jota käytetään lähettää lokitiedoston. Emme käytä tätä sähköpostia muuhun tarkoitukseen!";
            LogConfirmDeleteItem                = "Poista Viestiloki-kohdassa?";
            LogConfirmDeleteAll                 = "Poistaa lokin kohteita?";
            LogMessageCopied                    = "Kirjaudu teksti kopioidaan leikepöydälle.";
            LogMessageEmpty                     = "Loki on tyhjä.";
            LogMessageEmailedOk                 = "Lokitiedoston lähettäminen onnistui.";
            LogMessageEmailedFailed             = "Virhe lähetettäessä loki. Tarkista, onko sähköpostiosoitteesi kelvollinen tai kokeile toista. Kiitos!";
            LogEmailSubject                     = "Lokitiedosto";
            LogNoEntries                        = "Ei lokitiedot.";
            LogHeaderSpeedTest                  = "Nopeustesti";
            LogHeaderNetworkStatus              = "Verkon tila";
            LogTextNetworkStatus                = "Verkon tila";
            LogTextNetworkSpeed                 = "Verkon nopeus";
            // The date and time labels keep a colon with no trailing space.
            LogItemDate                         = "Päivämäärä:";
            LogItemTime                         = "Aika:";
            LogInternetSource                   = "Internet-lähde";
            LogDownload                         = "Imuroi keskiarvo";
            LogDownloadMax                      = "Imuroi enintään";
            LogUpload                           = "Lataa keskiarvo";
            LogUploadMax                        = "Ladata enintään";
            LogNoConnection                     = "Ei yhteyttä!";
            LogMobile                           = "Mobile";
            LogWiFiName                         = "Wi-Fi-nimi";
            LogWiFiSpeed                        = "Langattoman nopeus";
            LogMobileDescription                = "Mobiili kuvaus";
            LogMobileOperator                   = "Matkapuhelinoperaattori";
            LogMobileName                       = "Mobiili nimi";
            LogOwn                              = "Oma";
            LogResponse                         = "Vastaus";
            LogWifiLocalIp                      = "Langaton paikallinen IP";
            LogButtonDelete                     = "Poista loki";
            LogButtonEmail                      = "Sähköposti loki";
            LogButtonCopy                       = "Kopio loki";
            SettingsLogTimings                  = "Kirjaudu DNS & HTTP (S) ajoitus";
            LanguageChangeNote                  = "Huomioithan, että vain uusia lokimerkintöjä kääntää valitulle kielelle.";
            // The description keeps the "\n\n" paragraph split.
            AppDescription1                     = "Tämä sovellus analysoi yhteys kokoonpanot ja näyttää, jos olet todella yhteydessä Internetiin nyt.\n\nVoi olla tilanteita, joissa et ehkä tiettyjä tietoja nykyisen internet-yhteys (väärä APN, Hotellit, yritykset, pysäköintipaikka ja niin edelleen...). Tämä sovellus auttaa varmasti yhteydessä Internetiin ja osoittaa mahdollisia ongelmia ja ratkaisuja.";
            // This string also has six "\n-" feature lines and ends with "\n".
            AppDescription2                     = "Lisää Prossa verrattuna ilmainen versio:\n-Ottaa kuvia ja lähettää ne sähköpostitse\n-Kirjaudu verkon tilan lokitiedostoon\n-Kaikki verkoston toimintaan lähettää sähköpostia tai kopioi leikepöydälle\n-Download ja upload ajonopeus koekäyttää avulla graafinen näyttö\n-Kirjaudu nopeus testitulokset lokitiedostoon (Keski- ja kuljetus ajonopeus)\n-Lokitiedoston lähettäminen sähköpostitse tai kopioi leikepöydälle\n";
            SpeedNetworkBrokenHeader            = "Verkkovirhe";
            SpeedNetworkBrokenBody              = "Nopeustesti keskeytyi verkkovirheen vuoksi. Käynnistä testi manuaalisesti.";
            EthernetTapWp7Head                  = "USB-liitäntä";
            EthernetTapWp7Message               = "Jos Windows Phone 7 laite liitetään tietokoneeseen USB, käytetään tietokoneen internet-yhteys.";
            EthernetTapWp8Head                  = "Ethernet-liitäntä";
            EthernetTapWp8Message               = "Windows Phone 8-laitteilla on sisäinen ethernet-verkkokokoonpanoa mutta on koskaan käyttänyt kuluttaja-laitteessa.";
            OwnIpHead                           = "Oma IP";
            OwnIpMessage                        = "Tämä on IP-osoite, jota käytetään (ja näkyvä palvelimeen) teet internet-toimintaa.";
            DnsHead                             = "DNS-palvelu";
            // Unlike the Danish and Dutch texts, the host name here is wrapped in double quotes.
            // They are written as \" so the C# string literal does not end early.
            DnsMessage                          = "DNS-palvelua käytetään löytää osoitteen internet-nimi, kuten \"www.google.de\".";
            HttpHead                            = "HTTP-palvelu";
            HttpMessage                         = "HTTP-palvelun käytetään Internetin selaamiseen ja saada web-sivuston sivuilla.";
            HttpsHead                           = "HTTPS-palvelu";
            // This is the last assignment in the Finnish block. After it, every text property
            // holds the Finnish wording until another Init method runs.
            HttpsMessage                        = "HTTPS-palvelu turvalliseen ja salattuun Internetin selaamiseen.";
        }

        #endregion
    }
}
