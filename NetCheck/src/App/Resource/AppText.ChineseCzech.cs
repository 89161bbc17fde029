/*
 * Fills the user-visible texts of AppText for three languages: Simplified Chinese, Traditional
 * Chinese and Czech. Each of the three public Init methods assigns one literal string to each of
 * the same text properties, in the same order, so whichever method ran last decides the language
 * of every one of these properties. The methods take no arguments, read no other state and return
 * nothing, so they can be called in any order and any number of times; repeating a call only
 * writes the same values again. None of the strings holds a format placeholder, so each value is
 * handed out exactly as written here.
 */
using System.ComponentModel;

namespace App.Resource
{
    public partial class AppText : INotifyPropertyChanged
    {
/// <summary>
/// Sets the Simplified Chinese texts. Punctuation is mostly full-width, so label prefixes end in a
/// full-width colon with no ASCII space after it. Every assignment overwrites the property
/// outright, so switching here from Czech or Traditional Chinese leaves none of that language's
/// values behind for these names.
/// </summary>
public void InitZH_CN() {
	// Title is the app name in this language. The five Keyword entries are separate properties
	// rather than one list, so adding a keyword means adding a property and an assignment to each
	// of the three methods to keep the languages in step.
	Title = "净复选";
	Keyword1 = "网络";
	Keyword2 = "互联网";
	Keyword3 = "速度";
	Keyword4 = "在线";
	Keyword5 = "平";
	// Headers for the four pivot pages: status, speed, log and activity. The speed header uses the
	// same word as Keyword3 here and in the other two languages.
	PivotItemStatus = "状态";
	PivotItemSpeed = "速度";
	PivotItemLog = "日志";
	PivotItemActivity = "活动";
	// Short status-line results. StatusChecking ends with an ellipsis, while the three failure
	// texts below it end with an exclamation mark after a space.
	StatusChecking = "正在检查网络服务...";
	StatusNoHttp = "没有 HTTP 连接 ！";
	StatusNoHttps = "没有 HTTPS 连接 ！";
	StatusNoInternet = "无互联网连接 ！";
	StatusLowSpeed = "低只有高速互联网 ！";
	StatusAllAvailable = "所有可用的互联网服务。";
	// The StatusLog strings are pieces of log lines. Those ending in a colon, such as the speed,
	// description, interface, operator, technology and type entries, are labels that sit in front
	// of a value. In this method nothing separates the full-width colon from that value.
	StatusLogMobileConnected = "移动网络连接。";
	StatusLogMobileLost = "移动网络丢失。";
	StatusLogMobileSpeed = "移动连接速度：";
	StatusLogMobileDescr = "移动的说明：";
	StatusLogMobileInterface = "移动接口名称：";
	StatusLogMobileOperator = "移动运营商：";
	StatusLogMobileTech = "移动技术：";
	StatusLogMobileNo = "没有移动数据连接!";
	StatusLogMobileType = "移动连接类型：";
	StatusLogNoInternet = "互联网不是可用的 ！";
	// Besides the general StatusLogInternetVia prefix, three complete sentences name a route to
	// the internet: Wi-Fi, USB through a PC (labelled Zune) and Ethernet. Each ends with an
	// exclamation mark, not a colon, so nothing is meant to follow it.
	StatusLogInternetVia = "通过连接互联网：";
	StatusLogInternetViaWifi = "通过 Wi-fi 连接到 Internet ！";
	StatusLogInternetViaZune = "互联网连接通过 USB (Zune） ！";
	StatusLogInternetViaNet = "通过以太网连接到 Internet ！";
	StatusLogPcConnect = "连接到 PC。";
	StatusLogPcDisconnect = "断开与 PC 的连接。";
	StatusLogWifiConnect = "Wi-Fi 网络连接。";
	StatusLogWifiDisconnect = "Wi-Fi 网络断开连接。";
	StatusLogWifiSpeed = "Wi-Fi 连接速度：";
	StatusLogWifiNetwork = "Wi-fi 网络的名称：";
	StatusOwnDnsResFailed = "自己的地址解析失败";
	// Long help text for a working connection without HTTP. It closes with a question asking
	// whether to open the browser now, so it reads as the body of a yes/no prompt.
	// StatusNoHttpHelBrowser holds the sentence saying that anyone who can read it has HTTP
	// working.
	StatusNoHttpHelpMessage = "目前您有工作互联网连接，但 HTTP （和 WWW） 不可用。如果您在防火墙后面那块 HTTP 通信，这可能是此案。如果您的互联网从来没有正常工作之前，请检查您的配置 APN ！另一个原因可能您连接到一个带薪热点 （如在旅馆或机场）。通常你然后可以使用浏览器输入付款信息。试试 & 现在打开浏览器吗？";
	StatusNoHttpHelTitle = "没有 HTTP 连接的帮助";
	StatusNoHttpHelBrowser = "如果您看到此文本您的 internet 连接正在使用 HTTP。";
	// Unlike the HTTP help, the HTTPS help ends with advice about updating root certificates
	// rather than a question, so it reads as a plain message.
	StatusNoHttpsHelpMessage = "目前你有工作的互联网连接，你可以打开互联网网页。但 HTTPS 不是可用的所使用的安全互联网传输 (SSL)。如果您在防火墙后面那块 HTTPS 通信，这可能是个案。另一个原因可能是您会错过最新根 SSL 证书。你可以尝试通过将它连接到 PC 来更新您的手机或启用更新通过无线局域网。";
	StatusNoHttpsHelpTitle = "没有 HTTPS 连接的帮助";
	StatusButtonHelp = "帮助！";
	StatusButtonSpeedTest = "速度测试";
	StatusButtonLogData = "日志数据";
	StatusButtonRescan = "重新扫描网络";
	// Start and stop captions for the speed test, followed by the labels of the download and
	// upload checks that choose which directions run.
	SpeedButtonStart = "运行速度测试";
	SpeedButtonStop = "停止速度测试";
	SpeedButtonLogResults = "日志速度测试数据";
	SpeedCheckDownload = "测试下载";
	SpeedCheckUpload = "测试上载";
	SpeedRunSpeedTestText = "现在运行速度测试";
	SpeedSwitchToUploadText = "交换机上传测试";
	SpeedStopSpeedTestText = "现在停止测试 ！";
	SpeedNetworkChangeHeader = "更改网络 ！";
	SpeedNetworkChangeBody = "已更改网络参数。速度测试是自动停止。请手动重新启动。";
	SpeedNoInternet = "没有互联网 ！测试不可能。";
	// The \n\n puts a blank line between the traffic-volume warning and the request to keep the
	// app active. The trailing \n ends the text with a line break, so anything shown after it
	// starts on a new line.
	SpeedTrafficWarning = "此测试将产生很多的互联网流量。如果您有一个卷的数据限制考虑后短时间内停止它。\n\n此外请保持 App 积极获取正确的速度数据。\n";
	SpeedConnecting = "正在连接，请稍候...";
	SpeedMessageEnableCheck = "请启用下载或上载或两者 ！";
	// SpeedWordAverage and SpeedWordMaximum are bare words rather than sentences; the Czech forms
	// begin in lower case, which suits placing them after other text.
	SpeedWordAverage = "平均";
	SpeedWordMaximum = "最大";
	// Activity texts cover copying to the clipboard, the result of emailing entries, the request
	// for an email address, and the mail subject.
	ActivityLogCopied = "所有活动条目被都复制到剪贴板。您可以粘贴它们现在任何文本框中。";
	ActivityEmailedOk = "成功发送的活动条目。";
	ActivityEmailedFailed = "发送活动条目时出错。请确保您已连接到互联网。请检查您的电子邮件是否有效或尝试另一个。谢谢！";
	ActivitySendRequestHeader = "发送活动";
	ActivitySendRequestBody = "请提供有效的电子邮件，将用于向您发送活动的条目。我们不会为任何其他目的使用此电子邮件 ！";
	ActivityEmailedSubject = "活动条目";
	// Log texts mirror the activity ones for sending by email, then add the confirmations for
	// deleting one entry or all of them and the message for an empty log.
	LogSendRequestHeader = "发送日志文件";
	LogSendRequestBody = "请提供有效的电子邮件，将用于向您发送日志文件。我们不会为任何其他目的使用此电子邮件 ！";
	LogConfirmDeleteItem = "删除的日志项吗？";
	LogConfirmDeleteAll = "是否确实要删除所有日志项吗？";
	LogMessageCopied = "日志的文本复制到剪贴板。";
	LogMessageEmpty = "日志是当前为空。";
	LogMessageEmailedOk = "成功发送的日志。";
	LogMessageEmailedFailed = "发送日志时出错。请检查您的电子邮件是否有效或尝试另一个。谢谢！";
	LogEmailSubject = "日志文件";
	LogNoEntries = "没有任何日志条目。";
	LogHeaderSpeedTest = "速度测试";
	LogHeaderNetworkStatus = "网络状态";
	LogTextNetworkStatus = "网络状态";
	LogTextNetworkSpeed = "网络速度";
	// LogItemDate and LogItemTime end in a colon with no trailing space in all three languages,
	// unlike the Czech StatusLog prefixes.
	LogItemDate = "日期：";
	LogItemTime = "时间：";
	LogInternetSource = "互联网源";
	// Average and maximum labels for each transfer direction, matching the two figures a
	// speed-test log entry records.
	LogDownload = "下载平均";
	LogDownloadMax = "下载最多";
	LogUpload = "上传平均";
	LogUploadMax = "上传最大";
	LogNoConnection = "无连接 ！";
	LogMobile = "移动";
	LogWiFiName = "Wi-Fi 名称";
	LogWiFiSpeed = "Wi-fi 速度";
	LogMobileDescription = "移动说明";
	LogMobileOperator = "移动运营商";
	LogMobileName = "移动的名称";
	LogOwn = "自己的";
	LogResponse = "响应";
	LogWifiLocalIp = "Wi-Fi 本地 IP";
	LogButtonDelete = "删除日志";
	LogButtonEmail = "电子邮件日志";
	LogButtonCopy = "副本日志";
	// The ampersand and the "(S)" after HTTP stay untranslated in all three languages.
	SettingsLogTimings = "日志 DNS & HTTP (S) 排练时间";
	LanguageChangeNote = "请注意只有新的日志条目都译成所选的语言。";
	// AppDescription1 has two paragraphs split by \n\n. AppDescription2 lists the extra features
	// one per line, each line starting with a hyphen, and ends with \n.
	AppDescription1 = "这款应用分析您的连接配置，并显示您，如果您真的连接到互联网现在。\n\n可能有的情况下您可能没有某些有关当前互联网连接 （错 APN、 酒店、 公司、 Wi-Fi 热点和等等......)。此应用程序可帮助您确保您肯定连接到 internet，并显示了可能出现的问题和解决方案。";
	AppDescription2 = "'临' 的附加功能相比，免费版：\n-屏幕截图，并向他们发送电子邮件\n-网络状态日志记录到日志文件\n-将所有网络活动都发送到电子邮件或只是将复制到剪贴板\n-下载和上传速度测试与图形显示\n-速度测试结果记录到日志文件 (平均和最大传输速度)\n-将日志文件发送给电子邮件或只是将复制到剪贴板\n";
	SpeedNetworkBrokenHeader = "网络错误";
	SpeedNetworkBrokenBody = "由于网络错误中断速度测试。请手动重新启动测试。";
	// The EthernetTap pairs give a header and a message for two device generations, Windows Phone
	// 7 over USB and Windows Phone 8 over Ethernet.
	EthernetTapWp7Head = "USB 连接";
	EthernetTapWp7Message = "如果 Windows Phone 7 设备连接到 PC 通过 USB，则使用 PC 连接到互联网。";
	EthernetTapWp8Head = "以太网连接";
	EthernetTapWp8Message = "Windows Phone 8 设备都有一个内部以太网的网络配置，但较从不消费设备上使用。";
	OwnIpHead = "自己的 IP";
	OwnIpMessage = "这是使用 （和可见的任何服务器） 的 IP 地址为您作出任何互联网活动。";
	// DnsMessage quotes an example host name. Both Chinese methods wrap it in single quotes, while
	// the Czech one uses double quotes that must stay escaped inside the C# literal.
	DnsHead = "DNS 服务";
	DnsMessage = "DNS 服务用于查找类似 'www.google.de' 互联网名称的地址。";
	HttpHead = "HTTP 服务";
	HttpMessage = "HTTP 服务用于浏览互联网和接收任何 web 站点页面。";
	HttpsHead = "HTTPS 服务";
	HttpsMessage = "使用 HTTPS 服务的安全和加密浏览互联网。";
}

/// <summary>
/// Sets the Traditional Chinese texts, with the same properties in the same order as InitZH_CN.
/// Most values are the Simplified sentences in traditional script, with a few different word
/// choices, so an edit to one Chinese text usually belongs in both methods.
/// </summary>
public void InitZH_TW() {
	Title = "淨複選";
	Keyword1 = "網路";
	Keyword2 = "互聯網";
	Keyword3 = "速度";
	Keyword4 = "線上";
	Keyword5 = "平";
	PivotItemStatus = "狀態";
	PivotItemSpeed = "速度";
	PivotItemLog = "日誌";
	PivotItemActivity = "活動";
	// Status texts keep the same ellipsis and exclamation-mark layout as the Simplified set, so
	// both Chinese screens break and punctuate alike.
	StatusChecking = "正在檢查網路服務...";
	StatusNoHttp = "沒有 HTTP 連接 ！";
	StatusNoHttps = "沒有 HTTPS 連接 ！";
	StatusNoInternet = "無互聯網連接 ！";
	StatusLowSpeed = "低只有高速互聯網 ！";
	StatusAllAvailable = "所有可用的互聯網服務。";
	StatusLogMobileConnected = "移動網路連接。";
	StatusLogMobileLost = "移動網路丟失。";
	// Same label rule as the Simplified method: these prefixes end in a full-width colon and need
	// no extra space before the appended value.
	StatusLogMobileSpeed = "移動連線速度：";
	StatusLogMobileDescr = "移動的說明：";
	StatusLogMobileInterface = "移動介面名稱：";
	StatusLogMobileOperator = "移動運營商：";
	StatusLogMobileTech = "移動技術：";
	StatusLogMobileNo = "沒有移動資料連線!";
	StatusLogMobileType = "移動連線類型：";
	StatusLogNoInternet = "互聯網不是可用的 ！";
	StatusLogInternetVia = "通過連接互聯網：";
	StatusLogInternetViaWifi = "通過 Wi-fi 連接到 Internet ！";
	StatusLogInternetViaZune = "互聯網連接通過 USB (Zune） ！";
	StatusLogInternetViaNet = "通過乙太網連接到 Internet ！";
	StatusLogPcConnect = "連接到 PC。";
	StatusLogPcDisconnect = "斷開與 PC 的連接。";
	StatusLogWifiConnect = "Wi-Fi 網路連接。";
	StatusLogWifiDisconnect = "Wi-Fi 網路斷開連接。";
	StatusLogWifiSpeed = "Wi-Fi 連線速度：";
	StatusLogWifiNetwork = "Wi-fi 網路的名稱：";
	StatusOwnDnsResFailed = "自己的位址解析失敗";
	StatusNoHttpHelpMessage = "目前您有工作互聯網連接，但 HTTP （和 WWW） 不可用。如果您在防火牆後面那塊 HTTP 通信，這可能是此案。如果您的互聯網從來沒有正常工作之前，請檢查您的配置 APN ！另一個原因可能您連接到一個帶薪熱點 （如在旅館或機場）。通常你然後可以使用瀏覽器輸入付款資訊。試試 & 現在打開瀏覽器嗎？";
	StatusNoHttpHelTitle = "沒有 HTTP 連接的説明";
	StatusNoHttpHelBrowser = "如果您看到此文本您的 internet 連接正在使用 HTTP。";
	StatusNoHttpsHelpMessage = "目前你有工作的互聯網連接，你可以打開互聯網網頁。但 HTTPS 不是可用的所使用的安全互聯網傳輸 (SSL)。如果您在防火牆後面那塊 HTTPS 通信，這可能是個案。另一個原因可能是您會錯過最新根 SSL 憑證。你可以嘗試通過將它連接到 PC 來更新您的手機或啟用更新通過無線局域網。";
	StatusNoHttpsHelpTitle = "沒有 HTTPS 連接的説明";
	StatusButtonHelp = "説明！";
	StatusButtonSpeedTest = "速度測試";
	StatusButtonLogData = "日誌資料";
	StatusButtonRescan = "重新掃描網路";
	SpeedButtonStart = "運行速度測試";
	SpeedButtonStop = "停止速度測試";
	SpeedButtonLogResults = "日誌速度測試資料";
	SpeedCheckDownload = "測試下載";
	SpeedCheckUpload = "測試上載";
	SpeedRunSpeedTestText = "現在運行速度測試";
	SpeedSwitchToUploadText = "交換器上傳測試";
	SpeedStopSpeedTestText = "現在停止測試 ！";
	SpeedNetworkChangeHeader = "更改網路 ！";
	SpeedNetworkChangeBody = "已更改網路參數。速度測試是自動停止。請手動重新開機。";
	SpeedNoInternet = "沒有互聯網 ！測試不可能。";
	// Same blank line and trailing newline as the Simplified warning, so both Chinese versions
	// break the text at the same points.
	SpeedTrafficWarning = "此測試將產生很多的互聯網流量。如果您有一個卷的資料限制考慮後短時間內停止它。\n\n此外請保持 App 積極獲取正確的速度資料。\n";
	SpeedConnecting = "正在連接，請稍候...";
	SpeedMessageEnableCheck = "請啟用下載或上載或兩者 ！";
	SpeedWordAverage = "平均";
	SpeedWordMaximum = "最大";
	ActivityLogCopied = "所有活動條目被都複製到剪貼簿。您可以粘貼它們現在任何文字方塊中。";
	ActivityEmailedOk = "成功發送的活動條目。";
	ActivityEmailedFailed = "發送活動條目時出錯。請確保您已連接到互聯網。請檢查您的電子郵件是否有效或嘗試另一個。謝謝！";
	ActivitySendRequestHeader = "發送活動";
	ActivitySendRequestBody = "請提供有效的電子郵件，將用於向您發送活動的條目。我們不會為任何其他目的使用此電子郵件 ！";
	ActivityEmailedSubject = "活動條目";
	LogSendRequestHeader = "發送日誌檔";
	LogSendRequestBody = "請提供有效的電子郵件，將用於向您發送日誌檔。我們不會為任何其他目的使用此電子郵件 ！";
	LogConfirmDeleteItem = "刪除的日誌項嗎？";
	LogConfirmDeleteAll = "是否確實要刪除所有日誌項嗎？";
	LogMessageCopied = "日誌的文本複製到剪貼簿。";
	LogMessageEmpty = "日誌是當前為空。";
	LogMessageEmailedOk = "成功發送的日誌。";
	LogMessageEmailedFailed = "發送日誌時出錯。請檢查您的電子郵件是否有效或嘗試另一個。謝謝！";
	LogEmailSubject = "日誌檔";
	LogNoEntries = "沒有任何日誌條目。";
	LogHeaderSpeedTest = "速度測試";
	LogHeaderNetworkStatus = "網路狀態";
	LogTextNetworkStatus = "網路狀態";
	LogTextNetworkSpeed = "網路速度";
	LogItemDate = "日期：";
	LogItemTime = "時間：";
	LogInternetSource = "互聯網源";
	LogDownload = "下載平均";
	LogDownloadMax = "下載最多";
	LogUpload = "上傳平均";
	LogUploadMax = "上傳最大";
	LogNoConnection = "無連接 ！";
	LogMobile = "移動";
	LogWiFiName = "Wi-Fi 名稱";
	LogWiFiSpeed = "Wi-fi 速度";
	LogMobileDescription = "移動說明";
	LogMobileOperator = "移動運營商";
	LogMobileName = "移動的名稱";
	LogOwn = "自己的";
	LogResponse = "回應";
	LogWifiLocalIp = "Wi-Fi 本地 IP";
	LogButtonDelete = "刪除日誌";
	LogButtonEmail = "電子郵件日誌";
	LogButtonCopy = "副本日誌";
	SettingsLogTimings = "日誌 DNS & HTTP (S) 排練時間";
	LanguageChangeNote = "請注意只有新的日誌條目都譯成所選的語言。";
	AppDescription1 = "這款應用分析您的連接配置，並顯示您，如果您真的連接到互聯網現在。\n\n可能有的情況下您可能沒有某些有關當前互聯網連接 （錯 APN、 酒店、 公司、 Wi-Fi 熱點和等等......)。此應用程式可説明您確保您肯定連接到 internet，並顯示了可能出現的問題和解決方案。";
	// Same hyphen-per-line feature list with a trailing \n as the Simplified AppDescription2,
	// keeping the layout equal across the two scripts.
	AppDescription2 = "'臨' 的附加功能相比，免費版：\n-螢幕截圖，並向他們發送電子郵件\n-網路狀態日誌記錄到日誌檔\n-將所有網路活動都發送到電子郵件或只是將複製到剪貼簿\n-下載和上傳速度測試與圖形顯示\n-速度測試結果記錄到日誌檔 (平均和最大傳送速率)\n-將日誌檔發送給電子郵件或只是將複製到剪貼簿\n";
	SpeedNetworkBrokenHeader = "網路錯誤";
	SpeedNetworkBrokenBody = "由於網路錯誤中斷速度測試。請手動重新開機測試。";
	EthernetTapWp7Head = "USB 連接";
	EthernetTapWp7Message = "如果 Windows Phone 7 設備連接到 PC 通過 USB，則使用 PC 連接到互聯網。";
	EthernetTapWp8Head = "乙太網連接";
	EthernetTapWp8Message = "Windows Phone 8 設備都有一個內部乙太網的網路設定，但較從不消費設備上使用。";
	OwnIpHead = "自己的 IP";
	OwnIpMessage = "這是使用 （和可見的任何伺服器） 的 IP 位址為您作出任何互聯網活動。";
	DnsHead = "DNS 服務";
	DnsMessage = "DNS 服務用於查找類似 'www.google.de' 互聯網名稱的位址。";
	HttpHead = "HTTP 服務";
	HttpMessage = "HTTP 服務用於流覽互聯網和接收任何 web 網站頁面。";
	HttpsHead = "HTTPS 服務";
	HttpsMessage = "使用 HTTPS 服務的安全和加密流覽互聯網。";
}

/// <summary>
/// Sets the Czech texts. Here label prefixes end in a colon and then a space, so an appended value
/// stays apart from the label. The Chinese methods rely on the full-width colon alone.
/// </summary>
public void InitCS() {
	Title = "NET kontrola";
	Keyword1 = "Síť";
	Keyword2 = "Internetu";
	Keyword3 = "Rychlost";
	Keyword4 = "Online";
	Keyword5 = "Ping";
	PivotItemStatus = "Stav";
	PivotItemSpeed = "Rychlost";
	PivotItemLog = "Protokol";
	PivotItemActivity = "Činnost";
	StatusChecking = "Kontrola síťové služby...";
	StatusNoHttp = "Žádné připojení HTTP!";
	StatusNoHttps = "Žádné připojení HTTPS!";
	StatusNoInternet = "Žádné připojení k Internetu!";
	StatusLowSpeed = "Nízká rychlost Internetu pouze!";
	StatusAllAvailable = "Všechny internetové služby dostupné.";
	StatusLogMobileConnected = "Mobilní síť připojena.";
	StatusLogMobileLost = "Mobilní síť prohrál.";
	// Each of these Czech StatusLog labels carries that trailing space; removing it would run the
	// label straight into the value joined after it.
	StatusLogMobileSpeed = "Rychlost mobilní připojení: ";
	StatusLogMobileDescr = "Mobilní popis: ";
	StatusLogMobileInterface = "Název mobilní rozhraní: ";
	StatusLogMobileOperator = "Mobilní operátor: ";
	StatusLogMobileTech = "Mobilní technologie: ";
	StatusLogMobileNo = "Žádný mobilní datové připojení!";
	StatusLogMobileType = "Typ mobilní připojení: ";
	StatusLogNoInternet = "Internet není k dispozici!";
	StatusLogInternetVia = "Internetové připojení přes: ";
	StatusLogInternetViaWifi = "Internetové připojení přes Wi-Fi!";
	StatusLogInternetViaZune = "Internetové připojení přes USB (Zune)!";
	StatusLogInternetViaNet = "Internetové připojení přes Ethernet!";
	StatusLogPcConnect = "Připojení k PC.";
	StatusLogPcDisconnect = "Odpojení od PC.";
	StatusLogWifiConnect = "Síť Wi-Fi připojení.";
	StatusLogWifiDisconnect = "Wi-Fi sítě odpojeni.";
	StatusLogWifiSpeed = "Rychlost připojení Wi-Fi: ";
	StatusLogWifiNetwork = "Wi-Fi sítě název: ";
	StatusOwnDnsResFailed = "Vlastní adres se nezdařilo";
	// The Czech HTTP help also closes with the question about opening the browser now, so it fits
	// the same yes/no prompt as the Chinese versions.
	StatusNoHttpHelpMessage = "V současnosti máte funkční internetové připojení, ale HTTP (a WWW) není k dispozici. To může být případ, pokud jste za Firewall tento přenos HTTP bloky. Pokud váš internet nikdy nepracoval správně dříve, zkontrolujte konfiguraci APN! Další důvod, proč může, že jste připojeni k placené Hotspot (např. v hotelu nebo na letišti). Obvykle lze pak použít prohlížeč k zadávání platebních informací. Zkuste to & nyní otevřít prohlížeč?";
	StatusNoHttpHelTitle = "Nápověda k žádné připojení HTTP";
	StatusNoHttpHelBrowser = "Pokud vidíte tento text připojení k Internetu pracuje s HTTP.";
	StatusNoHttpsHelpMessage = "V současnosti máte fungující připojení k Internetu a vy můžete otevřít internetových stránek. Ale HTTPS není k dispozici, který se používá pro bezpečný přenos Internetu (SSL). To může být případ, pokud jste za firewallem to blokuje přenos protokolem HTTPS. Dalším důvodem může být, že chybí nejnovější kořenové certifikáty SSL. Můžete zkusit aktualizovat váš telefon po připojení k PC nebo povolit aktualizace prostřednictvím sítě WLAN.";
	StatusNoHttpsHelpTitle = "Nápověda k žádné připojení HTTPS";
	StatusButtonHelp = "Pomoc!";
	StatusButtonSpeedTest = "Test rychlosti";
	StatusButtonLogData = "Data protokolu";
	StatusButtonRescan = "Prohledat síť";
	SpeedButtonStart = "Spustit test rychlosti";
	SpeedButtonStop = "Ukončit test rychlosti";
	SpeedButtonLogResults = "Údaje ze zkoušek rychlosti protokolu";
	SpeedCheckDownload = "Test ke stažení";
	SpeedCheckUpload = "Testovat Upload";
	SpeedRunSpeedTestText = "Spustit test rychlosti";
	SpeedSwitchToUploadText = "Spínač k odeslání testu";
	SpeedStopSpeedTestText = "Ukončení testu teď!";
	SpeedNetworkChangeHeader = "Změna sítě!";
	SpeedNetworkChangeBody = "Parametr sítě změnily. Test rychlosti byl automaticky zastaven. Prosím restartujte ručně.";
	SpeedNoInternet = "Žádný Internet! Test není možné.";
	// The Czech warning keeps the same \n\n break and trailing \n as the Chinese ones.
	SpeedTrafficWarning = "Tento test vytváří mnoho internetového provozu. Máte-li omezení objemu dat za zastavení po krátkém časovém období.\n\nRovněž mějte aplikace aktivní získat údaje správné rychlosti.\n";
	SpeedConnecting = "Připojení, čekejte prosím...";
	SpeedMessageEnableCheck = "Povolte download nebo upload nebo obojí!";
	SpeedWordAverage = "průměr";
	SpeedWordMaximum = "maximální";
	ActivityLogCopied = "Všechny aktivity položky byly zkopírovány do schránky. Lze nyní vložit do libovolného textového pole.";
	ActivityEmailedOk = "Odeslání položky aktivity.";
	ActivityEmailedFailed = "Chyba při odesílání položky aktivity. Zkontrolujte, zda že jste připojeni k Internetu. Prosím zkontrolujte, zda váš email je platný, nebo zkusit jinou. Děkuju!";
	ActivitySendRequestHeader = "Poslat činnost";
	ActivitySendRequestBody = "Zadejte platný email, který bude použit k odeslání položky aktivity na vás. Tento email nebudeme používat k jakýmkoli jiným účelům!";
	ActivityEmailedSubject = "aktivity položky";
	LogSendRequestHeader = "Odeslat soubor protokolu";
	LogSendRequestBody = "Zadejte platný email, který bude použit k odeslání souboru protokolu na vás. Tento email nebudeme používat k jakýmkoli jiným účelům!";
	LogConfirmDeleteItem = "Chcete odstranit položku protokolu?";
	LogConfirmDeleteAll = "Opravdu chcete odstranit všechny položky protokolu?";
	LogMessageCopied = "Protokolu text zkopírován do schránky.";
	LogMessageEmpty = "Protokol je nyní prázdná.";
	LogMessageEmailedOk = "Odeslání protokolu.";
	LogMessageEmailedFailed = "Při odesílání protokolu došlo k chybě. Prosím zkontrolujte, zda váš email je platný, nebo zkusit jinou. Děkuju!";
	LogEmailSubject = "Soubor protokolu";
	LogNoEntries = "Žádné položky protokolu.";
	LogHeaderSpeedTest = "Test rychlosti";
	LogHeaderNetworkStatus = "Stav sítě";
	LogTextNetworkStatus = "Stav sítě";
	LogTextNetworkSpeed = "Rychlost sítě";
	LogItemDate = "Datum:";
	LogItemTime = "Čas:";
	LogInternetSource = "Internetový zdroj";
	LogDownload = "Stáhnout průměr";
	LogDownloadMax = "Stahování maximální";
	LogUpload = "Nahrát průměr";
	LogUploadMax = "Nahrát maximálně";
	LogNoConnection = "Žádné spojení!";
	LogMobile = "Mobilní";
	LogWiFiName = "Název Wi-Fi";
	LogWiFiSpeed = "Rychlost Wi-Fi";
	LogMobileDescription = "Mobilní popis";
	LogMobileOperator = "Mobilní operátor";
	LogMobileName = "Mobilní jméno";
	LogOwn = "Vlastní";
	LogResponse = "Reakce";
	LogWifiLocalIp = "Wi-Fi lokální IP";
	LogButtonDelete = "Odstranit protokol";
	LogButtonEmail = "E-mailu protokolu";
	LogButtonCopy = "Kopie protokolů";
	// As in the other languages, the ampersand and "(S)" are left as written.
	SettingsLogTimings = "Protokolovat časování DNS & HTTP (S)";
	LanguageChangeNote = "Mějte na paměti, že pouze nové položky protokolu jsou přeloženy do vybraného jazyka.";
	AppDescription1 = "Tato App analyzuje konfigurace připojení a zobrazí, pokud jste opravdu připojeni k internetu právě teď.\n\nMohou nastat situace, kdy nebude jisté o aktuálním připojení k Internetu (špatně APN, hotely, firmy, aktivní body Wi-Fi a tak dále...). Tato aplikace umožňuje zajistit, že určitě připojeni k Internetu a ukazuje možné problémy a jejich řešení.";
	// The Czech feature list follows the same format: one hyphen-led line per feature, ending with
	// \n.
	AppDescription2 = "Další 'Pro' rysy v porovnání s bezplatnou verzi:\n-Přijmout screenshoty a odeslat je emailem\n-Stav sítě log do souboru protokolu\n-Odeslat všechny síťové aktivity e-mailu nebo jen kopírovat do schránky\n-Download a upload test rychlosti s grafickým displejem\n-Výsledky testů rychlosti log do souboru protokolu (průměrné a maximální přenosová rychlost)\n-Poslat soubor protokolu do e-mailu nebo jen kopírovat do schránky\n";
	SpeedNetworkBrokenHeader = "Chyba sítě";
	SpeedNetworkBrokenBody = "Test rychlosti byl přerušen z důvodu chyby sítě. Ručně znovu spusťte test.";
	EthernetTapWp7Head = "Připojení USB";
	EthernetTapWp7Message = "Pokud je Windows Phone 7 zařízení připojeno k PC přes USB, připojení k Internetu, PC se používá.";
	EthernetTapWp8Head = "Připojení k síti Ethernet";
	EthernetTapWp8Message = "Zařízení Windows Phone 8 mají vnitřní ethernet síťové konfigurace, ale je se nikdy nepoužívá na zařízení spotřebitele.";
	OwnIpHead = "Vlastní IP adresy";
	OwnIpMessage = "Toto je adresa IP, která se používá (a viditelné na jakýkoli Server) pro jakékoliv internetové aktivity provedené.";
	DnsHead = "Služba DNS";
	// The escaped double quotes around the example host name are needed here because they sit
	// inside a C# string literal.
	DnsMessage = "Služba DNS se používá k nalezení adresy internetové jméno jako \"www.google.de\".";
	HttpHead = "Služba HTTP";
	HttpMessage = "Služba HTTP se používá k procházení Internetu a přijímat jakékoliv webové stránky.";
	HttpsHead = "HTTPS služby";
	// This is the last assignment in the method. A new text property needs a matching line in
	// every Init method; otherwise, after a language switch it keeps whatever value the previous
	// language set.
	HttpsMessage = "Služba protokolu HTTPS se používá pro bezpečné a šifrované procházení Internetu.";
}
	}
}
