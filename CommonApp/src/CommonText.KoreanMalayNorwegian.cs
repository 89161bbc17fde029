/*
 * Fills the text members of CommonText with user-interface strings in Korean, Malay and Norwegian
 * Bokmål, with one method for each language. Each method is a flat list of assignments with no
 * branching and no input, so calling it sets every member it touches to that language's text.
 * Calling another of these methods later replaces all of those values. The three methods assign
 * the same members in the same order, grouped by topic: about, feedback, settings, app notices,
 * common words, recordings, language names and connectivity. The using directive is needed because
 * INotifyPropertyChanged comes from System.ComponentModel.
 */
using System.ComponentModel;

namespace Common.App
{
    public partial class CommonText : INotifyPropertyChanged
    {
        /// <summary>
        /// Switches every member below to Korean. It reads no state and takes no arguments, so
        /// calling it twice writes the same values both times. The member order matches InitMS and
        /// InitNB_NO line for line. A member added to only one of the three methods is not touched
        /// when another language is chosen, so it keeps whatever text the last call that set it
        /// left behind. New strings therefore have to be added to all three methods.
        /// </summary>
        public void InitKO()
        {
            // The About group. AboutNoAds, AboutNoAdsMessage, AboutNoAdsStoreTitle and
            // AboutNoAdsStoreInfo cover the same offer to remove ads at different lengths. Keep
            // them consistent when the wording of the offer changes.
            AboutTitle = "에 대 한";
            AboutTrialVersion = "평가판 버전";
            AboutCheckAdFree = "광고-무료 버전 추가 기능 확인해보십시오 & App 저자를 지원";
            AboutBuyFull = "정식 버전 구매";
            AboutUpdate = "최신 버전 업데이트";
            AboutRateApp = "속도 애플 리 케이 션";
            AboutDownloadOtherApps = "Dranevan에서 다른 애플 리 케이 션을 다운로드";
            // AboutFeedback and FeedbackHead hold identical text here and in the other two
            // methods. They are still separate members, so a wording change to one does not reach
            // the other.
            AboutFeedback = "응용 프로그램 작성자에 게 피드백";
            AboutNoAds = "(후에 약간의 수수료를 지불) 광고를 제거";
            AboutNoAdsMessage = "그는 애플 리 케이 션의 개발에 투자 하 고 우리는 광고 수익에 의존 하는 작업을 존중 합니다. 그러나, 약간의 수수료에 대 한이 응용 프로그램에 광고를 영구적으로 해제할 지금 있습니다.";
            AboutNoAdsStoreTitle = "광고를 제거";
            AboutNoAdsStoreInfo = "애플 리 케이 션에서 모든 광고를 영구적으로 제거 합니다.";

            FeedbackHead = "응용 프로그램 작성자에 게 피드백";
            // FeedbackHint is the longest text in the feedback group. It is a plain literal with
            // no line breaks, so any wrapping depends on where it is displayed.
            FeedbackHint = "여기 응용 프로그램 작성자에 게 직접 보낸 메시지를 작성할 수 있습니다. 우리에 게 제안, 기능 요청 또는 오류 보고서를 제공 하시기 바랍니다. 사전에 감사!";
            FeedbackSend = "사용자 의견 보내기";
            FeedbackChoose = "선택 하십시오";
            // The \n\n escape puts two line breaks in the literal. The first paragraph explains
            // the choice between sending anonymously and sending by email. The second covers
            // phones with no email account set up. A single \n would join the paragraphs without a
            // blank line between them.
            FeedbackChooseText = "회신 응용 프로그램 작성자의 능력 없이 익명으로 의견을 보내거나 답변을 수신 하려면 귀하의 이메일 계정을 사용 하 여 피드백을 보낼 수 있습니다.\n\n어떤 이메일 계정을 휴대폰에 구성 하지 않은 경우 익명을 선택 하 고 원하는 경우 귀하의 이메일을 제공 하십시오.";
            // FeedbackSendAnonymous and FeedbackSendEmail name the two options that
            // FeedbackChooseText describes, so their wording should match the terms used in that
            // text.
            FeedbackSendAnonymous = "익명으로 보내기";
            FeedbackSendEmail = "내 이메일 계정 사용";
            FeedbackThanks = "피드백을 보내주셔서 감사!";
            FeedbackSendFail = "피드백을 전송 하지 못했습니다. 대부분의 아마 당신은 지금 당장 인터넷에 연결 되지 않습니다. 나중에 다시 보내십시오. 감사합니다!";

            // The Settings group. Settings is the section heading; the other members label
            // individual options or explain them.
            Settings = "설정";
            SettingsRunUnderLock = "잠금된 화면에서 실행";
            SettingsNoScreenTimeout = "화면 시간 제한 없음";
            SettingsScreenshotOn = "더블 탭에서 화면 캡처를 사용 하도록 설정";
            SettingsScreenshotEmail = "이 이메일의 스크린샷 보내기:";
            // SettingsScreenshotMsg tells the user to enter an email address in the settings area
            // first. It matches the label in SettingsScreenshotEmail, so a change to one should be
            // checked against the other.
            SettingsScreenshotMsg = "당신은 더블 탭에서 스크린샷 걸릴 사용할 수 있습니다. 처음 스크린샷 수신 설정 영역에서 유효한 이메일을 입력 해 주세요!";
            SettingsScreenshot = "스크린샷";
            SettingsScreenshotAttach = "스크린샷 첨부 합니다.";
            SettingsScreenshotTaken = "스크린샷 찍은 & 전송!";
            SettingsLanguageAsDefault = "기본값으로 선택 된 언어를 사용 하 여";
            SettingsUnderLockChange = "애플 리 케이 션 (프레스 다시) 잠금된 화면 설정에 따라 실행을 해제 하려면 다시 시작 하십시오.";

            // AppErrorNote is the general explanation of an error. AppErrorMessage ends with a
            // colon and no trailing space, unlike AppUpdateVersionThis, so any text placed after
            // it needs its own separator.
            AppErrorNote = "내부 또는 통신 오류가 발생 했습니다. ('다시' 키를 눌러) 종료 하 고 필요한 경우 응용 프로그램을 다시 시작할 수 있습니다. 오류를 영구 경우 응용 프로그램을 다시 설치 하십시오.";
            AppErrorMessage = "내부 오류 메시지:";
            // AppUsingTrial and AppTrialInfo hold the same Korean sentence. Both are assigned, so
            // a wording change has to be made twice.
            AppUsingTrial = "이 애플 리 케이이 션의 예 심 버전을 사용 하는.";
            AppFreeAvailable = "또한 모든 돈을 지출 하지 않을 경우 사용할 수 있는 무료 버전이입니다.";
            AppPleaseBuyFull = "이 응용 프로그램의 저자를 지원 하 고 추가 개선에 대 한 도움말을 구입을 고려 하시기 바랍니다. 감사! 지금 애플 리 케이 션을 구입?";
            AppTrialReminderHead = "시험 알림";
            AppTrialExpired = "평가판 사용 기간이 만료 하 고 App을 지금 종료 됩니다.";
            AppTrialExpiredHead = "평가판 만료";
            // AppTrialDownloadFull repeats the text of AboutBuyFull; the two are independent
            // members with the same value.
            AppTrialDownloadFull = "정식 버전 구매";
            AppTrialDownloadFree = "무료 버전 다운로드";
            AppUpdateInfoHead = "업데이트 사용 가능";
            // AppUpdateInfoBody uses \n\n to put the update notice and the question about going to
            // the store in separate paragraphs. The text ends with a question mark, so it is
            // phrased for a yes-or-no answer.
            AppUpdateInfoBody = "새 버전은 사용할 수 있습니다. 제발 가능한 한 빨리 업데이트 하는 것이 좋습니다. 감사합니다!\n\n이제 저장 하 고 업데이 트를 얻을로 이동?";
            // Both version labels end in a colon followed by a space, so a version string can be
            // joined directly. For example, "현재 버전: " followed by a version string gives the label
            // and the value with one space between them.
            AppUpdateVersionThis = "현재 버전: ";
            AppUpdateVersionAvail = "사용 가능한 버전: ";
            AppTrialInfo = "이 애플 리 케이이 션의 예 심 버전을 사용 하는.";
            AppTrialStart = "시험 시작일: ";
            // AppTrialDays also ends with a space. Joining it with the number 12 gives "일 왼쪽: 12"
            // with no extra formatting.
            AppTrialDays = "일 왼쪽: ";
            AppRatingRemind = "응용 프로그램 평가 및 피드백 작성자 애플 리 케이 션을 더 좋게 만드는 데 도움이 됩니다. 이 응용 프로그램을 평가 하려면? 사전에 감사!";
            AppOtherAppsRemind = "우리는 다른 훌륭한 애플 리 케이 션을 표시 하 고 싶습니다. 저장소로 전환?";
            AppFullVersionRemind = "이 애플 리 케이이 션의 광고와 더 많은 기능을 갖춘 무료 버전도 존재합니다. 지금 다운로드?";
            AppAdCloseTitle = "광고를 제거";
            AppAdCloseText = "우리는 광고 수익에 의존 하는 애플 리 케이 션의 개발에 투자 하는 일을 존중 하십시오.";
            AppAdCloseBuyFull = "광고의 무료 완전 한 버전 구입";
            AppAdCloseRemoveAd = "(약간의 수수료의 지불) 후 광고 제거";

            // EmailEnterOrSelect is a prompt that stands alone. It is not grouped with the
            // settings or recording email texts.
            EmailEnterOrSelect = "입력 하거나 귀하의 이메일을 선택 하십시오.";

            // MessageNotAgain is a single shared string, not one per message. Every place that
            // offers to hide a message shows the same words.
            MessageNotAgain = "이 메시지를 다시 표시 하지";

            Language = "언어";

            // The common words group holds short labels and headings shared across screens, from
            // Yes through Error. They sit apart from the topic groups so that one translation
            // serves every screen.
            Yes = "예";
            No = "없음";
            OK = "괜찮았던 것";
            Back = "뒤로";
            Cancel = "취소";
            ThankYou = "감사합니다!";
            Warning = "경고";
            Confirm = "확인";
            Notice = "주의 하십시오";
            Notification = "알림";
            ConfirmPlease = "확인 하시기 바랍니다";
            Attention = "주의!";
            Reminder = "미리 알림";
            Important = "중요 한";
            Error = "오류";

            // The Record group covers actions on a saved recording: rename, delete, send by email
            // and save as a music file, plus the texts shown during and after each action.
            RecordDuration = "기간";
            RecordRecording = "녹음";
            RecordRename = "이름 바꾸기";
            RecordDelete = "삭제";
            RecordSendEmail = "전자 우편 부착을 통해 보내기";
            RecordSave2Music = "음악 파일로 저장";
            // RecordBack is its own property, separate from Back, even though both hold the same
            // word. The recording screens read RecordBack, so it has to be assigned in each Init
            // method along with Back.
            RecordBack = "뒤로";

            RecordChoose = "이 녹음에 수행할 작업을 선택 하십시오.";
            // RecordDeleteConfirm is phrased as a question, for use as a confirmation prompt
            // before a recording is deleted.
            RecordDeleteConfirm = "정말 녹음 삭제?";

            // RecordConvertKeepActive and RecordSendKeepActive hold identical text here and in
            // both other methods. They are separate members, so conversion and sending can be
            // reworded independently.
            RecordConvertKeepActive = "포그라운드에서 응용 프로그램을 계속 하십시오!";
            // RecordConvertMessage and RecordSendMessage end with three dots. They are phrased as
            // progress texts shown while the work is running, and RecordConvertFail or the send
            // results follow them.
            RecordConvertMessage = "MP3 형식으로 녹음을 변환...";
            RecordConvertFail = "녹음의 변환 하지 못했습니다. 나중에 다시 시도 하십시오.";

            RecordSendMailHead = "녹음 전송";
            // RecordSendMailMessage asks for the email address the recording will be sent to.
            // RecordSendMailBody is the text sent with the attachment.
            RecordSendMailMessage = "당신에 게 녹음 파일을 보내려면 사용 됩니다 유효한 이메일을 입력 하십시오. 우리는 어떤 다른 목적을 위해이 이메일을 사용 하지!";
            RecordSendMailBody = "이 이메일에 첨부 된 녹음이 있습니다.";
            RecordSendSuccess = "녹음을 성공적으로 보냈습니다.";
            RecordSendError = "순간에서 녹음을 보낼 수 없습니다. 나중에 다시 시도 하십시오.";
            RecordSendKeepActive = "포그라운드에서 응용 프로그램을 계속 하십시오!";
            RecordSendMessage = "녹음 이메일 보내기...";

            // The saved-recording labels end with a colon and no trailing space, just as
            // AppErrorMessage does. Whatever value follows each label needs its own spacing.
            RecordSavedSuccess = "성공적으로 당신의 음악 라이브러리에 저장 된 기록.";
            RecordSavedName = "이름:";
            RecordSavedGenre = "장르:";
            RecordSavedArtist = "아티스트:";

            RecordRenameText = "이름을 입력 하십시오.";

            // RecordOriginal and RecordAmplified are already wrapped in parentheses. Text built
            // around them should not add another pair.
            RecordOriginal = "(원본)";
            RecordAmplified = "(증폭)";

            // Language_* holds the display name of each of the 25 languages, written in the
            // language this method sets. Language_KO is the name Korean gives itself. The suffixes
            // KO, MS and NB_NO match the suffixes of the three Init methods here.
            Language_EN = "영어";
            Language_DE = "독일어";
            Language_ZH_CN = "중국어 간체 (중국)";
            Language_ZH_TW = "중국어 번체 (대만)";
            Language_CS = "체코어";
            Language_DA = "덴마크어";
            Language_NL = "네덜란드어";
            Language_FI = "핀란드어";
            Language_FR = "프랑스어";
            Language_EL = "그리스어";
            Language_HU = "헝가리어";
            Language_ID = "인도네시아어";
            Language_IT = "이탈리아어";
            Language_JA = "일본어";
            Language_KO = "한국어";
            Language_MS = "말레이어";
            Language_NB_NO = "노르웨이어";
            Language_PL = "폴란드어";
            Language_PT = "포르투갈어";
            Language_RU = "러시아어";
            Language_ES = "스페인어";
            Language_SV = "스웨덴어";
            Language_TH = "태국어";
            Language_AR = "아랍어";
            Language_TR = "터키어";

            // The Internet group. InternetChecking ends with three dots as a progress text. The
            // two warnings that follow end with a question asking whether to continue.
            InternetChecking = "인터넷 연결 확인 중...";
            InternetOffline = "현재 오프 라인 수 있습니다. 인터넷에 연결 된 작업은 데이터 교환에 대 한 필요 합니다. 나중에 다시 시도 하십시오.";
            // Internet2GOnlyWarn covers a slow connection and InternetMobileWarn covers large
            // transfers over mobile data. Both are questions, so each pairs with a yes-or-no
            // answer.
            Internet2GOnlyWarn = "현재 낮은 속도 (2 세대) 인터넷 연결을 가진 온라인! 그것은 매우 가능성이 전송 시간이 매우 오래 걸리는 경우 또는 중단 될 수 있습니다. 정말 계속 하 시겠습니까?";
            InternetMobileWarn = "모바일 인터넷 연결을 통해 엄청난 양의 데이터를 전송 하려고 합니다. 이 전송에 대 한 WLAN 연결을 권장합니다. 정말 계속 하 시겠습니까?";

        }

        /// <summary>
        /// Switches every member to Malay, in the same order as InitKO. As with the Korean method,
        /// it overwrites each value the previous language set and keeps no memory of which language
        /// was active.
        /// </summary>
        public void InitMS()
        {
            AboutTitle = "Kira-kira";
            AboutTrialVersion = "Versi percubaan";
            AboutCheckAdFree = "Menyemak versi tanpa iklan dengan ciri-ciri tambahan & menyokong penulis aplikasi";
            AboutBuyFull = "Membeli versi penuh";
            AboutUpdate = "Kemas kini kepada versi terkini";
            AboutRateApp = "Kadar aplikasi";
            AboutDownloadOtherApps = "Muat turun apl lain dari Dranevan";
            AboutFeedback = "Maklum balas kepada pengarang aplikasi";
            // In this method AboutNoAds and AppAdCloseRemoveAd hold exactly the same text, as they
            // also do in InitNB_NO. They remain two members, so both must be edited to keep them
            // equal.
            AboutNoAds = "Keluarkan iklan (selepas bayaran yuran yang kecil)";
            AboutNoAdsMessage = "Sila hormati kerja yang dilaburkan dalam pembangunan aplikasi dan yang kita bergantung pada pendapatan daripada pengiklanan. Walau bagaimanapun, anda boleh kini mematikan pengiklanan dalam aplikasi ini dengan sedikit bayaran secara kekal.";
            AboutNoAdsStoreTitle = "Alih Keluar iklan";
            AboutNoAdsStoreInfo = "Alih keluar semua iklan secara kekal daripada aplikasi.";

            FeedbackHead = "Maklum balas kepada pengarang aplikasi";
            FeedbackHint = "Di sini anda boleh menulis mesej yang akan dihantar terus kepada penulis aplikasi. Sila berikan cadangan, permintaan ciri atau laporan ralat. Terima kasih terlebih dahulu!";
            FeedbackSend = "Hantar maklum balas";
            FeedbackChoose = "Sila pilih";
            // The same two-paragraph layout as the Korean text. The \n\n escape separates the
            // anonymous-or-email choice from the advice for phones with no email account.
            FeedbackChooseText = "Anda boleh menghantar maklum balas tanpa nama tanpa kemampuan penulis aplikasi untuk membalas atau anda boleh menghantar maklum balas menggunakan akaun e-mel anda jika anda ingin menerima jawapan.\n\nJika anda belum ada akaun e-mel yang dikonfigurasi pada telefon anda, sila pilih tanpa nama dan masukkan alamat emel anda jika anda suka.";
            FeedbackSendAnonymous = "Hantar tanpa nama";
            FeedbackSendEmail = "Gunakan akaun e-mel saya";
            FeedbackThanks = "Terima kasih kerana menghantar maklumbalas!";
            FeedbackSendFail = "Menghantar maklum balas gagal. Mungkin anda tidak tersambung ke internet sekarang. Sila hantar sekali lagi. Terima kasih!";

            Settings = "Seting";
            SettingsRunUnderLock = "Berjalan di dalam skrin dikunci";
            SettingsNoScreenTimeout = "Tidak tamat masa skrin";
            SettingsScreenshotOn = "Mengaktifkan paparan dua paip";
            SettingsScreenshotEmail = "Hantar gambar ke Email ini:";
            SettingsScreenshotMsg = "Anda dibolehkan untuk mengambil screenshot double paip. Sila masukkan e-mel yang sah di kawasan seting pertama untuk menerima screenshot!";
            SettingsScreenshot = "Screenshot";
            SettingsScreenshotAttach = "Screenshot dilampirkan.";
            SettingsScreenshotTaken = "Screenshot diambil & dihantar!";
            SettingsLanguageAsDefault = "Menggunakan bahasa yang dipilih sebagai lalai";
            SettingsUnderLockChange = "Sila mulakan semula aplikasi (Seluar kembali) untuk mematikan dikendalikan di bawah seting skrin dikunci.";

            // AppErrorNote puts the key name in single quotes, which needs no escaping inside a C#
            // string literal.
            AppErrorNote = "Dalaman atau Ralat komunikasi berlaku. Anda boleh berhenti (dengan menekan kekunci 'kembali') dan mula semula apl jika diperlukan. Jika ralat adalah tetap, sila pasang semula apl.";
            AppErrorMessage = "Mesej ralat dalaman:";
            AppUsingTrial = "Anda menggunakan versi percubaan aplikasi ini.";
            AppFreeAvailable = "Terdapat juga versi percuma yang disediakan jika anda tidak mahu menghabiskan apa-apa wang.";
            AppPleaseBuyFull = "Sila Pertimbangkan membeli aplikasi ini untuk menyokong penulis dan membantu untuk peningkatan seterusnya. Terima kasih terlebih dahulu! Membeli aplikasi sekarang?";
            AppTrialReminderHead = "Percubaan peringatan";
            AppTrialExpired = "Tempoh percubaan tamat dan aplikasi ini akan berhenti sekarang.";
            AppTrialExpiredHead = "Tamat tempoh percubaan";
            AppTrialDownloadFull = "Membeli versi penuh";
            AppTrialDownloadFree = "Muat turun versi percuma";
            AppUpdateInfoHead = "Kemas kini sedia ada";
            // \n\n separates the update notice from the question about opening the store, matching
            // the Korean and Norwegian bodies.
            AppUpdateInfoBody = "Versi baru ada disediakan. Sila Pertimbangkan mengemaskini secepat mungkin. Terima kasih!\n\nPergi ke kedai sekarang dan dapatkan Kemaskini?";
            AppUpdateVersionThis = "Versi semasa: ";
            AppUpdateVersionAvail = "Ada versi: ";
            AppTrialInfo = "Anda menggunakan versi percubaan aplikasi ini.";
            // AppTrialStart and AppTrialDays end with a space, so a value appended directly reads
            // cleanly. For example, "Hari tinggal: " joined with 7 gives "Hari tinggal: 7".
            AppTrialStart = "Tarikh mula perbicaraan: ";
            AppTrialDays = "Hari tinggal: ";
            AppRatingRemind = "Aplikasi penilaian dan maklum balas membantu penulis untuk membuat apl yang lebih baik. Adakah anda mahu kadar aplikasi ini? Terima kasih terlebih dahulu!";
            AppOtherAppsRemind = "Kita ingin menunjukkan kepada anda Apps besar lain. Beralih ke kedai?";
            AppFullVersionRemind = "Aplikasi ini juga wujud dalam versi percuma iklan dan dengan ciri-ciri yang lebih banyak. Muat turun sekarang?";
            AppAdCloseTitle = "Keluarkan iklan";
            // AppAdCloseText is word for word the first sentence of AboutNoAdsMessage in this
            // method. The two are stored separately, so changing one leaves the other unchanged.
            AppAdCloseText = "Sila hormati kerja yang dilaburkan dalam pembangunan aplikasi dan yang kita bergantung pada pendapatan daripada pengiklanan.";
            AppAdCloseBuyFull = "Membeli versi penuh iklan percuma";
            AppAdCloseRemoveAd = "Keluarkan iklan (selepas bayaran yuran yang kecil)";

            EmailEnterOrSelect = "Sila masukkan atau pilih e-mel anda:";

            MessageNotAgain = "Jangan tayang mesej ini lagi";

            Language = "Bahasa";

            Yes = "Ya";
            No = "No";
            OK = "OK";
            // Back and RecordBack both hold "Belakang" here, keeping the two back labels identical
            // in Malay as they are in the other languages.
            Back = "Belakang";
            Cancel = "Batal";
            ThankYou = "Terima kasih!";
            Warning = "Amaran";
            Confirm = "Mengesahkan";
            Notice = "Sila ambil perhatian";
            Notification = "Pemberitahuan";
            ConfirmPlease = "Sila sahkan";
            Attention = "Perhatian!";
            Reminder = "Peringatan";
            Important = "Penting";
            Error = "Ralat";

            RecordDuration = "Tempoh";
            RecordRecording = "Rakaman";
            RecordRename = "Namakan semula";
            RecordDelete = "Menghapuskan";
            RecordSendEmail = "Menghantar melalui e-mel lampiran";
            RecordSave2Music = "Simpan sebagai fail muzik";
            RecordBack = "Belakang";

            RecordChoose = "Sila pilih apa yang perlu dilakukan dengan rakaman ini:";
            RecordDeleteConfirm = "Benar-benar menghapuskan rakaman?";

            RecordConvertKeepActive = "Sila simpan aplikasi di hadapan!";
            // RecordConvertMessage names MP3 as the target format. The format name stays in Latin
            // letters in all three languages.
            RecordConvertMessage = "Menukar rakaman ke MP3 format...";
            RecordConvertFail = "Penukaran rakaman gagal. Sila cuba lagi kemudian.";

            RecordSendMailHead = "Hantar rakaman";
            RecordSendMailMessage = "Sila masukkan e-mel yang sah yang akan digunakan untuk menghantar fail rakaman kepada anda. Kami tidak akan menggunakan e-mel ini untuk sebarang tujuan lain!";
            RecordSendMailBody = "Anda mencari rakaman yang melekat pada e-mel ini.";
            RecordSendSuccess = "Rakaman tersebut telah berjaya dihantar.";
            RecordSendError = "Rakaman tidak boleh dihantar pada masa ini. Sila cuba lagi nanti.";
            RecordSendKeepActive = "Sila simpan aplikasi di hadapan!";
            RecordSendMessage = "Menghantar rakaman untuk e-mel...";

            RecordSavedSuccess = "Rakaman disimpan berjaya ke pustaka muzik anda.";
            RecordSavedName = "Nama:";
            RecordSavedGenre = "Genre:";
            RecordSavedArtist = "Artis:";

            RecordRenameText = "Sila masukkan nama:";

            RecordOriginal = "(asal)";
            RecordAmplified = "(diperkuatkan)";

            // Language names in Malay, in the same 25-entry order as the Korean list, from
            // Language_EN through Language_TR.
            Language_EN = "Bahasa Inggeris";
            Language_DE = "Jerman";
            Language_ZH_CN = "Cina ringkas (PRC)";
            Language_ZH_TW = "Cina tradisional (Taiwan)";
            Language_CS = "Czech";
            Language_DA = "Denmark";
            Language_NL = "Belanda";
            Language_FI = "Finland";
            Language_FR = "Perancis";
            Language_EL = "Greek";
            Language_HU = "Hungary";
            Language_ID = "Indonesia";
            Language_IT = "Itali";
            Language_JA = "Bahasa Jepun";
            Language_KO = "Korea";
            Language_MS = "Melayu";
            Language_NB_NO = "Norway";
            Language_PL = "Poland";
            Language_PT = "Portugis";
            Language_RU = "Rusia";
            Language_ES = "Bahasa Sepanyol";
            Language_SV = "Sweden";
            Language_TH = "Thai";
            Language_AR = "Bahasa Arab";
            Language_TR = "Turki";

            InternetChecking = "Menyemak sambungan internet...";
            InternetOffline = "Anda di luar talian buat masa ini. Sambungan Internet yang berfungsi yang diperlukan untuk pertukaran data. Sila cuba lagi kemudian.";
            // "(2 G)" is kept inside the sentence as the label for the slow connection type. All
            // three translations name it.
            Internet2GOnlyWarn = "Anda berada pada masa ini dalam talian dengan sambungan internet kelajuan rendah (2 G)! Ia adalah sangat mungkin bahawa pemindahan anda mengambil masa yang lama atau mungkin terganggu. Adakah anda benar-benar mahu meneruskan?";
            InternetMobileWarn = "Anda ingin memindahkan sejumlah besar data melalui sambungan internet mudah alih anda. Kami mengesyorkan sambungan WLAN pemindahan ini. Adakah anda benar-benar mahu meneruskan?";

        }

        /// <summary>
        /// Switches every member to Norwegian Bokmål, matching the suffix of Language_NB_NO. It is
        /// the last of the three methods and assigns the same members in the same order as InitKO
        /// and InitMS.
        /// </summary>
        public void InitNB_NO()
        {
            AboutTitle = "Om";
            AboutTrialVersion = "Prøve versjon";
            AboutCheckAdFree = "Sjekk ut reklamefri versjon med ekstra funksjoner & støtte App forfatter";
            AboutBuyFull = "Kjøpe fullversjonen";
            AboutUpdate = "Oppdatere til nyeste versjon";
            AboutRateApp = "Rate App";
            AboutDownloadOtherApps = "Laste ned andre programmer fra Dranevan";
            AboutFeedback = "Tilbakemelding til App forfatteren";
            AboutNoAds = "Fjerne annonser (etter betaling av en liten avgift)";
            AboutNoAdsMessage = "Vennligst respekt arbeidet som er investert i utviklingen av en App, og som vi er avhengige av inntekter fra reklame. Du kan imidlertid nå deaktivere reklame i denne App for en liten avgift permanent.";
            AboutNoAdsStoreTitle = "Fjerne annonser";
            AboutNoAdsStoreInfo = "Fjerne alle annonser permanent fra App.";

            FeedbackHead = "Tilbakemelding til App forfatteren";
            FeedbackHint = "Her kan du skrive en melding som skal sendes direkte til App forfatteren. Ta gjerne gi oss forslag, funksjonsetterspørsler eller feilrapporter. Takk på forhånd!";
            FeedbackSend = "Send tilbakemelding";
            FeedbackChoose = "Vennligst velg";
            // Same \n\n paragraph split as in the other two feedback choice texts.
            FeedbackChooseText = "Du kan sende tilbakemeldinger anonymt uten muligheten for App forfatteren å svare, eller du kan sende feedback ved hjelp av e-postkontoen din, hvis du vil motta et svar.\n\nHvis du ikke har noen e-postkonto konfigureres på telefonen, Velg anonym og gi din e-post hvis du liker.";
            FeedbackSendAnonymous = "Sende anonymt";
            FeedbackSendEmail = "Bruke min e-postkonto";
            FeedbackThanks = "Takk for å sende tilbakemelding!";
            FeedbackSendFail = "Kan ikke sende tilbakemelding. Sannsynligvis du ikke er koblet til Internett akkurat nå. Send på nytt senere. takk!";

            Settings = "Innstillinger";
            SettingsRunUnderLock = "Kjøre under låst skjermen";
            SettingsNoScreenTimeout = "Ingen skjerm-tidsavbrudd";
            SettingsScreenshotOn = "Aktiver skjermbilde på dobbelttrykke";
            SettingsScreenshotEmail = "Send skjermbilde til denne e-posten:";
            SettingsScreenshotMsg = "Du har aktivert for å ta skjermbilder på dobbelttrykke. Skriv inn en gyldig e-post i Innstillinger-området første til å motta skjermbilder!";
            SettingsScreenshot = "Skjermbilde";
            SettingsScreenshotAttach = "Skjermbilde er festet.";
            SettingsScreenshotTaken = "Skjermbilde tatt & sendt!";
            SettingsLanguageAsDefault = "Bruk valgte språket som standard";
            SettingsUnderLockChange = "Start App (trykk tilbake) for å deaktivere kjøre under låst skjerminnstilling.";

            // The key name is wrapped in escaped double quotes (\"). The stored string contains
            // plain double quotes around "tilbake", with no backslashes.
            AppErrorNote = "Det oppstod en intern eller en kommunikasjonsfeil. Du kan avslutte (ved å trykke på \"tilbake\"-tasten) og starte App hvis nødvendig. Hvis feilen er permanent, Installer programmet.";
            AppErrorMessage = "Intern feil-melding:";
            AppUsingTrial = "Du bruker prøveversjonen av denne App.";
            AppFreeAvailable = "Det finnes også en gratis versjon hvis du ikke ønsker å bruke alle pengene.";
            AppPleaseBuyFull = "Vennligst vurdere å kjøpe denne App å støtte forfatter og hjelpe for ytterligere forbedringer. Takk på forhånd! Kjøp App nå?";
            AppTrialReminderHead = "Prøve påminnelse";
            AppTrialExpired = "Prøveperioden er utløpt, og programmet avsluttes nå.";
            AppTrialExpiredHead = "Prøveversjon utløpt";
            AppTrialDownloadFull = "Kjøpe fullversjonen";
            AppTrialDownloadFree = "Last ned gratis versjon";
            AppUpdateInfoHead = "Oppdatering er tilgjengelig";
            // \n\n again separates the update notice from the question about going to the store.
            AppUpdateInfoBody = "En ny versjon er tilgjengelig. Vennligst vurdere å oppdatere så snart som mulig. takk!\n\nGå til lagre nå og få oppdateringen?";
            AppUpdateVersionThis = "Gjeldende versjon: ";
            AppUpdateVersionAvail = "Tilgjengelige versjon: ";
            AppTrialInfo = "Du bruker prøveversjonen av denne App.";
            AppTrialStart = "Prøve startdato: ";
            // AppTrialDays keeps the trailing space. Joining "Dager igjen: " with 3 gives "Dager
            // igjen: 3".
            AppTrialDays = "Dager igjen: ";
            AppRatingRemind = "App vurdering og tilbakemelding hjelper forfattere å gjøre en App bedre. Vil du rangere denne App? Takk på forhånd!";
            AppOtherAppsRemind = "Vi vil gjerne vise deg andre stor Apps. Bytte til butikken?";
            AppFullVersionRemind = "Det finnes også denne App i en versjon som er fri for annonser og med flere funksjoner. Last ned nå?";
            AppAdCloseTitle = "Fjerne annonser";
            AppAdCloseText = "Vennligst respekt arbeidet som er investert i utviklingen av en App, og som vi er avhengige av inntekter fra reklame.";
            AppAdCloseBuyFull = "Kjøpe fullversjonen gratis annonser";
            AppAdCloseRemoveAd = "Fjerne annonser (etter betaling av en liten avgift)";

            EmailEnterOrSelect = "Angi eller velg din e-post:";

            MessageNotAgain = "Aldri Vis denne meldingen igjen";

            Language = "Språk";

            // Yes, No, OK and ThankYou are lowercase in this method. No case conversion happens
            // here, so the text is shown exactly as written.
            Yes = "ja";
            No = "nei";
            OK = "ok";
            Back = "Tilbake";
            Cancel = "Avbryt";
            ThankYou = "takk!";
            Warning = "Advarsel";
            Confirm = "Bekrefte";
            Notice = "Vær oppmerksom på";
            Notification = "Varsling";
            ConfirmPlease = "Bekreft";
            Attention = "Oppmerksomhet!";
            Reminder = "Påminnelse";
            Important = "Viktig";
            Error = "Feil";

            RecordDuration = "Varighet";
            RecordRecording = "Innspilling";
            RecordRename = "Gi nytt navn";
            RecordDelete = "Slette";
            RecordSendEmail = "Sende via e-postvedlegg";
            RecordSave2Music = "Lagre som musikk-fil";
            // RecordBack has the same value as Back ("Tilbake"), as in the other two languages.
            RecordBack = "Tilbake";

            RecordChoose = "Velg hva du skal gjøre med denne innspillingen:";
            RecordDeleteConfirm = "Slette innspillingen?";

            RecordConvertKeepActive = "Vennligst holde App i forgrunnen!";
            RecordConvertMessage = "Konverterer innspilling i MP3-format...";
            RecordConvertFail = "Kan ikke konvertere av opptaket. Prøv igjen senere.";

            RecordSendMailHead = "Sende opptak";
            RecordSendMailMessage = "Skriv inn en gyldig e-post som skal brukes til å sende opptaket filen til deg. Vi vil ikke bruke denne e-posten til noe annet formål!";
            RecordSendMailBody = "Du finner opptaket som er knyttet til denne e-posten.";
            RecordSendSuccess = "Innspillingen ble sendt.";
            RecordSendError = "Innspillingen kan ikke sendes i øyeblikket. Prøv igjen senere.";
            RecordSendKeepActive = "Vennligst holde App i forgrunnen!";
            RecordSendMessage = "Sender opptak til e-post...";

            // RecordSavedSuccess is followed by the name, genre and artist labels. Each ends with
            // a colon and no trailing space, matching the Korean and Malay labels.
            RecordSavedSuccess = "Opptak lagrede vellykket til musikkbiblioteket ditt.";
            RecordSavedName = "navn:";
            RecordSavedGenre = "Sjanger:";
            RecordSavedArtist = "Artist:";

            RecordRenameText = "Skriv inn navn:";

            RecordOriginal = "(original)";
            RecordAmplified = "(amplified)";

            // Language names in Norwegian, 25 entries in the same order as the other lists.
            // Language_NB_NO is the name Norwegian gives itself.
            Language_EN = "Engelsk";
            Language_DE = "Tysk";
            Language_ZH_CN = "Forenklet kinesisk (PRC)";
            Language_ZH_TW = "Kinesisk tradisjonell (Taiwan)";
            Language_CS = "Tsjekkisk";
            Language_DA = "Dansk";
            Language_NL = "Nederlandsk";
            Language_FI = "Finsk";
            Language_FR = "Fransk";
            Language_EL = "Gresk";
            Language_HU = "Ungarsk";
            Language_ID = "Indonesisk";
            Language_IT = "Italiensk";
            Language_JA = "Japansk";
            Language_KO = "Koreansk";
            Language_MS = "Malayisk";
            Language_NB_NO = "Norsk";
            Language_PL = "Polsk";
            Language_PT = "Portugisisk";
            Language_RU = "Russisk";
            Language_ES = "Spansk";
            Language_SV = "Svenske";
            Language_TH = "Thai";
            Language_AR = "Arabisk";
            Language_TR = "Tyrkisk";

            // The connectivity group closes this method. InternetChecking is a progress text
            // ending in three dots, and InternetOffline explains that a working connection is
            // needed.
            InternetChecking = "Kontrollere Internett-tilkoblingen...";
            InternetOffline = "Du er frakoblet. En fungerende Internett-tilkobling kreves for utveksling av data. Prøv igjen senere.";
            Internet2GOnlyWarn = "Du er for øyeblikket online med en Internett-tilkobling med lav hastighet (2 G)! Det er svært sannsynlig at overføringen tar svært lang tid, eller kan bli avbrutt. Vil du fortsette?";
            // InternetMobileWarn is the last assignment in the method. Like Internet2GOnlyWarn, it
            // ends with the question "Vil du fortsette?", so it expects a yes-or-no answer before
            // a large transfer over mobile data.
            InternetMobileWarn = "Du skal overføre en enorm mengde data over din mobil Internett-tilkobling. Vi anbefaler en WLAN-tilkobling for at denne overføringen. Vil du fortsette?";
        }
    }
}
