/*
 * Fills the shared AppText object with its user-interface text for Thai and for Arabic. InitTH and
 * InitAR each assign plain string literals to the same list of properties, in the same order, and
 * read nothing. Calling one therefore fully replaces the text the other set for those properties,
 * and the most recent call decides the language. Neither method does anything beyond these
 * property assignments, so they can run at any time and in either order. The class also lists
 * INotifyPropertyChanged, but neither method raises it directly.
 */
using System.Windows;
using System.Windows.Resources;

namespace App.Resource
{
    public partial class AppText : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Sets every text property for Thai. Nothing is formatted or combined here: each
        /// assignment is a fixed literal, so every call gives the same result and calling it twice
        /// in a row leaves the same text.
        /// </summary>
        public void InitTH()
        {
            // Title is the first assignment in both methods. Keeping the same order as InitAR lets
            // the two lists be compared line by line when a property is added. A property missing
            // from one method would keep whatever text an earlier call left there.
            Title = "สุทธิกา";

            // The five keyword values form one small group. Keyword5 stays in Latin letters here,
            // so it reads the same in Thai as in other scripts.
            Keyword1 = "เครือข่าย";
            Keyword2 = "อินเทอร์เน็ต";
            Keyword3 = "ความเร็วในการ";
            Keyword4 = "ออนไลน์";
            Keyword5 = "Ping";

            // The four pivot headers are short single words. In this method PivotItemSpeed holds
            // the same text as Keyword3, but they are separate properties, so editing one does not
            // change the other.
            PivotItemStatus = "สถานะ";
            PivotItemSpeed = "ความเร็วในการ";
            PivotItemLog = "ล็อก";
            PivotItemActivity = "กิจกรรม";

            // Whole-sentence status messages come first, followed by the log lines whose names
            // start with StatusLog.
            StatusChecking = "การตรวจสอบเครือข่ายบริการ...";
            StatusNoHttp = "เชื่อมต่อ HTTP ไม่มี";
            StatusNoHttps = "เชื่อมต่อ HTTPS ไม่มี";
            StatusNoInternet = "เชื่อมต่ออินเทอร์เน็ตไม่มี";
            StatusLowSpeed = "ต่ำเร็วอินเทอร์เน็ตเท่านั้น";
            StatusAllAvailable = "อินเทอร์เน็ตบริการทั้งหมดพร้อมใช้งาน";
            StatusLogMobileConnected = "เชื่อมต่อเครือข่ายมือถือ";
            StatusLogMobileLost = "เครือข่ายมือถือหาย";
            // Values ending in a colon and a space work as prefixes: text placed right after them
            // reads as the value of that label. Keep the trailing space when editing the
            // translation.
            StatusLogMobileSpeed = "ความเร็วในการเคลื่อนที่การเชื่อมต่อ: ";
            StatusLogMobileDescr = "คำอธิบายการเคลื่อนที่: ";
            StatusLogMobileInterface = "ชื่ออินเทอร์เฟซแบบเคลื่อน: ";
            StatusLogMobileOperator = "บริการโทรศัพท์มือถือ: ";
            StatusLogMobileTech = "เทคโนโลยีมือถือ: ";
            StatusLogMobileNo = "ไม่เชื่อมต่อข้อมูลแบบเคลื่อน";
            StatusLogMobileType = "ชนิดการเชื่อมต่อมือถือ: ";
            StatusLogNoInternet = "อินเทอร์เน็ตไม่พร้อมใช้งาน";
            // StatusLogInternetVia is also a prefix. The three lines after it are complete
            // sentences naming Wi-Fi, USB and Ethernet, so nothing needs to be appended to them.
            StatusLogInternetVia = "อินเทอร์เน็ตเชื่อมต่อผ่านทาง: ";
            StatusLogInternetViaWifi = "อินเทอร์เน็ตเชื่อมต่อผ่าน Wi-Fi";
            StatusLogInternetViaZune = "อินเทอร์เน็ตเชื่อมต่อผ่าน USB (Zune)";
            StatusLogInternetViaNet = "อินเทอร์เน็ตเชื่อมต่อผ่าน Ethernet";
            StatusLogPcConnect = "เชื่อมต่อกับพีซี";
            StatusLogPcDisconnect = "เชื่อมต่อจากเครื่องพีซี";
            StatusLogWifiConnect = "เชื่อมต่อเครือข่าย Wi-Fi";
            StatusLogWifiDisconnect = "เครือข่ายไร้สายที่เชื่อมต่อ";
            StatusLogWifiSpeed = "ความเร็วการเชื่อมต่อ Wi-Fi: ";
            StatusLogWifiNetwork = "เครือข่ายไร้สายชื่อ: ";
            StatusOwnDnsResFailed = "ความละเอียดที่อยู่ของตัวเองที่ล้มเหลว";
            // The help message is one long paragraph with no line breaks. Any wrapping comes from
            // wherever the string is shown, not from the string itself.
            StatusNoHttpHelpMessage = "ขณะนี้คุณมีการใช้งานอินเทอร์เน็ตเชื่อม ต่อ แต่ HTTP (และ WWW) ไม่พร้อมใช้งาน นี้อาจเป็นกรณีคุณอยู่หลังไฟร์วอลล์ที่จราจร HTTP ของบล็อก ถ้าอินเทอร์เน็ตของคุณไม่ทำงานอย่างถูกต้องก่อนที่จะ โปรดตรวจสอบการตั้งค่า APN อีกเหตุผลอาจที่คุณเชื่อมต่อกับ Hotspot ที่ชำระเงิน (เช่นในโรงแรมหรือสนามบิน) โดยทั่วไปคุณสามารถใช้เบราว์เซอร์เพื่อป้อนรายละเอียดการชำระเงิน ลอง และเปิดเบราว์เซอร์ขณะนี้";
            StatusNoHttpHelTitle = "วิธีใช้สำหรับการเชื่อมต่อ HTTP ไม่มี";
            StatusNoHttpHelBrowser = "ถ้าคุณเห็นข้อความนี้ เชื่อมต่ออินเทอร์เน็ตของคุณจะทำงานกับ HTTP";
            // Like the HTTP help text, this one has no placeholders. Nothing is substituted into
            // it at run time, so it can be rewritten freely.
            StatusNoHttpsHelpMessage = "ขณะนี้คุณได้ทำการเชื่อมต่ออินเทอร์เน็ตและคุณสามารถเปิดอินเทอร์เน็ตหน้า แต่ HTTPS ไม่มี ซึ่งใช้สำหรับการโอนย้ายอินเทอร์เน็ตที่ปลอดภัย (SSL) นี้อาจเป็นกรณีถ้าคุณอยู่หลังไฟร์วอลล์ที่บล็อก HTTPS จราจร เหตุผลอื่นอาจจะว่า คุณยังไม่ล่าสุดรากใบรับรอง SSL คุณสามารถพยายามที่จะปรับปรุงโทรศัพท์ของคุณ โดยเชื่อมต่อกับพีซี หรือเปิดใช้งานการปรับปรุงผ่าน WLAN";
            StatusNoHttpsHelpTitle = "วิธีใช้สำหรับการเชื่อมต่อ HTTPS";
            StatusButtonHelp = "วิธีใช้!";
            StatusButtonSpeedTest = "การทดสอบความเร็ว";
            StatusButtonLogData = "ข้อมูลล็อก";
            StatusButtonRescan = "เครือข่าย rescan";
            // The start and stop captions are separate properties. Switching between them means
            // picking one of two values, and neither string refers to the other.
            SpeedButtonStart = "เรียกใช้การทดสอบความเร็ว";
            SpeedButtonStop = "หยุดการทดสอบความเร็ว";
            SpeedButtonLogResults = "บันทึกข้อมูลการทดสอบความเร็ว";
            SpeedCheckDownload = "ทดสอบดาวน์โหลด";
            SpeedCheckUpload = "ทดสอบการอัปโหลด";
            SpeedRunSpeedTestText = "รันการทดสอบความเร็วในขณะนี้";
            SpeedSwitchToUploadText = "สลับไปยังการอัปโหลดการทดสอบ";
            SpeedStopSpeedTestText = "หยุดการทดสอบทันที";
            SpeedNetworkChangeHeader = "เครือข่ายเปลี่ยนแปลง";
            // This message holds several sentences in one literal, separated only by spaces, with
            // no placeholders.
            SpeedNetworkChangeBody = "มีการเปลี่ยนแปลงพารามิเตอร์เครือข่าย ทดสอบความเร็วถูกหยุดโดยอัตโนมัติ ขอเริ่มด้วยตนเอง";
            SpeedNoInternet = "อินเทอร์เน็ตไม่มี การทดสอบไม่ได้";
            // The "\n\n" between the two paragraphs produces an empty line, and the closing "\n"
            // makes any text shown after it start on a new line. Both escapes must survive any
            // retranslation.
            SpeedTrafficWarning = "การทดสอบนี้สร้างปริมาณการใช้อินเทอร์เน็ตมากมาย ถ้าคุณมี ไดรฟ์ข้อมูลจำกัดพิจารณาหยุดหลังจากช่วงเวลาสั้น ๆ\n\nกรุณาเก็บโปรแกรมประยุกต์การใช้งานการรับข้อมูลความเร็วที่เหมาะสม\n";
            SpeedConnecting = "การเชื่อมต่อ กรุณารอ...";
            SpeedMessageEnableCheck = "กรุณาเปิดดาวน์โหลด หรืออัปโหลด หรือทั้งสองอย่าง";
            SpeedWordAverage = "ค่าเฉลี่ย";
            SpeedWordMaximum = "สูงสุด";
            // The activity and log messages come in matching sets (copied, emailed ok, emailed
            // failed): one set for the activity list and one for the log file.
            ActivityLogCopied = "รายการกิจกรรมทั้งหมดถูกคัดลอกไปยังคลิปบอร์ด คุณสามารถวางพวกเขาในตอนนี้ลงในกล่องข้อความใด ๆ";
            ActivityEmailedOk = "กิจกรรมรายการส่งได้สำเร็จ";
            ActivityEmailedFailed = "ข้อผิดพลาดในการส่งรายการกิจกรรม ตรวจสอบว่า คุณเชื่อมต่อกับอินเทอร์เน็ต โปรดตรวจสอบว่าอีเมล์ของคุณถูกต้อง หรือลองตัวอื่น ขอบคุณ!";
            ActivitySendRequestHeader = "ส่งกิจกรรม";
            // This request body is only the prompt text. No property here holds or checks an
            // e-mail address.
            ActivitySendRequestBody = "กรุณาใส่อีเมล์ถูกต้องที่จะใช้ส่งรายการกิจกรรมไปให้คุณ เราจะไม่ใช้อีเมล์นี้สำหรับวัตถุประสงค์อื่นใด";
            ActivityEmailedSubject = "รายการกิจกรรม";
            LogSendRequestHeader = "ส่งแฟ้มบันทึก";
            LogSendRequestBody = "กรุณาใส่อีเมล์ถูกต้องที่จะใช้ส่งล็อกไฟล์ไปให้คุณ เราจะไม่ใช้อีเมล์นี้สำหรับวัตถุประสงค์อื่นใด";
            LogConfirmDeleteItem = "ลบรายการล็อก";
            LogConfirmDeleteAll = "ลบรายการบันทึกทั้งหมดจริง ๆ";
            LogMessageCopied = "บันทึกรายการบัญชีถูกคัดลอกไปยังคลิปบอร์ด คุณสามารถวางพวกเขาในตอนนี้ลงในกล่องข้อความใด ๆ";
            LogMessageEmpty = "ล็อกว่างอยู่ในปัจจุบัน";
            LogMessageEmailedOk = "ล็อกที่ส่งได้สำเร็จ";
            LogMessageEmailedFailed = "ข้อผิดพลาดในการส่งบันทึก ตรวจสอบว่า คุณเชื่อมต่อกับอินเทอร์เน็ต โปรดตรวจสอบว่าอีเมล์ของคุณถูกต้อง หรือลองตัวอื่น ขอบคุณ!";
            LogEmailSubject = "แฟ้มบันทึก";
            LogNoEntries = "รายการล็อกไม่";
            LogHeaderSpeedTest = "การทดสอบความเร็ว";
            LogHeaderNetworkStatus = "สถานะของเครือข่าย";
            LogTextNetworkStatus = "สถานะของเครือข่าย";
            LogTextNetworkSpeed = "ความเร็วเครือข่าย";
            // The date and time labels end in a colon with no trailing space, unlike the StatusLog
            // prefixes above. Any space before the value has to come from the text that follows.
            LogItemDate = "วัน:";
            LogItemTime = "เวลา:";
            LogInternetSource = "ต้นทางของ Internet";
            LogDownload = "ค่าเฉลี่ยของดาวน์โหลด";
            LogDownloadMax = "ดาวน์โหลดสูงสุด";
            LogUpload = "การอัปโหลดการหาค่าเฉลี่ย";
            LogUploadMax = "อัปโหลดสูงสุด";
            LogNoConnection = "ไม่มีการเชื่อมต่อ";
            LogMobile = "แบบเคลื่อน";
            LogWiFiName = "ชื่อ Wi-Fi";
            LogWiFiSpeed = "Wi-Fi ความเร็ว";
            LogMobileDescription = "คำอธิบายการเคลื่อนที่";
            LogMobileOperator = "บริการโทรศัพท์มือถือ";
            LogMobileName = "ชื่อแบบเคลื่อน";
            LogOwn = "ของตัวเอง";
            LogResponse = "การตอบสนอง";
            LogWifiLocalIp = "Wi-Fi ภายใน IP";
            LogButtonDelete = "ลบล็อก";
            LogButtonEmail = "อีเมล์บันทึก";
            LogButtonCopy = "สำเนาบันทึก";
            // The "(S)" after HTTP lets one label cover both HTTP and HTTPS.
            SettingsLogTimings = "ระบบ DNS และ HTTP (S) เวลา";
            // The note says only new log entries appear in the chosen language. This matches these
            // methods, which change the label properties and do not rewrite any text already
            // stored.
            LanguageChangeNote = "โปรดทราบว่า รายการล็อกใหม่เท่านั้นถูกแปลเป็นภาษาที่เลือก";
            // AppDescription1 has two paragraphs separated by "\n\n". The second paragraph lists
            // example situations inside parentheses.
            AppDescription1 = "โปรแกรมประยุกต์นี้วิเคราะห์การกำหนดค่าการเชื่อมต่อของคุณ และแสดงให้เห็น ถ้าคุณจริง ๆ เชื่อมกับอินเทอร์เน็ตขณะนี้\n\nอาจมีสถานการณ์ที่คุณอาจไม่แน่นอนเกี่ยวกับของคุณปัจจุบัน internet connection (ผิด APN โรงแรม บริษัท ฮอตสปอต Wi-Fi และอื่น ๆ...) โปรแกรมประยุกต์นี้ช่วยให้คุณเพื่อให้แน่ใจว่า คุณได้เชื่อมต่อกับอินเทอร์เน็ตแน่นอน และแสดงปัญหาที่เป็นไปได้และวิธีแก้ไขปัญหา";
            // AppDescription2 is a list built from "\n-" sequences: each feature line starts with
            // a hyphen after a newline, and the string ends with "\n". To add a feature, insert
            // another "\n-" item before the final newline.
            AppDescription2 = "คุณลักษณะ 'ตาม' เพิ่มเติมเมื่อเปรียบเทียบกับเวอร์ชันฟรี:\n-ใช้ภาพหน้าจอ และส่งผ่านทางอีเมล์\n-สถานะเครือข่ายบันทึกลงในแฟ้มบันทึก\n-ส่งกิจกรรมเครือข่ายทั้งหมดไปยังอีเมล์ หรือเพียงแค่คัดลอกไปยังคลิปบอร์ด\n-ดาวน์โหลด และอัปโหลดการทดสอบความเร็ว ด้วยการแสดงผลกราฟิก\n-บันทึกผลการทดสอบความเร็วลงในแฟ้มบันทึก (ความเร็วเฉลี่ย และสูงสุดโอน)\n-ส่งล็อกไฟล์ไปยังอีเมล์ หรือเพียงแค่คัดลอกไปยังคลิปบอร์ด\n";
            SpeedNetworkBrokenHeader = "ข้อผิดพลาดของเครือข่าย";
            SpeedNetworkBrokenBody = "การทดสอบความเร็วถูกขัดจังหวะเนื่องจากมีข้อผิดพลาดของเครือข่าย กรุณาเริ่มทดสอบด้วยตนเอง";
            EthernetTapWp7Head = "เชื่อมต่อ USB";
            // The Windows Phone 7 and 8 notes are each a head and message pair, kept as separate
            // properties so a title and body can be shown apart.
            EthernetTapWp7Message = "ถ้าอุปกรณ์ Windows Phone 7 เชื่อมต่อกับ PC ผ่าน USB การเชื่อมต่ออินเทอร์เน็ตของพีซีจะใช้";
            EthernetTapWp8Head = "เชื่อมต่ออีเทอร์เน็ต";
            EthernetTapWp8Message = "อุปกรณ์ Windows Phone 8 มีภายในแต่เป็นการกำหนดค่าเครือข่ายอีเทอร์เน็ตไม่สามารถใช้ได้บนอุปกรณ์ที่ผู้บริโภค";
            OwnIpHead = "IP ของคุณเอง";
            OwnIpMessage = "นี้คืออยู่ IP ที่ถูกใช้ (และมองเห็น Server ใด ๆ) สำหรับกิจกรรมที่อินเทอร์เน็ตที่คุณทำ";
            DnsHead = "บริการ DNS";
            // The host name in single quotes is only an example inside the sentence. Nothing here
            // uses this string for a lookup.
            DnsMessage = "บริการ DNS จะใช้การค้นหาอยู่ของการอินเทอร์เน็ตชื่อดัง 'www.google.de'";
            HttpHead = "บริการ HTTP";
            HttpMessage = "บริการ HTTP ถูกใช้สำหรับการเรียกดูอินเทอร์เน็ต และรับหน้าเว็บไซต์ใด ๆ";
            HttpsHead = "บริการ HTTPS";
            HttpsMessage = "จะใช้บริการ HTTPS สำหรับการรักษาความปลอดภัย และรหัสลับอินเทอร์เน็ตเรียกดู";
        }
        /// <summary>
        /// Sets the same properties for Arabic. Because it assigns every one of them, switching
        /// from Thai to Arabic leaves no Thai text in any of these properties.
        /// </summary>
        public void InitAR()
        {
            // The Arabic literals are stored in the order they are typed, and they carry no
            // direction marks of their own.
            Title = "الاختيار صافي";

            Keyword1 = "شبكة";
            Keyword2 = "شبكة الإنترنت";
            Keyword3 = "السرعة";
            Keyword4 = "على الإنترنت";
            // Unlike InitTH, this method writes Keyword5 in Arabic script.
            Keyword5 = "بينغ";

            PivotItemStatus = "مركز";
            PivotItemSpeed = "السرعة";
            PivotItemLog = "سجل";
            PivotItemActivity = "النشاط";

            StatusChecking = "التحقق من خدمات الشبكة...";
            StatusNoHttp = "لا يوجد اتصال HTTP!";
            StatusNoHttps = "لا يوجد اتصال HTTPS!";
            StatusNoInternet = "لا يوجد اتصال بالإنترنت!";
            StatusLowSpeed = "انخفاض سرعة الإنترنت فقط!";
            StatusAllAvailable = "جميع خدمات الإنترنت المتاحة.";
            StatusLogMobileConnected = "توصيل شبكة للهاتف المحمول.";
            StatusLogMobileLost = "فقدت شبكة للهاتف المحمول.";
            // The same prefix pattern as in InitTH: each value ending in ": " expects a value
            // written after it, and the space is part of the string.
            StatusLogMobileSpeed = "سرعة الاتصال المتنقلة: ";
            StatusLogMobileDescr = "وصف المتنقلة: ";
            StatusLogMobileInterface = "اسم واجهة المحمول: ";
            StatusLogMobileOperator = "مشغل خدمة الجوال: ";
            StatusLogMobileTech = "تكنولوجيا الهاتف النقال: ";
            StatusLogMobileNo = "لا يوجد اتصال البيانات المتنقلة!";
            StatusLogMobileType = "نوع الاتصال المتنقلة: ";
            StatusLogNoInternet = "إنترنت غير متوفر!";
            StatusLogInternetVia = "الاتصال عبر الإنترنت: ";
            StatusLogInternetViaWifi = "توصيل الإنترنت عن طريق الواي فأي!";
            StatusLogInternetViaZune = "توصيل الإنترنت عبر USB (المشغل)!";
            StatusLogInternetViaNet = "توصيل الإنترنت عبر شبكة إيثرنت!";
            StatusLogPcConnect = "متصل بجهاز الكمبيوتر.";
            StatusLogPcDisconnect = "قطع الاتصال من جهاز الكمبيوتر.";
            StatusLogWifiConnect = "شبكة Wi-fi متصل.";
            StatusLogWifiDisconnect = "قطع الاتصال بشبكة Wi-fi.";
            StatusLogWifiSpeed = "سرعة الاتصال اللاسلكي: ";
            StatusLogWifiNetwork = "شبكة Wi-fi الاسم: ";
            StatusOwnDnsResFailed = "فشل حل العناوين الخاصة";
            // The Arabic help texts use full stops, question marks and exclamation marks. Each one
            // is several sentences within a single literal, with no placeholders.
            StatusNoHttpHelpMessage = "حاليا لديك عمل إنترنت الاتصال، لكن HTTP (و WWW) غير متوفر. قد يكون هذا الحالة إذا كنت خلف جدار حماية هذا حركة مرور HTTP كتل. إذا لم يعمل الإنترنت الخاص بك بشكل صحيح قبل، الرجاء التحقق من تكوين APN الخاص بك! وهناك سبب آخر قد يتم الاتصال إلى نقطة ساخنة مدفوعة أجر (على سبيل المثال، في فندق أو مطار). عادة ما يمكنك ثم استخدام المستعرض لإدخال معلومات الدفع. أنها محاولة آند فتح المستعرض الآن؟";
            StatusNoHttpHelTitle = "تعليمات لأي اتصال HTTP";
            StatusNoHttpHelBrowser = "إذا كنت تشاهد هذا النص يعمل اتصال إنترنت الخاص بك باستخدام HTTP.";
            StatusNoHttpsHelpMessage = "حاليا لديك عمل اتصال إنترنت، ويمكنك فتح صفحات الإنترنت. ولكن HTTPS غير متوفر، الذي يستخدم لنقل إنترنت آمنة (SSL). قد يكون هذا الحالة إذا كنت خلف جدار حماية هذا حركة مرور HTTPS كتل. قد يكون هناك سبب آخر أن كنت في عداد المفقودين الجذر أحدث شهادات SSL. يمكنك محاولة تحديث الهاتف الخاص بك عن طريق توصيله بالكمبيوتر أو تمكين التحديثات عبر الشبكات المحلية اللاسلكية.";
            StatusNoHttpsHelpTitle = "تعليمات لأي اتصال HTTPS";
            StatusButtonHelp = "تعليمات!";
            StatusButtonSpeedTest = "اختبار سرعة";
            StatusButtonLogData = "سجل البيانات";
            StatusButtonRescan = "إعادة تفحص الشبكة";
            SpeedButtonStart = "تشغيل اختبار سرعة";
            SpeedButtonStop = "وقف اختبار السرعة";
            SpeedButtonLogResults = "سجل بيانات اختبار السرعة";
            SpeedCheckDownload = "تحميل الاختبار";
            SpeedCheckUpload = "اختبار تحميل";
            SpeedRunSpeedTestText = "قم بتشغيل اختبار سرعة الآن";
            SpeedSwitchToUploadText = "التبديل اختبار تحميل";
            SpeedStopSpeedTestText = "وقف اختبار الآن!";
            SpeedNetworkChangeHeader = "تغيير الشبكة!";
            SpeedNetworkChangeBody = "تغيرت المعلمة الشبكة. لاختبار سرعة توقفت تلقائياً. الرجاء إعادة تشغيل يدوياً.";
            SpeedNoInternet = "لا إنترنت! اختبار غير ممكن.";
            // Same layout as the Thai warning: a blank line between the paragraphs from "\n\n",
            // and a closing "\n".
            SpeedTrafficWarning = "هذا الاختبار تنتج الكثير من حركة المرور على الإنترنت. إذا كان لديك حجم بيانات حد النظر في وقف هذا بعد فترة زمنية قصيرة.\n\nكما يرجى الاحتفاظ التطبيق النشط للحصول على البيانات بسرعة مناسبة.\n";
            SpeedConnecting = "الاتصال، الرجاء الانتظار...";
            SpeedMessageEnableCheck = "الرجاء تمكين تحميل أو تحميل أو كليهما!";
            SpeedWordAverage = "في المتوسط";
            SpeedWordMaximum = "الحد الأقصى";
            ActivityLogCopied = "كل نشاط الإدخالات التي تم نسخها إلى الحافظة. يمكنك لصق لهم الآن في أي مربع نص.";
            ActivityEmailedOk = "إدخالات نشاط إرسال بنجاح.";
            ActivityEmailedFailed = "حدث خطأ أثناء إرسال إدخالات النشاط. تأكد من اتصالك بالإنترنت. الرجاء التحقق إذا كان البريد الإلكتروني الخاص بك صالح أو محاولة واحدة مختلفة. شكرا!";
            ActivitySendRequestHeader = "إرسال نشاط";
            // The activity and log request bodies share most of their wording. They are separate
            // properties, so each can be changed on its own.
            ActivitySendRequestBody = "يرجى تقديم صالحة البريد إلكتروني الذي سيتم استخدامه لإرسال إدخالات نشاط لكم. ونحن لن تستخدم هذا البريد الإلكتروني لأي غرض آخر!";
            ActivityEmailedSubject = "إدخالات النشاط";
            LogSendRequestHeader = "إرسال ملف السجل";
            LogSendRequestBody = "يرجى تقديم صالحة البريد إلكتروني الذي سيتم استخدامه لإرسال ملف السجل إلى لك. ونحن لن تستخدم هذا البريد الإلكتروني لأي غرض آخر!";
            LogConfirmDeleteItem = "حذف البند سجل؟";
            LogConfirmDeleteAll = "حذف كافة العناصر سجل حقاً؟";
            LogMessageCopied = "نسخ إدخالات السجل إلى الحافظة. يمكنك لصق لهم الآن في أي مربع نص.";
            LogMessageEmpty = "سجل فارغ حاليا.";
            LogMessageEmailedOk = "سجل إرسال بنجاح.";
            LogMessageEmailedFailed = "حدث خطأ أثناء إرسال السجل. تأكد من اتصالك بالإنترنت. الرجاء التحقق إذا كان البريد الإلكتروني الخاص بك صالح أو محاولة واحدة مختلفة. شكرا!";
            LogEmailSubject = "ملف السجل";
            LogNoEntries = "لا توجد إدخالات السجل.";
            LogHeaderSpeedTest = "اختبار سرعة";
            LogHeaderNetworkStatus = "حالة الشبكة";
            LogTextNetworkStatus = "حالة الشبكة";
            LogTextNetworkSpeed = "سرعة الشبكة";
            // As in the Thai entries, these labels end in a colon with no trailing space.
            LogItemDate = "التاريخ:";
            LogItemTime = "الوقت:";
            LogInternetSource = "مصدر إنترنت";
            LogDownload = "تحميل متوسط";
            LogDownloadMax = "تنزيل كحد أقصى";
            LogUpload = "تحميل متوسط";
            LogUploadMax = "تحميل كحد أقصى";
            LogNoConnection = "لا يوجد اتصال!";
            LogMobile = "موبايل";
            LogWiFiName = "اسم الواي فأي";
            LogWiFiSpeed = "سرعة الواي فأي";
            LogMobileDescription = "وصف المتنقلة";
            LogMobileOperator = "مشغل خدمة الجوال";
            LogMobileName = "اسم الجوال";
            LogOwn = "تملك";
            LogResponse = "استجابة";
            LogWifiLocalIp = "وأي فأي الملكية الفكرية المحلية";
            LogButtonDelete = "حذف سجل";
            LogButtonEmail = "سجل البريد الإلكتروني";
            LogButtonCopy = "سجل نسخة";
            SettingsLogTimings = "تسجيل توقيت DNS آند HTTP (S)";
            LanguageChangeNote = "يرجى ملاحظة أن إدخالات السجل الجديد فقط يتم ترجمتها إلى اللغة المحددة.";
            AppDescription1 = "هذا التطبيق ويحلل تكوينات الاتصال الخاص بك ويظهر لك، إذا كنت حقاً متصلاً بالإنترنت الحق الآن.\n\nقد تكون هناك حالات حيث قد لا تكون معينة حول اتصال إنترنت الحالي (APN خاطئة، والفنادق والشركات، والنقاط الساخنة وأي فأي وهلم جرا...). يساعدك هذا التطبيق للتأكد من كنت متصلاً بشبكة الإنترنت بالتأكيد ويبين المشاكل المحتملة والحلول.";
            // The feature list uses the same "\n-" item pattern and trailing "\n" as the Thai
            // version. Both lists hold six items, so they show the same number of lines.
            AppDescription2 = "ميزات إضافية 'برو' مقارنة بالإصدار المجاني:\n-تأخذ لقطات الشاشة وإرسالها عبر البريد الإلكتروني\n-تسجيل حالة شبكة الاتصال إلى ملف سجل\n-إرسال جميع أنشطة الشبكة إلى رسالة بريد إلكتروني أو مجرد نسخ إلى الحافظة\n-تنزيل وتحميل اختبار سرعة مع عرض رسومي\n-تسجيل نتائج اختبار السرعة إلى ملف سجل (نقل متوسط وأقصى سرعة)\n-إرسال ملف السجل إلى رسالة بريد إلكتروني أو مجرد نسخ إلى الحافظة\n";
            SpeedNetworkBrokenHeader = "خطأ في شبكة الاتصال";
            SpeedNetworkBrokenBody = "اختبار سرعة انقطع بسبب خطأ في شبكة اتصال. الرجاء إعادة تشغيل اختبار يدوياً.";
            EthernetTapWp7Head = "اتصال USB";
            EthernetTapWp7Message = "إذا كان جهاز Windows Phone 7 متصل بجهاز الكمبيوتر عن طريق الناقل التسلسلي العام، يتم استخدام الاتصال بإنترنت من خلال جهاز الكمبيوتر.";
            EthernetTapWp8Head = "اتصال إيثرنت";
            EthernetTapWp8Message = "أجهزة Windows Phone 8 يكون داخلي إيثرنت تكوين شبكة الاتصال ولكن لا تستخدم ابدأ على جهاز مستهلك.";
            OwnIpHead = "الملكية الفكرية الخاصة";
            OwnIpMessage = "هذا هو عنوان IP الذي يستخدم (ومرئية إلى أي ملقم) لأي نشاط الإنترنت التي تقوم بها.";
            DnsHead = "خدمة DNS";
            // As in InitTH, the quoted host name is plain text inside the sentence.
            DnsMessage = "يتم استخدام خدمة DNS البحث عن عنوان لاسم إنترنت مثل 'www.google.de'.";
            HttpHead = "خدمة HTTP";
            HttpMessage = "خدمة HTTP يستخدم لتصفح شبكة الإنترنت والحصول على أية صفحات في موقع ويب.";
            HttpsHead = "خدمة HTTPS";
            // HttpsMessage is the last assignment in both methods, so the two lists end on the
            // same property.
            HttpsMessage = "يتم استخدام خدمة HTTPS لأمنه ومشفرة في تصفح الإنترنت.";
        }
    }
}
