/*
 * Fills a bindable text container with the user-visible strings for three UI languages: Hungarian,
 * Indonesian and Italian. Each Init method writes a full set of values into the same AppText
 * members, in the same section order. Those members cover the app title, keywords, pivot headers,
 * status and log messages, button captions, help dialogs and descriptive texts. Because all three
 * methods write to the same members, the method called last decides which language the bound UI
 * shows; the methods share no other state and need no call order. AppText implements
 * INotifyPropertyChanged, the interface that data binding watches for value changes.
 */
using System.ComponentModel;
using System.Windows;

namespace App.Resource {
    // AppText is the container that aggregates all the string values
    // A data bound collection for the strings
    public partial class AppText : INotifyPropertyChanged {


        #region "Hungarian"

        /// <summary>
        /// Loads the Hungarian texts by assigning each member in turn. It takes no input and
        /// returns nothing. Called after another language's Init method, it overwrites that
        /// language's values one member at a time, so a member left out here would keep the earlier
        /// language's text.
        /// </summary>
        public void InitHU()
        {

            //-- Application title
            Title = "Nettó ellenőrzése";

            //-- Keywords
            Keyword1 = "Hálózati";
            // Keyword2 and Keyword5 have the same value in all three methods of this file, so only
            // the other keywords change when the language switches.
            Keyword2 = "Internet";
            Keyword3 = "Sebesség";
            Keyword4 = "Online";
            Keyword5 = "Ping";

            //-- Pivot item titles
            PivotItemStatus = "Állapota";
            // The four pivot values belong together as one set of page headers. Any one of them
            // not assigned in a language method would keep showing the previously loaded language
            // on its page.
            PivotItemSpeed = "Sebesség";
            PivotItemLog = "Napló";
            PivotItemActivity = "Tevékenység";

            //***********************
            //-- Status Text
            //***********************
            StatusChecking = "Ellenőrzése hálózati szolgáltatások...";
            // The short status lines are complete sentences with closing punctuation, so they can
            // be shown as they are without any value appended.
            StatusNoHttp = "Nem HTTP kapcsolat!";
            StatusNoHttps = "Nem HTTPS-kapcsolat!";
            StatusNoInternet = "Nincs Internet-kapcsolat!";
            StatusLowSpeed = "Alacsony sebességű internet csak!";
            StatusAllAvailable = "Összes internet szolgáltatás áll rendelkezésre.";
            StatusLogMobileConnected = "Mobil hálózat összekapcsolt.";
            StatusLogMobileLost = "Mobilhálózat elveszett.";
            // Values like this one end in a colon followed by a space. A value appended straight
            // after them, such as a speed, description, interface or operator name, then stays
            // separated from the label.
            StatusLogMobileSpeed = "Mobil kapcsolat sebessége: ";
            StatusLogMobileDescr = "Mobil Leírás: ";
            StatusLogMobileInterface = "Mobil interfész neve: ";
            StatusLogMobileOperator = "Mobil operátor: ";
            StatusLogMobileTech = "Mobil technológia: ";
            // StatusLogMobileNo is a full sentence ending in an exclamation mark rather than a
            // colon prefix, even though it sits among the prefix entries.
            StatusLogMobileNo = "Nem mozgatható adat kapcsolat!";
            StatusLogMobileType = "Mobil kapcsolat típusa: ";
            StatusLogNoInternet = "Internet nem érhető el!";
            // StatusLogInternetVia is a prefix for a connection name, while the three lines after
            // it are complete sentences for Wi-Fi, USB and Ethernet that need no appended value.
            StatusLogInternetVia = "Internet összekapcsolt keresztül: ";
            StatusLogInternetViaWifi = "Internet összekapcsolt keresztül Wi-Fi!";
            StatusLogInternetViaZune = "Internet összekapcsolt keresztül USB (Zune)!";
            StatusLogInternetViaNet = "Internet összekapcsolt Ethernet!";
            // The PC and Wi-Fi connect/disconnect messages come in matching pairs. Each pair
            // covers both directions of one state change.
            StatusLogPcConnect = "Összekapcsolt-hoz PC.";
            StatusLogPcDisconnect = "Csatlakoztatva PC-ről.";
            StatusLogWifiConnect = "Wi-Fi hálózathoz csatlakozik.";
            StatusLogWifiDisconnect = "Wi-Fi hálózat megszakad.";
            // StatusLogWifiSpeed and StatusLogWifiNetwork follow the same colon-and-space prefix
            // pattern as the mobile entries above.
            StatusLogWifiSpeed = "Wi-Fi internetkapcsolat sebessége: ";
            StatusLogWifiNetwork = "Wi-Fi hálózat nevét: ";

            // StatusOwnDnsResFailed is kept apart from the StatusLog block and is a short phrase
            // rather than a colon prefix.
            StatusOwnDnsResFailed = "Saját cím hozzárendelése sikertelen";



            //***********************
            //-- Status help text
            //***********************
            StatusNoHttpHelpMessage = "Jelenleg van egy működő internet kapcsolat, de HTTP (és WWW) nem áll rendelkezésre. Ez lehet a helyzet, ha a tűzfal mögött, hogy blokkolja HTTP-forgalmat. Ha az internet soha nem működött helyesen előtt, kérjük, ellenőrizze a APN konfiguráció! Egy másik ok lehet, amelyek kapcsolódnak a fizetett Hotspot (pl. a hoteltől vagy a reptérről). Általában akkor segítségével a böngésző fizetési adatok megadása. Próbálja ki & nyissa meg a böngésző most?";
            // The HTTP help message ends by asking whether to open the browser now. Whatever shows
            // it with StatusNoHttpHelTitle as caption therefore presents a question, not a plain
            // notice.
            StatusNoHttpHelTitle = "Segítség a nem HTTP-kapcsolaton keresztül";

            // The wording of StatusNoHttpHelBrowser says HTTP works if the text is visible, so it
            // only holds true when displayed as the result of an HTTP load.
            StatusNoHttpHelBrowser = "Ha ez a szöveg jelenik meg az internet-kapcsolat dolgozik a HTTP.";

            // The HTTPS help gives two causes, a firewall blocking HTTPS and outdated root SSL
            // certificates, and suggests updating the phone. Unlike the HTTP help, it ends without
            // a question.
            StatusNoHttpsHelpMessage = "Jelenleg van egy működő internetkapcsolat, és megnyithatja a weboldalakon. De HTTPS nem áll rendelkezésre, mellyel a biztonságos internet-átvitel (SSL). Ez lehet a helyzet, ha a tűzfal mögött, hogy blokkolja a HTTPS forgalom. Egy másik ok lehet, hogy hiányzik a legújabb gyökér SSL-tanúsítványokat. Megpróbálhatja frissíteni a telefont a számítógéphez csatlakozik, vagy lehetővé teszi a frissítések WLAN-on keresztül.";
            StatusNoHttpsHelpTitle = "Segítség a nem HTTPS-kapcsolat";

            //***********************
            //-- Status Buttons
            //***********************
            StatusButtonHelp = "segítség!";
            // These four captions label the help, speed test, log data and rescan buttons on the
            // status page.
            StatusButtonSpeedTest = "Sebesség teszt";
            StatusButtonLogData = "A naplóadatok";
            StatusButtonRescan = "Ellenőrizze újra a hálózati";



            //***********************
            //-- Speed Buttons
            //***********************
            SpeedButtonStart = "Fuss a sebesség teszt";
            // SpeedButtonStart and SpeedButtonStop are a start/stop pair. SpeedButtonLogResults
            // labels the action that writes the speed result into the log.
            SpeedButtonStop = "Állítsa le a sebesség teszt";
            SpeedButtonLogResults = "Naplóadatok sebesség teszt";



            //***********************
            //-- Speed Text
            //***********************
            SpeedCheckDownload = "Teszt Letöltés";
            // SpeedCheckDownload and SpeedCheckUpload label the two test directions.
            // SpeedMessageEnableCheck below is the text for when neither direction is enabled.
            SpeedCheckUpload = "Teszt feltöltés";

            SpeedRunSpeedTestText = "Most fuss a sebesség teszt";
            // SpeedSwitchToUploadText sits between the run and stop texts and names the step from
            // the download phase to the upload phase.
            SpeedSwitchToUploadText = "Kapcsol-hoz feltölt teszt";
            SpeedStopSpeedTestText = "Most leállítja a tesztet!";

            SpeedNetworkChangeHeader = "Hálózati változás!";
            // SpeedNetworkChangeHeader and SpeedNetworkChangeBody form a title/body pair. The body
            // says the test stopped by itself after a network parameter change and must be
            // restarted by hand.
            SpeedNetworkChangeBody = "Hálózati paraméter megváltozott. A sebesség teszt automatikusan leállt. Indítsa újra kézzel.";
            SpeedNoInternet = "Nincs Internet! A teszt nem lehetséges.";
            // SpeedTrafficWarning uses \n\n to start a second paragraph and ends with a single \n.
            // Shown in a text block that keeps line breaks, it leaves one empty line at its end.
            SpeedTrafficWarning = "Ez a teszt gyárt egy csomó internetes forgalmat. Ha a hangerő adatokat úgy megállás után rövid ideig.\n\nIs kérjük, ne az App aktív kap megfelelő sebesség adatokat.\n";
            SpeedConnecting = "Csatlakozó, kis türelmet...";
            SpeedMessageEnableCheck = "Kérjük, engedélyezze a letölt vagy feltölt, vagy mindkettő!";

            // SpeedWordAverage and SpeedWordMaximum are single lower-case words here, meant to sit
            // next to a measured value rather than stand alone as sentences.
            SpeedWordAverage = "átlagos";
            SpeedWordMaximum = "maximális";



            //***********************
            //-- Activity Text
            //***********************
            ActivityLogCopied = "Minden tevékenység bejegyzéseket másolt a vágólapra. Beillesztheti őket most minden szöveg mezőbe.";
            // ActivityEmailedOk and ActivityEmailedFailed are the success and failure results of
            // sending the activity entries. The failure text asks the user to check both the
            // internet connection and the email address.
            ActivityEmailedOk = "Tevékenységi tételek sikeresen elküldve.";
            ActivityEmailedFailed = "Hiba történt a küldő tevékenység bejegyzéseket. Ellenőrizze, hogy csatlakozik az internethez. Legyen szíves ellenőriz ha a elektronikus levél érvényes, vagy próbálja meg egy másik. köszönöm!";

            // ActivitySendRequestHeader and ActivitySendRequestBody form the prompt for an email
            // address. ActivityEmailedSubject is the subject line of the mail it leads to.
            ActivitySendRequestHeader = "Küldj tevékenység";
            ActivitySendRequestBody = "Adjon meg érvényes e-mail fogják használni, hogy a tevékenység bejegyzéseket küldeni. Semmilyen más célra nem használjuk ezt a levelet!";
            ActivityEmailedSubject = "tevékenység bejegyzéseket";

            // The LogSendRequest pair repeats the activity prompt pattern for the log file, and
            // LogEmailSubject further down gives that mail's subject.
            LogSendRequestHeader = "Naplófájl elküldésére";
            LogSendRequestBody = "Adjon meg egy érvényes elektronikus levél, hogy küld a fatörzs reszelő-hoz ön. Semmilyen más célra nem használjuk ezt a levelet!";

            //***********************
            //-- Log Text
            //***********************
            LogConfirmDeleteItem = "A napló elem törlése?";
            // LogConfirmDeleteItem and LogConfirmDeleteAll are both questions, one for a single
            // entry and one for the whole log.
            LogConfirmDeleteAll = "Tényleg törli a napló tételek?";
            LogMessageCopied = "Jelentkezzen be a vágólapra másolt szöveget.";
            LogMessageEmpty = "Napló a jelenleg üres.";
            LogMessageEmailedOk = "Napló sikeresen elküldve.";
            // Unlike ActivityEmailedFailed, the log failure message mentions only the email
            // address and not the internet connection.
            LogMessageEmailedFailed = "Hiba történt a küldött napló. Legyen szíves ellenőriz ha a elektronikus levél érvényes, vagy próbálja meg egy másik. köszönöm!";

            LogEmailSubject = "Naplófájl";

            LogNoEntries = "Nincsenek naplóbejegyzések.";
            LogHeaderSpeedTest = "Sebesség teszt";
            LogHeaderNetworkStatus = "Hálózat állapota";
            LogTextNetworkStatus = "Hálózat állapota";
            LogTextNetworkSpeed = "Hálózat sebessége";
            // LogItemDate and LogItemTime end in a colon with no trailing space, unlike the
            // StatusLog prefixes, so any code joining them to a value must add its own separator.
            LogItemDate = "Dátum:";
            LogItemTime = "Idő:";

            // The values from LogInternetSource down carry no colon and no trailing space. They
            // read as plain field labels in a log entry.
            LogInternetSource = "Internetes forrás";
            LogDownload = "Letöltés átlag";
            LogDownloadMax = "Maximális Letöltés";
            LogUpload = "Átlagos feltöltési";
            LogUploadMax = "Maximum feltöltése";
            LogNoConnection = "Nincs kapcsolat!";
            LogMobile = "Mobil";
            LogWiFiName = "Wi-Fi-név";
            LogWiFiSpeed = "Wi-Fi sebesség";
            LogMobileDescription = "Mobil Leírás";
            LogMobileOperator = "Mobilszolgáltató";
            LogMobileName = "Mobil neve";

            // LogOwn, LogResponse and LogWifiLocalIp are short field labels of the same kind as
            // the ones above.
            LogOwn = "A saját";
            LogResponse = "Válasz";
            LogWifiLocalIp = "Wi-Fi helyi IP";



            //***********************
            //-- Log Buttons
            //***********************
            LogButtonDelete = "Napló törlése";
            // LogButtonDelete, LogButtonEmail and LogButtonCopy caption the three log actions.
            // Their outcomes are reported by LogMessageCopied and the LogMessageEmailed values.
            LogButtonEmail = "Elektronikus napló";
            LogButtonCopy = "Másolás napló";



            //***********************
            //-- Configure Text
            //***********************
            SettingsLogTimings = "Jelentkezzen be a DNS & HTTP (S) időzítés";



            //***********************
            //-- About App Text
            //***********************
            LanguageChangeNote = "Kérjük, vegye figyelembe, hogy csak az új Változásnapló-tételek lefordítják a kiválasztott nyelv.";

            // AppDescription1 uses \n\n to split the text into two paragraphs: what the app does,
            // then the situations where it helps.
            AppDescription1 = "Ez App elemzi a kapcsolat felépítése, és megmutatja, hogy ha tényleg csatlakozik az interneten most.\n\nElőfordulhatnak olyan helyzetek, ahol nem lehet bizonyos arról, hogy a jelenlegi internet kapcsolat (rossz APN, szállodák, vállalatok, Wi-Fi forrófejű ember és így tovább...). Ez App segítségével győződjön meg róla, hogy feltétlenül csatlakozik az internethez, és mutatja a lehetséges problémákat és a megoldásokat.";
            // In AppDescription2 the word Pro is wrapped in escaped double quotes. Each feature
            // starts on its own line after \n with a leading hyphen, and the string ends with \n.
            AppDescription2 = "További \"Pro\" jellegét meghatározza mint a szabad változat:\n-Képernyőképet, és küldje el e-mailen keresztül\n-Hálózati állapot naplózása a naplófájlba\n-Minden hálózati tevékenységet küldeni egy e-mailt, vagy csak másolja a vágólapra\n-Le- és feltöltési sebesség teszt-val grafikus kijelző\n-Sebesség teszteredmények bejelentkezni egy naplófájl (átlagos és a maximális átviteli sebesség)\n-Naplófájl küldeni egy e-mailt, vagy csak másolja a vágólapra\n";




            //***********************
            //-- Speed Test Specific
            //***********************
            SpeedNetworkBrokenHeader = "Hálózati hiba";
            // SpeedNetworkBrokenHeader and SpeedNetworkBrokenBody cover a test stopped by a
            // network error. This is separate from the SpeedNetworkChange pair, which covers a
            // changed network parameter.
            SpeedNetworkBrokenBody = "Sebesség teszt egy hálózati hiba miatt megszakadt. Indítsa újra kézzel teszt.";

            EthernetTapWp7Head = "USB-kapcsolat";
            // Each Head/Message pair from here to the end of the method is a short title plus a
            // one-sentence explanation: USB, Ethernet, own IP, DNS, HTTP and HTTPS.
            EthernetTapWp7Message = "Ha a Windows Phone 7 készülék csatlakozik a PC USB-n keresztül, az internet-kapcsolat a PC használatos.";

            EthernetTapWp8Head = "Ethernet-kapcsolat";
            EthernetTapWp8Message = "Windows Phone 8 eszköz rendelkezik egy belső ethernet hálózati konfiguráció, de még soha nem használt fogyasztói eszközön.";

            OwnIpHead = "Saját IP";
            // OwnIpMessage explains that this address is the one servers see for the user's
            // internet activity.
            OwnIpMessage = "Ez is használt (és jól látható, hogy minden szerver) IP-címét, hogy internet tevékenységre.";

            DnsHead = "DNS-szolgáltatás";
            // The Hungarian DnsMessage wraps its example host name in escaped double quotes. The
            // Indonesian and Italian versions use single quotes, which need no escaping inside a
            // C# string.
            DnsMessage = "A DNS-szolgáltatás segítségével az internet nevet, mint \"www.google.de\" cím.";

            HttpHead = "HTTP-szolgáltatás";
            HttpMessage = "A HTTP-szolgáltatás használják az internetes böngészés, és kap minden olyan internetes oldalaira.";

            HttpsHead = "HTTPS szolgáltatás";
            // HttpsMessage is the last assignment of InitHU, which ends the Hungarian set.
            HttpsMessage = "A HTTPS-szolgáltatás biztonságos és titkosított internetes böngészés.";
        }

        #endregion

        #region "Indonesian"

        /// <summary>
        /// Loads the Indonesian texts into the same members, in the same order as InitHU. Calling
        /// it replaces whatever language was loaded before.
        /// </summary>
        public void InitID()
        {

            //-- Application title
            Title = "Net Check";

            //-- Keywords
            Keyword1 = "Jaringan";
            // As in the Hungarian set, Keyword2 and Keyword5 are unchanged, and only Keyword1 and
            // Keyword3 carry Indonesian words.
            Keyword2 = "Internet";
            Keyword3 = "Kecepatan";
            Keyword4 = "Online";
            Keyword5 = "Ping";

            //-- Pivot item titles
            PivotItemStatus = "Status";
            // The four pivot headers are assigned together, and Status is the same spelling as the
            // English word.
            PivotItemSpeed = "Kecepatan";
            PivotItemLog = "Log";
            PivotItemActivity = "Kegiatan";

            //***********************
            //-- Status Text
            //***********************
            StatusChecking = "Memeriksa layanan jaringan...";
            // The Indonesian status lines keep the same closing punctuation as the Hungarian ones:
            // an exclamation mark for problems and a full stop for the all-available state.
            StatusNoHttp = "Tidak ada koneksi HTTP!";
            StatusNoHttps = "Tidak ada koneksi HTTPS!";
            StatusNoInternet = "Tidak ada koneksi Internet!";
            StatusLowSpeed = "Rendah kecepatan internet hanya!";
            StatusAllAvailable = "Semua layanan internet tersedia.";
            StatusLogMobileConnected = "Mobile jaringan yang terhubung.";
            StatusLogMobileLost = "Jaringan mobile kehilangan.";
            // The Indonesian prefixes keep the colon and trailing space, so values appended after
            // them stay separated exactly as in the other languages.
            StatusLogMobileSpeed = "Kecepatan koneksi mobile: ";
            StatusLogMobileDescr = "Deskripsi Mobile: ";
            StatusLogMobileInterface = "Nama antarmuka Mobile: ";
            StatusLogMobileOperator = "Operator selular: ";
            StatusLogMobileTech = "Teknologi Mobile: ";
            StatusLogMobileNo = "Tidak ada koneksi mobile data!";
            StatusLogMobileType = "Tipe koneksi mobile: ";
            StatusLogNoInternet = "Internet tidak tersedia!";
            // StatusLogInternetVia is again the prefix form, while the three Via lines after it
            // are full sentences.
            StatusLogInternetVia = "Terhubung melalui Internet: ";
            StatusLogInternetViaWifi = "Internet terhubung melalui Wi-Fi!";
            StatusLogInternetViaZune = "Internet terhubung melalui USB (Zune)!";
            StatusLogInternetViaNet = "Internet terhubung melalui Ethernet!";
            StatusLogPcConnect = "Terhubung ke PC.";
            StatusLogPcDisconnect = "Terputus dari PC.";
            StatusLogWifiConnect = "Wi-Fi jaringan yang terhubung.";
            StatusLogWifiDisconnect = "Wi-Fi jaringan terputus.";
            StatusLogWifiSpeed = "Wi-Fi kecepatan koneksi: ";
            StatusLogWifiNetwork = "Wi-Fi Jaringan nama: ";

            // StatusOwnDnsResFailed stands apart from the StatusLog block here as well.
            StatusOwnDnsResFailed = "Alamat sendiri resolusi gagal";


            //***********************
            //-- Status help text
            //***********************
            StatusNoHttpHelpMessage = "Saat ini Anda memiliki kerja internet koneksi, tapi HTTP (dan WWW) tidak tersedia. Ini mungkin terjadi jika Anda berada di belakang Firewall yang blok lalu lintas HTTP. Jika internet Anda tidak pernah bekerja dengan benar sebelum, periksa konfigurasi APN Anda! Alasan lain mungkin yang Anda tersambung ke Hotspot berbayar (misalnya di Hotel atau Bandara). Biasanya Anda dapat menggunakan Browser untuk memasukkan informasi pembayaran. Cobalah & membuka Browser sekarang?";
            // StatusNoHttpHelTitle is the caption for the help message above, which again ends by
            // asking whether to open the browser.
            StatusNoHttpHelTitle = "Bantuan untuk koneksi HTTP tidak";

            StatusNoHttpHelBrowser = "Jika Anda melihat teks ini koneksi internet Anda bekerja dengan HTTP.";

            // As in Hungarian, the HTTPS help names a firewall and outdated root SSL certificates
            // as causes and suggests updating the phone.
            StatusNoHttpsHelpMessage = "Saat ini Anda memiliki kerja koneksi internet dan Anda dapat membuka halaman internet. Tapi HTTPS tidak tersedia, yang digunakan untuk transfer internet aman (SSL). Ini mungkin terjadi jika Anda berada di belakang Firewall yang blok HTTPS lalu lintas. Alasan lain mungkin bahwa Anda kehilangan akar terbaru sertifikat SSL. Anda dapat mencoba untuk memperbarui telepon dengan menghubungkannya ke PC atau mengaktifkan pembaruan melalui WLAN.";
            StatusNoHttpsHelpTitle = "Bantuan untuk tidak ada koneksi HTTPS";

            //***********************
            //-- Status Buttons
            //***********************
            StatusButtonHelp = "Tolong!";
            // Status button captions in the same order as the other languages: help, speed test,
            // log data and rescan.
            StatusButtonSpeedTest = "Tes kecepatan";
            StatusButtonLogData = "Log data";
            StatusButtonRescan = "Pindai kembali jaringan";



            //***********************
            //-- Speed Buttons
            //***********************
            SpeedButtonStart = "Menjalankan tes kecepatan";
            // Start, stop and log-results captions for the speed test, keeping the same pairing as
            // in InitHU.
            SpeedButtonStop = "Berhenti tes kecepatan";
            SpeedButtonLogResults = "Log data tes kecepatan";



            //***********************
            //-- Speed Text
            //***********************
            SpeedCheckDownload = "Download uji";
            SpeedCheckUpload = "Tes Upload";

            SpeedRunSpeedTestText = "Menjalankan tes kecepatan sekarang";
            // SpeedSwitchToUploadText marks the step from the download phase to the upload phase
            // in Indonesian.
            SpeedSwitchToUploadText = "Switch untuk meng-upload tes";
            SpeedStopSpeedTestText = "Berhenti tes sekarang!";

            SpeedNetworkChangeHeader = "Perubahan jaringan!";
            SpeedNetworkChangeBody = "Parameter jaringan telah berubah. Tes kecepatan dihentikan secara otomatis. Silahkan restart secara manual.";
            SpeedNoInternet = "Ada Internet! Tes tidak mungkin.";
            // The Indonesian SpeedTrafficWarning keeps the same \n\n paragraph break and closing
            // \n as the other languages, so it has the same layout wherever it is shown.
            SpeedTrafficWarning = "Tes ini menghasilkan banyak lalu lintas internet. Jika Anda memiliki volume data batas mempertimbangkan berhenti setelah periode waktu singkat.\n\nJuga perhatikan App yang aktif untuk mendapatkan data kecepatan yang tepat.\n";
            SpeedConnecting = "Menghubungkan, harap tunggu...";
            SpeedMessageEnableCheck = "Silakan aktifkan download atau upload atau keduanya!";

            // Both words are lower case, meant to sit next to a measured value.
            SpeedWordAverage = "rata-rata";
            SpeedWordMaximum = "maksimum";



            //***********************
            //-- Activity Text
            //***********************
            ActivityLogCopied = "Semua aktivitas entri disalin ke clipboard. Anda dapat menyisipkan mereka sekarang di kotak teks apapun.";
            // Success and failure texts for mailing activity entries. The failure text again asks
            // the user to check both the connection and the email address.
            ActivityEmailedOk = "Aktivitas entri berhasil dikirim.";
            ActivityEmailedFailed = "Kesalahan saat mengirim entri aktivitas. Pastikan Anda tersambung ke internet. Silakan periksa email Anda Apakah sah atau cobalah satu. Terima kasih!";

            ActivitySendRequestHeader = "Mengirim aktivitas";
            ActivitySendRequestBody = "Masukkan email yang valid yang akan digunakan untuk mengirim entri kegiatan untuk Anda. Kami tidak akan menggunakan email ini untuk tujuan lain!";

            // ActivityEmailedSubject stands on its own line after the request pair but is assigned
            // in the same position as in InitHU.
            ActivityEmailedSubject = "aktivitas entri";

            LogSendRequestHeader = "Mengirim berkas log";
            LogSendRequestBody = "Masukkan email yang valid yang akan digunakan untuk mengirim berkas log untuk Anda. Kami tidak akan menggunakan email ini untuk tujuan lain!";



            //***********************
            //-- Log Text
            //***********************
            LogConfirmDeleteItem = "Menghapus log item?";
            // Confirmation questions for deleting one log item or all of them.
            LogConfirmDeleteAll = "Benar-benar menghapus semua item log?";
            LogMessageCopied = "Log teks disalin ke clipboard.";
            LogMessageEmpty = "Log ini saat ini kosong.";
            LogMessageEmailedOk = "Log berhasil dikirim.";
            LogMessageEmailedFailed = "Kesalahan saat mengirim log. Silakan periksa email Anda Apakah sah atau cobalah satu. Terima kasih!";

            // LogEmailSubject is the subject used when the log file is mailed.
            LogEmailSubject = "Log file";

            LogNoEntries = "Tidak ada entri log.";
            LogHeaderSpeedTest = "Tes kecepatan";
            LogHeaderNetworkStatus = "Status jaringan";
            LogTextNetworkStatus = "Status jaringan";
            LogTextNetworkSpeed = "Kecepatan jaringan";
            // Date and time labels end in a colon with no space, so the separator has to come from
            // whatever joins them to a value.
            LogItemDate = "Tanggal:";
            LogItemTime = "Waktu:";
            // Log field labels without a colon, matching the Hungarian set one for one.
            LogInternetSource = "Sumber internet";
            LogDownload = "Download rata-rata";
            LogDownloadMax = "Download maksimum";
            LogUpload = "Meng-upload rata-rata";
            LogUploadMax = "Meng-upload maksimum";
            LogNoConnection = "Tidak ada koneksi!";
            LogMobile = "Mobile";
            LogWiFiName = "Wi-Fi nama";
            LogWiFiSpeed = "Wi-Fi kecepatan";
            LogMobileDescription = "Deskripsi Mobile";
            LogMobileOperator = "Operator selular";
            LogMobileName = "Nama Mobile";

            // LogOwn, LogResponse and LogWifiLocalIp are short labels, with Wi-Fi kept as a
            // loanword.
            LogOwn = "Sendiri";
            LogResponse = "Respon";
            LogWifiLocalIp = "Wi-Fi IP lokal";



            //***********************
            //-- Log Buttons
            //***********************
            LogButtonDelete = "Hapus log";
            // Captions for the delete, email and copy log actions.
            LogButtonEmail = "Email log";
            LogButtonCopy = "Salinan log";



            //***********************
            //-- Configure Text
            //***********************
            SettingsLogTimings = "Log Pewaktuan-pewaktuan DNS & HTTP (S)";



            //***********************
            //-- About App Text
            //***********************
            LanguageChangeNote = "Harap dicatat bahwa hanya baru entri log diterjemahkan ke dalam bahasa yang dipilih.";

            // AppDescription1 keeps the \n\n break between its two paragraphs.
            AppDescription1 = "App ini analisis konfigurasi koneksi Anda dan menunjukkan Anda, jika Anda benar-benar terhubung ke internet sekarang.\n\nMungkin ada situasi di mana Anda tidak mungkin tertentu tentang koneksi internet Anda saat ini (APN salah, Hotel, perusahaan, hotspot Wi-Fi, dan seterusnya...). Aplikasi ini akan membantu Anda untuk memastikan bahwa Anda pasti terhubung ke internet dan menunjukkan kemungkinan masalah dan solusi.";
            // The Indonesian AppDescription2 marks Pro with single quotes instead of escaped
            // double quotes. It keeps one feature per line, each after \n with a leading hyphen.
            AppDescription2 = "Tambahan 'Pro' fitur dibandingkan dengan versi gratis:\n-Mengambil screenshot dan mengirimkannya melalui email\n-Status jaringan log untuk log file\n-Mengirim semua aktivitas jaringan untuk email atau hanya salin ke clipboard\n-Download dan upload speed test dengan tampilan grafis\n-Hasil tes kecepatan log untuk file log (kecepatan rata-rata dan maksimum transfer)\n-Mengirim berkas log ke email atau hanya salin ke clipboard\n";




            //***********************
            //-- Speed Test Specific
            //***********************
            SpeedNetworkBrokenHeader = "Kesalahan jaringan";
            // Network-error pair for a broken speed test, distinct from the network-change pair.
            SpeedNetworkBrokenBody = "Tes kecepatan terputus karena kesalahan jaringan. Silakan restart tes secara manual.";

            EthernetTapWp7Head = "Koneksi USB";
            // EthernetTapWp7Message explains that a device connected to a PC over USB uses the
            // PC's internet connection.
            EthernetTapWp7Message = "Jika Windows Phone 7 perangkat terhubung ke PC melalui USB, koneksi internet PC digunakan.";

            EthernetTapWp8Head = "Koneksi Ethernet";
            // EthernetTapWp8Message explains that the device has an internal Ethernet
            // configuration that consumer devices never use.
            EthernetTapWp8Message = "Windows Phone 8 perangkat memiliki internal ethernet konfigurasi jaringan tetapi apakah tidak pernah digunakan pada perangkat konsumen.";

            OwnIpHead = "IP sendiri";
            OwnIpMessage = "Ini adalah alamat IP yang digunakan (dan terlihat untuk setiap Server) untuk aktivitas internet Anda membuat.";

            DnsHead = "Layanan DNS";
            // The Indonesian DnsMessage uses single quotes around its example host name, so no
            // escape sequences are needed in the literal.
            DnsMessage = "Layanan DNS yang digunakan untuk menemukan alamat internet nama seperti 'www.google.de'.";

            HttpHead = "HTTP layanan";
            HttpMessage = "Layanan HTTP digunakan untuk browsing internet dan menerima setiap halaman situs web.";

            HttpsHead = "HTTPS Layanan";
            // HttpsMessage closes the Indonesian set, matching the last assignment of InitHU.
            HttpsMessage = "Layanan HTTPS digunakan untuk aman dan dienkripsi browsing internet.";
        }

        #endregion

        #region "Italian"

        /// <summary>
        /// Loads the Italian texts into the same members, in the same order as InitHU and InitID.
        /// Each call overwrites the previously loaded language.
        /// </summary>
        public void InitIT()
        {

            //-- Application title
            Title = "NET controllo";

            //-- Keywords
            Keyword1 = "Rete";
            Keyword2 = "Internet";
            Keyword3 = "Velocità";
            // Keyword4 is hyphenated in Italian, while Keyword2 and Keyword5 keep the same values
            // as in the other languages.
            Keyword4 = "On-line";
            Keyword5 = "Ping";

            //-- Pivot item titles
            PivotItemStatus = "Status";
            PivotItemSpeed = "Velocità";
            // Pivot headers for the status, speed, log and activity pages in Italian.
            PivotItemLog = "Registro";
            PivotItemActivity = "Attività";

            //***********************
            //-- Status Text
            //***********************
            StatusChecking = "Controllo servizi di rete...";
            // The Italian status lines keep the same punctuation scheme: an exclamation mark for
            // missing services and a full stop for the all-available state.
            StatusNoHttp = "Nessuna connessione HTTP!";
            StatusNoHttps = "Nessuna connessione HTTPS!";
            StatusNoInternet = "Nessuna connessione Internet!";
            StatusLowSpeed = "Bassa velocità internet solo!";
            StatusAllAvailable = "Tutti i servizi internet disponibili.";
            StatusLogMobileConnected = "Rete mobile collegato.";
            StatusLogMobileLost = "Rete mobile ha perso.";
            StatusLogMobileSpeed = "Velocità di connessione mobile: ";
            StatusLogMobileDescr = "Descrizione mobile: ";
            // Italian apostrophes, as in dell'interfaccia, sit inside double-quoted C# literals
            // and need no escaping.
            StatusLogMobileInterface = "Nome dell'interfaccia mobile: ";
            StatusLogMobileOperator = "Operatore di telefonia mobile: ";
            StatusLogMobileTech = "Tecnologia mobile: ";
            StatusLogMobileNo = "Nessuna connessione dati mobile!";
            StatusLogMobileType = "Tipo di connessione mobile: ";
            StatusLogNoInternet = "Internet non è disponibile!";
            // StatusLogInternetVia keeps its colon-and-space prefix form, followed by three full
            // sentences for Wi-Fi, USB and Ethernet.
            StatusLogInternetVia = "Internet collegato tramite: ";
            StatusLogInternetViaWifi = "Internet collegato via Wi-Fi!";
            StatusLogInternetViaZune = "Internet collegato via USB (Zune)!";
            StatusLogInternetViaNet = "Internet collegato via Ethernet!";
            StatusLogPcConnect = "Collegato al PC.";
            StatusLogPcDisconnect = "Scollegato dal PC.";
            StatusLogWifiConnect = "Rete Wi-Fi collegato.";
            StatusLogWifiDisconnect = "Rete Wi-Fi disconnesso.";
            // The Wi-Fi speed and network-name prefixes end in a colon and space like the mobile
            // ones.
            StatusLogWifiSpeed = "Velocità di connessione Internet Wi-Fi: ";
            StatusLogWifiNetwork = "Rete Wi-Fi nome: ";

            // StatusOwnDnsResFailed again sits apart from the StatusLog block.
            StatusOwnDnsResFailed = "Risoluzione dell'indirizzo proprio non riuscita";


            //***********************
            //-- Status help text
            //***********************
            StatusNoHttpHelpMessage = "Attualmente si dispone di un lavoro internet connessione, ma HTTP (WWW) non è disponibile. Questo può essere il caso se siete dietro un Firewall che blocchi il traffico HTTP. Se il vostro internet mai funzionato correttamente prima, si prega di controllare la configurazione dell'APN! Un altro motivo potrebbe che si è connessi a un Hotspot pagato (ad esempio in un Hotel o aeroporto). In genere quindi è possibile utilizzare il Browser per immettere le informazioni di pagamento. Provalo & aprire il Browser ora?";
            // Caption for the HTTP help message above, which ends by asking whether to open the
            // browser now.
            StatusNoHttpHelTitle = "Aiuto per nessuna connessione HTTP";

            StatusNoHttpHelBrowser = "Se vedete questo testo la connessione a internet sta lavorando con HTTP.";

            // The Italian HTTPS help names the same two causes and the same update suggestion as
            // the other languages.
            StatusNoHttpsHelpMessage = "Attualmente hai un lavoro connessione internet e si possono aprire le pagine internet. Ma HTTPS non è disponibile, che è utilizzato per il trasferimento di internet sicura (SSL). Questo può essere il caso se siete dietro un Firewall che blocchi il traffico HTTPS. Un altro motivo potrebbe essere che ti manca la radice ultima certificati SSL. Si può provare ad aggiornare il telefono collegandolo a un PC o attivare gli aggiornamenti tramite WLAN.";
            StatusNoHttpsHelpTitle = "Aiuto per nessuna connessione HTTPS";

            //***********************
            //-- Status Buttons
            //***********************
            StatusButtonHelp = "Guida!";
            // Status button captions in the shared order: help, speed test, log data and rescan.
            StatusButtonSpeedTest = "Test di velocità";
            StatusButtonLogData = "Dati di registro";
            StatusButtonRescan = "Nuova scansione di rete";



            //***********************
            //-- Speed Buttons
            //***********************
            SpeedButtonStart = "Eseguire il test di velocità";
            // Start, stop and log-results captions for the speed test.
            SpeedButtonStop = "Interrompere il test di velocità";
            SpeedButtonLogResults = "Registro velocità dati di test";



            //***********************
            //-- Speed Text
            //***********************
            SpeedCheckDownload = "Download di prova";
            SpeedCheckUpload = "Test Upload";

            SpeedRunSpeedTestText = "Eseguire il test di velocità ora";
            // SpeedSwitchToUploadText marks the step to the upload phase of the test.
            SpeedSwitchToUploadText = "Interruttore per caricare test";
            SpeedStopSpeedTestText = "Interrompere il test ora!";

            SpeedNetworkChangeHeader = "Cambio di rete!";
            SpeedNetworkChangeBody = "Hanno cambiato il parametro Network. Il test di velocità è stata interrotta automaticamente. Si prega di riavviare manualmente.";
            SpeedNoInternet = "No Internet! Prova non è possibile.";
            // The Italian traffic warning keeps the \n\n paragraph break and the closing \n.
            SpeedTrafficWarning = "Questo test produce un sacco di traffico internet. Se hai un limite di volume dati considera arresto dopo un breve periodo di tempo.\n\nTieni anche le App attive per ottenere i dati di velocità adeguata.\n";
            SpeedConnecting = "Collegamento, si prega di attendere...";
            SpeedMessageEnableCheck = "Si prega di abilitare il download o upload o entrambi!";

            // Average and maximum words used beside measured values.
            SpeedWordAverage = "Media";
            SpeedWordMaximum = "massimo";



            //***********************
            //-- Activity Text
            //***********************
            ActivityLogCopied = "Tutte le voci di attività sono state copiate negli Appunti. È possibile incollare ora in qualsiasi casella di testo.";
            ActivityEmailedOk = "Voci di attività inviate con successo.";
            // The activity failure text contains an apostrophe (l'invio), which is fine unescaped
            // inside the double-quoted literal.
            ActivityEmailedFailed = "Errore durante l'invio di voci di attività. Assicurarsi che si è connessi a internet. Si prega di controllare se il tuo indirizzo email è valido o provare uno diverso. Grazie!";

            ActivitySendRequestHeader = "Inviare attività";
            ActivitySendRequestBody = "Si prega di fornire un indirizzo email valido che verrà utilizzato per inviare le voci di attività a voi. Non useremo questa email per qualsiasi altro scopo!";

            // Subject line for the mailed activity entries, assigned after the request pair as in
            // the other methods.
            ActivityEmailedSubject = "voci di attività";

            LogSendRequestHeader = "Inviare file di log";
            LogSendRequestBody = "Si prega di fornire un indirizzo email valido che verrà utilizzato per inviare il file di log per voi. Non useremo questa email per qualsiasi altro scopo!";



            //***********************
            //-- Log Text
            //***********************
            LogConfirmDeleteItem = "Eliminare la voce di registro?";
            // Confirmation questions for deleting one log item or the whole log.
            LogConfirmDeleteAll = "Davvero eliminare tutte le voci di registro?";
            LogMessageCopied = "Registro testo copiato negli Appunti.";
            LogMessageEmpty = "Registro è attualmente vuoto.";
            LogMessageEmailedOk = "Log inviati con successo.";
            LogMessageEmailedFailed = "Errore durante l'invio di log. Si prega di controllare se il tuo indirizzo email è valido o provare uno diverso. Grazie!";

            // LogEmailSubject is the subject of the mailed log file.
            LogEmailSubject = "File di log";

            LogNoEntries = "Voci di registro.";
            LogHeaderSpeedTest = "Test di velocità";
            LogHeaderNetworkStatus = "Stato della rete";
            LogTextNetworkStatus = "Stato della rete";
            LogTextNetworkSpeed = "Velocità di rete";
            // Date and time labels end in a bare colon, so the caller supplies the space before
            // the value.
            LogItemDate = "Data:";
            LogItemTime = "Tempo:";
            LogInternetSource = "Fonte Internet";
            // Italian log field labels, one for each Hungarian and Indonesian label, with no
            // colons.
            LogDownload = "Scarica Media";
            LogDownloadMax = "Download massimo";
            LogUpload = "Caricare media";
            LogUploadMax = "Upload massimo";
            LogNoConnection = "Nessuna connessione!";
            LogMobile = "Mobile";
            LogWiFiName = "Nome Wi-Fi";
            LogWiFiSpeed = "Velocità di connessione Wi-Fi";
            LogMobileDescription = "Descrizione mobile";
            LogMobileOperator = "Operatore di telefonia mobile";
            LogMobileName = "Nome mobile";

            // Short labels for own address, response and Wi-Fi local IP.
            LogOwn = "Proprio";
            LogResponse = "risposta";
            LogWifiLocalIp = "IP locale Wi-Fi";



            //***********************
            //-- Log Buttons
            //***********************
            LogButtonDelete = "Eliminare log";
            // Captions for the delete, email and copy log buttons.
            LogButtonEmail = "Registro e-mail";
            LogButtonCopy = "Registro copia";



            //***********************
            //-- Configure Text
            //***********************
            SettingsLogTimings = "Registro orari DNS & HTTP (S)";



            //***********************
            //-- About App Text
            //***********************
            LanguageChangeNote = "Si prega di notare che solo nuove voci di registro vengono tradotti in lingua selezionata.";

            // AppDescription1 keeps its two paragraphs split by \n\n.
            AppDescription1 = "Questa App analizza le configurazioni di connessione e mostra, se davvero sei connesso a internet adesso.\n\nCi possono essere situazioni in cui può non essere certi sulla vostra attuale connessione internet (APN sbagliato, Alberghi, aziende, hotspot Wi-Fi e così via...). Questa App vi aiuta per assicurarsi che vi sono sicuramente collegati a internet e Mostra possibili problemi e soluzioni.";
            // Italian AppDescription2 uses single quotes around Pro and contains apostrophes such
            // as un'e-mail. It lists one feature per line, each starting with a hyphen after \n.
            AppDescription2 = "'Pro' caratteristiche aggiuntive rispetto alla versione gratuita:\n-Prendere gli screenshots e inviarli via e-mail\n-Lo stato della rete log in un file di log\n-Invia tutte le attività di rete per un'e-mail o basta copiare negli Appunti\n-Download e upload speed test con visualizzazione grafica\n-Risultati di test di velocità log in un file di log (velocità di trasferimento media e massima)\n-Invia file di log per un email o basta copiare negli Appunti\n";




            //***********************
            //-- Speed Test Specific
            //***********************
            SpeedNetworkBrokenHeader = "Errore di rete";
            // Network-error pair for a speed test stopped by a network fault.
            SpeedNetworkBrokenBody = "Test di velocità è stata interrotta a causa di un errore di rete. Si prega di riavviare manualmente prova.";

            EthernetTapWp7Head = "Connessione USB";
            // USB title and explanation: a device connected to a PC over USB uses the PC's
            // internet connection.
            EthernetTapWp7Message = "Se un dispositivo Windows Phone 7 è collegato al PC tramite USB, viene utilizzata la connessione internet del PC.";

            EthernetTapWp8Head = "Connessione Ethernet";
            // Ethernet title and explanation of the internal Ethernet configuration on devices.
            EthernetTapWp8Message = "Dispositivi Windows Phone 8 hanno un interno ethernet, configurazione di rete, ma è non viene mai utilizzato su un dispositivo consumer.";

            OwnIpHead = "Proprio IP";
            // Explains that this IP address is the one servers see.
            OwnIpMessage = "Questo è l'indirizzo IP che viene usato (e visibile a tutti i Server) per qualsiasi attività di internet fanno.";

            DnsHead = "Servizio DNS";
            // Italian DnsMessage quotes its example host name with single quotes, like the
            // Indonesian version.
            DnsMessage = "Il servizio DNS è utilizzato per trovare l'indirizzo di un nome internet come 'www.google.de'.";

            HttpHead = "Servizio HTTP";
            HttpMessage = "Il servizio HTTP viene utilizzato per la navigazione in internet e ricevere le pagine del sito web.";

            HttpsHead = "Servizio HTTPS";
            // HttpsMessage is the final assignment of InitIT, so after this call every member
            // holds its Italian value.
            HttpsMessage = "Il servizio HTTPS viene utilizzato per sicuro e criptato navigazione internet.";

        }

        #endregion

    }





}
