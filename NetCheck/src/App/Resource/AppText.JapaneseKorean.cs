/*
 * Supplies the Japanese and Korean text for the app's user-visible strings. InitJA and InitKO each
 * assign one literal to the same AppText properties, in the same order and grouping, so calling
 * either one replaces every value the other set. Neither method reads state or returns anything;
 * their only effect is the assignments, and any AppText property they don't assign keeps its
 * previous value. The using directive brings in INotifyPropertyChanged, which the class
 * declaration lists.
 */
using System.ComponentModel;

namespace App.Resource
{
    public partial class AppText : INotifyPropertyChanged
    {
        /// <summary>
        /// Only assigns constants, so it can be called any number of times; a repeated call writes
        /// the same values again.
        /// </summary>
        public void InitJA()
        {
            // Keyword5 keeps the Latin word Ping, whereas the Korean set spells it in Hangul.
            Title = "Net チェック";
            Keyword1 = "ネットワーク";
            Keyword2 = "インターネット";
            Keyword3 = "速度";
            Keyword4 = "オンライン";
            Keyword5 = "Ping";

            // Captions for the four pivot items; PivotItemSpeed carries the same word as Keyword3.
            PivotItemStatus = "ステータス";
            PivotItemSpeed = "速度";
            PivotItemLog = "ログ";
            PivotItemActivity = "アクティビティ";

            // Headline status texts. The failure messages end in a full-width exclamation mark
            // after a space, while StatusAllAvailable ends with the ideographic full stop.
            StatusChecking = "ネットワーク サービスを確認しています.";
            StatusNoHttp = "HTTP 接続はなし ！";
            StatusNoHttps = "HTTPS 接続なし ！";
            StatusNoInternet = "いいえ、インターネット接続 ！";
            StatusLowSpeed = "低速インターネットのみ ！";
            StatusAllAvailable = "すべてのインターネット サービスを利用できます。";

            // Label strings here end in a colon with no trailing space, and StatusLogMobileTech
            // and StatusLogInternetVia use the full-width colon. The Korean counterparts all end
            // in an ASCII colon plus a space, so text placed directly after a label is spaced
            // differently in each language.
            StatusLogMobileConnected = "モバイル ネットワーク接続。";
            StatusLogMobileLost = "モバイル ネットワークを失った。";
            StatusLogMobileSpeed = "モバイル接続速度:";
            StatusLogMobileDescr = "モバイルの説明:";
            StatusLogMobileInterface = "携帯電話のインターフェイス名:";
            StatusLogMobileOperator = "モバイル オペレーター:";
            StatusLogMobileTech = "モバイル テクノロジー：";
            StatusLogMobileNo = "モバイル データ接続がない ！";
            StatusLogMobileType = "モバイル接続の種類:";
            StatusLogNoInternet = "インターネットが利用可能ではない ！";
            StatusLogInternetVia = "インターネット経由で接続されて：";
            StatusLogInternetViaWifi = "インターネット Wi-Fi 経由で接続して ！";
            StatusLogInternetViaZune = "インターネット （Zune） USB 経由で接続して ！";
            StatusLogInternetViaNet = "インターネットは、イーサネット経由で接続 ！";
            StatusLogPcConnect = "PC に接続。";
            StatusLogPcDisconnect = "PC から切断。";
            StatusLogWifiConnect = "Wi-Fi ネットワークに接続します。";
            StatusLogWifiDisconnect = "Wi-Fi ネットワークを切断しました。";
            StatusLogWifiSpeed = "Wi-Fi 接続速度:";
            StatusLogWifiNetwork = "Wi-Fi ネットワーク名:";

            StatusOwnDnsResFailed = "自身のアドレス解決に失敗しました";
            // This help text closes with a question about opening the browser, so it reads as a
            // yes/no prompt. StatusNoHttpHelBrowser is a separate sentence that states HTTP is
            // working.
            StatusNoHttpHelpMessage = "現在の作業があるインターネット接続、しかし、HTTP (と WWW) は利用できません。そのブロックの HTTP トラフィックはファイアウォールをいる場合これは、事例かもしれません。あなたのインターネットが正しく前に働いたことはない場合は、あなたの APN の構成を確認してください ！別の理由で （例えば、ホテルや空港) 有料ホット スポットに接続されている場合があります。通常、ブラウザーお支払い情報を入力するのにし使用できます。それを試して & ブラウザーを今すぐ開きますか？";
            StatusNoHttpHelTitle = "ない HTTP 接続のためのヘルプ";
            StatusNoHttpHelBrowser = "このテキストを見ればあなたのインターネット接続は、HTTP で取り組んでいます。";
            // Unlike the HTTP help, this message asks no question, and there is no browser string
            // paired with it.
            StatusNoHttpsHelpMessage = "現在作業があるインターネット接続、インターネットのページを開くことができます。しかし、HTTPS セキュリティで保護されたインターネット転送 (SSL) の使用がないです。ファイアウォールの背後にそのブロックの HTTPS トラフィックはこの場合場合があります。もう一つの理由は、最新のルート SSL 証明書が不足していることがあります。あなたの携帯電話を PC に接続することによって更新または WLAN 経由の更新を有効にしようとすることができます。";
            StatusNoHttpsHelpTitle = "HTTPS 接続のヘルプ";

            StatusButtonHelp = "ヘルプ！";
            StatusButtonSpeedTest = "スピード テスト";
            StatusButtonLogData = "ログ データ";
            StatusButtonRescan = "ネットワークを再スキャンします。";

            // The Japanese start label differs from StatusButtonSpeedTest above, while the Korean
            // version uses identical text for both.
            SpeedButtonStart = "スピード テストを実行します。";
            SpeedButtonStop = "速度テストを停止します。";
            SpeedButtonLogResults = "ログ速度テスト データ";

            SpeedCheckDownload = "テスト ダウンロード";
            SpeedCheckUpload = "テスト アップロード";
            SpeedRunSpeedTestText = "スピード テストを今すぐ実行します。";
            SpeedSwitchToUploadText = "スイッチ テストをアップロードするには";
            SpeedStopSpeedTestText = "テストを停止する ！";
            SpeedNetworkChangeHeader = "ネットワークの変更 ！";
            SpeedNetworkChangeBody = "ネットワーク パラメーターが変更されました。速度テストは自動的に停止されました。手動で再起動してください。";
            SpeedNoInternet = "いいえ、インターネット ！テストは不可能。";
            // The escaped \n\n splits the warning into two paragraphs, and a final \n ends the
            // string with a line break. The Korean text keeps the same breaks.
            SpeedTrafficWarning = "このテストでは、インターネットのトラフィックの多くを生成します。短い時間期間の後停止してくださいボリュームのデータの制限がある場合。\n\nまたくださいアプリは適切な速度のデータを得るために有効に保ちます。\n";

            SpeedConnecting = "接続しています.";
            SpeedMessageEnableCheck = "ダウンロードまたはアップロードを有効にしてください ！";
            SpeedWordAverage = "平均";
            SpeedWordMaximum = "最大";

            ActivityLogCopied = "アクティビティのすべてのエントリをクリップボードにコピーされました。それら今任意のテキスト ボックスに貼り付けることができます。";

            // ActivityEmailedFailed asks the user to check both the internet connection and the
            // address. ActivityEmailedSubject is a short subject line.
            ActivityEmailedOk = "正常に送信アクティビティのエントリ。";
            ActivityEmailedFailed = "アクティビティのエントリを送信中のエラーです。インターネットに接続されていることを確認します。あなたのメール アドレスが有効であるかを確認してくださいまたは別の 1 つを試みる。ありがとう！";
            ActivitySendRequestHeader = "アクティビティを送信します。";
            ActivitySendRequestBody = "アクティビティのエントリを送信するために使用する有効な電子メールを提供してください。我々 は、他の目的にこの電子メールを使用しない ！";
            ActivityEmailedSubject = "アクティビティのエントリ";

            // These mirror the activity send texts one for one. LogMessageEmailedFailed omits the
            // sentence about checking the connection.
            LogSendRequestHeader = "ログ ファイルを送信します。";
            LogSendRequestBody = "ログ ファイルを送信するために使用する有効な電子メールを提供してください。我々 は、他の目的にこの電子メールを使用しない ！";
            LogConfirmDeleteItem = "ログ項目を削除しますか。";
            LogConfirmDeleteAll = "本当にすべてのログ項目を削除しますか。";
            LogMessageCopied = "ログ テキストはクリップボードにコピーします。";
            LogMessageEmpty = "ログは現在空です。";
            LogMessageEmailedOk = "ログは正常に送信します。";
            LogMessageEmailedFailed = "ログの送信エラーが発生しました。あなたのメール アドレスが有効であるかを確認してくださいまたは別の 1 つを試みる。ありがとう！";
            LogEmailSubject = "ログ ファイル";

            // LogItemDate and LogItemTime end with a colon like the status labels. The remaining
            // log labels have no colon.
            LogNoEntries = "ログ エントリはありません。";
            LogHeaderSpeedTest = "スピード テスト";
            LogHeaderNetworkStatus = "ネットワークの状態";
            LogTextNetworkStatus = "ネットワークの状態";
            LogTextNetworkSpeed = "ネットワーク速度";
            LogItemDate = "日付:";
            LogItemTime = "時間:";
            LogInternetSource = "インターネット上のソース";
            // The average entries use the plain names LogDownload and LogUpload, and the maximum
            // entries add the Max suffix.
            LogDownload = "平均をダウンロードします。";
            LogDownloadMax = "最大をダウンロードします。";
            LogUpload = "平均をアップロードします。";
            LogUploadMax = "最大をアップロードします。";

            LogNoConnection = "いいえ、接続 ！";
            LogMobile = "モバイル";
            LogWiFiName = "Wi-Fi の名前";
            LogWiFiSpeed = "Wi-Fi の速度";
            LogMobileDescription = "モバイルの説明";
            LogMobileOperator = "モバイル オペレーター";
            LogMobileName = "モバイルの名前";
            LogOwn = "所有します。";
            LogResponse = "応答";
            LogWifiLocalIp = "Wi-Fi ローカル IP";
            LogButtonDelete = "ログを削除します。";
            LogButtonEmail = "メール ログ";
            LogButtonCopy = "コピー ログ";

            // LanguageChangeNote warns that only new log entries use the chosen language, which
            // fits these methods only changing strings and not stored text.
            SettingsLogTimings = "DNS & HTTP (S) のタイミングを記録します。";
            LanguageChangeNote = "唯一の新しいログ エントリを選択した言語に翻訳に注意してください。";
            // AppDescription1 has two paragraphs separated by \n\n. AppDescription2 is a heading
            // line followed by one feature per line, each starting with a dash and ending in \n.
            AppDescription1 = "このアプリはあなたの接続の構成を分析し、あなた本当に今、インターネットに接続されている場合に、表示されます。\n\nどこで、現在のインターネット接続について （間違って APN、ホテル、企業、Wi-Fi ホット スポット、およびように...） 特定できない場合があります状況があります。このアプリは、あなたは間違いなく、インターネットに接続しているし、可能性のある問題と解決策を示してしていることを確認に役立ちます。";
            AppDescription2 = "'プロ' の追加機能は無料版に比べて：\n-スクリーン ショットを取るし、それらを電子メールで送信\n-ログ ファイルへのネットワークの状態を記録します。\n-電子メールをすべてのネットワーク活動を送信するまたはちょうどをクリップボードにコピー\n-ダウンロードおよびアップロード速度テストをグラフィカル表示\n-ログ速度のテスト結果をログファイル （平均および最大転送速度)\n-電子メールにログ ファイルを送信するまたはちょうどをクリップボードにコピー\n";

            // SpeedNetworkBrokenBody and SpeedNetworkChangeBody both tell the user to restart the
            // test manually. One covers an error and the other a changed network.
            SpeedNetworkBrokenHeader = "ネットワーク エラー";
            SpeedNetworkBrokenBody = "スピード テストは、ネットワーク エラーのため中断されました。テストを手動で再起動してください。";

            // Help texts come in Head/Message pairs, one pair per item: the two connection types,
            // own IP, DNS, HTTP and HTTPS.
            EthernetTapWp7Head = "USB 接続";
            EthernetTapWp7Message = "Windows Phone 7 デバイスは、USB 経由で PC に接続されている場合は、PC のインターネット接続が使用されます。";
            EthernetTapWp8Head = "イーサネット接続";
            EthernetTapWp8Message = "Windows Phone 8 デバイスが内部であるイーサネット ネットワーク構成が、消費者向けデバイスで使用されることは。";
            OwnIpHead = "独自の ip アドレス";
            OwnIpMessage = "これが使用される (表示する任意のサーバー) の IP アドレスをインターネットの。";
            DnsHead = "DNS サービス";
            DnsMessage = "DNS サービスは、'www.google.de' のようなインターネット名のアドレスを検索する使用されます。";
            HttpHead = "HTTP サービス";
            HttpMessage = "HTTP サービスはインターネットの参照に使用され、任意の web サイトのページが表示されます。";
            HttpsHead = "HTTPS サービス";
            HttpsMessage = "HTTPS サービスを使用するセキュリティで保護された、暗号化されたインターネットを閲覧するため。";
        }


        /// <summary>
        /// Same properties and order as InitJA. The Korean literals differ in punctuation and
        /// spacing, so the two sets cannot be compared by character counts.
        /// </summary>
        public void InitKO()
        {
            Title = "Net 체크";
            Keyword1 = "네트워크";
            Keyword2 = "인터넷";
            Keyword3 = "속도";
            Keyword4 = "온라인";
            // Keyword5 is spelled in Hangul here, not kept as the Latin word used in the Japanese
            // set.
            Keyword5 = "핑";

            PivotItemStatus = "상태";
            PivotItemSpeed = "속도";
            PivotItemLog = "로그";
            PivotItemActivity = "활동";

            // StatusChecking ends with an ASCII ellipsis here, whereas the Japanese version ends
            // with a single period.
            StatusChecking = "네트워크 서비스 확인 중...";
            StatusNoHttp = "HTTP 연결 없음!";
            StatusNoHttps = "HTTPS 연결 없음!";
            StatusNoInternet = "인터넷 연결 없음!";
            StatusLowSpeed = "저만 인터넷 속도!";
            StatusAllAvailable = "모든 인터넷 서비스를 제공 합니다.";

            StatusLogMobileConnected = "모바일 네트워크 연결.";
            StatusLogMobileLost = "모바일 네트워크를 잃었다.";
            // These labels end in ": " with a trailing space, which the Japanese labels lack.
            StatusLogMobileSpeed = "모바일 연결 속도: ";
            StatusLogMobileDescr = "모바일 설명: ";
            StatusLogMobileInterface = "모바일 인터페이스 이름: ";
            StatusLogMobileOperator = "모바일 운영자: ";
            StatusLogMobileTech = "모바일 기술: ";
            StatusLogMobileNo = "모바일 데이터 연결 없음!";
            StatusLogMobileType = "모바일 연결 유형: ";
            StatusLogNoInternet = "인터넷은 사용할 수 없습니다!";
            StatusLogInternetVia = "인터넷을 통해 연결 된: ";
            StatusLogInternetViaWifi = "와-Fi를 통해 인터넷에 연결 된!";
            StatusLogInternetViaZune = "USB (준)를 통해 인터넷 연결!";
            StatusLogInternetViaNet = "이더넷을 통해 인터넷에 연결 된!";
            StatusLogPcConnect = "PC에 연결 합니다.";
            StatusLogPcDisconnect = "PC에서 분리 합니다.";
            StatusLogWifiConnect = "Wi-Fi 네트워크에 연결 되어 있습니다.";
            StatusLogWifiDisconnect = "무선 네트워크 연결이 끊어집니다.";
            StatusLogWifiSpeed = "Wi-Fi 연결 속도: ";
            StatusLogWifiNetwork = "무선 네트워크 이름: ";

            StatusOwnDnsResFailed = "자신의 주소를 확인 하지 못했습니다.";
            StatusNoHttpHelpMessage = "현재 당신은 작업 인터넷 연결을 하지만 HTTP (및 WWW)는 사용할 수 없습니다. 해당 블록 HTTP 트래픽을 방화벽 뒤에 있는 경우이 경우 수 있습니다. 인터넷은 결코 전에 올바르게 작동, APN 구성에 확인 하시기 바랍니다! 또 다른 이유는 유료 핫스팟 (예: 호텔이 나 공항)에서 연결 된 수 있습니다. 일반적으로 결제 정보를 입력 한 다음 브라우저를 사용할 수 있습니다. 그것을 시도 & 지금 브라우저?";
            StatusNoHttpHelTitle = "HTTP 연결에 대 한 도움말";
            StatusNoHttpHelBrowser = "이 텍스트를 참조 하는 경우 인터넷 연결 HTTP 작업은.";
            StatusNoHttpsHelpMessage = "현재이 작동 인터넷 연결 및 인터넷 페이지를 열 수 있습니다. 그러나 HTTPS 사용할 수 없습니다, 안전한 인터넷 전송 (SSL)에 사용 되는. 이 경우 블록 HTTPS 트래픽을 방화벽 뒤에 있는 경우 수 있습니다. 또 다른 이유는 최신 루트 SSL 인증서 누락 될 수 있습니다. 귀하의 휴대 전화를 PC에 연결 하 여 업데이트 또는 무선랜을 통해 업데이 트를 사용 하려고 할 수 있습니다.";
            StatusNoHttpsHelpTitle = "HTTPS 연결에 대 한 도움말";

            StatusButtonHelp = "도움말!";
            StatusButtonSpeedTest = "속도 테스트";
            StatusButtonLogData = "로그 데이터";
            StatusButtonRescan = "네트워크를 다시 검색";

            // SpeedButtonStart has exactly the same text as StatusButtonSpeedTest, so the two
            // buttons read alike in Korean.
            SpeedButtonStart = "속도 테스트";
            SpeedButtonStop = "속도 테스트 중지";
            SpeedButtonLogResults = "로그 속도 테스트 데이터";

            SpeedCheckDownload = "테스트 다운로드";
            SpeedCheckUpload = "테스트 업로드";
            SpeedRunSpeedTestText = "속도 테스트를 지금 실행";
            SpeedSwitchToUploadText = "업로드 테스트 스위치";
            SpeedStopSpeedTestText = "테스트를 이제 그만!";
            SpeedNetworkChangeHeader = "네트워크 변경!";
            SpeedNetworkChangeBody = "네트워크 매개 변수 변경 되었습니다. 속도 테스트는 자동으로 중지 되었습니다. 수동으로 다시 시작 하십시오.";
            SpeedNoInternet = "인터넷 없음! 테스트 불가능 합니다.";
            // Keeps the same \n\n paragraph break and trailing \n as the Japanese warning.
            SpeedTrafficWarning = "이 테스트는 인터넷 트래픽이 많이 생성합니다. 만약 당신이 짧은 시간 동안 후 중지 고려 볼륨 데이터 제한.\n\n또한 적절 한 속도 데이터를 활성 응용 프로그램을 유지 하시기 바랍니다.\n";

            // Longer than the Japanese SpeedConnecting, adding a request to wait and an ellipsis.
            SpeedConnecting = "연결 하 고, 잠시 기다려 주십시오...";
            SpeedMessageEnableCheck = "다운로드 또는 업로드 활성화 하십시오!";
            SpeedWordAverage = "평균";
            SpeedWordMaximum = "최대";

            ActivityLogCopied = "모든 작업 항목은 클립보드에 복사 되었습니다. 당신은 지금 어떤 텍스트 상자에 그들을 붙여넣을 수 있습니다.";

            ActivityEmailedOk = "활동 항목을 성공적으로 보냈습니다.";
            ActivityEmailedFailed = "작업 항목을 전송 하는 동안 오류가 발생 했습니다. 인터넷에 연결 되어 있는지 확인 합니다. 귀하의 이메일을 사용할 경우 확인 하십시오 또는 다른 하나를 시도 하십시오. 감사합니다!";
            ActivitySendRequestHeader = "작업 보내기";
            ActivitySendRequestBody = "당신에 게 작업 항목을 보내려면 사용 됩니다 유효한 이메일을 입력 하십시오. 우리는 어떤 다른 목적을 위해이 이메일을 사용 하지!";
            ActivityEmailedSubject = "활동 항목";

            LogSendRequestHeader = "로그 파일을 보내기";
            LogSendRequestBody = "당신에 게 로그 파일을 전송 하는 데 사용 됩니다 유효한 이메일을 입력 하십시오. 우리는 어떤 다른 목적을 위해이 이메일을 사용 하지!";
            LogConfirmDeleteItem = "로그 항목을 삭제?";
            LogConfirmDeleteAll = "정말 로그 항목을 모두 삭제 하 시겠습니까?";
            LogMessageCopied = "로그 텍스트를 클립보드에 복사 합니다.";
            LogMessageEmpty = "로그는 현재 비어 있습니다.";
            LogMessageEmailedOk = "로그를 성공적으로 전송 합니다.";
            LogMessageEmailedFailed = "로그를 보내는 동안 오류가 발생 했습니다. 귀하의 이메일을 사용할 경우 확인 하십시오 또는 다른 하나를 시도 하십시오. 감사합니다!";
            LogEmailSubject = "로그 파일";

            LogNoEntries = "로그 항목이 없습니다.";
            LogHeaderSpeedTest = "속도 테스트";
            LogHeaderNetworkStatus = "네트워크 상태";
            LogTextNetworkStatus = "네트워크 상태";
            LogTextNetworkSpeed = "네트워크 속도";
            // Date and time labels end in a colon with no trailing space, unlike the status labels
            // above.
            LogItemDate = "날짜:";
            LogItemTime = "시간:";
            LogInternetSource = "인터넷 소스";
            LogDownload = "평균 다운로드";
            LogDownloadMax = "최대 다운로드";
            LogUpload = "평균 업로드";
            LogUploadMax = "최대 업로드";

            LogNoConnection = "연결 없음!";
            LogMobile = "모바일";
            LogWiFiName = "Wi-fi 이름";
            LogWiFiSpeed = "와이파이 속도";
            LogMobileDescription = "모바일 설명";
            LogMobileOperator = "모바일 운영자";
            LogMobileName = "모바일 이름";
            LogOwn = "소유";
            LogResponse = "응답";
            LogWifiLocalIp = "Fi를 로컬 IP";
            LogButtonDelete = "로그 삭제";
            LogButtonEmail = "이메일 로그";
            LogButtonCopy = "복사본 로그";

            // SettingsLogTimings is the caption for a setting; only its label is defined here.
            SettingsLogTimings = "로그 DNS & HTTP (S) 타이밍";
            LanguageChangeNote = "제발 note 새 로그 항목 선택한 언어로 번역 됩니다.";
            AppDescription1 = "이 애플 리 케이이 션 연결 구성을 분석 하 고 보여줍니다 당신은 정말 지금 당장 인터넷에 연결 되어 있는 경우.\n\n어디 당신이 되지 않을 수 있습니다 특정 (잘못 APN, 호텔, 기업, Wi-fi 핫스팟 및 등등...) 현재 인터넷 연결에 대 한 경우가 있습니다. 이 애플 리 케이이 션을 사용 하면 확실히 인터넷에 연결 하 고 가능한 문제 및 해결 방법을 보여 줍니다 수 있습니다.";
            // Each feature sits on its own line through \n, and the string ends with a final \n
            // like the Japanese version.
            AppDescription2 = "'프로' 기능 무료 버전에 비해:\n-스크린샷 하 고 이메일을 통해 보내\n로그 파일에 로그 네트워크 상태\n-모든 네트워크 활동을 이메일 보내거나 클립보드로 복사\n-다운로드 및 업로드 속도 테스트 그래픽 디스플레이\n-로그 속도 테스트 결과를 로그 파일 (평균 및 최대 전송 속도)\n-로그 파일을 이메일 보내거나 클립보드로 복사\n";

            SpeedNetworkBrokenHeader = "네트워크 오류";
            SpeedNetworkBrokenBody = "속도 테스트는 네트워크 오류로 인해 중단 되었습니다. 수동으로 테스트를 반드시 다시 시작 하십시오.";

            // Head/Message help pairs in the same order as in InitJA, so each heading sits next to
            // its message.
            EthernetTapWp7Head = "USB 연결";
            EthernetTapWp7Message = "Windows Phone 7 장치를 USB 통해 PC에 연결 된 PC의 인터넷 연결 사용 됩니다.";
            EthernetTapWp8Head = "이더넷 연결";
            EthernetTapWp8Message = "Windows Phone 8 장치 내부에 이더넷 네트워크 구성은 있지만 소비자 장치에서 사용 되지 않습니다.";
            OwnIpHead = "자신의 IP";
            OwnIpMessage = "이 IP 주소를 사용 하는 (그리고 모든 서버에 표시)은 당신이 만드는 모든 인터넷 활동에 대 한.";
            DnsHead = "DNS 서비스";
            DnsMessage = "DNS 서비스는 'www.google.de' 같은 인터넷 이름의 주소를 찾는 데 사용 됩니다.";
            HttpHead = "HTTP 서비스";
            HttpMessage = "HTTP 서비스 인터넷 검색에 사용 되 고 모든 웹 사이트 페이지를 수신.";
            HttpsHead = "HTTPS 서비스";
            HttpsMessage = "HTTPS 서비스를 사용 하는 안전 하 고 암호화 된 인터넷 검색.";
        }
    }
}
