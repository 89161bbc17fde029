/*
 * Fills the string properties of CommonText with Indonesian, Italian or Japanese interface text,
 * one public method per language. Each method is a flat run of assignments grouped by screen:
 * about page, feedback, settings, app messages, common words, recordings, language names and
 * connectivity notices. The three methods use the same property names in the same section order,
 * so whichever one runs replaces the whole set written here. Nothing is read, checked or returned,
 * calls need no particular order, and the method called last decides the text; properties none of
 * them assign keep their earlier values.
 */
namespace Common.App
{
    using System.ComponentModel;

    public partial class CommonText : INotifyPropertyChanged
    {
        // Init by Language
        /// <summary>
        /// Initialize with Indonesian strings
        /// </summary>
        public void InitID()
        {
            // About page texts
            AboutTitle = "Tentang";
            // InitID has no branch or check: every property below is overwritten with Indonesian
            // text on each call. Calling it twice rewrites identical values, and calling InitIT or
            // InitJA afterwards replaces each of them again.
            AboutTrialVersion = "Versi Trial";
            AboutCheckAdFree = "Memeriksa versi bebas iklan dengan fitur tambahan & mendukung penulis App";
            AboutBuyFull = "Membeli versi lengkap";
            AboutUpdate = "Update ke versi terbaru";
            AboutRateApp = "Tingkat App";
            AboutDownloadOtherApps = "Men-download aplikasi lain dari Dranevan";
            AboutFeedback = "Umpan balik kepada penulis App";
            // AboutNoAds holds the same Indonesian text as AppAdCloseRemoveAd in the app messages
            // section. They are separate assignments, so rewording one leaves the other as it was.
            AboutNoAds = "Menghapus iklan (setelah pembayaran biaya kecil)";
            // AboutNoAdsMessage opens with exactly the sentence assigned to AppAdCloseText below,
            // then adds a second sentence about disabling ads permanently for a small fee; edit
            // both if the shared opening should stay identical.
            AboutNoAdsMessage = "Harap menghormati pekerjaan yang diinvestasikan dalam pengembangan aplikasi dan bahwa kita bergantung pada pendapatan dari iklan. Namun, Anda sekarang dapat menonaktifkan iklan di aplikasi ini untuk biaya yang kecil secara permanen.";
            // AboutNoAdsStoreTitle and AppAdCloseTitle are both set to the same phrase here; each
            // is assigned on its own line.
            AboutNoAdsStoreTitle = "Menghapus iklan";
            AboutNoAdsStoreInfo = "Menghapus semua iklan secara permanen dari App.";

            // Feedback page texts
            FeedbackHead = "Umpan balik kepada penulis App";
            FeedbackHint = "Di sini Anda dapat menulis pesan yang akan dikirim langsung ke penulis App. Merasa bebas untuk memberikan saran, permintaan fitur, atau laporan kesalahan. Thanks in advance!";
            FeedbackSend = "Kirim umpan balik";
            FeedbackChoose = "Silakan pilih";
            // The \n\n escape splits FeedbackChooseText into two paragraphs. The first contrasts
            // anonymous feedback, which cannot be answered, with feedback sent from an email
            // account; the second suggests choosing anonymous when no email account is set up on
            // the phone.
            FeedbackChooseText = "Anda dapat mengirim umpan balik secara anonim tanpa kemampuan untuk penulis App untuk Balasan atau Anda dapat mengirim umpan balik yang menggunakan akun Email jika Anda ingin menerima jawaban.\n\nJika Anda belum rekening Email yang dikonfigurasi pada telepon Anda, silakan pilih anonim dan memberikan Email Anda jika Anda suka.";
            // FeedbackSendAnonymous and FeedbackSendEmail label the two choices that
            // FeedbackChooseText describes, in the same order as that text presents them.
            FeedbackSendAnonymous = "Kirim anonim";
            FeedbackSendEmail = "Menggunakan account Email saya";
            FeedbackThanks = "Terima kasih telah mengirimkan umpan balik!";
            // FeedbackSendFail gives no internet connection as the likely cause and asks the user
            // to send again later.
            FeedbackSendFail = "Mengirimkan umpan balik gagal. Mungkin Anda tidak terhubung ke internet sekarang. Kirimkan lagi nanti. Terima kasih!";

            // Settings page
            Settings = "Pengaturan";
            // The settings strings pair a switch label with its follow-up message:
            // SettingsScreenshotOn and SettingsScreenshotEmail go with SettingsScreenshotMsg, and
            // SettingsRunUnderLock goes with SettingsUnderLockChange further down.
            SettingsRunUnderLock = "Berjalan di bawah terkunci layar";
            SettingsNoScreenTimeout = "Batas waktu layar tidak";
            SettingsScreenshotOn = "Mengaktifkan screenshot di ganda tekan";
            SettingsScreenshotEmail = "Mengirim gambar ke Email ini:";
            // SettingsScreenshotMsg asks for a valid email in the settings area before screenshots
            // can be received, matching the address field labelled by SettingsScreenshotEmail.
            SettingsScreenshotMsg = "Anda diaktifkan untuk mengambil screenshot pada double tap. Masukkan email harus valid dalam pengaturan daerah pertama untuk menerima screenshot!";
            SettingsScreenshot = "Screenshot";
            SettingsScreenshotAttach = "Screenshot melekat.";
            SettingsScreenshotTaken = "Screenshot diambil & dikirim!";
            SettingsLanguageAsDefault = "Menggunakan bahasa yang dipilih sebagai default";
            // SettingsUnderLockChange tells the user to restart the app by pressing back to turn
            // running under a locked screen off.
            SettingsUnderLockChange = "Silakan restart aplikasi (press kembali) untuk menonaktifkan dijalankan di bawah terkunci layar pengaturan.";

            // App additional messages
            AppErrorNote = "Internal atau kesalahan komunikasi terjadi. Anda dapat berhenti (dengan menekan tombol 'kembali') dan restart aplikasi jika diperlukan. Jika kesalahan tetap, silakan instal ulang App.";
            // AppErrorMessage ends in a colon with no trailing space, so any error text placed
            // right after it needs its own separator.
            AppErrorMessage = "Pesan kesalahan internal:";
            // AppUsingTrial and AppTrialInfo below are both set to the same Indonesian sentence.
            AppUsingTrial = "Anda menggunakan versi trial dari aplikasi ini.";
            AppFreeAvailable = "Ada juga versi gratis yang tersedia jika Anda tidak ingin menghabiskan uang.";
            AppPleaseBuyFull = "Silakan mempertimbangkan membeli aplikasi ini untuk mendukung penulis dan membantu untuk perbaikan lebih lanjut. Terima kasih sebelumnya! Membeli App sekarang?";
            AppTrialReminderHead = "Pengingat sidang";
            AppTrialExpired = "Periode percobaan berakhir dan App akan berhenti sekarang.";
            AppTrialExpiredHead = "Persidangan kadaluarsa";
            // AppTrialDownloadFull repeats AboutBuyFull from the about section; the strings are
            // independent copies.
            AppTrialDownloadFull = "Membeli versi lengkap";
            AppTrialDownloadFree = "Men-download versi gratis";
            AppUpdateInfoHead = "Update yang tersedia";
            // AppUpdateInfoBody uses \n\n to put its closing question about going to the store in
            // a paragraph of its own, after the request to update.
            AppUpdateInfoBody = "Tersedia versi baru. Silakan mempertimbangkan update sesegera mungkin. Terima kasih!\n\nPergi ke toko sekarang dan mendapatkan update?";
            // AppUpdateVersionThis, AppUpdateVersionAvail, AppTrialStart and AppTrialDays end in a
            // colon plus a space. If a value is appended directly, AppTrialDays followed by 5
            // reads "Hari tersisa: 5", with the space coming from the string itself.
            AppUpdateVersionThis = "Versi saat ini: ";
            AppUpdateVersionAvail = "Versi yang tersedia: ";
            AppTrialInfo = "Anda menggunakan versi trial dari aplikasi ini.";
            AppTrialStart = "Tanggal mulai percobaan: ";
            AppTrialDays = "Hari tersisa: ";
            // AppRatingRemind, AppOtherAppsRemind and AppFullVersionRemind each end in a question,
            // so they read as yes-or-no prompts.
            AppRatingRemind = "App rating dan umpan balik membantu penulis untuk membuat aplikasi lebih baik. Apakah Anda ingin untuk tingkat App ini? Thanks in advance!";
            AppOtherAppsRemind = "Kami ingin menunjukkan kepada Anda aplikasi besar lainnya. Beralih ke toko?";
            AppFullVersionRemind = "Aplikasi ini juga ada dalam versi bebas iklan dan dengan lebih banyak fitur. Download sekarang?";
            AppAdCloseTitle = "Menghapus iklan";
            // AppAdCloseText matches the first sentence of AboutNoAdsMessage; AppAdCloseRemoveAd
            // below repeats AboutNoAds word for word.
            AppAdCloseText = "Harap menghormati pekerjaan yang diinvestasikan dalam pengembangan aplikasi dan bahwa kita bergantung pada pendapatan dari iklan.";
            AppAdCloseBuyFull = "Membeli versi lengkap gratis iklan";
            AppAdCloseRemoveAd = "Menghapus iklan (setelah pembayaran biaya kecil)";

            // Other Texts
            EmailEnterOrSelect = "Silahkan masukkan atau pilih email Anda:";
            // The general words below are not tied to one screen; Yes, No, OK, Back and Cancel are
            // short labels, and Warning through Error read as dialog titles.
            MessageNotAgain = "Pernah Tampilkan pesan ini lagi";
            Language = "Bahasa";
            Yes = "Ya";
            No = "Tidak";
            OK = "Oke";
            Back = "Kembali";
            Cancel = "Batal";
            ThankYou = "Terima kasih!";
            Warning = "Peringatan";
            Confirm = "Konfirmasi";
            Notice = "Harap perhatikan";
            Notification = "Pemberitahuan";
            ConfirmPlease = "Silakan konfirmasi";
            Attention = "Perhatian!";
            Reminder = "Pengingat";
            Important = "Penting";
            Error = "Kesalahan";

            // Record
            RecordDuration = "Durasi";
            // The record strings cover one recording's menu (rename, delete, email, save to music,
            // back) and the progress, success and failure messages for converting, sending and
            // saving it.
            RecordRecording = "Rekaman";
            RecordRename = "Mengubah nama";
            RecordDelete = "Hapus";
            RecordSendEmail = "Kirim melalui Email lampiran";
            RecordSave2Music = "Simpan sebagai file musik";
            // RecordBack holds the same word as Back in all three languages here.
            RecordBack = "Kembali";
            // RecordChoose ends in a colon, leading into the action labels RecordRename,
            // RecordDelete, RecordSendEmail, RecordSave2Music and RecordBack.
            RecordChoose = "Silahkan memilih apa yang harus dilakukan dengan rekaman ini:";
            RecordDeleteConfirm = "Benar-benar menghapus rekaman?";
            // RecordConvertKeepActive and RecordSendKeepActive hold identical text; the convert
            // and send paths each have their own property.
            RecordConvertKeepActive = "Harap simpan App di latar depan!";
            // RecordConvertMessage, RecordSendMessage and InternetChecking end in an ellipsis,
            // which marks them as in-progress messages rather than results.
            RecordConvertMessage = "Mengkonversi rekaman ke MP3 format...";
            RecordConvertFail = "Konversi rekaman gagal. Harap coba lagi nanti.";
            RecordSendMailHead = "Mengirim rekaman";
            RecordSendMailMessage = "Masukkan email yang valid yang akan digunakan untuk mengirim file rekaman kepada Anda. Kami tidak akan menggunakan email ini untuk tujuan apapun!";
            RecordSendMailBody = "Anda menemukan rekaman yang dilampirkan ke Email ini.";
            RecordSendSuccess = "Rekaman ini dikirim berhasil.";
            RecordSendError = "Rekaman tidak dikirim pada saat ini. Harap coba lagi nanti.";
            RecordSendKeepActive = "Harap simpan App di latar depan!";
            RecordSendMessage = "Mengirim rekaman ke Email...";
            RecordSavedSuccess = "Rekaman disimpan berhasil untuk perpustakaan musik Anda.";
            // RecordSavedName, RecordSavedGenre and RecordSavedArtist end in a colon with no
            // trailing space, unlike AppTrialDays, so a value placed right after them needs its
            // own separator.
            RecordSavedName = "Nama:";
            RecordSavedGenre = "Genre:";
            RecordSavedArtist = "Penyanyi:";
            RecordRenameText = "Silahkan masukkan nama:";
            // RecordOriginal and RecordAmplified are parenthesized tags, each with its parentheses
            // inside the string.
            RecordOriginal = "(asli)";
            RecordAmplified = "(diperkuat)";

            // Language list
            Language_EN = "Inggris";
            // Each of the 25 Language_ entries, EN through TR, gives that language's name in
            // Indonesian, for example Language_DE is "Jerman". Only Language_ID here is the
            // language naming itself.
            Language_DE = "Jerman";
            Language_ZH_CN = "Cina yang disederhanakan (RRC)";
            Language_ZH_TW = "Cina tradisional (Taiwan)";
            Language_CS = "Ceko";
            Language_DA = "Denmark";
            Language_NL = "Belanda";
            Language_FI = "Finlandia";
            Language_FR = "Prancis";
            Language_EL = "Yunani";
            Language_HU = "Hongaria";
            Language_ID = "Indonesia";
            Language_IT = "Italia";
            Language_JA = "Jepang";
            Language_KO = "Korea";
            Language_MS = "Melayu";
            Language_NB_NO = "Norwegia";
            Language_PL = "Polandia";
            Language_PT = "Portugis";
            Language_RU = "Rusia";
            Language_ES = "Spanyol";
            Language_SV = "Swedia";
            Language_TH = "Thai";
            Language_AR = "Arab";
            Language_TR = "Turki";

            // Internet messages
            InternetChecking = "Memeriksa koneksi internet...";
            // InternetOffline reports no connection, while Internet2GOnlyWarn and
            // InternetMobileWarn both end by asking whether to continue, so they read as
            // confirm-or-cancel prompts.
            InternetOffline = "Anda sedang offline saat ini. Kerja koneksi Internet diperlukan untuk pertukaran data. Harap coba lagi nanti.";
            Internet2GOnlyWarn = "Anda sedang online dengan koneksi internet kecepatan rendah (2 G)! Hal ini sangat mungkin bahwa transfer Anda diperlukan waktu yang lama atau mungkin terganggu. Apakah Anda benar-benar ingin melanjutkan?";
            InternetMobileWarn = "Anda akan mentransfer sejumlah besar data melalui sambungan internet Anda. Kami merekomendasikan sambungan WLAN untuk transfer ini. Apakah Anda benar-benar ingin melanjutkan?";
        }

        /// <summary>
        /// Initialize with Italian strings
        /// </summary>
        public void InitIT()
        {
            // About page texts
            AboutTitle = "Info su";
            // InitIT assigns the same properties in the same order as InitID, with Italian text;
            // nothing else changes, so switching between the two languages only swaps string
            // values.
            AboutTrialVersion = "Versione di prova";
            AboutCheckAdFree = "Check out versione AD-Free con caratteristiche aggiuntive & sostenere l'autore App";
            AboutBuyFull = "Compra versione completa";
            AboutUpdate = "Aggiornamento alla versione più recente";
            AboutRateApp = "Tasso App";
            AboutDownloadOtherApps = "Scaricare altre applicazioni da Dranevan";
            AboutFeedback = "Feedback all'autore App";
            // AboutNoAds and AppAdCloseRemoveAd share the same Italian sentence, as do
            // AboutNoAdsStoreTitle and AppAdCloseTitle.
            AboutNoAds = "Rimuovere gli annunci (dopo il pagamento di un piccolo supplemento)";
            AboutNoAdsMessage = "Si prega di rispettare il lavoro che è investito nello sviluppo di un App e che siamo affidamento su entrate dalla pubblicità. Tuttavia, è ora possibile disabilitare la pubblicità in questa App per una piccola tassa permanentemente.";
            AboutNoAdsStoreTitle = "Rimuovere gli annunci";
            AboutNoAdsStoreInfo = "Rimuovere permanentemente tutti gli annunci da App.";

            // Feedback page texts
            FeedbackHead = "Feedback all'autore App";
            FeedbackHint = "Qui è possibile scrivere un messaggio che sarà inviato direttamente all'autore App. Sentitevi liberi di darci suggerimenti, richieste o segnalazioni di errori. Grazie in anticipo!";
            FeedbackSend = "Invia feedback";
            FeedbackChoose = "Si prega di scegliere";
            // The \n\n escape again makes two paragraphs: the anonymous-versus-email choice first,
            // then the advice for phones without a configured email account.
            FeedbackChooseText = "È possibile inviare feedback in forma anonima, senza la possibilità per l'autore di App di risposta o è possibile inviare commenti utilizzando il tuo account di posta elettronica se si desidera ricevere una risposta.\n\nSe hai qualsiasi account di posta elettronica configurato sul tuo cellulare, scegli anonimo e fornire la tua Email se vuoi.";
            FeedbackSendAnonymous = "Inviare anonimamente";
            FeedbackSendEmail = "Usare il mio account di posta elettronica";
            FeedbackThanks = "Ringrazio per l'invio di feedback!";
            FeedbackSendFail = "Invio feedback fallito. Molto probabilmente non si è connessi a internet adesso. Si prega di inviare nuovamente più tardi. Grazie!";

            // Settings page
            Settings = "Impostazioni";
            SettingsRunUnderLock = "Eseguire sotto schermo bloccato";
            SettingsNoScreenTimeout = "Nessun timeout schermo";
            SettingsScreenshotOn = "Enable screenshot su doppio rubinetto";
            SettingsScreenshotEmail = "Inviare screenshot a questa Email:";
            SettingsScreenshotMsg = "È abilitato a prendere gli screenshots sul doppio tap. Si prega di inserire un indirizzo email valido nell'area impostazioni prima di ricevere screenshots!";
            SettingsScreenshot = "Screenshot";
            SettingsScreenshotAttach = "Screenshot è associata.";
            SettingsScreenshotTaken = "Screenshot preso & inviato!";
            SettingsLanguageAsDefault = "Utilizzare la lingua selezionata come predefinita";
            SettingsUnderLockChange = "Si prega di riavviare App (premere indietro) per disattivare l'esecuzione sotto impostazione schermo bloccato.";

            // App additional messages
            AppErrorNote = "Si è verificato un interno o un errore di comunicazione. È possibile chiudere (premendo il tasto 'indietro') e riavviare l'applicazione se necessario. Se l'errore è permanente, si prega di reinstallare l'App.";
            AppErrorMessage = "Messaggio di errore interno:";
            // AppUsingTrial and AppTrialInfo get the same Italian sentence here as well.
            AppUsingTrial = "Si utilizza la versione di prova di questa App.";
            AppFreeAvailable = "C'è anche una versione gratuita disponibile se non volete spendere soldi.";
            AppPleaseBuyFull = "Si prega di considerare l'acquisto di questa App per sostenere l'autore e per aiutare per ulteriori miglioramenti. Vi ringrazio in anticipo! Acquista ora App?";
            AppTrialReminderHead = "Promemoria Trial";
            AppTrialExpired = "Il periodo di prova è scaduto e l'App si chiuderà oggi.";
            AppTrialExpiredHead = "Prova scaduto";
            AppTrialDownloadFull = "Compra versione completa";
            AppTrialDownloadFree = "Scarica la versione gratuita";
            AppUpdateInfoHead = "Aggiornamento disponibile";
            // The \n\n escape sets the question about going to the store apart from the update
            // request.
            AppUpdateInfoBody = "È disponibile una nuova versione. Si prega di considerare l'aggiornamento appena possibile. Grazie!\n\nVai al negozio ora e ottenere l'aggiornamento?";
            // Like the Indonesian version, these version and trial prefixes end in a colon and a
            // space, so AppTrialDays followed by 5 reads "Giorni di sinistra: 5".
            AppUpdateVersionThis = "Versione corrente: ";
            AppUpdateVersionAvail = "Versione disponibile: ";
            AppTrialInfo = "Si utilizza la versione di prova di questa App.";
            AppTrialStart = "Data inizio prova: ";
            AppTrialDays = "Giorni di sinistra: ";
            AppRatingRemind = "Feedback e valutazione app aiuta agli autori di fare meglio un'App. Vuoi votare questa App? Grazie in anticipo!";
            AppOtherAppsRemind = "Vorremmo mostrarvi altre grandi applicazioni. Passare al negozio?";
            AppFullVersionRemind = "Questa applicazione esiste anche in una versione gratuita di annunci e con più funzioni. Scarica ora?";
            AppAdCloseTitle = "Rimuovere gli annunci";
            // AppAdCloseText is the opening sentence of AboutNoAdsMessage, without its second
            // sentence about paying to remove ads.
            AppAdCloseText = "Si prega di rispettare il lavoro che è investito nello sviluppo di un App e che siamo affidamento su entrate dalla pubblicità.";
            AppAdCloseBuyFull = "Compra versione completa gratuita di annunci";
            AppAdCloseRemoveAd = "Rimuovere gli annunci (dopo il pagamento di un piccolo supplemento)";

            // Other Texts
            EmailEnterOrSelect = "Immettere o selezionare il tuo indirizzo email:";
            MessageNotAgain = "Non visualizzare più questo messaggio";
            Language = "Lingua";
            Yes = "Sì";
            No = "No";
            OK = "Ok";
            Back = "Indietro";
            Cancel = "Annulla";
            ThankYou = "Grazie!";
            Warning = "Avviso";
            Confirm = "Confermare";
            Notice = "Si prega di notare";
            Notification = "Notifica";
            ConfirmPlease = "Si prega di confermare";
            Attention = "Attenzione!";
            Reminder = "Promemoria";
            Important = "Importante";
            Error = "Errore";

            // Record
            RecordDuration = "Durata";
            RecordRecording = "Registrazione";
            RecordRename = "Rinominare";
            RecordDelete = "Eliminare";
            RecordSendEmail = "Invia tramite allegato di posta elettronica";
            RecordSave2Music = "Salvare come file musicale";
            // RecordBack and Back both receive "Indietro" in this method.
            RecordBack = "Indietro";
            RecordChoose = "Si prega di scegliere cosa fare con questa registrazione:";
            RecordDeleteConfirm = "Davvero cancellare la registrazione?";
            // The two keep-active messages, RecordConvertKeepActive and RecordSendKeepActive,
            // share one Italian sentence.
            RecordConvertKeepActive = "Si prega di tenere App in primo piano!";
            RecordConvertMessage = "Conversione di registrazione in formato MP3...";
            RecordConvertFail = "La conversione della registrazione non riuscita. Si prega di riprovare più tardi.";
            RecordSendMailHead = "Invia registrazione";
            RecordSendMailMessage = "Si prega di inserire un indirizzo email valido che verrà utilizzato per inviare il file di registrazione a voi. Non useremo questa email per qualsiasi altro scopo!";
            RecordSendMailBody = "Trovate la registrazione allegata a questa Email.";
            RecordSendSuccess = "La registrazione è stata inviata con successo.";
            RecordSendError = "Registrazione non può essere inviato al momento. Si prega di riprovare più tardi.";
            RecordSendKeepActive = "Si prega di tenere App in primo piano!";
            RecordSendMessage = "Registrazione di invio per E-mail...";
            RecordSavedSuccess = "Registrazione salvato con successo alla tua libreria di musica.";
            // These three labels end in a colon with no trailing space, matching the Indonesian
            // layout.
            RecordSavedName = "Nome:";
            RecordSavedGenre = "Genere:";
            RecordSavedArtist = "Artista:";
            RecordRenameText = "Si prega di inserire nome:";
            RecordOriginal = "(originale)";
            RecordAmplified = "(amplificato)";

            // Language list
            Language_EN = "Inglese";
            // Language names are given in Italian; Language_IT is "Italiano", the language's own
            // name.
            Language_DE = "Tedesco";
            Language_ZH_CN = "Cinese semplificato (PRC)";
            Language_ZH_TW = "Cinese tradizionale (Taiwan)";
            Language_CS = "Ceco";
            Language_DA = "Danese";
            Language_NL = "Olandese";
            Language_FI = "Finlandese";
            Language_FR = "Francese";
            Language_EL = "Greco";
            Language_HU = "Ungherese";
            Language_ID = "Indonesiano";
            Language_IT = "Italiano";
            Language_JA = "Giapponese";
            Language_KO = "Coreano";
            Language_MS = "Malese";
            Language_NB_NO = "Norvegese";
            Language_PL = "Polacco";
            Language_PT = "Portoghese";
            Language_RU = "Russo";
            Language_ES = "Spagnolo";
            Language_SV = "Svedese";
            Language_TH = "Tailandese";
            Language_AR = "Arabo";
            Language_TR = "Turco";

            // Internet messages
            InternetChecking = "Verifica connessione internet...";
            // The connectivity texts keep the same roles as in the other methods: a progress
            // message, an offline notice, and two warnings that end by asking whether to continue.
            InternetOffline = "Vi sono attualmente in linea. Una connessione Internet funzionante è necessario per lo scambio di dati. Si prega di riprovare più tardi.";
            Internet2GOnlyWarn = "Siete attualmente online con una connessione a bassa velocità (2 G)! È molto probabile che il vostro trasferimento richiede molto tempo o può essere interrotto. Vuoi davvero continuare?";
            InternetMobileWarn = "Avete intenzione di trasferire una quantità enorme di dati sulla tua connessione internet mobile. Si consiglia una connessione WLAN per questo trasferimento. Vuoi davvero continuare?";
        }

        /// <summary>
        /// Initialize with Japanese strings
        /// </summary>
        public void InitJA()
        {
            // About page texts
            AboutTitle = "について";
            // InitJA follows the same assignment sequence with Japanese text, so calling it after
            // InitID or InitIT replaces each value those methods set.
            AboutTrialVersion = "試用版";
            AboutCheckAdFree = "広告無料バージョンの追加機能をチェック アウト & アプリの著者をサポート";
            AboutBuyFull = "フルバージョンを購入します。";
            AboutUpdate = "最新バージョンに更新します。";
            AboutRateApp = "レートのアプリケーション";
            AboutDownloadOtherApps = "Dranevan から他のアプリをダウンロードします。";
            AboutFeedback = "アプリの著者へのフィードバック";
            // AboutNoAds equals AppAdCloseRemoveAd, and AboutNoAdsStoreTitle equals
            // AppAdCloseTitle, in the Japanese text too.
            AboutNoAds = "（後は、小額の手数料のお支払い） の広告を削除します。";
            AboutNoAdsMessage = "アプリケーションの開発に投資しているし、は、広告からの収入に頼って仕事を尊重してください。ただし、このアプリケーションのために小額の手数料の広告は完全に今無効することができます。";
            AboutNoAdsStoreTitle = "広告を削除します。";
            AboutNoAdsStoreInfo = "すべての広告は、完全にアプリケーションから削除します。";

            // Feedback page texts
            FeedbackHead = "アプリの著者へのフィードバック";
            FeedbackHint = "ここでアプリの著者に直接送信されますメッセージを書くことができます。私たちの提案、機能のリクエストやエラー レポートを与えるお気軽に。事前のおかげで ！";
            FeedbackSend = "フィードバックを送信します。";
            FeedbackChoose = "選択してください。";
            // The \n\n escape splits the feedback choice explanation into two paragraphs, as in
            // the other languages.
            FeedbackChooseText = "匿名なし返信アプリの著者のための能力のフィードバックを送信することができます。 またはが応答を受信する場合は、電子メール アカウントを使用してフィードバックを送信することができます。\n\nあなたの電話で構成されている任意のメール アカウントをしていない場合は、匿名を選択して場合のようにあなたのメールを提供してください。";
            FeedbackSendAnonymous = "匿名で送信します。";
            FeedbackSendEmail = "私の電子メール アカウントを使用します。";
            FeedbackThanks = "フィードバックを送信していただきありがとうございます ！";
            FeedbackSendFail = "フィードバックの送信に失敗しました。おそらく今すぐにインターネットを接続していません。後でもう一度送信してください。ありがとう！";

            // Settings page
            Settings = "設定";
            SettingsRunUnderLock = "ロックされた画面で実行します。";
            SettingsNoScreenTimeout = "画面タイムアウトなし";
            SettingsScreenshotOn = "ダブルタップのスクリーン ショットを有効にします。";
            SettingsScreenshotEmail = "スクリーン ショットは、この電子メールを送信：";
            SettingsScreenshotMsg = "ダブルタップでスクリーン ショットを取るが有効になって。最初のスクリーン ショットを受信するには [設定] 領域で、有効な電子メールを入力してください ！";
            SettingsScreenshot = "スクリーン ショット";
            SettingsScreenshotAttach = "スクリーン ショットを添付します。";
            SettingsScreenshotTaken = "撮影 & 送信スクリーン ショット ！";
            SettingsLanguageAsDefault = "選択した言語が既定値として使用します。";
            SettingsUnderLockChange = "ロックされた画面設定の下で実行を無効にするアプリケーション （プレス バック） を再起動してください。";

            // App additional messages
            AppErrorNote = "内部または通信エラーが発生しました。('戻る' キーを押す) を終了し、必要に応じて、アプリケーションを再起動することができます。エラーが永続的な場合は、アプリケーションを再インストールしてください。";
            AppErrorMessage = "内部エラー メッセージ:";
            // AppUsingTrial and AppTrialInfo hold the same Japanese sentence.
            AppUsingTrial = "このアプリの試用版を使用しています。";
            AppFreeAvailable = "また、無料版が使用できるお金を費やすしたくない場合です。";
            AppPleaseBuyFull = "著者をサポートするために、さらに向上を助けるためにこのアプリを購入を検討してください。事前にありがとう ！アプリを購入するか？";
            AppTrialReminderHead = "試用版のアラーム";
            AppTrialExpired = "試用期間が終了し、アプリケーションを中止します。";
            AppTrialExpiredHead = "試用期限切れ";
            AppTrialDownloadFull = "フルバージョンを購入します。";
            AppTrialDownloadFree = "無料版をダウンロードします。";
            AppUpdateInfoHead = "利用可能な更新";
            // The \n\n escape sets the question about going to the store apart from the update
            // request.
            AppUpdateInfoBody = "新しいバージョンが利用可能です。できるだけ早く更新を検討してください。ありがとう！\n\n今保存し、更新プログラムを取得に行くの？";
            // Unlike the Indonesian and Italian values, these Japanese prefixes have no trailing
            // space: AppTrialDays followed by 5 reads "日数：5". AppTrialDays uses a full-width
            // colon, while the other three use an ASCII colon.
            AppUpdateVersionThis = "現在のバージョン:";
            AppUpdateVersionAvail = "利用可能なバージョン:";
            AppTrialInfo = "このアプリの試用版を使用しています。";
            AppTrialStart = "試用開始日:";
            AppTrialDays = "日数：";
            AppRatingRemind = "アプリケーションの評価とフィードバックより良いアプリを作るに著者をことができます。このアプリを評価しますか。事前のおかげで ！";
            AppOtherAppsRemind = "他の偉大なアプリを表示したいです。ストアの切り替えですか？";
            AppFullVersionRemind = "このアプリはまたより多くの機能と広告の無料のバージョンが存在します。今すぐにダウンロードするか？";
            AppAdCloseTitle = "広告を削除します。";
            // AppAdCloseText again matches the first sentence of AboutNoAdsMessage in the about
            // section.
            AppAdCloseText = "アプリケーションの開発に投資しているし、は、広告からの収入に頼って仕事を尊重してください。";
            AppAdCloseBuyFull = "広告の無料のフルバージョンを購入します。";
            AppAdCloseRemoveAd = "（後は、小額の手数料のお支払い） の広告を削除します。";

            // Other Texts
            EmailEnterOrSelect = "入力するか、あなたのメール アドレスを選択してください。";
            MessageNotAgain = "このメッセージが再び表示しません。";
            Language = "言語";
            Yes = "はい";
            No = "いいえ";
            OK = "わかりました";
            Back = "戻る";
            Cancel = "キャンセル";
            ThankYou = "ありがとう！";
            Warning = "警告";
            Confirm = "確認";
            Notice = "注意してください。";
            Notification = "通知";
            ConfirmPlease = "確認してください。";
            Attention = "注意 ！";
            Reminder = "アラーム";
            Important = "重要です";
            Error = "エラー";

            // Record
            RecordDuration = "期間";
            RecordRecording = "記録";
            RecordRename = "名前の変更";
            RecordDelete = "削除";
            RecordSendEmail = "電子メールの添付ファイル経由で送信します。";
            RecordSave2Music = "音楽ファイルとして保存します。";
            // RecordBack has the same text as Back.
            RecordBack = "戻る";
            RecordChoose = "何でこの記録を行うを選択してください。";
            RecordDeleteConfirm = "本当に、記録を削除しますか。";
            // RecordConvertKeepActive and RecordSendKeepActive are set to the same Japanese
            // sentence.
            RecordConvertKeepActive = "アプリケーションをフォア グラウンドで維持してください ！";
            RecordConvertMessage = "録音 mp 3 形式に変換する.";
            RecordConvertFail = "録音の変換に失敗しました。後でもう一度実行してください。";
            RecordSendMailHead = "記録を送信します。";
            RecordSendMailMessage = "記録ファイルを送信するために使用する有効な電子メールを入力してください。我々 は、他の目的でこの電子メールを使用しない ！";
            RecordSendMailBody = "このメールに添付記録を見つけます。";
            RecordSendSuccess = "記録は正常に送信されました。";
            RecordSendError = "記録は、現時点で送信できません。もう一度やり直してください。";
            RecordSendKeepActive = "アプリケーションをフォア グラウンドで維持してください ！";
            RecordSendMessage = "記録の電子メールに送信しています.";
            RecordSavedSuccess = "あなたの音楽ライブラリを正常に保存されたレコーディング。";
            // RecordSavedName uses an ASCII colon, while RecordSavedGenre and RecordSavedArtist
            // use full-width colons; none has a trailing space.
            RecordSavedName = "名前:";
            RecordSavedGenre = "ジャンル：";
            RecordSavedArtist = "アーティスト：";
            RecordRenameText = "名前を入力してください。";
            RecordOriginal = "（オリジナル）";
            RecordAmplified = "(増幅)";

            // Language list
            Language_EN = "英語";
            // Language names appear in Japanese; Language_JA is "日本語", the language's own name,
            // and the list keeps the same 25 entries in the same order.
            Language_DE = "ドイツ語";
            Language_ZH_CN = "簡体字中国語 (中華人民共和国)";
            Language_ZH_TW = "繁体字中国語 (台湾)";
            Language_CS = "チェコ語";
            Language_DA = "デンマーク語";
            Language_NL = "オランダ語";
            Language_FI = "フィンランド語";
            Language_FR = "フランス語";
            Language_EL = "ギリシャ語";
            Language_HU = "ハンガリー語";
            Language_ID = "インドネシア語";
            Language_IT = "イタリア語";
            Language_JA = "日本語";
            Language_KO = "韓国語";
            Language_MS = "マレー語";
            Language_NB_NO = "ノルウェー語";
            Language_PL = "ポーランド語";
            Language_PT = "ポルトガル語";
            Language_RU = "ロシア語";
            Language_ES = "スペイン語";
            Language_SV = "スウェーデン語";
            Language_TH = "タイ語";
            Language_AR = "アラビア語";
            Language_TR = "トルコ語";

            // Internet messages
            InternetChecking = "インターネット接続を確認しています.";
            // The offline notice and the two connection warnings keep their roles: the warnings
            // end by asking whether to continue the transfer.
            InternetOffline = "あなたは現在オフラインです。インターネットに接続してのデータ交換が必要です。後でもう一度実行してください。";
            Internet2GOnlyWarn = "あなたは、低速 （2 G） インターネット接続現在オンラインです ！あなたの転送は非常に時間がかかるまたは中断することが非常に可能性が高いです。本当に続行しますか。";
            InternetMobileWarn = "モバイル インターネット接続上のデータの膨大な量の転送としています。この転送のための無線 LAN 接続をお勧めします。本当に続行しますか。";
        }
    }
}
