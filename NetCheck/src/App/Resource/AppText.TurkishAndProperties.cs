/*
 * Fills a bindable table of user-interface text with Turkish strings and exposes each entry as a
 * property that announces its own changes. InitTR assigns a literal to every property in the Data
 * region. Each assignment goes through the property's setter, which stores the value in its
 * underscore-prefixed field and then calls OnPropertyChanged with the property's name. Anything
 * bound through INotifyPropertyChanged therefore picks up the new text without being rebuilt.
 * Calling InitTR while bindings are live swaps the visible wording in place, raising one change
 * notification per assignment.
 */
using System.ComponentModel;
using Common.App;
using Framework;
using Microsoft.Phone.Net.NetworkInformation;
using App.Resource;

namespace App.Resource
{
    #region -= AppText =-

    public partial class AppText: INotifyPropertyChanged      
    {
        #region -= NetCheck.App.WP =-

        /// <summary>
        /// Assigns the Turkish text to each property through its setter rather than its field. That
        /// way every assignment raises a PropertyChanged event and bound controls refresh at once.
        /// The assignments are independent of one another, so their order only decides the order in
        /// which notifications are raised. Nothing stops InitTR from running twice: a second call
        /// raises every notification again, because the setters never compare the old and new
        /// values. Every literal assigned here is non-empty.
        /// </summary>
        public void InitTR()
        {
            // Title goes through the same setter pattern as the rest, so a binding on the
            // application's title text refreshes together with the other strings when this method
            // runs.
            Title                     = "NET kontrol";
            // Keyword1 to Keyword5 each receive one short word. Keyword3 carries the same word as
            // PivotItemSpeed, but they are separate properties, so changing one in a language
            // routine leaves the other untouched.
            Keyword1                  = "Ağ";
            Keyword2                  = "Internet";
            Keyword3                  = "Hız";
            Keyword4                  = "Online";
            Keyword5                  = "Ping";
            // The four PivotItem values are short headers. Each is set independently, so leaving
            // one out here would keep whatever text that property held before the call instead of
            // switching it to Turkish.
            PivotItemStatus           = "Durumu";
            PivotItemSpeed            = "Hız";
            PivotItemLog              = "Günlük";
            PivotItemActivity         = "Etkinlik";
            // StatusChecking ends with three dots, while the neighbouring status values end with
            // an exclamation mark or a full stop. The punctuation is part of the value and is
            // shown exactly as assigned.
            StatusChecking            = "Ağ Hizmetleri denetleniyor...";
            StatusNoHttp              = "HTTP bağlantısı yok!";
            StatusNoHttps             = "HTTPS bağlantısı yok!";
            StatusNoInternet          = "Hiçbir Internet bağlantısı!";
            StatusLowSpeed            = "Yüksek hızda internet sadece!";
            StatusAllAvailable        = "Tüm Internet Hizmetleri mevcuttur.";
            StatusLogMobileConnected  = "Telefon ağına bağlı.";
            StatusLogMobileLost       = "Mobil şebeke kaybetti.";
            // Values that end in a colon followed by a space carry their own separator. These are
            // the mobile speed, description, interface, operator, technology and type labels,
            // StatusLogInternetVia, and the Wi-Fi speed and network name labels. Text appended
            // after them needs no extra spacing, and a translation that dropped the trailing space
            // would run the appended value into the label.
            StatusLogMobileSpeed      = "Mobil bağlantı hızı: ";
            StatusLogMobileDescr      = "Mobil açıklaması: ";
            StatusLogMobileInterface  = "Telefon arabirim adı: ";
            StatusLogMobileOperator   = "Cep telefonu operatörü: ";
            StatusLogMobileTech       = "Mobil teknoloji: ";
            StatusLogMobileNo         = "Mobil veri bağlantısı yok!";
            StatusLogMobileType       = "Mobil bağlantı türü: ";
            // StatusLogNoInternet and StatusNoInternet are distinct properties with different
            // Turkish wording. Changing the status text does not change the log text, and the
            // reverse holds as well.
            StatusLogNoInternet       = "Internet değil!";
            StatusLogInternetVia      = "Internet üzerinden bağlı: ";
            // The three StatusLogInternetVia variants for Wi-Fi, USB and Ethernet are full
            // sentences ending in an exclamation mark. StatusLogInternetVia itself is a label
            // ending in a colon and space.
            StatusLogInternetViaWifi  = "Internet Wi-Fi bağlı!";
            StatusLogInternetViaZune  = "Internet yolu ile USB (Zune) bağlı!";
            StatusLogInternetViaNet   = "Internet Ethernet üzerinden bağlı!";
            StatusLogPcConnect        = "Bilgisayara bağlı.";
            StatusLogPcDisconnect     = "PC bağlantısı kesildi.";
            StatusLogWifiConnect      = "Wi-Fi ağına bağlı.";
            StatusLogWifiDisconnect   = "Kablosuz ağ bağlantısı kesildi.";
            StatusLogWifiSpeed        = "Wi-Fi bağlantı hızı: ";
            StatusLogWifiNetwork      = "Kablosuz ağ adı: ";
            StatusOwnDnsResFailed     = "Kendi adres çözümlemesi başarısız oldu";
            // The help text is one long literal on a single source line. The ampersand and
            // apostrophes inside it are ordinary characters in a C# string and need no escaping;
            // only a double quote or a backslash would.
            StatusNoHttpHelpMessage   = "Şu sen-si olmak a çalışma Internet bağlantısı, ancak HTTP (ve WWW) mevcut değildir. HTTP trafiğini engelleyen bir güvenlik duvarının arkasında olduğunda bu durum olabilir. İnternet asla doğru önce çalışmış, mutlu etmek kontrol senin APN yapılandırma! Başka bir nedenle size bir ücretli Hotspot (örneğin bir otel veya Havaalanı) bağlı olabilir. Genellikle daha sonra ödeme bilgilerini girmek için tarayıcı kullanabilirsiniz. Denemek o & açık kaş şimdi?";
            StatusNoHttpHelTitle      = "HTTP bağlantı için yardım";
            StatusNoHttpHelBrowser    = "Bu metin görürseniz internet bağlantınızı HTTP ile çalışıyor.";
            // Like the HTTP help text, the HTTPS help text is a single literal with no newline
            // escapes. Any line breaking comes from how the text is laid out where it is shown,
            // not from the value itself.
            StatusNoHttpsHelpMessage  = "Şu anda sen-si olmak çalışan bir internet bağlantısı ve internet sayfalarını açabilir. Ancak HTTPS güvenli Internet transfer (SSL) kullanıldığı mevcut değildir. HTTPS trafiğini engelleyen bir güvenlik duvarının arkasında olduğunda bu durum olabilir. Başka bir nedenle son kök SSL sertifikaları eksik olabilir. Bir PC'ye bağlayarak telefonunuzu güncelleyin veya WLAN üzerinden güncellemeleri etkinleştirmek deneyebilirsiniz."; 
            StatusNoHttpsHelpTitle    = "HTTPS bağlantı için yardım";
            StatusButtonHelp          = "Yardım!";
            StatusButtonSpeedTest     = "Hız testi";
            StatusButtonLogData       = "Günlük verilerini";
            StatusButtonRescan        = "Ağ Yeniden Tara";
            // SpeedButtonStart and SpeedButtonStop are separate properties from
            // SpeedRunSpeedTestText and SpeedStopSpeedTestText, despite similar wording. Each pair
            // must be translated on its own, because setting one pair does not touch the other.
            SpeedButtonStart          = "Hız testi çalıştırma";
            SpeedButtonStop           = "Hız testi durdurmak";
            SpeedButtonLogResults     = "Günlük hızı test verileri";
            SpeedCheckDownload        = "Test indir";
            SpeedCheckUpload          = "Yükleme testi";
            SpeedRunSpeedTestText     = "Hız testi Şimdi Çalıştır";
            SpeedSwitchToUploadText   = "Test yüklemek için geçiş";
            SpeedStopSpeedTestText    = "Test şimdi Dur!";
            // The network-change header and body are assigned as a pair, as are the network-broken
            // header and body further down. Leaving out either half would show mixed-language text
            // wherever both are used together.
            SpeedNetworkChangeHeader  = "Ağ değişikliği!";
            SpeedNetworkChangeBody    = "Ağ parametre değişti. Hız testi otomatik olarak durduruldu. Lütfen el ile yeniden başlatın.";
            SpeedNoInternet           = "Hiçbir Internet! Test mümkün değil.";                      
            // The escapes are part of the value. Here "\n\n" yields an empty line between the two
            // paragraphs, and the final "\n" leaves a trailing line break, so the text spans a
            // first line, a blank line, a second line and an empty end.
            SpeedTrafficWarning       = "Bu test çok fazla internet trafik üretir. O kısa süre sonra durdurma düşünün bir ses veri sınırı varsa.\n\nAyrıca lütfen App uygun hızda veri almak için etkin tutmak.\n";            
            SpeedConnecting           = "Bağlamak, lütfen bekleyin...";
            SpeedMessageEnableCheck   = "Lütfen indirme veya karşıya yükleme veya her ikisini de etkinleştirmek!";
            // SpeedWordAverage and SpeedWordMaximum are single lowercase words. By contrast,
            // LogDownload, LogDownloadMax, LogUpload and LogUploadMax below are capitalised
            // phrases that combine the word with the direction.
            SpeedWordAverage          = "ortalama";
            SpeedWordMaximum          = "maksimum";
            // The Activity and Log groups run in parallel: copied, emailed ok, emailed failed,
            // send-request header and body, and subject. Each group has its own properties, so a
            // change in one wording does not carry over to the other.
            ActivityLogCopied         = "Tüm aktivite girişleri panoya kopyalandı. Eğer onları şimdi herhangi bir metin kutusuna yapıştırabilirsiniz.";
            ActivityEmailedOk         = "Başarıyla gönderilen etkinlik girdiler.";
            ActivityEmailedFailed     = "Etkinlik girişleri gönderme hatası. Internet'e bağlı olduğunuzdan emin olun. E-posta olup olmadığını kontrol edin veya başka bir deneyin. Teşekkür ederiz!";
            ActivitySendRequestHeader = "Etkinlik Gönder";
            ActivitySendRequestBody   = "Lütfen etkinlik girişleri göndermek için kullanılacak geçerli bir e-posta girin. Biz bu e-postayı başka bir amaç için kullanmaz!";
            // ActivityEmailedSubject and LogEmailSubject follow different naming patterns. Use the
            // exact names, because a misspelled property here is a compile error and a misspelled
            // literal in a setter silently breaks the binding refresh.
            ActivityEmailedSubject    = "etkinlik yazılar";
            LogSendRequestHeader      = "Günlük dosyası gönderme";
            LogSendRequestBody        = "Günlük dosyası göndermek için kullanılacak geçerli bir e-posta lütfen. Biz bu e-postayı başka bir amaç için kullanmaz!";
            LogConfirmDeleteItem      = "Günlük öğesi silinsin mi?";
            LogConfirmDeleteAll       = "Gerçekten tüm günlük öğeleri silmek?";
            LogMessageCopied          = "Günlük girdilerini Pano'ya kopyalanır. Eğer onları şimdi herhangi bir metin kutusuna yapıştırabilirsiniz.";
            LogMessageEmpty           = "Günlük şu anda boş.";
            LogMessageEmailedOk       = "Oturum başarıyla gönderildi.";
            LogMessageEmailedFailed   = "Log gönderme hatası. Internet'e bağlı olduğunuzdan emin olun. E-posta olup olmadığını kontrol edin veya başka bir deneyin. Teşekkür ederiz!";
            LogEmailSubject           = "Günlük dosyası";
            LogNoEntries              = "Günlük girdisi.";
            LogHeaderSpeedTest        = "Hız testi";
            LogHeaderNetworkStatus    = "Ağ durumu";
            // LogTextNetworkStatus gets the same text as LogHeaderNetworkStatus, and
            // LogHeaderSpeedTest matches StatusButtonSpeedTest. They stay separate properties so
            // that a language can word each one differently.
            LogTextNetworkStatus      = "Ağ durumu";
            LogTextNetworkSpeed       = "Ağ hız";
            // LogItemDate and LogItemTime include their own trailing colon, with no space after
            // it. The other Log labels such as LogInternetSource or LogWiFiName have no colon at
            // all.
            LogItemDate               = "Tarih:";
            LogItemTime               = "Zaman:";
            LogInternetSource         = "Internet kaynak";
            LogDownload               = "Ortalama download";
            LogDownloadMax            = "Maksimum karşıdan yükleme";
            LogUpload                 = "Ortalama upload";
            LogUploadMax              = "Maksimum yükleme";
            LogNoConnection           = "Hiçbir bağlantı!";
            LogMobile                 = "Cep";
            LogWiFiName               = "Wi-Fi adı";
            LogWiFiSpeed              = "Kablosuz hız";
            LogMobileDescription      = "Mobil açıklaması";
            LogMobileOperator         = "Mobil Operatör";
            LogMobileName             = "Telefon adı";
            LogOwn                    = "Kendi";
            LogResponse               = "Yanıt";
            LogWifiLocalIp            = "Kablosuz Yerel IP";
            LogButtonDelete           = "Günlüğü Sil";
            LogButtonEmail            = "E-posta günlüğü";
            LogButtonCopy             = "Kopya günlüğü";
            // The ampersand and the parentheses in this value are ordinary characters in a C#
            // string literal and need no escaping.
            SettingsLogTimings        = "DNS & HTTP (S) zamanlamaları oturumu";
            LanguageChangeNote        = "Unutmayın sadece yeni günlük girdilerini seçili diline çevrilir.";
            
            // The "\n\n" splits the description into two paragraphs separated by an empty line.
            // The parenthesised list with trailing dots stays inline in the second paragraph.
            AppDescription1           = "Bu App bağlantı yapılandırmalarınızı inceliyor ve gerçekten şu anda Internet'e bağlı gösterir.\n\nBurada size geçerli Internet bağlantısı (yanlış APN, oteller, şirketler, Wi-Fi Hotspots ve benzeri...) hakkında bazı olmayabilir durumlar olabilir. Bu uygulama, kesinlikle Internet'e bağlı olan ve olası sorunları ve çözümleri gösterir emin olmak için yardımcı olur.";
            // Each "\n-" starts a new line beginning with a hyphen, so the value renders as a
            // heading line followed by a dash list. The final "\n" ends the last item with a line
            // break. The single quotes inside need no escaping in a C# literal.
            AppDescription2           = "Ek 'Pro' özellikleri ücretsiz sürüme göre:\n-Ekran görüntüleri almak ve onları e-postayla gönderebilirsiniz\n-Oturum ağ durumu günlük dosyasına\n-Tüm ağ faaliyetleri için e-posta ile veya sadece Pano'ya kopyalama\n-Download ve upload hız testi ile grafik ekran\n-Oturum speed test sonuçlarını bir günlük dosyasına (ortalama ve en yüksek aktarım hızı)\n-Günlük dosyası için e-posta ile veya sadece Pano'ya kopyalama\n";
            // SpeedNetworkBrokenHeader and SpeedNetworkBrokenBody are assigned after the
            // description texts. Their position in the method has no effect beyond the order of
            // the notifications.
            SpeedNetworkBrokenHeader  = "Ağ hatası";
            SpeedNetworkBrokenBody    = "Hız testi bir ağ hatası nedeniyle durduruldu. Lütfen testi el ile yeniden başlatın.";
            
            #region Tiles

            // The tile texts come in Head and Message pairs, one pair each for USB, Ethernet, own
            // IP, DNS, HTTP and HTTPS. Adding a tile in another language routine means supplying
            // both halves of its pair.
            EthernetTapWp7Head        = "USB bağlantı";
            EthernetTapWp7Message     = "Windows Phone 7 aygıt USB üzerinden PC'ye bağlıysa, bilgisayarınızın Internet bağlantısı kullanılır.";
            EthernetTapWp8Head        = "Ethernet bağlantısı";
            EthernetTapWp8Message     = "Windows Phone 8 cihazlar var bir dahili ethernet ağ yapılandırması ama olan bir tüketici aygıtta kullanılan hiç.";
            OwnIpHead                 = "Kendi IP";
            OwnIpMessage              = "Kullanılan (ve herhangi bir sunucu için görünür) IP adresi burasıdır yaptığınız herhangi bir Internet etkinliği için.";
            DnsHead                   = "DNS hizmeti";
            // DnsMessage wraps its example name in single quotes, which sit inside the
            // double-quoted literal without escaping.
            DnsMessage                = "DNS hizmeti 'www.google.de' gibi bir Internet adı adresini bulmak için kullanılır.";
            HttpHead                  = "HTTP hizmet";
            HttpMessage               = "HTTP hizmeti internet tarama için kullanılır ve herhangi bir web sitesinin sayfaları alırsınız.";
            HttpsHead                 = "HTTPS hizmet";
            HttpsMessage              = "HTTPS Hizmeti kullanılıyorsa güvenli ve şifrelenmiş Internet tarama için.";                        
            #endregion Tiles
        }
        
        #region Data

        /// <summary>
        /// Every property in this region follows the same shape. The getter returns the field, and
        /// the setter writes the field first and then raises OnPropertyChanged. That order matters:
        /// a listener reacting to the event reads the getter, so raising the event before the write
        /// would show the old text.
        /// </summary>
        public string Title
        {
            get                 { return _Title; }
            // There is no equality check, so assigning identical text still raises the event. Each
            // InitTR call therefore notifies for this property, even when Turkish was already
            // loaded.
            set                 { _Title = value; OnPropertyChanged("Title"); }
        }
        
        /// <summary>
        /// The string passed to OnPropertyChanged must match the property name exactly, because
        /// bindings look up the changed property by that name. If the property were renamed and the
        /// literal left as it was, the property would still store values but its bindings would
        /// stop refreshing.
        /// </summary>
        public string Keyword1
        {
            get                 { return _Keyword1; }
            set                 { _Keyword1 = value; OnPropertyChanged("Keyword1"); }
        }
        
        public string Keyword2
        {
            get                 { return _Keyword2; }
            set                 { _Keyword2 = value; OnPropertyChanged("Keyword2"); }
        }
        
        public string Keyword3
        {
            get                 { return _Keyword3; }
            set                 { _Keyword3 = value; OnPropertyChanged("Keyword3"); }
        }
        
        public string Keyword4
        {
            get                 { return _Keyword4; }
            set                 { _Keyword4 = value; OnPropertyChanged("Keyword4"); }
        }
        
        public string Keyword5
        {
            get                 { return _Keyword5; }
            set                 { _Keyword5 = value; OnPropertyChanged("Keyword5"); }
        }
        
        /// <summary>
        /// The pivot header properties are plain pass-through accessors. Their values change only
        /// through this setter, which in this code happens when InitTR runs.
        /// </summary>
        public string PivotItemStatus
        {
            get                 { return _PivotItemStatus; }
            set                 { _PivotItemStatus = value; OnPropertyChanged("PivotItemStatus"); }
        }
        
        public string PivotItemSpeed
        {
            get                 { return _PivotItemSpeed; }
            set                 { _PivotItemSpeed = value; OnPropertyChanged("PivotItemSpeed"); }
        }
        
        public string PivotItemLog
        {
            get                 { return _PivotItemLog; }
            set                 { _PivotItemLog = value; OnPropertyChanged("PivotItemLog"); }
        }
        
        public string PivotItemActivity
        {
            get                 { return _PivotItemActivity; }
            set                 { _PivotItemActivity = value; OnPropertyChanged("PivotItemActivity"); }
        }
        
        /// <summary>
        /// The status properties from here to StatusAllAvailable hold the one-line summaries set by
        /// InitTR. Each is independent, so setting one leaves the others unchanged.
        /// </summary>
        public string StatusChecking
        {
            get                 { return _StatusChecking; }
            set                 { _StatusChecking = value; OnPropertyChanged("StatusChecking"); }
        }
        
        public string StatusNoHttp
        {
            get                 { return _StatusNoHttp; }
            set                 { _StatusNoHttp = value; OnPropertyChanged("StatusNoHttp"); }
        }
        
        public string StatusNoHttps
        {
            get                 { return _StatusNoHttps; }
            set                 { _StatusNoHttps = value; OnPropertyChanged("StatusNoHttps"); }
        }

        public string StatusNoInternet
        {
            get                 { return _StatusNoInternet; }
            set                 { _StatusNoInternet = value; OnPropertyChanged("StatusNoInternet"); }
        }

        public string StatusLowSpeed
        {
            get                 { return _StatusLowSpeed; }
            set                 { _StatusLowSpeed = value; OnPropertyChanged("StatusLowSpeed"); }
        }

        public string StatusAllAvailable
        {
            get                 { return _StatusAllAvailable;}
            set                 { _StatusAllAvailable = value; OnPropertyChanged("StatusAllAvailable"); }
        }

        /// <summary>
        /// The StatusLog properties store the label and sentence text whose Turkish values InitTR
        /// assigns. Several of them end in a colon and space, and their setters keep that separator
        /// exactly as given.
        /// </summary>
        public string StatusLogMobileConnected
        {
            get                 { return _StatusLogMobileConnected; }
            set                 { _StatusLogMobileConnected = value; OnPropertyChanged("StatusLogMobileConnected"); }
        }

        public string StatusLogMobileLost
        {
            get                 { return _StatusLogMobileLost; }
            set                 { _StatusLogMobileLost = value; OnPropertyChanged("StatusLogMobileLost"); }
        }
       
        public string StatusLogMobileSpeed
        {
            get                 { return _StatusLogMobileSpeed; }
            set                 { _StatusLogMobileSpeed = value; OnPropertyChanged("StatusLogMobileSpeed"); }
        }

        public string StatusLogMobileDescr
        {
            get                 { return _StatusLogMobileDescr; }
            set                 { _StatusLogMobileDescr = value; OnPropertyChanged("StatusLogMobileDescr"); }
        }

        public string StatusLogMobileInterface
        {
            get                 { return _StatusLogMobileInterface; }
            set                 { _StatusLogMobileInterface = value; OnPropertyChanged("StatusLogMobileInterface"); }
        }

        public string StatusLogMobileOperator
        {
            get                 { return _StatusLogMobileOperator; }
            set                 { _StatusLogMobileOperator = value; OnPropertyChanged("StatusLogMobileOperator"); }
        }

        public string StatusLogMobileTech
        {
            get                 { return _StatusLogMobileTech; }
            set                 { _StatusLogMobileTech = value; OnPropertyChanged("StatusLogMobileTech"); }
        }

        public string StatusLogMobileNo
        {
            get                 { return _StatusLogMobileNo;}
            set                 { _StatusLogMobileNo = value; OnPropertyChanged("StatusLogMobileNo"); }
        }

        public string StatusLogMobileType
        {
            get                 { return _StatusLogMobileType; }
            set                 { _StatusLogMobileType = value; OnPropertyChanged("StatusLogMobileType"); }
        }

        public string StatusLogNoInternet
        {
            get                 { return _StatusLogNoInternet; }
            set                 { _StatusLogNoInternet = value; OnPropertyChanged("StatusLogNoInternet"); }
        }

        public string StatusLogInternetVia
        {
            get                 { return _StatusLogInternetVia; }
            set                 { _StatusLogInternetVia = value; OnPropertyChanged("StatusLogInternetVia"); }
        }

        public string StatusLogInternetViaWifi
        {
            get                 { return _StatusLogInternetViaWifi; }
            set                 { _StatusLogInternetViaWifi = value; OnPropertyChanged("StatusLogInternetViaWifi"); }
        }

        public string StatusLogInternetViaZune
        {
            get                 { return _StatusLogInternetViaZune; }
            set                 { _StatusLogInternetViaZune = value; OnPropertyChanged("StatusLogInternetViaZune"); }
        }

        public string StatusLogInternetViaNet
        {
            get                 { return _StatusLogInternetViaNet; }
            set                 { _StatusLogInternetViaNet = value; OnPropertyChanged("StatusLogInternetViaNet"); }
        }

        public string StatusLogPcConnect
        {
            get                 { return _StatusLogPcConnect; }
            set                 { _StatusLogPcConnect = value; OnPropertyChanged("StatusLogPcConnect"); }
        }

        public string StatusLogPcDisconnect
        {
            get                 { return _StatusLogPcDisconnect; }
            set                 { _StatusLogPcDisconnect = value; OnPropertyChanged("StatusLogPcDisconnect"); }
        }

        public string StatusLogWifiConnect
        {
            get                 { return _StatusLogWifiConnect;}
            set                 { _StatusLogWifiConnect = value; OnPropertyChanged("StatusLogWifiConnect"); }
        }

        public string StatusLogWifiDisconnect
        {
            get                 { return _StatusLogWifiDisconnect; }
            set                 { _StatusLogWifiDisconnect = value; OnPropertyChanged("StatusLogWifiDisconnect"); }
        }

        public string StatusLogWifiSpeed
        {
            get                 { return _StatusLogWifiSpeed; }
            set                 { _StatusLogWifiSpeed = value; OnPropertyChanged("StatusLogWifiSpeed"); }
        }
        /// <summary>
        /// StatusLogWifiNetwork sits directly after StatusLogWifiSpeed with no blank line. It is
        /// still a complete, separate property with its own field and notification name.
        /// </summary>
        public string StatusLogWifiNetwork
        {
            get                 { return _StatusLogWifiNetwork; }
            set                 { _StatusLogWifiNetwork = value; OnPropertyChanged("StatusLogWifiNetwork"); }
        }

        public string StatusOwnDnsResFailed
        {
            get                 { return _StatusOwnDnsResFailed; }
            set                 { _StatusOwnDnsResFailed = value; OnPropertyChanged("StatusOwnDnsResFailed"); }
        }

        /// <summary>
        /// The help properties keep their names exactly as written, including StatusNoHttpHelTitle
        /// and StatusNoHttpHelBrowser. The literal passed to OnPropertyChanged repeats each name
        /// character for character, so renaming one without the other breaks the refresh.
        /// </summary>
        public string StatusNoHttpHelpMessage
        {
            get                 { return _StatusNoHttpHelpMessage; }
            set                 { _StatusNoHttpHelpMessage = value; OnPropertyChanged("StatusNoHttpHelpMessage"); }
        }

        public string StatusNoHttpHelTitle
        {
            get                 { return _StatusNoHttpHelTitle; }
            set                 { _StatusNoHttpHelTitle = value; OnPropertyChanged("StatusNoHttpHelTitle"); }
        }

        public string StatusNoHttpHelBrowser
        {
            get                 { return _StatusNoHttpHelBrowser; }
            set                 { _StatusNoHttpHelBrowser = value; OnPropertyChanged("StatusNoHttpHelBrowser"); }
        }

        public string StatusNoHttpsHelpMessage
        {
            get                 { return _StatusNoHttpsHelpMessage; }
            set                 { _StatusNoHttpsHelpMessage = value; OnPropertyChanged("StatusNoHttpsHelpMessage"); }
        }

        public string StatusNoHttpsHelpTitle
        {
            get                 { return _StatusNoHttpsHelpTitle; }
            set                 { _StatusNoHttpsHelpTitle = value; OnPropertyChanged("StatusNoHttpsHelpTitle"); }
        }

        /// <summary>
        /// The four StatusButton properties store label text only. Assigning them changes what a
        /// bound control displays, not what the control does.
        /// </summary>
        public string StatusButtonHelp
        {
            get                 { return _StatusButtonHelp;}
            set                 { _StatusButtonHelp = value; OnPropertyChanged("StatusButtonHelp");}
        }

        public string StatusButtonSpeedTest
        {
            get                 { return _StatusButtonSpeedTest;}
            set                 { _StatusButtonSpeedTest = value; OnPropertyChanged("StatusButtonSpeedTest");}
        }

        public string StatusButtonLogData
        {
            get                 { return _StatusButtonLogData; }
            set                 { _StatusButtonLogData = value; OnPropertyChanged("StatusButtonLogData"); }
        }

        public string StatusButtonRescan
        {
            get                 { return _StatusButtonRescan; }
            set                 { _StatusButtonRescan = value; OnPropertyChanged("StatusButtonRescan"); }
        }

        /// <summary>
        /// The Speed properties hold the texts for the speed test: buttons, checkbox labels,
        /// prompts, warnings and the average and maximum words. Each setter raises its notification
        /// under its own name.
        /// </summary>
        public string SpeedButtonStart
        {
            get                 { return _SpeedButtonStart;}
            set                 { _SpeedButtonStart = value; OnPropertyChanged("SpeedButtonStart");}
        }

        public string SpeedButtonStop
        {
            get                 { return _SpeedButtonStop; }
            set                 { _SpeedButtonStop = value; OnPropertyChanged("SpeedButtonStop"); }
        }

        public string SpeedButtonLogResults
        {
            get                 { return _SpeedButtonLogResults; }
            set                 { _SpeedButtonLogResults = value; OnPropertyChanged("SpeedButtonLogResults"); }
        }

        public string SpeedCheckDownload
        {
            get                 { return _SpeedCheckDownload; }
            set                 { _SpeedCheckDownload = value; OnPropertyChanged("SpeedCheckDownload"); }
        }

        public string SpeedCheckUpload
        {
            get                 { return _SpeedCheckUpload; }
            set                 { _SpeedCheckUpload = value; OnPropertyChanged("SpeedCheckUpload"); }
        }

        public string SpeedRunSpeedTestText
        {
            get                 { return _SpeedRunSpeedTestText;}
            set                 { _SpeedRunSpeedTestText = value; OnPropertyChanged("SpeedRunSpeedTestText");}
        }

        public string SpeedSwitchToUploadText
        {
            get                 { return _SpeedSwitchToUploadText; }
            set                 { _SpeedSwitchToUploadText = value; OnPropertyChanged("SpeedSwitchToUploadText"); }
        }

        public string SpeedStopSpeedTestText
        {
            get                 { return _SpeedStopSpeedTestText; }
            set                 { _SpeedStopSpeedTestText = value; OnPropertyChanged("SpeedStopSpeedTestText"); }
        }

        public string SpeedNetworkChangeHeader
        {
            get                 { return _SpeedNetworkChangeHeader; }
            set                 { _SpeedNetworkChangeHeader = value; OnPropertyChanged("SpeedNetworkChangeHeader"); }
        }

        public string SpeedNetworkChangeBody
        {
            get                 { return _SpeedNetworkChangeBody;}
            set                 { _SpeedNetworkChangeBody = value; OnPropertyChanged("SpeedNetworkChangeBody"); }
        }

        public string SpeedNoInternet
        {
            get                 { return _SpeedNoInternet; }
            set                 { _SpeedNoInternet = value; OnPropertyChanged("SpeedNoInternet"); }
        }

        public string SpeedTrafficWarning
        {
            get                 { return _SpeedTrafficWarning; }
            set                 { _SpeedTrafficWarning = value; OnPropertyChanged("SpeedTrafficWarning"); }
        }

        public string SpeedConnecting
        {
            get                 { return _SpeedConnecting; }
            set                 { _SpeedConnecting = value; OnPropertyChanged("SpeedConnecting"); }
        }

        public string SpeedMessageEnableCheck
        {
            get                 { return _SpeedMessageEnableCheck;}
            set                 { _SpeedMessageEnableCheck = value; OnPropertyChanged("SpeedMessageEnableCheck"); }
        }
        
        /// <summary>
        /// SpeedWordAverage and SpeedWordMaximum are plain string properties like the rest. Their
        /// setters do not change the case of the text, so the lowercase Turkish words are stored
        /// and shown as given.
        /// </summary>
        public string SpeedWordAverage
        {
            get                 { return _SpeedWordAverage; }
            set                 { _SpeedWordAverage = value; OnPropertyChanged("SpeedWordAverage"); }
        }
        
        public string SpeedWordMaximum
        {
            get                 { return _SpeedWordMaximum; }
            set                 { _SpeedWordMaximum = value; OnPropertyChanged("SpeedWordMaximum"); }
        }

        /// <summary>
        /// The Activity properties mirror the Log ones further down. Keeping both groups in step
        /// means giving each language routine a value for every member of both.
        /// </summary>
        public string ActivityLogCopied
        {
            get                 { return _ActivityLogCopied; }
            set                 { _ActivityLogCopied = value; OnPropertyChanged("ActivityLogCopied"); }
        }

        public string ActivityEmailedOk
        {
            get                 { return _ActivityEmailedOk; }
            set                 { _ActivityEmailedOk = value; OnPropertyChanged("ActivityEmailedOk"); }
        }

        public string ActivityEmailedFailed
        {
            get                 { return _ActivityEmailedFailed; }
            set                 { _ActivityEmailedFailed = value; OnPropertyChanged("ActivityEmailedFailed"); }
        }

        public string ActivitySendRequestHeader
        {
            get                 { return _ActivitySendRequestHeader; }
            set                 { _ActivitySendRequestHeader = value; OnPropertyChanged("ActivitySendRequestHeader"); }
        }

        public string ActivitySendRequestBody
        {
            get                 { return _ActivitySendRequestBody; }
            set                 { _ActivitySendRequestBody = value; OnPropertyChanged("ActivitySendRequestBody"); }
        }

        public string ActivityEmailedSubject
        {
            get                 { return _ActivityEmailedSubject; }
            set                 { _ActivityEmailedSubject = value; OnPropertyChanged("ActivityEmailedSubject"); }
        }

        /// <summary>
        /// LogSendRequestHeader and LogSendRequestBody are a pair, like their Activity
        /// counterparts. Each has its own field and notification, so they can be updated
        /// separately.
        /// </summary>
        public string LogSendRequestHeader
        {
            get                 { return _LogSendRequestHeader; }
            set                 { _LogSendRequestHeader = value; OnPropertyChanged("LogSendRequestHeader"); }
        }

        public string LogSendRequestBody
        {
            get                 { return _LogSendRequestBody; }
            set                 { _LogSendRequestBody = value; OnPropertyChanged("LogSendRequestBody"); }
        }

        public string LogConfirmDeleteItem
        {
            get                 { return _LogConfirmDeleteItem; }
            set                 { _LogConfirmDeleteItem = value; OnPropertyChanged("LogConfirmDeleteItem"); }
        }

        public string LogConfirmDeleteAll
        {
            get                 { return _LogConfirmDeleteAll; }
            set                 { _LogConfirmDeleteAll = value; OnPropertyChanged("LogConfirmDeleteAll"); }
        }

        public string LogMessageCopied
        {
            get                 { return _LogMessageCopied; }
            set                 { _LogMessageCopied = value; OnPropertyChanged("LogMessageCopied");}
        }

        public string LogMessageEmpty
        {
            get                 { return _LogMessageEmpty; }
            set                 { _LogMessageEmpty = value; OnPropertyChanged("LogMessageEmpty"); }
        }

        public string LogMessageEmailedOk
        {
            get                 { return _LogMessageEmailedOk; }
            set                 { _LogMessageEmailedOk = value; OnPropertyChanged("LogMessageEmailedOk"); }
        }

        public string LogMessageEmailedFailed
        {
            get                 { return _LogMessageEmailedFailed; }
            set                 { _LogMessageEmailedFailed = value; OnPropertyChanged("LogMessageEmailedFailed"); }
        }

        public string LogEmailSubject
        {
            get                 { return _LogEmailSubject;}
            set                 { _LogEmailSubject = value; OnPropertyChanged("LogEmailSubject"); }
        }

        /// <summary>
        /// LogNoEntries and LogMessageEmpty are distinct properties with different Turkish text.
        /// Updating one does not affect the other.
        /// </summary>
        public string LogNoEntries
        {
            get                 { return _LogNoEntries;}
            set                 { _LogNoEntries = value; OnPropertyChanged("LogNoEntries");}
        }

        public string LogHeaderSpeedTest
        {
            get                 { return _LogHeaderSpeedTest;}
            set                 { _LogHeaderSpeedTest = value; OnPropertyChanged("LogHeaderSpeedTest"); }
        }

        public string LogHeaderNetworkStatus
        {
            get                 { return _LogHeaderNetworkStatus;}
            set                 { _LogHeaderNetworkStatus = value; OnPropertyChanged("LogHeaderNetworkStatus");}
        }

        public string LogTextNetworkStatus
        {
            get                 { return _LogTextNetworkStatus; }
            set                 { _LogTextNetworkStatus = value; OnPropertyChanged("LogTextNetworkStatus");}
        }

        public string LogTextNetworkSpeed
        {
            get                 { return _LogTextNetworkSpeed;}
            set                 { _LogTextNetworkSpeed = value; OnPropertyChanged("LogTextNetworkSpeed");}
        }

        /// <summary>
        /// LogItemDate and LogItemTime store their labels with the trailing colon included. Their
        /// setters store exactly what is assigned, without trimming or adding punctuation.
        /// </summary>
        public string LogItemDate
        {
            get                 { return _LogItemDate;}
            set                 { _LogItemDate = value; OnPropertyChanged("LogItemDate");}
        }

        public string LogItemTime
        {
            get                 { return _LogItemTime;}
            set                 { _LogItemTime = value;OnPropertyChanged("LogItemTime");}
        }

        public string LogInternetSource
        {
            get                 { return _LogInternetSource; }
            set                 { _LogInternetSource = value; OnPropertyChanged("LogInternetSource"); }
        }

        /// <summary>
        /// The four transfer-rate labels are set in pairs: LogDownload with LogDownloadMax, and
        /// LogUpload with LogUploadMax. Each has its own field and notification.
        /// </summary>
        public string LogDownload
        {
            get                 { return _LogDownload; }
            set                 { _LogDownload = value; OnPropertyChanged("LogDownload"); }
        }

        public string LogDownloadMax
        {
            get                 { return _LogDownloadMax;}
            set                 { _LogDownloadMax = value; OnPropertyChanged("LogDownloadMax");}
        }

        public string LogUpload
        {
            get                 { return _LogUpload; }
            set                 { _LogUpload = value; OnPropertyChanged("LogUpload"); }
        }

        public string LogUploadMax
        {
            get                 { return _LogUploadMax; }
            set                 { _LogUploadMax = value; OnPropertyChanged("LogUploadMax"); }
        }

        public string LogNoConnection
        {
            get                 { return _LogNoConnection; }
            set                 { _LogNoConnection = value; OnPropertyChanged("LogNoConnection"); }
        }

        /// <summary>
        /// The connection-detail labels from LogMobile to LogWifiLocalIp are stored without colons
        /// or trailing spaces, unlike the StatusLog labels that end in a colon and space.
        /// </summary>
        public string LogMobile
        {
            get                 { return _LogMobile; }
            set                 { _LogMobile = value; OnPropertyChanged("LogMobile"); }
        }

        public string LogWiFiName
        {
            get                 { return _LogWiFiName; }
            set                 { _LogWiFiName = value; OnPropertyChanged("LogWiFiName"); }
        }

        public string LogWiFiSpeed
        {
            get                 { return _LogWiFiSpeed; }
            set                 { _LogWiFiSpeed = value; OnPropertyChanged("LogWiFiSpeed"); }
        }

        public string LogMobileDescription
        {
            get                 { return _LogMobileDescription; }
            set                 { _LogMobileDescription = value; OnPropertyChanged("LogMobileDescription"); }
        }

        public string LogMobileOperator
        {
            get                 { return _LogMobileOperator; }
            set                 { _LogMobileOperator = value;OnPropertyChanged("LogMobileOperator"); }
        }

        public string LogMobileName
        {
            get                 { return _LogMobileName; }
            set                 { _LogMobileName = value;OnPropertyChanged("LogMobileName"); }
        }

        public string LogOwn
        {
            get                 { return _LogOwn;}
            set                 { _LogOwn = value;OnPropertyChanged("LogOwn");}
        }

        public string LogResponse
        {
            get                 { return _LogResponse; }
            set                 { _LogResponse = value; OnPropertyChanged("LogResponse"); }
        }

        public string LogWifiLocalIp
        {
            get                 { return _LogWifiLocalIp; }
            set                 { _LogWifiLocalIp = value; OnPropertyChanged("LogWifiLocalIp"); }
        }

        /// <summary>
        /// The three LogButton properties are the last ones assigned in InitTR, just before the
        /// description and tile texts. Their setters follow the same write-then-notify order as all
        /// the others.
        /// </summary>
        public string LogButtonDelete
        {
            get                 { return _LogButtonDelete; }
            set                 { _LogButtonDelete = value; OnPropertyChanged("LogButtonDelete"); }
        }

        public string LogButtonEmail
        {
            get                 { return _LogButtonEmail; }
            set                 { _LogButtonEmail = value; OnPropertyChanged("LogButtonEmail"); }
        }

        /// <summary>
        /// LogButtonCopy closes the Data region. Like every property above it, its literal name in
        /// OnPropertyChanged must stay identical to the property name for bound controls to
        /// refresh.
        /// </summary>
        public string LogButtonCopy
        {
            get                 { return _LogButtonCopy; }
            set                 { _LogButtonCopy = value; OnPropertyChanged("LogButtonCopy"); }
        }
        #endregion Data

        #endregion -= NetCheck.App.WP =-
    }
    #endregion -= AppText =-
    }
