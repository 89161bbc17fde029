/*
 * Loads the user-facing strings of one language into the shared text object, with one method each
 * for German, simplified Chinese and traditional Chinese. Each method is a flat run of assignments
 * to the class's text members, grouped by screen: about, feedback, settings, app notices, common
 * dialog words, recording menu, language names and connection checks. The three methods set
 * matching members, so each call replaces the text the previous call left, and the language loaded
 * last wins. The methods read no state and never branch; they only write literals.
 */
using System.Windows;
using System.ComponentModel;

namespace Common.App
	{

	// All text components used inside the app here.

	public partial class CommonText:INotifyPropertyChanged
		{
		// German (DE)
		public void InitDE()
			{
			// About
			AboutTitle = "Über";
			// Each language method assigns its own literal to these members, so editing a German
			// string here leaves the Chinese methods untouched. A member added to only one method
			// keeps whatever text the previously loaded language gave it when another language is
			// loaded.
			AboutTrialVersion = "Testversion";
			AboutCheckAdFree = "Werbefreie Version der App mit mehr Features kaufen & damit den App-Autor unterstützen";
			AboutBuyFull = "Vollversion kaufen";
			AboutUpdate = "Update auf die aktuelle Version";
			AboutRateApp = "App bewerten";
			AboutDownloadOtherApps = "Andere Apps von Kestrel Studio";
			AboutFeedback = "Feedback an den App-Autor";

			// AboutNoAds holds the same German wording as AppAdCloseRemoveAd further down, but the
			// two are separate members, so either can be reworded without changing the other.
			AboutNoAds = "Werbung entfernen (nach Bezahlung einer geringen Gebühr)";
			AboutNoAdsMessage = "Bitte respektieren sie die Arbeit, die in die Entwicklung einer App investiert wird und dass wir auf Einnahmen durch Werbung angewiesen sind. Sie können die Werbung jedoch dauerhaft in dieser App gegen eine geringe Gebühr nun abschalten.";
			AboutNoAdsStoreTitle = "Werbung entfernen";
			AboutNoAdsStoreInfo = "Werbung dauerhaft für diese App entfernen.";

			// Feedback
			FeedbackHead = "Feedback an den App-Autor";
			// FeedbackHint is the longer explanatory text for the feedback screen whose heading is
			// FeedbackHead above. FeedbackHead repeats the wording of AboutFeedback, again as an
			// independent member.
			FeedbackHint = "Hier können Sie eine Nachricht schreiben, die direkt an den App-Autor gesendet wird. Wir freuen uns über jede Art von Empfehlungen oder Fehlerhinweise. Vielen Dank!";
			FeedbackSend = "Feedback senden";
			FeedbackChoose = "Bitte wählen";

			// The "\n\n" here is a regular escape that puts a blank line between the dialog's two
			// paragraphs. It works only because this is a normal string; inside a verbatim @"..."
			// string the backslash pair would appear literally.
			FeedbackChooseText = "Sie können das Feedback entweder anonym senden, wobei dann keine Antworten möglich sind. Oder sie könnenn ihren Email-Zugang verwenden um eine Antwort zu erhalten.\n\nWenn sie noch keine Emails auf dem Smartphone eingerichtet haben, senden sie bitte anonym und schreiben eine Email-Adresse zum Antworten einfach in den Text, wenn sie möchten.";
			FeedbackSendAnonymous = "Anonym senden";
			FeedbackSendEmail = "Email erstellen";
			FeedbackThanks = "Vielen Dank für ihr Feedback!";
			FeedbackSendFail = "Während des Sendevorgangs ist ein Fehler aufgetreten. Möglicherweise gibt es gerade Verbindungsprobleme. Bitte probieren sie es später noch einmal. Vielen Dank!";

			// Settings
			Settings = "Optionen";
			// These are the setting labels. SettingsScreenshotEmail ends in a colon because it
			// introduces an input field, and SettingsScreenshotMsg names the settings area by
			// quoting the same word that Settings holds above, so changing one makes sense only
			// together with the other.
			SettingsRunUnderLock = "App im Standby weiterlaufen lassen";
			SettingsNoScreenTimeout = "Anzeige nicht automatisch ausschalten";
			SettingsScreenshotOn = "Bei Doppel-Tap Screenshot aufnehmen und senden";
			SettingsScreenshotEmail = "Screenshot an diese Email senden:";
			SettingsScreenshotMsg = "Sie haben die Screenshot-Funktion aktiviert. Bitte geben sie im Bereich 'Optionen' eine korrekte Email Adresse an um die Screenshots erhalten zu können.";
			SettingsScreenshot = "Screenshot";
			SettingsScreenshotAttach = "Der Screenshot befindet sich im Anhang.";
			SettingsScreenshotTaken = "Screenshot wurde erstellt und versendet!";
			SettingsLanguageAsDefault = "Ausgewählte Sprache immer verwenden";
			// This is a verbatim @ string with no backslashes or double quotes, so the @ changes
			// nothing. The single quotes around the back key and the quoted setting name need no
			// escaping in either string form.
			SettingsUnderLockChange = @"Bitte App neu starten ('zurück' drücken) um die 'App im Standby weiterlaufen lassen' Einstellung zu deaktivieren.";

			// App
			AppErrorNote = "Es ist ein interner Fehler oder ein Kommunikationsproblem aufgetreten. Sie können die App durch drücken des 'Zurück' Knopfes beenden wenn nötig. Wenn der Fehler beständig ist, entfernen und installieren sie die App bitte erneut.";
			// AppErrorMessage ends in a colon and reads as a label for an error text shown after
			// it, while AppErrorNote above is the general explanation.
			AppErrorMessage = "Interne Fehlermeldung:";
			AppUsingTrial = "Sie verwenden gerade eine Testversion.";
			AppFreeAvailable = "Eine kostenlose Version dieser App ist ebenfalls verfügbar, wenn Sie kein Geld ausgeben möchten.";
			AppPleaseBuyFull = "Bitte erwägen sie diese App zu kaufen und damit den App-Author zu unterstützen und zukünftige Verbesserungen zu ermöglichen. Mit Dank im Voraus! App jetzt kaufen?";
			AppTrialReminderHead = "Testversion";
			AppTrialExpired = "Die Testversion ist nun abgelaufen und die App wird im Anschluss beendet.";
			AppTrialExpiredHead = "Testversion abgelaufen";
			AppTrialDownloadFull = "Vollversion kaufen";
			AppTrialDownloadFree = "Kostenlose version herunterladen";

			// These are the update prompt texts. AppUpdateInfoBody uses "\n\n" to set the closing
			// question apart as its own paragraph, the same escape rule as in FeedbackChooseText.
			AppUpdateInfoHead = "Update verfügbar";
			AppUpdateInfoBody = "Eine neue Version ist verfügbar. Bitte installieren sie die neue Version so zeitnah wie möglich. Vielen Dank!\n\nIn den Store wechseln und Update sofort herunterladen?";
			// AppUpdateVersionThis and AppUpdateVersionAvail end in a colon and a space, so a
			// version joined straight after them reads, for example, as "Aktuelle Version: 2.1".
			// Without the trailing space it would read "Aktuelle Version:2.1".
			AppUpdateVersionThis = "Aktuelle Version: ";
			AppUpdateVersionAvail = "Verfügbare Version: ";

			// AppTrialInfo repeats the meaning of AppUsingTrial as a separate member.
			// AppTrialStart and AppTrialDays below also end in ": " so that an appended date or
			// day count stays separated from the label.
			AppTrialInfo = "Sie verwenden aktuell eine Testversion.";
			AppTrialStart = "Beginn des Testzeitraums: ";
			AppTrialDays = "Tage bis zum Ablauf: ";

			// Each of these three reminder texts ends in a yes/no question, so the dialog showing
			// them needs answer buttons rather than a single acknowledgement.
			AppRatingRemind = "App Bewertungen und Feedback helfen den Autoren eine App besser zu gestalten. Möchten sie diese App bewerten? Danke im Voraus!";
			AppOtherAppsRemind = "Wir würden ihnen gerne weitere tolle Apps zeigen. Jetzt zum Store wechseln?";
			AppFullVersionRemind = "Diese App ist auch in einer Werbefreien Version mit zusätzlichen Features verfügbar. Jetzt herunterladen?";

			// These are the texts for the dialog about closing an ad. AppAdCloseText matches the
			// first sentence of AboutNoAdsMessage but stops before the paid-removal offer, which
			// AppAdCloseRemoveAd carries separately.
			AppAdCloseTitle = "Werbung entfernen";
			AppAdCloseText = "Bitte respektieren sie die Arbeit, die in die Entwicklung einer App investiert wird und dass wir auf Einnahmen durch Werbung angewiesen sind.";
			AppAdCloseBuyFull = "Werbefreie Version der App mit mehr Features kaufen";
			AppAdCloseRemoveAd = "Werbung entfernen (nach Bezahlung einer geringen Gebühr)";

			// Options text
			EmailEnterOrSelect = "Bitte Email eintragen oder auswählen:";
			// These are common dialog words shared across screens. Back here and RecordBack in the
			// record menu both hold "Zurück" but are assigned independently.
			MessageNotAgain = "Diese Meldung nicht mehr anzeigen";
			Language = "Sprache";
			Yes = "Ja";
			No = "Nein";
			OK = "OK";
			Cancel = "Abbrechen";
			Back = "Zurück";
			ThankYou = "Vielen Dank!";
			Warning = "Warnung";
			Confirm = "Bestätigen";
			Notice = "Bitte beachten";
			Notification = "Benachrichtigung";

			// ConfirmPlease, Attention, Reminder, Important and Error extend the list of short
			// dialog headings begun with Warning, Confirm, Notice and Notification above.
			ConfirmPlease = "Bitte bestätigen";
			Attention = "Achtung!";
			Reminder = "Erinnerung";
			Important = "Wichtig";
			Error = "Fehler";

			// Record menu
			RecordDuration = "Dauer";
			// These are the labels of the recording menu. RecordSavedName, RecordSavedGenre and
			// RecordSavedArtist end in a colon and serve as field labels for the saved-music
			// details.
			RecordRecording = "Aufnahme";
			RecordRename = "Umbenennen";
			RecordDelete = "Löschen";
			RecordSendEmail = "Über Email-Anhang versenden";
			RecordSave2Music = "Als Musikdatei speichern";
			RecordBack = "Zurück";
			RecordChoose = "Was möchten sie mit dieser Aufnahme machen:";
			RecordDeleteConfirm = "Aufnahme wirklich löschen?";
			// RecordConvertKeepActive and RecordSendKeepActive carry the same text in all three
			// languages, yet they stay distinct members that pair with the conversion and sending
			// progress messages respectively.
			RecordConvertKeepActive = "Bitte lassen sie die Anwendung im Vordergrund!";
			RecordConvertMessage = "Konvertiere Aufnahme nach MP3...";
			RecordConvertFail = "Die Konvertierung der Aufnahme ist fehlgeschlagen. Bitte versuchen sie es später noch einmal.";
			RecordSendMailHead = "Aufnahme senden";
			RecordSendMailMessage = "Bitte tragen sie eine gülte Email ein, an die die Aufnahme verschickt werden soll. Wir verwenden diese Email für keinen anderen Zweck!";
			RecordSendMailBody = "Die Aufnahme befindet sich im Anhang zu dieser Email.";
			RecordSendSuccess = "Die Aufnahme wurde erfolgreich verschickt.";
			RecordSendError = "Die Aufnahme kann im Moment nicht verschickt werden. Bitte probieren sie es später erneut.";
			RecordSendKeepActive = "Bitte lassen sie die Anwendung im Vordergrund!";
			RecordSendMessage = "Aufnahme wird gerade an Email gesendet...";
			RecordSavedSuccess = "Die Aufnahme wurde erfolgreich zu ihrer Musik-Bibliothek hinzugefügt.";
			RecordSavedName = "Name:";
			RecordSavedGenre = "Genre:";
			RecordSavedArtist = "Interpret:";
			RecordRenameText = "Bitte Name eingeben:";
			// RecordOriginal and RecordAmplified are wrapped in parentheses so they read as a
			// qualifier after other text. The Chinese methods use half-width brackets for
			// RecordOriginal and full-width ones for RecordAmplified.
			RecordOriginal = "(Original)";
			RecordAmplified = "(Verstärkt)";

			// Languages
			Language_EN = "Englisch";
			// There are 25 language names, written in the language being loaded. The German method
			// calls French "Französisch", while InitZH_CN uses "法语" and InitZH_TW uses "法語" for
			// the same member.
			Language_DE = "Deutsch";
			Language_ZH_CN = "Chinesisch vereinfacht (PRC)";
			Language_ZH_TW = "Chinesisch traditionell (Taiwan)";
			Language_CS = "Tschechisch";
			Language_DA = "Dänisch";
			Language_NL = "Niederländisch";
			Language_FI = "Finnisch";
			Language_FR = "Französisch";
			Language_EL = "Griechisch";
			Language_HU = "UngarischIn";
			Language_ID = "Indonesisch";
			Language_IT = "Italienisch";
			Language_JA = "Japanisch";
			Language_KO = "Koreanisch";
			Language_MS = "Malaysisch";
			Language_NB_NO = "Norwegisch";
			Language_PL = "Polnisch";
			Language_PT = "Portugiesisch";
			Language_RU = "Russisch";
			Language_ES = "Spanisch";
			Language_SV = "Schwedisch";
			Language_TH = "Thailändisch";
			Language_AR = "Arabisch";
			Language_TR = "Türkisch";

			// Internet
			InternetChecking = "Prüfe Internet-Verbindung...";
			// These are the connection-check messages. The last three are verbatim @ strings
			// without escapes. The two warnings end in a continue-anyway question, and the offline
			// text only reports the state.
			InternetOffline = @"Sie sind gerade offline. Für den Datentransfer ist eine Internet-Verbindung notwendig. Bitte versuchen sie es später noch einmal.";
			Internet2GOnlyWarn = @"Sie sind aktuell mit einer sehr langsamen (2G) Internet-Verbindung online. Der Transfer wird sehr lange dauern oder könnte unterbrochen werden. Mochten sie trotzdem fortfahren?";
			InternetMobileWarn = @"Eine größere Datenmenge wird über ihre mobile Internet-Verbindung übertragen. Wir empfehlen eine WLAN Verbindung für diesen Transfer. Mochten sie trotzdem fortfahren?";
			}

		// Chinese (ZH_CN)
		public void InitZH_CN()
			{
			// About
			AboutTitle = "关于";
			// Simplified Chinese mirrors the German method section by section. Labels here end in
			// a full-width colon with no trailing space, for example "内部错误消息：", unlike the German
			// ": " endings.
			AboutTrialVersion = "试用版";
			AboutCheckAdFree = "签出的其他功能无广告版本 & 支持应用程序作者";
			AboutBuyFull = "购买完整版";
			AboutUpdate = "更新到最新版本";
			AboutRateApp = "率的应用程序";
			AboutDownloadOtherApps = "从 Kestrel Studio 下载其他应用程序";
			AboutFeedback = "向应用程序作者提供反馈";

			AboutNoAds = "删除广告 (后支付一小笔费用)";
			AboutNoAdsMessage = "请尊重的工作，投资发展的一个应用程序，我们都是依赖广告收入。但是，您现在可以永久禁用在此应用程序的一小笔费用广告。";
			AboutNoAdsStoreTitle = "删除广告";
			AboutNoAdsStoreInfo = "从 App 中永久删除所有广告。";

			// Feedback
			FeedbackHead = "向应用程序作者提供反馈";
			FeedbackHint = "在这里，您可以编写一条消息，将直接发送到应用程序的作者。请随时给我们提出建议、 功能请求或错误报告。先谢谢大家 ！";
			FeedbackSend = "发送反馈";
			FeedbackChoose = "请选择";

			// The same "\n\n" paragraph break as in the German FeedbackChooseText is kept.
			// Removing it, or turning the literal into an @ string, would change how the dialog
			// text is laid out.
			FeedbackChooseText = "您可以发送反馈匿名无应用程序提交人回答的能力，或您可以发送反馈使用您的电子邮件帐户，如果您想要得到的回答。\n\n如果您还没有在您的手机上配置的任何电子邮件帐户，请选择匿名，如果您愿意提供您的电子邮件。";
			FeedbackSendAnonymous = "匿名发送";
			FeedbackSendEmail = "使用我的电子邮件帐户";
			FeedbackThanks = "感谢您的反馈发送 ！";
			FeedbackSendFail = "发送反馈信息失败。最有可能您未连接到互联网现在。请稍后再发送。谢谢！";

			// Settings
			Settings = "设置";
			SettingsRunUnderLock = "在锁定屏幕下运行";
			SettingsNoScreenTimeout = "没有屏幕超时";
			SettingsScreenshotOn = "启用双水龙头上的屏幕截图";
			SettingsScreenshotEmail = "发送到此电子邮件的截图：";
			SettingsScreenshotMsg = "您启用了对双水龙头采取截图。请输入有效的电子邮件，在设置区域，首先要接收的截图 ！";
			SettingsScreenshot = "屏幕截图";
			SettingsScreenshotAttach = "附截图。";
			SettingsScreenshotTaken = "采取 & 发送截图 ！";
			SettingsLanguageAsDefault = "使用选定的语言作为默认";
			// As in German, this is a verbatim string without escapes. The parenthesised back-key
			// hint uses full-width brackets around a space-padded phrase.
			SettingsUnderLockChange = @"请重新启动应用程序 （按回） 禁用锁定的屏幕设置下运行。";

			// App
			AppErrorNote = "发生内部或通信错误。您可以 （按后退键） 退出并重新启动该应用程序，如果需要。如果错误是永久性的请重新安装该应用程序。";
			AppErrorMessage = "内部错误消息：";
			AppUsingTrial = "您正在使用这款软件的试用版。";
			AppFreeAvailable = "还有免费的版本可用，如果您不想花任何钱。";
			AppPleaseBuyFull = "请考虑购买这款软件支持作者并帮助进一步改善。提前谢谢你 ！现在买 App 吗？";
			AppTrialReminderHead = "审判的提醒";
			AppTrialExpired = "试用期过期，该应用程序将立即退出。";
			AppTrialExpiredHead = "审判已过期";
			AppTrialDownloadFull = "购买完整版";
			AppTrialDownloadFree = "下载免费版本";

			AppUpdateInfoHead = "可用的更新";
			AppUpdateInfoBody = "新的版本是可用的。请考虑尽快更新。谢谢！\n\n去现在存储和获取更新吗？";
			// AppUpdateVersionThis and AppUpdateVersionAvail end in "：" with nothing after it, so
			// a version appended here follows the colon directly, for example "当前版本：2.1".
			AppUpdateVersionThis = "当前版本：";
			AppUpdateVersionAvail = "可用的版本：";

			AppTrialInfo = "您正在使用这款软件的试用版。";
			AppTrialStart = "审判开始日期：";
			AppTrialDays = "还剩天：";

			// The reminders keep the German structure of ending in a question, so each still
			// expects a yes or no answer from the user.
			AppRatingRemind = "App 评级和反馈，以帮助作者为了使应用程序更好。您想率这个应用程序吗？先谢谢大家 ！";
			AppOtherAppsRemind = "我们想向您展示其他伟大的应用程序。切换到商店吗？";
			AppFullVersionRemind = "这款软件还存在问题的版本免费的广告，并与更多的功能。立即下载吗？";

			AppAdCloseTitle = "删除广告";
			AppAdCloseText = "请尊重的工作，投资发展的一个应用程序，而我们也依赖于来自广告收入。";
			AppAdCloseBuyFull = "购买完整版本免费的广告";
			AppAdCloseRemoveAd = "删除广告 (后支付一小笔费用)";

			// Options text
			EmailEnterOrSelect = "请输入或选择您的电子邮件：";
			MessageNotAgain = "永远不会再显示此消息";
			Language = "语言";
			Yes = "是";
			No = "无";
			OK = "还行";
			Back = "返回";
			Cancel = "取消";
			ThankYou = "谢谢！";
			Warning = "警告";
			Confirm = "确认";
			Notice = "请注意";
			Notification = "通知";

			ConfirmPlease = "请确认";
			Attention = "注意!";
			Reminder = "提醒";
			Important = "重要";
			Error = "错误";

			// Record menu
			RecordDuration = "持续时间";
			// These are the record-menu labels in simplified Chinese. RecordSendKeepActive and
			// RecordConvertKeepActive again share identical text, matching their German pair.
			RecordRecording = "录制";
			RecordRename = "重命名";
			RecordDelete = "删除";
			RecordSendEmail = "通过电子邮件附件发送";
			RecordSave2Music = "将保存为音乐文件";
			RecordBack = "返回";
			RecordChoose = "请选择要与此录制：";
			RecordDeleteConfirm = "是否确实要删除记录？";
			RecordConvertKeepActive = "请保持应用程序在前台 ！";
			RecordConvertMessage = "转换成 MP3 格式录音......";
			RecordConvertFail = "录制的转换失败。请稍后再试。";
			RecordSendMailHead = "发送记录";
			RecordSendMailMessage = "请输入有效的电子邮件，用于向您发送录音文件。我们不会为任何其他目的使用此电子邮件 ！";
			RecordSendMailBody = "你找到附加到此电子邮件的记录。";
			RecordSendSuccess = "已成功发送的记录。";
			RecordSendError = "目前，无法发送录音。请稍后再试。";
			RecordSendKeepActive = "请保持应用程序在前台 ！";
			RecordSendMessage = "将录音发送到电子邮件...";
			RecordSavedSuccess = "录制保存成功导入您的音乐库。";
			RecordSavedName = "名称：";
			RecordSavedGenre = "流派：";
			RecordSavedArtist = "艺术家：";
			RecordRenameText = "请输入名称:";
			RecordOriginal = "(原)";
			RecordAmplified = "（放大）";

			// Languages
			Language_EN = "英语";
			Language_DE = "德语";
			Language_ZH_CN = "简体中文 (中华人民共和国)";
			Language_ZH_TW = "繁体中文 （台湾）";
			Language_CS = "捷克语";
			Language_DA = "丹麦语";
			Language_NL = "荷兰语";
			Language_FI = "芬兰语";
			Language_FR = "法语";
			Language_EL = "希腊语";
			Language_HU = "匈牙利语";
			Language_ID = "印度尼西亚语";
			Language_IT = "意大利语";
			Language_JA = "日语";
			Language_KO = "朝鲜语";
			Language_MS = "马来语";
			Language_NB_NO = "挪威语";
			Language_PL = "波兰语";
			Language_PT = "葡萄牙语";
			Language_RU = "俄语";
			Language_ES = "西班牙语";
			Language_SV = "瑞典语";
			Language_TH = "泰语";
			Language_AR = "阿拉伯语";
			Language_TR = "土耳其语";

			// Internet
			InternetChecking = "正在检查互联网连接...";
			// The connection messages follow the German ones. The two warnings end in 确实要继续吗？, a
			// continue-anyway question.
			InternetOffline = @"您当前处于脱机状态。互联网连接工作是必需的数据交换。请稍后再试。";
			Internet2GOnlyWarn = @"你是当前在线与低转速 (2 G) 互联网连接 ！它是非常有可能您传输需要很长时间，或可能会中断。确实要继续吗？";
			InternetMobileWarn = @"你要通过你移动的互联网连接传输大量的数据。我们建议的这种转移的 WLAN 连接。确实要继续吗？";
			}

		/// <summary>
		/// Traditional Chinese assigns the same members as InitZH_CN. Most of its text is that
		/// method's wording in traditional characters, for example 关于 becoming 關於, with some
		/// regional word choices such as 資料 for data and 離線 for offline.
		/// </summary>
		public void InitZH_TW()
			{
			// About
			AboutTitle = "關於";
			AboutTrialVersion = "試用版";
			AboutCheckAdFree = "簽出的其他功能無廣告版本 & 支援應用程式作者";
			AboutBuyFull = "購買完整版";
			AboutUpdate = "更新到最新版本";
			AboutRateApp = "率的應用程式";
			AboutDownloadOtherApps = "從 Kestrel Studio 下載其他應用程式";
			AboutFeedback = "向應用程式作者提供回饋";

			AboutNoAds = "刪除廣告 (後支付一小筆費用)";
			AboutNoAdsMessage = "請尊重的工作，投資發展的一個應用程式，我們都是依賴廣告收入。但是，您現在可以永久禁用在此應用程式的一小筆費用廣告。";
			AboutNoAdsStoreTitle = "刪除廣告";
			AboutNoAdsStoreInfo = "從 App 中永久刪除所有廣告。";

			// Feedback
			FeedbackHead = "向應用程式作者提供回饋";
			FeedbackHint = "在這裡，您可以編寫一條消息，將直接發送到應用程式的作者。請隨時給我們提出建議、 功能請求或錯誤報表。先謝謝大家 ！";
			FeedbackSend = "發送回饋";
			FeedbackChoose = "請選擇";

			// The "\n\n" paragraph break matches the other two methods. FeedbackSendAnonymous here
			// uses different wording (匿名張貼) from the simplified 匿名发送.
			FeedbackChooseText = "您可以發送回饋匿名無應用程式提交人回答的能力，或您可以發送回饋使用您的電子郵件帳戶，如果您想要得到的回答。\n\n如果您還沒有在您的手機上配置的任何電子郵件帳戶，請選擇匿名，如果您願意提供您的電子郵件。";
			FeedbackSendAnonymous = "匿名張貼";
			FeedbackSendEmail = "使用我的電子郵件帳戶";
			FeedbackThanks = "感謝您的回饋發送 ！";
			FeedbackSendFail = "發送回饋資訊失敗。最有可能您未連接到互聯網現在。請稍後再發送。謝謝！";

			// Settings
			Settings = "設置";
			SettingsRunUnderLock = "在鎖定螢幕下運行";
			SettingsNoScreenTimeout = "沒有螢幕超時";
			SettingsScreenshotOn = "啟用雙水龍頭上的螢幕截圖";
			SettingsScreenshotEmail = "發送到此電子郵件的截圖：";
			SettingsScreenshotMsg = "您啟用了對雙水龍頭採取截圖。請輸入有效的電子郵件，在設置區域，首先要接收的截圖 ！";
			SettingsScreenshot = "螢幕截圖";
			SettingsScreenshotAttach = "附截圖。";
			SettingsScreenshotTaken = "採取 & 發送截圖 ！";
			SettingsLanguageAsDefault = "使用選定的語言作為預設";
			SettingsUnderLockChange = @"請重新開機應用程式 （按回） 禁用鎖定的螢幕設置下運行。";

			// App
			AppErrorNote = "發生內部或通信錯誤。您可以 （按後退鍵） 退出並重新啟動該應用程式，如果需要。如果錯誤是永久性的請重新安裝該應用程式。";
			// AppErrorMessage and the other label strings below end in a full-width colon without
			// a trailing space, as in InitZH_CN.
			AppErrorMessage = "內部錯誤訊息：";
			AppUsingTrial = "您正在使用這款軟體的試用版。";
			AppFreeAvailable = "還有免費的版本可用，如果您不想花任何錢。";
			AppPleaseBuyFull = "請考慮購買這款軟體支援作者並説明進一步改善。提前謝謝你 ！現在買 App 嗎？";
			AppTrialReminderHead = "審判的提醒";
			AppTrialExpired = "試用期過期，該應用程式將立即退出。";
			AppTrialExpiredHead = "審判已過期";
			AppTrialDownloadFull = "購買完整版";
			AppTrialDownloadFree = "下載免費版本";

			AppUpdateInfoHead = "可用的更新";
			AppUpdateInfoBody = "新的版本是可用的。請考慮儘快更新。謝謝！\n\n去現在存儲和獲取更新嗎？";
			// These two version labels end in "：", so an appended value such as 2.1 gives
			// "當前版本：2.1".
			AppUpdateVersionThis = "當前版本：";
			AppUpdateVersionAvail = "可用的版本：";

			AppTrialInfo = "您正在使用這款軟體的試用版。";
			AppTrialStart = "審判開始日期：";
			AppTrialDays = "還剩天：";

			AppRatingRemind = "App 評級和回饋，以説明作者為了使應用程式更好。您想率這個應用程式嗎？先謝謝大家 ！";
			AppOtherAppsRemind = "我們想向您展示其他偉大的應用程式。切換到商店嗎？";
			AppFullVersionRemind = "這款軟體還存在問題的版本免費的廣告，並與更多的功能。立即下載嗎？";

			AppAdCloseTitle = "刪除廣告";
			AppAdCloseText = "請尊重的工作，投資發展的一個應用程式，而我們也依賴于來自廣告收入。";
			AppAdCloseBuyFull = "購買完整版本免費的廣告";
			AppAdCloseRemoveAd = "刪除廣告 (後支付一小筆費用)";

			// Options text
			EmailEnterOrSelect = "請輸入或選擇您的電子郵件：";
			MessageNotAgain = "永遠不會再顯示此消息";
			Language = "語言";
			Yes = "是";
			No = "無";
			OK = "還行";
			Back = "返回";
			Cancel = "取消";
			ThankYou = "謝謝！";
			Warning = "警告";
			Confirm = "確認";
			Notice = "請注意";
			Notification = "通知";

			ConfirmPlease = "請確認";
			Attention = "注意!";
			Reminder = "提醒";
			Important = "重要";
			Error = "錯誤";

			// Record menu
			RecordDuration = "持續時間";
			RecordRecording = "錄製";
			RecordRename = "重命名";
			RecordDelete = "刪除";
			RecordSendEmail = "通過電子郵件附件發送";
			RecordSave2Music = "將保存為音樂檔";
			RecordBack = "返回";
			RecordChoose = "請選擇要與此錄製：";
			RecordDeleteConfirm = "是否確實要刪除記錄？";
			RecordConvertKeepActive = "請保持應用程式在前臺 ！";
			RecordConvertMessage = "轉換成 MP3 格式錄音......";
			RecordConvertFail = "錄製的轉換失敗。請稍後再試。";
			RecordSendMailHead = "發送記錄";
			RecordSendMailMessage = "請輸入有效的電子郵件，用於向您發送錄音檔。我們不會為任何其他目的使用此電子郵件 ！";
			RecordSendMailBody = "你找到附加到此電子郵件的記錄。";
			RecordSendSuccess = "已成功發送的記錄。";
			RecordSendError = "目前，無法發送錄音。請稍後再試。";
			RecordSendKeepActive = "請保持應用程式在前臺 ！";
			RecordSendMessage = "將錄音發送到電子郵件...";
			RecordSavedSuccess = "錄製保存成功導入您的音樂庫。";
			RecordSavedName = "名稱：";
			RecordSavedGenre = "流派：";
			// RecordSavedArtist uses 演出者 here, where the simplified method has 艺术家. The other
			// saved-detail labels are direct character conversions.
			RecordSavedArtist = "演出者：";
			RecordRenameText = "請輸入名稱:";
			RecordOriginal = "(原)";
			RecordAmplified = "（放大）";

			// Languages
			Language_EN = "英語";
			// These language names mostly end in 文 or 語, for example 丹麥文 where InitZH_CN writes
			// 丹麦语. Changing a name here affects only the traditional Chinese text.
			Language_DE = "德語";
			Language_ZH_CN = "簡體中文 (中華人民共和國)";
			Language_ZH_TW = "繁體中文 （臺灣）";
			Language_CS = "捷克文";
			Language_DA = "丹麥文";
			Language_NL = "荷蘭文";
			Language_FI = "芬蘭文";
			Language_FR = "法語";
			Language_EL = "希臘文";
			Language_HU = "匈牙利文";
			Language_ID = "印尼語";
			Language_IT = "義大利文";
			Language_JA = "日語";
			Language_KO = "朝鮮語";
			Language_MS = "馬來文";
			Language_NB_NO = "挪威語";
			Language_PL = "波蘭文";
			Language_PT = "葡萄牙文";
			Language_RU = "俄語";
			Language_ES = "西班牙文";
			Language_SV = "瑞典文";
			Language_TH = "泰語";
			Language_AR = "阿拉伯文";
			Language_TR = "土耳其文";

			// Internet
			InternetChecking = "正在檢查互聯網連接...";
			// The connection messages close the method. As in the other methods these are verbatim
			// strings, and the two warnings end with a question asking whether to continue.
			InternetOffline = @"您當前處於離線狀態。互聯網連接工作是必需的資料交換。請稍後再試。";
			Internet2GOnlyWarn = @"你是當前線上與低轉速 (2 G) 互聯網連接 ！它是非常有可能您傳輸需要很長時間，或可能會中斷。確實要繼續嗎？";
			InternetMobileWarn = @"你要通過你移動的互聯網連接傳輸大量的資料。我們建議的這種轉移的 WLAN 連接。確實要繼續嗎？";
			}

		}

	}
