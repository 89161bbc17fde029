/*
 * Fills the text properties of AppText with one language's wording per method. InitMS writes Malay
 * strings and InitNB_NO writes Norwegian Bokmål strings. Both methods assign the same properties
 * in the same order, so whichever ran last decides every one of these texts, and nothing from the
 * earlier language remains among them. Neither method reads any state or returns a value, and
 * neither needs the other to be called first: a caller picks one and calls it to switch language.
 * The class lists INotifyPropertyChanged, the standard interface that data-bound views use to
 * learn that a property value has changed.
 */
using System.ComponentModel;

namespace App.Resource
{
    public partial class AppText : INotifyPropertyChanged
    {

        /// <summary>
        /// Overwrites each text property with its Malay wording. The method only assigns literals,
        /// so it cannot fail and does not depend on device state. Calling it twice leaves the same
        /// values, and calling it after InitNB_NO replaces every Norwegian text it sets.
        /// </summary>
        public void InitMS() { 

            // Title and five keywords. Keyword5 keeps the same word in both languages because that
            // term is not translated.
            Title = "Semak bersih";
            Keyword1 = "Rangkaian";
            Keyword2 = "Internet";
            Keyword3 = "Kelajuan";
            Keyword4 = "Dalam talian";
            Keyword5 = "Ping";

            // Captions for the four pivot pages: status, speed, log and activity.
            PivotItemStatus = "Status";
            PivotItemSpeed = "Kelajuan";
            PivotItemLog = "Log masuk";
            PivotItemActivity = "Aktiviti";

            // Summary lines for the status page, one per outcome of the network check. They cover
            // the in-progress state, missing HTTP, HTTPS or internet, low speed, and everything
            // available.
            StatusChecking = "Menyemak perkhidmatan rangkaian...";
            StatusNoHttp = "Tiada sambungan HTTP!";
            StatusNoHttps = "Tiada sambungan HTTPS!";
            StatusNoInternet = "Tiada sambungan Internet!";
            StatusLowSpeed = "Low internet kelajuan sahaja!";
            StatusAllAvailable = "Semua internet perkhidmatan yang disediakan.";

            // Log messages about connection changes. The entries ending in a colon and a space are
            // labels that a value such as a speed, interface name or operator follows directly, so
            // a new wording must keep the trailing space.
            StatusLogMobileConnected = "Disambungkan ke rangkaian mudah alih.";
            StatusLogMobileLost = "Rangkaian mudah alih yang hilang.";
            StatusLogMobileSpeed = "Kelajuan sambungan mudah alih: ";
            StatusLogMobileDescr = "Description/kawalan mudah alih: ";
            StatusLogMobileInterface = "Nama antaramuka mudah alih: ";
            StatusLogMobileOperator = "Operator mudah alih: ";
            StatusLogMobileTech = "Teknologi mudah alih: ";
            StatusLogMobileNo = "Tiada sambungan data mudah alih!";
            StatusLogMobileType = "Jenis sambungan mudah alih: ";
            StatusLogNoInternet = "Internet adalah tidak tersedia!";
            StatusLogInternetVia = "Internet disambungkan melalui: ";
            StatusLogInternetViaWifi = "Internet disambungkan melalui Wi-Fi.";
            StatusLogInternetViaZune = "Internet disambungkan melalui USB (Zune)!";
            StatusLogInternetViaNet = "Internet disambungkan melalui Ethernet!";
            StatusLogPcConnect = "Disambungkan ke PC.";
            StatusLogPcDisconnect = "Diputuskan dari PC.";
            StatusLogWifiConnect = "Disambungkan ke rangkaian Wi-Fi.";
            StatusLogWifiDisconnect = "Nyahsambung rangkaian Wi-Fi.";
            StatusLogWifiSpeed = "Wi-Fi kelajuan sambungan: ";
            StatusLogWifiNetwork = "Rangkaian Wi-Fi Nama: ";
            // Unlike the labels above, this entry has no trailing separator, so it reads as a
            // complete message.
            StatusOwnDnsResFailed = "Resolusi sendiri alamat yang gagal";

            // Help text for the case where HTTP is missing. It ends by asking whether to open the
            // browser now, so it works as a question that a yes or no answer fits, and a rewrite
            // should keep that closing question.
            StatusNoHttpHelpMessage = "Pada masa ini anda mempunyai yang berfungsi internet sambungan, tetapi HTTP (dan WWW) adalah tidak tersedia. Ini mungkin berlaku jika anda di belakang Firewall lalu lintas HTTP blok yang. Jika internet anda tidak pernah bekerja dengan betul sebelum, Sila semak konfigurasi APN anda! Satu lagi sebab mungkin yang anda bersambung ke Hotspot dibayar (contoh di atas Hotel atau Lapangan Terbang). Biasanya anda kemudian boleh menggunakan pelayar untuk memasukkan maklumat pembayaran. Cuba & membuka pelayar sekarang?";
            StatusNoHttpHelTitle = "Bantuan untuk sambungan HTTP tidak";
            // The text states that being able to read it proves HTTP works, so a translation has
            // to keep that conditional meaning.
            StatusNoHttpHelBrowser = "Jika anda melihat teks ini sambungan internet anda berfungsi dengan HTTP.";
            // Help text for the case where HTTPS is missing. It names a blocking firewall and
            // missing root SSL certificates as causes and suggests updating over a PC or WLAN.
            // Unlike the HTTP help, it ends with advice rather than a question.
            StatusNoHttpsHelpMessage = "Kini anda telah bekerja dengan sambungan internet dan anda boleh membuka laman-laman internet. Tetapi HTTPS tidak tersedia, yang digunakan untuk pemindahan internet selamat (SSL). Ini mungkin berlaku jika anda di belakang Firewall yang blok HTTPS trafik. Satu lagi sebab mungkin bahawa anda akan hilang punca Tempahan Sijil SSL. Anda boleh cuba untuk mengemas kini telefon anda dengan menyambung kepada PC atau membolehkan pengemaskinian melalui WLAN.";
            StatusNoHttpsHelpTitle = "Bantuan untuk tiada sambungan HTTPS";

            // Button captions on the status page: help, speed test, log data and rescan.
            StatusButtonHelp = "Membantu!";
            StatusButtonSpeedTest = "Ujian kelajuan";
            StatusButtonLogData = "Log data";
            StatusButtonRescan = "Mengimbas rangkaian";

            // Controls and messages for the speed page. SpeedNetworkChangeHeader and
            // SpeedNetworkChangeBody, like the SpeedNetworkBroken pair further down, come as a
            // header and body, and each body tells the user to restart the test by hand.
            SpeedButtonStart = "Jalankan ujian kelajuan";
            SpeedButtonStop = "Henti ujian kelajuan";
            SpeedButtonLogResults = "Data ujian kelajuan log";
            SpeedCheckDownload = "Muat-turun ujian";
            SpeedCheckUpload = "Meng-Upload ujian";
            SpeedRunSpeedTestText = "Jalankan ujian kelajuan sekarang";
            SpeedSwitchToUploadText = "Suis untuk meng-upload ujian";
            SpeedStopSpeedTestText = "Henti ujian sekarang!";
            SpeedNetworkChangeHeader = "Perubahan rangkaian!";
            SpeedNetworkChangeBody = "Parameter rangkaian telah berubah. Ujian kelajuan dihentikan secara automatik. Sila mula semula secara manual.";
            SpeedNoInternet = "Tiada Internet! Ujian tidak mungkin.";
            // The two '\n' escapes leave an empty line between the data-volume warning and the
            // request to keep the app active. The final '\n' ends the text with a line break, so
            // the escapes are line breaks rather than visible characters.
            SpeedTrafficWarning = "Ujian ini menghasilkan banyak lalu lintas internet. Jika anda mempunyai jumlah data yang had mempertimbangkan berhenti selepas tempoh masa yang singkat.\n\nJuga perlu App aktif untuk mendapatkan data yang tepat kelajuan.\n";
            SpeedConnecting = "Menyambung, sila tunggu...";
            SpeedMessageEnableCheck = "Sila mengaktifkan men-download atau meng-upload atau kedua-duanya!";
            // Single words for average and maximum. They are lowercase, unlike most captions,
            // which suits use inside a longer phrase.
            SpeedWordAverage = "rata-rata";
            SpeedWordMaximum = "maksimum";

            // Activity-page messages: the results of copying to the clipboard and of sending by
            // e-mail, the request for an address, and ActivityEmailedSubject as subject text. The
            // failure message asks the user to check both the connection and the address.
            ActivityLogCopied = "Semua aktiviti entri disalin ke papan klip. Anda boleh menampalnya sekarang di mana-mana kotak teks.";
            ActivityEmailedOk = "Aktiviti entri berjaya dihantar.";
            ActivityEmailedFailed = "Ralat semasa menghantar entri aktiviti. Pastikan awda tersambung ke internet. Sila semak jika e-mel anda adalah sah atau cuba yang lain. Terima kasih!";
            ActivitySendRequestHeader = "Hantar aktiviti";
            // The request body promises that the address is used only to send the entries. Any new
            // wording must keep that promise, as the log request below does too.
            ActivitySendRequestBody = "Sila sediakan e-mel yang sah yang akan digunakan untuk menghantar entri aktiviti untuk anda. Kami tidak akan menggunakan e-mel ini untuk sebarang tujuan lain!";
            ActivityEmailedSubject = "aktiviti entri";

            // Log-page texts. They cover sending and deleting, result messages, section headers,
            // field labels and the three button captions at the end.
            LogSendRequestHeader = "Menghantar fail log";
            LogSendRequestBody = "Sila sediakan e-mel yang sah yang akan digunakan untuk menghantar fail log kepada anda. Kami tidak akan menggunakan e-mel ini untuk sebarang tujuan lain!";
            // Two confirmation questions, one for a single item and one for all items. Each ends
            // with a question mark because the user is asked to confirm.
            LogConfirmDeleteItem = "Menghapuskan item log masuk?";
            LogConfirmDeleteAll = "Benar-benar menghapuskan semua butiran log masuk?";
            LogMessageCopied = "Log masuk teks yang disalin ke papan klip.";
            LogMessageEmpty = "Log ini pada masa ini kosong.";
            LogMessageEmailedOk = "Log masuk berjaya dihantar.";
            LogMessageEmailedFailed = "Ralat semasa menghantar log. Sila semak jika e-mel anda adalah sah atau cuba yang lain. Terima kasih!";
            LogEmailSubject = "Fail log";
            LogNoEntries = "Tiada entri log.";
            LogHeaderSpeedTest = "Ujian kelajuan";
            LogHeaderNetworkStatus = "Status rangkaian";
            LogTextNetworkStatus = "Status rangkaian";
            LogTextNetworkSpeed = "Kelajuan rangkaian";
            // The date and time labels end in a colon without a space, unlike the StatusLog
            // labels. Spacing before the value therefore differs between the two groups.
            LogItemDate = "Tarikh:";
            LogItemTime = "Masa:";
            LogInternetSource = "Sumber Internet";
            // Four labels for speed-test results: average and maximum for download and for upload.
            LogDownload = "Muat turun rata-rata";
            LogDownloadMax = "Muat turun maksimum";
            LogUpload = "Meng-upload rata-rata";
            LogUploadMax = "Meng-upload maksimum";
            LogNoConnection = "Tiada sambungan!";
            LogMobile = "Mudah alih";
            LogWiFiName = "Wi-Fi nama";
            LogWiFiSpeed = "Wi-Fi kelajuan";
            LogMobileDescription = "Description/kawalan mudah alih";
            LogMobileOperator = "Operator mudah alih";
            LogMobileName = "Mudah alih nama";
            LogOwn = "Sendiri";
            LogResponse = "maklum balas";
            LogWifiLocalIp = "Wi-Fi IP tempatan";
            LogButtonDelete = "Padam log";
            LogButtonEmail = "E-mel log masuk";
            LogButtonCopy = "Salin log";

            // SettingsLogTimings names a setting about logging DNS and HTTP(S) timings.
            // LanguageChangeNote warns that only log entries created after a language change
            // appear in the new language.
            SettingsLogTimings = "Log masuk Timing DNS & HTTP (S)";
            LanguageChangeNote = "Sila ambil perhatian bahawa hanya baru entri log diterjemahkan ke dalam Bahasa yang dipilih.";

            // AppDescription1 is split into two paragraphs by '\n\n'. In AppDescription2, each Pro
            // feature starts on its own line with '-' after a '\n', and a final '\n' closes the
            // list.
            AppDescription1 = "Aplikasi ini analisis konfigurasi sambungan anda dan menunjukkan kepada anda, jika anda benar-benar tersambung ke internet sekarang.\n\nMungkin ada situasi di mana anda tidak boleh tertentu tentang sambungan internet semasa anda (APN salah, Hotel, Syarikat-Syarikat, Wi-Fi hotspot, dan sebagainya...). Aplikasi ini akan membantu anda untuk pastikan bahawa anda pasti akan disambungkan ke internet dan menunjukkan kemungkinan masalah dan penyelesaian.";
            AppDescription2 = "Ciri-ciri tambahan 'Pro' berbanding dengan versi percuma:\n-Mengambil screenshot mereka dan kemudian hantar melalui e-mel\n-Log status rangkaian ke fail log\n-Menghantar semua rangkaian aktiviti e-mel atau hanya Salin ke papan klip\n-Download dan upload kelajuan ujian dengan paparan grafik\n-Keputusan ujian kelajuan log untuk fail log (kelajuan purata dan maksimum pemindahan)\n-Menghantar fail log untuk e-mel atau hanya Salin ke papan klip\n";

            // A header and body for a speed test that stopped because of a network error. As with
            // the network-change pair, the body asks for a manual restart.
            SpeedNetworkBrokenHeader = "Ralat rangkaian";
            SpeedNetworkBrokenBody = "Ujian kelajuan diganggu kerana ralat rangkaian. Sila mula semula ujian secara manual.";

            // Explanations for the Ethernet entry, each given as a head and a message. The Wp7
            // pair covers a phone linked to a PC over USB, and the Wp8 pair covers an internal
            // Ethernet setup that consumer devices do not use.
            EthernetTapWp7Head = "Sambungan USB";
            EthernetTapWp7Message = "Jika Windows Phone 7 peranti yang disambungkan ke PC melalui USB, sambungan internet PC yang digunakan.";

            EthernetTapWp8Head = "Sambungan Ethernet";
            EthernetTapWp8Message = "Peranti telefon Windows 8 mempunyai dalaman ethernet konfigurasi rangkaian tetapi ini tidak pernah digunakan pada peranti pengguna.";

            // Head and message pairs that explain the own-IP, DNS, HTTP and HTTPS rows. Each pair
            // has a short title and one explanatory sentence.
            OwnIpHead = "IP sendiri";
            OwnIpMessage = "Ini adalah alamat IP yang digunakan (dan boleh dilihat oleh mana-mana pelayan) bagi mana-mana aktiviti internet yang anda membuat.";

            DnsHead = "Perkhidmatan DNS";
            DnsMessage = "Perkhidmatan DNS digunakan untuk mencari alamat nama internet yang seperti 'www.google.de'.";

            HttpHead = "Perkhidmatan HTTP";
            HttpMessage = "Perkhidmatan HTTP yang digunakan untuk melayari internet dan menerima mana-mana halaman Laman web.";

            HttpsHead = "Perkhidmatan HTTPS";
            HttpsMessage = "Digunakan dalam Perkhidmatan HTTPS untuk selamat dan dienkripsi pelayaran internet.";

        }

        /// <summary>
        /// Assigns the Norwegian wording to the same properties that InitMS sets, in the same
        /// order, so the two methods can be compared entry by entry. Like InitMS, it replaces every
        /// text it sets, and repeated calls leave the same values.
        /// </summary>
        public void InitNB_NO() { 

            // Title and keywords. Keyword4 and Keyword5 are kept as the same words the Norwegian
            // text uses elsewhere.
            Title = "Garnn undersøker";
            Keyword1 = "Nettverk";
            Keyword2 = "Internett";
            Keyword3 = "Hastighet";
            Keyword4 = "Online";
            Keyword5 = "Ping";

            PivotItemStatus = "Status";
            PivotItemSpeed = "Hastighet";
            PivotItemLog = "Logg";
            PivotItemActivity = "Aktivitet";

            StatusChecking = "Kontrollerer nettverkstjenester...";
            StatusNoHttp = "Ingen HTTP-tilkobling!";
            StatusNoHttps = "Ingen HTTPS-tilkobling!";
            StatusNoInternet = "Ingen Internett-tilkobling!";
            StatusLowSpeed = "Lav hastighet Internett bare!";
            StatusAllAvailable = "Alle Internett-tjenester tilgjengelig.";

            // Connection-change log messages. Entries ending in ': ' are labels that a value
            // follows directly, matching the Malay set, so the trailing space must stay.
            StatusLogMobileConnected = "Mobile nettverket koblet.";
            StatusLogMobileLost = "Mobilnett mistet.";
            StatusLogMobileSpeed = "Mobil tilkoblingshastighet: ";
            StatusLogMobileDescr = "Mobile beskrivelse: ";
            StatusLogMobileInterface = "Mobile grensesnitt-navn: ";
            StatusLogMobileOperator = "Mobiloperatør: ";
            StatusLogMobileTech = "Mobil teknologi: ";
            StatusLogMobileNo = "Ingen mobil datatilkobling!";
            StatusLogMobileType = "Mobil tilkoblingstype: ";
            StatusLogNoInternet = "Internett er ikke tilgjengelig!";
            StatusLogInternetVia = "Internett-tilkoblet: ";
            StatusLogInternetViaWifi = "Internett-tilkoblet via Wi-Fi!";
            StatusLogInternetViaZune = "Internett-tilkoblet via USB (Zune)!";
            StatusLogInternetViaNet = "Internett-tilkoblet via Ethernet!";
            StatusLogPcConnect = "Koblet til PC.";
            StatusLogPcDisconnect = "Koblet fra PC.";
            StatusLogWifiConnect = "Wi-Fi-nettverk er koblet.";
            StatusLogWifiDisconnect = "Wi-Fi-nettverk er koblet fra.";
            StatusLogWifiSpeed = "Wi-Fi tilkoblingshastighet: ";
            StatusLogWifiNetwork = "Wi-Fi-nettverket navn: ";

            // A complete message without a trailing separator, like its Malay counterpart.
            StatusOwnDnsResFailed = "Egen-adresseløsing mislyktes";

            // Ends with the same closing question about opening the browser as the Malay help, so
            // both languages fit the same yes-or-no reply.
            StatusNoHttpHelpMessage = "Du har en fungerende Internett-tilkobling, men HTTP (og WWW) er ikke tilgjengelig. Dette kan være tilfelle hvis du er bak en brannmur som blokkerer HTTP trafikk. Hvis din Internett aldri fungerte på riktig måte før, kan du sjekke konfigurasjonen av APN! En annen grunn kan du er koblet til en betalt Hotspot (f.eks. i et hotell eller en flyplass). Vanligvis kan du deretter bruke leseren til å angi betalingsinformasjon. Prøve det & åpne leseren nå?";
            StatusNoHttpHelTitle = "Hjelp for ingen HTTP-tilkobling";
            StatusNoHttpHelBrowser = "Hvis du ser denne teksten fungerer din Internett-tilkoblingen med HTTP.";
            // Names the same two causes as the Malay text, a firewall and missing root SSL
            // certificates, and ends with advice rather than a question.
            StatusNoHttpsHelpMessage = "Du har en fungerende Internett-tilkobling, og du kan åpne Internett-sider. Men HTTPS er ikke tilgjengelig, som brukes for sikker Internett-overføring (SSL). Dette kan være tilfelle hvis du er bak en brannmur som blokkerer HTTPS-trafikk. En annen grunn kan være at du mangler de nyeste rot SSL-sertifikater. Du kan prøve å oppdatere mobilen ved å koble den til en PC eller aktivere oppdateringer via WLAN.";
            StatusNoHttpsHelpTitle = "Hjelp for ingen HTTPS-tilkobling";

            // Status-page button captions, in the same order as the Malay set: help, speed test,
            // log data and rescan.
            StatusButtonHelp = "hjelp!";
            StatusButtonSpeedTest = "Speed test";
            StatusButtonLogData = "Loggdata";
            StatusButtonRescan = "Skann på nytt nettverk";

            // Speed-page controls and messages, including the network-change header and body pair.
            SpeedButtonStart = "Kjøre speed test";
            SpeedButtonStop = "Stoppe speed test";
            SpeedButtonLogResults = "Loggdataene hastighet test";
            SpeedCheckDownload = "Test nedlasting";
            SpeedCheckUpload = "Test laste opp";
            SpeedRunSpeedTestText = "Kjøre speed test nå";
            SpeedSwitchToUploadText = "Bytt til laste opp test";
            SpeedStopSpeedTestText = "Stopp test nå!";
            SpeedNetworkChangeHeader = "Nettverket endre!";
            SpeedNetworkChangeBody = "Nettverk-parameteren er endret. Speed test ble stoppet automatisk. Start på nytt manuelt.";
            SpeedNoInternet = "Ingen Internett! Testen er ikke mulig.";
            // The '\n\n' separates the data-volume warning from the request to keep the app
            // active, and the final '\n' ends the text with a line break, as in the Malay version.
            SpeedTrafficWarning = "Denne testen produserer mye Internett-trafikk. Hvis du har en volumgrense for data vurdere stoppet det etter en kort tidsperiode.\n\nVennligst holde også App aktivt å få riktig fart data.\n";
            SpeedConnecting = "Kobler, vent litt...";
            SpeedMessageEnableCheck = "Du må aktivere nedlasting eller opplasting eller begge deler!";
            // Lowercase words for average and maximum, matching the Malay pair.
            SpeedWordAverage = "gjennomsnitt";
            SpeedWordMaximum = "maksimal";

            // Activity-page messages. The failure text asks the user to check both the connection
            // and the e-mail address.
            ActivityLogCopied = "Alle aktivitet oppføringer ble kopiert til utklippstavlen. Du kan lime dem nå i en tekstboks.";
            ActivityEmailedOk = "Sendt aktivitet-oppføringer.";
            ActivityEmailedFailed = "Feil under sending av aktivitet oppføringer. Kontroller at du er koblet til Internett. Kontroller om e-posten din er gyldig, eller prøv en annen. takk!";
            ActivitySendRequestHeader = "Sende aktivitet";
            ActivitySendRequestBody = "Vennligst oppgi en gyldig e-post som skal brukes til å sende aktivitet-oppføringer til deg. Vi vil ikke bruke denne e-posten til noe annet formål!";
            ActivityEmailedSubject = "aktivitet-oppføringer";

            // Log-page texts. The request body carries the same promise about using the address
            // only for sending.
            LogSendRequestHeader = "Sende loggfilen";
            LogSendRequestBody = "Vennligst oppgi en gyldig e-post som skal brukes til å sende loggfilen til deg. Vi vil ikke bruke denne e-posten til noe annet formål!";
            LogConfirmDeleteItem = "Slette elementet meldingslogg?";
            LogConfirmDeleteAll = "Slette alle Logg elementene?";
            LogMessageCopied = "Logg tekst kopiert til utklippstavlen.";
            LogMessageEmpty = "Loggen er tom.";
            LogMessageEmailedOk = "Logg sendt.";
            LogMessageEmailedFailed = "Feil under sending av logg. Kontroller om e-posten din er gyldig, eller prøv en annen. takk!";
            LogEmailSubject = "Loggfilen";
            LogNoEntries = "Ingen loggoppføringer.";
            LogHeaderSpeedTest = "Speed test";
            LogHeaderNetworkStatus = "Nettverksstatus";
            LogTextNetworkStatus = "Nettverksstatus";
            LogTextNetworkSpeed = "Nettverk fart";
            // The date and time labels end in a colon without a trailing space, as in the Malay
            // set.
            LogItemDate = "Dato:";
            LogItemTime = "Tid:";
            LogInternetSource = "Internett-kilde";
            // Average and maximum labels for download and for upload.
            LogDownload = "Last ned gjennomsnitt";
            LogDownloadMax = "Last ned maksimalt";
            LogUpload = "Laste opp gjennomsnitt";
            LogUploadMax = "Laste opp maksimalt";
            LogNoConnection = "Ingen tilkobling!";
            LogMobile = "Mobile";
            LogWiFiName = "Wi-Fi-navn";
            LogWiFiSpeed = "Wi-Fi-hastighet";
            LogMobileDescription = "Mobile beskrivelse";
            LogMobileOperator = "Mobiloperatør";
            LogMobileName = "Mobile navn";
            LogOwn = "Eier";
            LogResponse = "Svar";
            LogWifiLocalIp = "Wi-Fi lokale IP";
            LogButtonDelete = "Slett logg";
            LogButtonEmail = "E-post Logg";
            LogButtonCopy = "Kopier loggen";

            // The timing setting and the note that only new log entries use the chosen language.
            SettingsLogTimings = "Logge tidsberegninger for DNS- & HTTP (S)";
            LanguageChangeNote = "Vær oppmerksom på at bare nye loggoppføringer er oversatt til det valgte språket.";

            // AppDescription1 uses '\n\n' between its two paragraphs. AppDescription2 lists each
            // Pro feature on a new line starting with '-', followed by a final '\n'.
            AppDescription1 = "Denne App analyserer tilkobling-konfigurasjoner, og viser deg, hvis du virkelig er koblet til Internett akkurat nå.\n\nDet kan oppstå situasjoner der du ikke kanskje bestemt om gjeldende Internett-tilkoblingen (feil APN, hoteller, selskaper, Wi-Fi Hotspots og så videre...). Dette programmet hjelper deg med å sikre at du definitivt er koblet til Internett og viser mulige problemer og løsninger.";
            AppDescription2 = "Ekstra 'Pro' kjennetegn sammenliknet med gratis versjonen:\n-Ta skjermbilder og sende dem via e-post\n-Logg nettverksstatus til en loggfil\n-Send alle nettverksaktiviteter til en e-post eller bare kopiere til utklippstavlen\n-Dataoverføre og sende fart test med grafisk display\n-Logg fart testresultater til en loggfil (gjennomsnittlig og maksimal overføringshastighet)\n-Send loggfilen til en e-post eller bare kopiere til utklippstavlen\n";

            // The header and body used when a network error interrupts the speed test.
            SpeedNetworkBrokenHeader = "Nettverksfeil";
            SpeedNetworkBrokenBody = "Speed test ble avbrutt på grunn av en nettverksfeil. Start testen manuelt.";

            // The USB and internal Ethernet explanations, each as a head and message pair.
            EthernetTapWp7Head = "USB-tilkobling";
            EthernetTapWp7Message = "Hvis en Windows Phone 7-enhet er koblet til PCen via USB, er Internett-tilkobling for PC brukt.";

            EthernetTapWp8Head = "Ethernet-tilkobling";
            EthernetTapWp8Message = "Windows Phone 8 enheter har en intern ethernet nettverkskonfigurasjon, men er aldri er brukt på en forbruker-enhet.";

            // Head and message pairs for the own-IP, DNS, HTTP and HTTPS rows, ending the
            // Norwegian set with the same entries that close InitMS.
            OwnIpHead = "Egen IP";
            OwnIpMessage = "Dette er IP-adressen som brukes, (og synlig for noen Server) for alle Internett-aktivitet du foretar.";

            DnsHead = "DNS-tjenesten";
            DnsMessage = "DNS-tjenesten brukes til å finne adressen til en Internett-navn som 'www.google.de'.";

            HttpHead = "HTTP-tjeneste";
            HttpMessage = "HTTP-tjenesten brukes for surfing på Internett og mottar noen webområdesidene.";

            HttpsHead = "HTTPS-tjenesten";
            HttpsMessage = "HTTPS-tjenesten benyttes for sikker og kryptert surfing på Internett.";
        }

    }
}
