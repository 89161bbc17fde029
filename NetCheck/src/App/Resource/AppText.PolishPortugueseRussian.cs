/*
 * Fills one shared set of interface and log strings on AppText with Polish, Portuguese or Russian
 * text, with one method per language. InitPL, InitPT and InitRU assign the same members in the
 * same grouped order: title and keywords, pivot captions, status and activity-log lines, help
 * texts, speed-test captions, activity and log messages, log labels, descriptions, and info pairs.
 * None of them reads a member, checks state or returns a value. Of these three, the one called
 * last therefore decides the language of every member they cover.
 */
using System.ComponentModel;

namespace App.Resource
{
    public partial class AppText : INotifyPropertyChanged
    {
        /// <summary>
        /// Writes Polish text into every member of the set. Nothing is read first, so calling it
        /// twice gives the same result. Calling it after InitPT or InitRU replaces all their text,
        /// so no Portuguese or Russian string is left in these members.
        /// </summary>
        public void InitPL()
        {
            // The title and five keywords are bare words with no punctuation. Keyword2 and
            // Keyword5 are spelled the same here as in the Portuguese block.
            Title = "Wyboru netto";
            Keyword1 = "Sieci";
            Keyword2 = "Internet";
            Keyword3 = "Prędkość";
            Keyword4 = "Online";
            Keyword5 = "Ping";

            // One caption for each of the four sections: status, speed, log and activity.
            PivotItemStatus = "Stan";
            PivotItemSpeed = "Prędkość";
            PivotItemLog = "Dziennika";
            PivotItemActivity = "Aktywność";

            // StatusChecking ends in an ellipsis as a progress line. The five lines after it each
            // state one check result, from missing HTTP through missing internet and low speed to
            // all services available.
            StatusChecking = "Sprawdzanie usługi sieciowe...";
            StatusNoHttp = "Brak połączenia HTTP!";
            StatusNoHttps = "Brak połączenia HTTPS!";
            StatusNoInternet = "Brak połączenia z Internetem!";
            StatusLowSpeed = "Niskiej prędkości Internetu tylko!";
            StatusAllAvailable = "Wszystkie usługi internetowe dostępne.";
            // StatusLog entries are activity-log lines. Whole events end in a full stop or
            // exclamation mark. Detail entries such as StatusLogMobileSpeed,
            // StatusLogMobileOperator and StatusLogInternetVia end in a colon followed by a space,
            // so a value written after them stays separated.
            StatusLogMobileConnected = "Podłączony sieci telefonii komórkowej.";
            StatusLogMobileLost = "Sieci telefonii komórkowej stracił.";
            StatusLogMobileSpeed = "Mobilne łącze: ";
            StatusLogMobileDescr = "Opis mobilnych: ";
            StatusLogMobileInterface = "Nazwa interfejs dla urządzeń przenośnych: ";
            StatusLogMobileOperator = "Operatora telefonii komórkowej: ";
            StatusLogMobileTech = "Technologia mobilna: ";
            StatusLogMobileNo = "Brak połączenia danych!";
            StatusLogMobileType = "Komórkowego połączenia typu: ";
            StatusLogNoInternet = "Internet nie jest dostępny!";
            StatusLogInternetVia = "Internet podłączony za pomocą: ";
            // These three lines name the link type directly (Wi-Fi, USB through Zune, Ethernet),
            // while StatusLogInternetVia above is the generic prefix form.
            StatusLogInternetViaWifi = "Internet połączenie przez Wi-Fi!";
            StatusLogInternetViaZune = "Internet podłączony przez USB (Zune)!";
            StatusLogInternetViaNet = "Internet podłączyć przez Ethernet!";
            StatusLogPcConnect = "Podłączony do komputera.";
            StatusLogPcDisconnect = "Odłączony od komputera.";
            StatusLogWifiConnect = "Sieci Wi-Fi.";
            StatusLogWifiDisconnect = "Sieć Wi-Fi odłączony.";
            StatusLogWifiSpeed = "Szybkość połączenia Wi-Fi. ";
            StatusLogWifiNetwork = "Nazwę sieci Wi-Fi: ";
            // StatusOwnDnsResFailed has no closing punctuation, unlike the status lines around it.
            // The same holds in all three languages.
            StatusOwnDnsResFailed = "Rozpoznawanie własnych adresów nie powiodło się";
            
            // The HTTP help text ends with a question offering to open the browser, so it reads as
            // the body of a yes/no prompt. StatusNoHttpHelTitle is its heading.
            // StatusNoHttpHelBrowser is a sentence saying that seeing it proves HTTP works. The &
            // is a plain character in a C# string.
            StatusNoHttpHelpMessage = "Obecnie masz działający internet połączenie, ale HTTP (i WWW) nie jest dostępna. To może być w przypadku, jeśli jesteś za firewallem blokuje ruch HTTP. Jeśli masz internet nigdy nie pracował poprawnie przed, należy sprawdzić konfigurację APN! Innym powodem może podłączonego do Hotspot płatny (np. w hotelu lub na lotnisku). Zazwyczaj można następnie przeglądarki aby wprowadzić informacje dotyczące płatności. Wypróbuj & teraz Otwórz przeglądarkę?";
            StatusNoHttpHelTitle = "Pomoc na brak połączenia HTTP";
            StatusNoHttpHelBrowser = "Jeśli widzisz ten tekst połączenia z Internetem pracuje z HTTP.";

            // The HTTPS help asks nothing, unlike the HTTP help above. It names a firewall and
            // missing root SSL certificates as causes and suggests updating the phone through a PC
            // or over WLAN.
            StatusNoHttpsHelpMessage = "Obecnie masz działającego połączenia z Internetem i można otwierać stron internetowych. Ale HTTPS nie jest dostępna, który jest używany do bezpiecznego transferu internetowego (SSL). Może to być w przypadku, jeśli jesteś za firewallem, że blokuje ruch HTTPS. Innym powodem może być, że brakuje Ci pierwiastek najnowszych certyfikatów SSL. Możesz spróbować aktualizacji telefonu po podłączeniu go do komputera PC lub włączyć aktualizacje za pośrednictwem sieci WLAN.";
            StatusNoHttpsHelpTitle = "Pomoc dla nie połączenia HTTPS";

            // Status-page button captions. StatusButtonHelp keeps its exclamation mark in every
            // language.
            StatusButtonHelp = "Pomoc!";
            StatusButtonSpeedTest = "Test prędkości";
            StatusButtonLogData = "Dane dziennika";
            StatusButtonRescan = "Przeskanuj sieć";

            // Start and stop captions for the speed test form a pair, followed by one caption for
            // writing the results to the log.
            SpeedButtonStart = "Uruchom test prędkości";
            SpeedButtonStop = "Zatrzymaj test prędkości";
            SpeedButtonLogResults = "Dane z badań prędkości dziennika";

            // Captions for the two test directions. SpeedMessageEnableCheck further down asks the
            // user to turn on at least one of them.
            SpeedCheckDownload = "Pobierz za darmo badania";
            SpeedCheckUpload = "Badania Upload";

            // Three short prompts: run the test, switch to the upload part, and stop it.
            SpeedRunSpeedTestText = "Teraz Uruchom test prędkości"; 
            SpeedSwitchToUploadText = "Przełącznik wgrać badania";
            SpeedStopSpeedTestText = "Teraz zatrzymać badania!"; 

            // Header and body for the notice that the speed test stopped because network
            // parameters changed. The body asks for a manual restart.
            SpeedNetworkChangeHeader = "Zmiany sieci!";
            SpeedNetworkChangeBody = "Parametr sieci uległy zmianie. Test prędkości została zatrzymana automatycznie. Uruchom ponownie ręcznie.";

            SpeedNoInternet = "W Internecie! Badanie nie jest możliwe."; 
            // SpeedTrafficWarning splits its two paragraphs with \n\n and ends with one more \n.
            SpeedTrafficWarning = "Test ten produkuje dużo ruchu w Internecie. Jeśli masz limit danych woluminu należy wziąć pod uwagę zatrzymując go po krótkim okresie czasu.\n\nTakże proszę aktywnych aplikacji aby uzyskać odpowiednią prędkość danych.\n";
            SpeedConnecting = "Łączenia, proszę czekać...";
            SpeedMessageEnableCheck = "Proszę włączyć obsługę pobierania lub przekazywania lub obu!";
            // Bare words with no colon or other punctuation.
            SpeedWordAverage = "średnia";
            SpeedWordMaximum = "Maksymalna";

            // Activity results: copied to the clipboard, e-mailed, and a failure text that asks
            // the user to check both the internet connection and the e-mail address.
            ActivityLogCopied = "Wszystkie wpisy działalności zostały skopiowane do schowka. Wklejając je teraz w pole tekstowe."; 
            ActivityEmailedOk = "Wpisy działalności wysłana pomyślnie."; 
            ActivityEmailedFailed = "Wystąpił błąd podczas wysyłania aktywności wpisów. Upewnij się, że są podłączone do Internetu. Proszę sprawdzić, czy e-mail jest prawidłowy lub spróbuj inny. Dziękujemy!";

            // Header and body for the address prompt shown before activity entries are mailed,
            // plus the mail subject. The body states that the address is used for nothing else.
            ActivitySendRequestHeader = "Wyślij działalności";
            ActivitySendRequestBody = "Proszę podać prawidłowy e-mail, który będzie używany do Wyślij wpisy działalności do Ciebie. Nie będziemy natomiast używać tego e-maila do żadnych innych celów!";
            ActivityEmailedSubject = "aktywność wpisy";

            // The log-file prompt mirrors the activity prompt above. Its mail subject is
            // LogEmailSubject further down.
            LogSendRequestHeader = "Wyślij plik dziennika";
            LogSendRequestBody = "Podobać się zapewnić pewien zdrowy poczta elektroniczna, który będzie używany do wysyłania pliku dziennika do Ciebie. Nie będziemy natomiast używać tego e-maila do żadnych innych celów!";

            // Two delete confirmations, one for a single entry and one for all entries, both
            // worded as questions.
            LogConfirmDeleteItem = "Usuń element raport?";
            LogConfirmDeleteAll = "Naprawdę usunąć wszystkie wpisy dziennika?";

            // Results for copying, an empty log, and mailing. The failure text asks only about the
            // address and lacks the connection hint that ActivityEmailedFailed carries.
            LogMessageCopied = "Dziennika tekst skopiowany do schowka.";
            LogMessageEmpty = "Dziennik jest obecnie pusty.";
            LogMessageEmailedOk = "Dziennik wysłana pomyślnie."; 
            LogMessageEmailedFailed = "Wystąpił błąd podczas wysyłania dziennika. Proszę sprawdzić, czy e-mail jest prawidłowy lub spróbuj inny. Dziękujemy!";
            LogEmailSubject = "Plik dziennika";
            LogNoEntries = "Brak wpisów dziennika."; 

            // Headings for the two kinds of log entry: speed test and network status.
            LogHeaderSpeedTest = "Test prędkości"; 
            LogHeaderNetworkStatus = "Stan sieci"; 

            LogTextNetworkStatus = "Stan sieci"; 
            LogTextNetworkSpeed = "Przepustowość sieci"; 
            // LogItemDate and LogItemTime end in a colon with no space, while the labels after
            // them carry no separator at all.
            LogItemDate = "Data:"; 
            LogItemTime = "Czas:";
            LogInternetSource = "Internet źródłem";
            LogDownload = "Pobierz za darmo średnia"; 
            LogDownloadMax = "Pobierz za darmo maksymalnie";
            LogUpload = "Przesłać średnia";
            LogUploadMax = "Przesłać maksymalnie";
            LogNoConnection = "Brak połączenia!";
            // LogMobile keeps the English word in this block.
            LogMobile = "Mobile";
            LogWiFiName = "Nazwę Wi-Fi";
            LogWiFiSpeed = "Wi-Fi prędkości";
            LogMobileDescription = "Opis mobilnych"; 
            LogMobileOperator = "Operatora telefonii komórkowej";
            LogMobileName = "Nazwa mobilnych"; 
            LogOwn = "Własne"; 
            LogResponse = "odpowiedzi"; 
            LogWifiLocalIp = "Lokalne IP Wi-Fi";

            // Captions for the three log-page buttons: delete, e-mail and copy.
            LogButtonDelete = "Usuwanie dziennika"; 
            LogButtonEmail = "E-mail dziennika"; 
            LogButtonCopy = "Kopia dziennika"; 

            // SettingsLogTimings labels the option to log DNS and HTTP(S) timings.
            // LanguageChangeNote tells the user that only new log entries appear in the chosen
            // language.
            SettingsLogTimings = "Zaloguj się czasy DNS & HTTP (S)";
            LanguageChangeNote = "Należy pamiętać, że tylko nowe wpisy dziennika są tłumaczone na wybrany język."; 

            // AppDescription1 holds two paragraphs split by \n\n.
            AppDescription1 = "Ta aplikacja analizuje konfiguracji połączenia i pokazuje, jeśli naprawdę jesteś podłączony do Internetu teraz.\n\nMogą wystąpić sytuacje, gdzie może nie być niektórych o bieżące połączenie z Internetem (źle APN, Hotele, firmy, hotspotów Wi-Fi i tak dalej...). Ta aplikacja pozwala upewnić się, że na pewno są połączone z Internetem i pokazuje możliwe problemy i rozwiązania.";
            // Each Pro feature starts after \n with a hyphen, and the list ends in \n. The quotes
            // around Pro are escaped as \" so they stay inside the literal.
            AppDescription2 = "Dodatkowe funkcje \"Pro\" w porównaniu do wersji darmowej:\n-Robienie screenów i wysłać je pocztą elektroniczną\n-Stan sieci dziennika w pliku dziennika\n-Wszystkie działania sieci wysłać e-mail lub po prostu skopiuj do schowka\n-Pobrać i przesłać test prędkości z wyświetlaczem graficznym\n-Rejestrować wyniki testu prędkości do pliku dziennika (średnia i maksymalna prędkość)\n-Wyślij plik do wiadomości e-mail lub po prostu skopiuj do schowka\n"; 

            // Header and body for the notice that the speed test stopped on a network error. The
            // body asks the user to run it again by hand.
            SpeedNetworkBrokenHeader = "Błąd sieciowy"; 
            SpeedNetworkBrokenBody = "Test prędkości została przerwana w wyniku błędu sieciowego. Proszę ponownie badanie ręcznie.";

            // Head and message pairs for info texts: USB link, Ethernet, own IP, DNS, HTTP and
            // HTTPS. Each Head is a short title, and each Message is a sentence or two explaining
            // it.
            EthernetTapWp7Head = "Połączenie USB";
            EthernetTapWp7Message = "Windows Phone 7 urządzenie jest podłączone do komputera za pośrednictwem portu USB, połączenie z Internetem komputera jest używany.";
            EthernetTapWp8Head = "Połączenia Ethernet";
            EthernetTapWp8Message = "Urządzenia Windows Phone 8 mają wewnętrzny ethernet konfiguracji sieci, ale to nigdy nie jest używany na urządzenie konsumenta.";
            OwnIpHead = "Własny IP";
            OwnIpMessage = "Jest to adres IP, który jest używany (i widoczne dla każdego serwera) dla każdej działalności w Internecie możesz zrobić."; 
            DnsHead = "Usługa DNS"; 
            // The example host name sits inside escaped double quotes.
            DnsMessage = "Usługa DNS jest używana znaleźć adres nazwy internet jak \"www.google.de\".";
            HttpHead = "Usługa HTTP"; 
            HttpMessage = "Usługa HTTP jest używany do przeglądania Internetu i otrzymania każdej strony witryny internetowej."; 
            HttpsHead = "Obsługa protokołu HTTPS";
            HttpsMessage = "Usługę HTTPS jest używany na bezpieczne i szyfrowane przeglądanie Internetu.";
        }

        /// <summary>
        /// Writes Portuguese text into the same members as InitPL, in the same grouped order, so
        /// the blocks can be compared line by line. Nothing is read or checked first.
        /// </summary>
        public void InitPT()
        {
            // The title is the English-looking NET Check, unlike the Polish title.
            Title = "NET Check";
            Keyword1 = "Rede";
            Keyword2 = "Internet";
            Keyword3 = "Velocidade";
            Keyword4 = "On-line";
            Keyword5 = "Ping";

            // PivotItemLog keeps the English word Log.
            PivotItemStatus = "Status";
            PivotItemSpeed = "Velocidade";
            PivotItemLog = "Log";
            PivotItemActivity = "Atividade";

            // Progress line with an ellipsis, then the five check results in the same order as in
            // the Polish block.
            StatusChecking = "Verificação de serviços de rede...";
            StatusNoHttp = "Nenhuma conexão HTTP!";
            StatusNoHttps = "Nenhuma conexão HTTPS!";
            StatusNoInternet = "Nenhuma conexão de Internet!";
            StatusLowSpeed = "Baixa velocidade de internet só!";
            StatusAllAvailable = "Todos os serviços de internet disponíveis.";
            StatusLogMobileConnected = "Rede móvel conectado.";
            StatusLogMobileLost = "Rede móvel perdido.";
            // Detail entries again end in a colon and a space. Event lines end in a full stop or
            // exclamation mark.
            StatusLogMobileSpeed = "Velocidade de conexão móvel: ";
            StatusLogMobileDescr = "Descrição do móvel: ";
            StatusLogMobileInterface = "Nome de interface móvel: ";
            StatusLogMobileOperator = "Operadora móvel: ";
            StatusLogMobileTech = "Tecnologia móvel: ";
            StatusLogMobileNo = "Nenhuma conexão de dados móvel!";
            StatusLogMobileType = "Tipo de conexão móvel: ";
            StatusLogNoInternet = "Internet não está disponível!";
            StatusLogInternetVia = "Internet conectada via: ";
            StatusLogInternetViaWifi = "Internet conectado via Wi-Fi!";
            StatusLogInternetViaZune = "Internet conectado via USB (Zune)!";
            StatusLogInternetViaNet = "Internet conectado via Ethernet!";
            StatusLogPcConnect = "Conectado ao PC.";
            StatusLogPcDisconnect = "Desconectado do PC.";
            StatusLogWifiConnect = "Rede Wi-Fi ligado.";
            StatusLogWifiDisconnect = "Rede Wi-Fi desligado.";
            StatusLogWifiSpeed = "Velocidade de conexão Wi-Fi: ";
            StatusLogWifiNetwork = "Nome da rede de Wi-Fi: ";
            StatusOwnDnsResFailed = "Resolução de endereço próprio falhada";
            
            // As in Polish, this help text ends with a question about opening the browser, and the
            // & is a plain character.
            StatusNoHttpHelpMessage = "Atualmente, você tem um trabalho internet conexão, mas HTTP (e WWW) não estão disponível. Isso pode ser o caso se você está atrás de um Firewall que bloqueia o HTTP tráfego. Se sua internet nunca funcionou corretamente antes, por favor, verifique sua configuração de APN! Outra razão pode que você está conectado a um ponto de acesso pago (por exemplo, em um Hotel ou Aeroporto). Normalmente você pode usar o navegador para inserir informações de pagamento. Experimentá-lo & abrir o navegador agora?";
            StatusNoHttpHelTitle = "Ajuda para nenhuma conexão HTTP";
            StatusNoHttpHelBrowser = "Se você ver este texto sua conexão de internet está trabalhando com HTTP.";

            // The HTTPS help only explains and asks nothing. It lists a blocking firewall and
            // missing root certificates, and suggests an update through a PC or WLAN.
            StatusNoHttpsHelpMessage = "Atualmente, você tem um trabalho conexão com a internet e você pode abrir páginas da internet. Mas HTTPS não está disponível, que é usado para transferência de internet segura (SSL). Isso pode ser o caso se você está atrás de um Firewall que tráfego HTTPS de blocos. Outra razão pode ser que está faltando a última raiz certificados SSL. Você pode tentar atualizar seu telefone, conectando-a um PC ou habilitar atualizações via WLAN."; 
            StatusNoHttpsHelpTitle = "Ajuda para nenhuma conexão HTTPS";

            StatusButtonHelp = "Ajuda!";
            StatusButtonSpeedTest = "Teste de velocidade";
            StatusButtonLogData = "Dados de log";
            StatusButtonRescan = "Verificar novamente a rede"; 

            // Start and stop captions, plus the caption for logging the speed results.
            SpeedButtonStart = "Executar teste de velocidade"; 
            SpeedButtonStop = "Parar o teste de velocidade";
            SpeedButtonLogResults = "Dados de teste de velocidade de log";

            SpeedCheckDownload = "Teste download";
            SpeedCheckUpload = "Upload de teste";

            // Prompts for running the test, switching to upload, and stopping.
            SpeedRunSpeedTestText = "Agora o teste de velocidade de execução";
            SpeedSwitchToUploadText = "Interruptor de teste de carregar";
            SpeedStopSpeedTestText = "Pare o teste agora!"; 

            SpeedNetworkChangeHeader = "Mudança de rede!";
            SpeedNetworkChangeBody = "Parâmetro de rede foram alterados. O teste de velocidade foi parado automaticamente. Por favor, reinicie manualmente.";

            SpeedNoInternet = "Sem Internet! Teste não é possível."; 
            // Same \n\n paragraph break and trailing \n as the Polish warning.
            SpeedTrafficWarning = "Este teste produz uma grande quantidade de tráfego de internet. Se você tem um limite de dados de volume considere interrompê-lo após um curto período de tempo.\n\nTambém por favor manter o aplicativo ativo para obter dados de velocidade adequada.\n";
            SpeedConnecting = "Ligar, por favor aguarde...";
            SpeedMessageEnableCheck = "Ative o download ou upload ou ambos!";
            // Both words are lower-case and have no punctuation.
            SpeedWordAverage = "média";
            SpeedWordMaximum = "máximo";
            // Clipboard, success and failure texts for activity entries. The failure text includes
            // the internet-connection hint.
            ActivityLogCopied = "Todas as entradas de atividade foram copiadas para o clipboard. Você pode colá-los agora em qualquer caixa de texto."; 
            ActivityEmailedOk = "Entradas de atividade enviadas com sucesso."; 
            ActivityEmailedFailed = "Erro ao enviar entradas de atividade. Certificar-se de que você está conectado à internet. Por favor, verifique se seu e-mail é válido ou tentar uma diferente. Obrigado!";

            ActivitySendRequestHeader = "Enviar a atividade";
            ActivitySendRequestBody = "Por favor, forneça um e-mail válido que será usado para enviar as entradas de atividade para você. Não usaremos esse e-mail para qualquer outra finalidade!";
            ActivityEmailedSubject = "entradas de atividade";

            // Prompt shown before the log file is mailed. The wording matches the activity prompt
            // apart from what is sent.
            LogSendRequestHeader = "Enviar o arquivo de log";
            LogSendRequestBody = "Por favor, forneça um e-mail válido que será usado para enviar o arquivo de log para você. Não usaremos esse e-mail para qualquer outra finalidade!";

            LogConfirmDeleteItem = "Excluir o item do registro?";
            LogConfirmDeleteAll = "Realmente excluir todos os itens de registro?";

            LogMessageCopied = "Log de texto copiado para a área de transferência.";
            LogMessageEmpty = "Log está vazio no momento."; 
            LogMessageEmailedOk = "Log enviado com sucesso."; 
            // The log failure text asks only about the address.
            LogMessageEmailedFailed = "Erro ao enviar o log. Por favor, verifique se seu e-mail é válido ou tentar uma diferente. Obrigado!";
            LogEmailSubject = "Arquivo de log";
            LogNoEntries = "Não há entradas de log."; 

            LogHeaderSpeedTest = "Teste de velocidade"; 
            LogHeaderNetworkStatus = "Status da rede"; 

            LogTextNetworkStatus = "Status da rede"; 
            LogTextNetworkSpeed = "Velocidade de rede"; 
            // Date and time labels end in a colon. The labels after them do not.
            LogItemDate = "Data:"; 
            LogItemTime = "Tempo:";
            LogInternetSource = "Fonte Internet";
            LogDownload = "Baixar a média"; 
            LogDownloadMax = "Download máximo";
            LogUpload = "Média de upload";
            LogUploadMax = "Upload máximo";
            LogNoConnection = "Sem conexão!";
            // LogMobile keeps the English word here too.
            LogMobile = "Mobile";
            LogWiFiName = "Nome de Wi-Fi";
            LogWiFiSpeed = "Velocidade de acesso Wi-Fi";
            LogMobileDescription = "Descrição do móvel"; 
            LogMobileOperator = "Operador móvel";
            LogMobileName = "Nome móvel"; 
            LogOwn = "Possuir"; 
            LogResponse = "resposta"; 
            LogWifiLocalIp = "IP local Wi-Fi";

            LogButtonDelete = "Excluir registro"; 
            LogButtonEmail = "Registro de e-mail"; 
            // The extra space before = has no effect in C#.
            LogButtonCopy  = "Log da cópia"; 

            SettingsLogTimings = "Horários de DNS & HTTP (S) de log";
            LanguageChangeNote = "Por favor, note que apenas novas entradas de log são traduzidas para o idioma selecionado."; 

            AppDescription1 = "Este aplicativo analisa suas configurações de conexão e mostra-lhe, se você realmente está conectado à internet agora mesmo.\n\nPode haver situações onde você pode não estar certo sobre sua conexão de internet atual (APN errada, hotéis, empresas, Hotspots Wi-Fi e assim por diante...). Este aplicativo ajuda a certificar-se de que você está definitivamente ligado à internet e mostra os possíveis problemas e soluções.";
            // Pro sits in single quotes, so no escaping is needed. Each list item starts after \n
            // with a hyphen.
            AppDescription2 = "Características adicionais 'Pro' em comparação com a versão gratuita:\n-Tirar screenshots e enviá-los via e-mail\n-Status de rede log para um arquivo de log\n-Enviar todas as atividades da rede para um e-mail ou apenas copiar para área de transferência\n-Download e upload de teste de velocidade com display gráfico\n-Resultados de teste de velocidade log para um arquivo de log (velocidades de transferência de média e máxima)\n-Enviar o arquivo de log para um e-mail ou apenas copiar para área de transferência\n"; 

            SpeedNetworkBrokenHeader = "Erro de rede";
            SpeedNetworkBrokenBody = "Teste de velocidade foi interrompido devido a um erro de rede. Por favor reinicie manualmente o teste."; 

            EthernetTapWp7Head = "Conexão USB";
            // Each Head string is a title, and each following Message explains it in one or two
            // sentences.
            EthernetTapWp7Message = "Se um dispositivo Windows Phone 7 é conectado ao PC via USB, a conexão de internet do PC é usada.";
            EthernetTapWp8Head = "Conexão Ethernet";
            EthernetTapWp8Message = "Dispositivos Windows Phone 8 tem um interno ethernet de configuração de rede, mas é nunca é usado em um dispositivo do consumidor.";
            OwnIpHead = "IP próprio";
            OwnIpMessage = "Este é o endereço IP que é usado (e visíveis para qualquer servidor) para qualquer atividade de internet que você faz."; 
            DnsHead = "Serviço DNS"; 
            // The example host name is in single quotes, so the literal needs no escapes.
            DnsMessage = "O serviço DNS é usado para localizar o endereço de um nome de internet como 'www.google.de'.";
            HttpHead = "Serviço HTTP"; 
            HttpMessage = "O serviço HTTP é usado para navegar na internet e receber quaisquer páginas do site."; 
            HttpsHead = "Serviço HTTPS";
            HttpsMessage = "O serviço HTTPS é usado para navegação na internet seguro e criptografado.";
        }

        /// <summary>
        /// Writes Russian text into the same members as the other two methods, in the same grouped
        /// order. Unlike those blocks, it translates LogMobile as well.
        /// </summary>
        public void InitRU()
        {
            // The title mixes the Latin NET with a Russian word. The keywords are bare Russian
            // words.
            Title = "NET проверка";
            Keyword1 = "Сеть";
            Keyword2 = "Интернет";
            Keyword3 = "Скорость";
            Keyword4 = "Онлайн";
            Keyword5 = "Пинг";

            // One caption for each of the four sections.
            PivotItemStatus = "Статус";
            PivotItemSpeed = "Скорость";
            PivotItemLog = "Журнал";
            PivotItemActivity = "Деятельность";

            // Progress line with an ellipsis, then the five check results in the usual order.
            StatusChecking = "Проверка сетевых услуг...";
            StatusNoHttp = "Нет HTTP соединение!";
            StatusNoHttps = "Не HTTPS соединения!";
            StatusNoInternet = "Нет подключение к Интернету!";
            StatusLowSpeed = "Низкая скорость Интернета только!";
            StatusAllAvailable = "Всех служб Интернета.";
            StatusLogMobileConnected = "Мобильные сети подключены.";
            StatusLogMobileLost = "Мобильные сети потерял.";
            // Detail entries end in a colon and a space, while event lines end in a full stop or
            // exclamation mark.
            StatusLogMobileSpeed = "Скорость мобильной связи: ";
            StatusLogMobileDescr = "Мобильные Описание: ";
            StatusLogMobileInterface = "Имя интерфейса мобильного: ";
            StatusLogMobileOperator = "Оператор мобильной связи: ";
            StatusLogMobileTech = "Мобильные технологии: ";
            StatusLogMobileNo = "Нет подключения мобильных данных!";
            StatusLogMobileType = "Тип мобильной связи: ";
            StatusLogNoInternet = "Интернет не доступен!";
            StatusLogInternetVia = "Интернет подключен через: ";
            StatusLogInternetViaWifi = "Интернет подключен через Wi-Fi!";
            StatusLogInternetViaZune = "Интернет подключен через USB (Zune)!";
            StatusLogInternetViaNet = "Интернет подключен через Ethernet!";
            StatusLogPcConnect = "Подключается к ПК.";
            StatusLogPcDisconnect = "Отключен от ПК.";
            StatusLogWifiConnect = "Wi-Fi сеть подключен.";
            StatusLogWifiDisconnect = "Wi-Fi сети отключен.";
            StatusLogWifiSpeed = "Скорость подключения Wi-Fi: ";
            StatusLogWifiNetwork = "Wi-Fi сеть имя: ";
            StatusOwnDnsResFailed = "Собственный адрес резолюция не";
            
            // Ends with the question about opening the browser. The & is a plain character.
            StatusNoHttpHelpMessage = "В настоящее время у вас есть работающее Интернет связи, а HTTP (и WWW) не доступен. Это может быть случай, если вы находитесь за брандмауэром, блокирует трафик HTTP. Если ваш Интернет никогда не правильно работал раньше, пожалуйста, проверьте конфигурацию APN! Еще одна причина может что вы подключены к платной Hotspot (например, в отеле или аэропорту). Обычно можно затем использовать браузер ввести платежную информацию. Попробуйте & открыть браузер теперь?";
            StatusNoHttpHelTitle = "Помощь для не HTTP-соединений";
            StatusNoHttpHelBrowser = "Если вы видите этот текст с помощью HTTP работает подключение к Интернету.";

            // Explanatory HTTPS help with no question, naming a firewall and missing root
            // certificates.
            StatusNoHttpsHelpMessage = "В настоящее время у вас есть работающее подключение к Интернету и вы можете открыть Интернет-страниц. Но HTTPS не доступен, который используется для безопасной передачи Интернет (SSL). Это может быть случай, если вы находитесь за брандмауэром, блокирует трафик HTTPS. Другой причиной может быть, что вам не хватает последнюю корневым SSL-сертификатов. Вы можете попробовать обновить свой телефон, подключив его к ПК или включить обновления через WLAN."; 
            StatusNoHttpsHelpTitle = "Помощь для HTTPS-соединения";

            StatusButtonHelp = "Справка!";
            StatusButtonSpeedTest = "Тест скорости";
            StatusButtonLogData = "Данные журнала";
            StatusButtonRescan = "Сканирование сети";

            // Start, stop and log captions for the speed test.
            SpeedButtonStart = "Запустите тест скорости";
            SpeedButtonStop = "Остановить тест скорости";
            SpeedButtonLogResults = "Журнал скорость тестовых данных";

            SpeedCheckDownload = "Тест скачать";
            SpeedCheckUpload = "Тестовая отправка";

            SpeedRunSpeedTestText = "Теперь запустите тест скорости";
            SpeedSwitchToUploadText = "Переключатель загрузить тест";
            SpeedStopSpeedTestText = "Остановите тест сейчас!";

            SpeedNetworkChangeHeader = "Изменение сети!";
            SpeedNetworkChangeBody = "Параметр Network изменились. Тест скорости был остановлен автоматически. Пожалуйста, перезапустите вручную.";

            SpeedNoInternet = "Не Интернет! Тест не представляется возможным."; 
            // Keeps the \n\n paragraph break and the trailing \n found in the other languages.
            SpeedTrafficWarning = "Этот тест производит много интернет-трафика. Если у вас есть предел данных тома считают, остановить его после короткого периода времени.\n\nТакже имейте App, активными, чтобы получить надлежащую скорость данных.\n";
            SpeedConnecting = "Подключение, подождите...";
            SpeedMessageEnableCheck = "Пожалуйста, включите загрузки или загрузки или оба!";
            // Bare words with no punctuation.
            SpeedWordAverage = "в среднем";
            SpeedWordMaximum = "максимальный";

            // The activity failure text includes the connection hint. The log failure text below
            // asks only about the address.
            ActivityLogCopied = "Все записи активности были скопированы в буфер обмена. Вы можете вставить их сейчас в любом текстовом поле."; 
            ActivityEmailedOk = "Активность записи успешно отправлен."; 
            ActivityEmailedFailed = "Ошибка при отправке записи активности. Убедитесь, что вы подключены к Интернету. Пожалуйста, проверьте, если ваш адрес электронной почты является допустимым или попробуйте другой. Спасибо!";

            ActivitySendRequestHeader = "Отправить деятельность";
            ActivitySendRequestBody = "Просьба представьте действительный электронной почты, который будет использоваться для отправки записи активности к вам. Мы не будем использовать эту электронную почту для любых других целей!";
            ActivityEmailedSubject = "записи активности";

            // Log-file prompt worded like the activity prompt above.
            LogSendRequestHeader = "Отправить файл журнала";
            LogSendRequestBody = "Просьба представьте действительный электронной почты, который будет использоваться для отправки файла журнала к вам. Мы не будем использовать эту электронную почту для любых других целей!";

            LogConfirmDeleteItem = "Удалить элемент журнала?";
            LogConfirmDeleteAll = "Действительно удалить все элементы журнала?";

            LogMessageCopied = "Журнала текст скопирован в буфер обмена.";
            LogMessageEmpty = "Журнал в настоящее время пуст."; 
            LogMessageEmailedOk = "Журнал успешно отправлен."; 
            LogMessageEmailedFailed = "Ошибка при отправке журнала. Пожалуйста, проверьте, если ваш адрес электронной почты является допустимым или попробуйте другой. Спасибо!";
            LogEmailSubject = "Файл журнала";
            LogNoEntries = "Нет записей журнала."; 

            LogHeaderSpeedTest = "Тест скорости"; 
            LogHeaderNetworkStatus = "Состояние сети"; 

            LogTextNetworkStatus = "Состояние сети"; 
            LogTextNetworkSpeed = "Скорость сети"; 
            // Date and time labels end in a colon. The rest have no separator.
            LogItemDate = "Дата:"; 
            LogItemTime = "Время:";
            LogInternetSource = "Интернет-источник";
            LogDownload = "Скачать среднее"; 
            LogDownloadMax = "Скачать максимум";
            LogUpload = "Загрузить в среднем";
            LogUploadMax = "Загрузить максимум";
            LogNoConnection = "Нет связи!";
            // LogMobile is translated here, unlike in the other two blocks.
            LogMobile = "Мобильные";
            LogWiFiName = "Имя Wi-Fi";
            LogWiFiSpeed = "Скорость Wi-Fi";
            LogMobileDescription = "Мобильные описание"; 
            LogMobileOperator = "Оператор мобильной связи";
            LogMobileName = "Мобильный имя"; 
            LogOwn = "Собственный"; 
            LogResponse = "ответ"; 
            LogWifiLocalIp = "Wi-Fi локальный IP";

            // Delete, e-mail and copy captions for the log page.
            LogButtonDelete = "Удаление журнала"; 
            LogButtonEmail = "Электронный журнал"; 
            LogButtonCopy = "Копирование журнала"; 

            SettingsLogTimings = "Журнал DNS & HTTP (S) тайминги";
            LanguageChangeNote = "Пожалуйста, обратите внимание, что только новые записи журнала переведены на выбранный язык."; 

            // Two paragraphs split by \n\n.
            AppDescription1 = "Это приложение анализирует конфигурацию подключения и показывает вам, если вы подключены к Интернету действительно прямо сейчас.\n\nТам могут быть ситуации, где вы не можете быть определенные о текущем подключении Интернет (неправильно APN, гостиницы, компаний, Wi-Fi горячих точек и так далее...). Это приложение поможет вам убедиться, что вы определенно подключены к Интернет и показывает возможные проблемы и решения.";
            // Pro sits in guillemets, so no escaping is needed. Items start after \n with a
            // hyphen, and the list ends in \n.
            AppDescription2 = "Дополнительные «Pro» функции по сравнению с бесплатной версии:\n-Взять скриншоты и отправить их по электронной почте\n-Статус сети журнала в файл журнала\n-Отправить все деятельности сети по электронной почте или просто скопировать в буфер обмена\n-Скачать и загрузить тест скорости с графическим дисплеем\n-Результаты теста скорости журнала в файл журнала (передачи средняя и максимальная скорость)\n-Отправка файла журнала по электронной почте или просто скопировать в буфер обмена\n"; 

            SpeedNetworkBrokenHeader = "Ошибка сети"; 
            SpeedNetworkBrokenBody = "Тест скорости была прервана из-за ошибки сети. Перезапустите тест вручную.";
            
            // Head and message pairs for the USB, Ethernet, own-IP, DNS, HTTP and HTTPS info
            // texts.
            EthernetTapWp7Head = "Подключение USB";
            EthernetTapWp7Message = "Если Windows Phone 7 устройства подключен к ПК через USB, используется подключение к Интернету компьютера.";
            EthernetTapWp8Head = "Подключение Ethernet";
            EthernetTapWp8Message = "Windows Phone 8 устройства имеют внутренней ethernet сетевая конфигурация, но это никогда не используется на потребительские устройства.";
            OwnIpHead = "Собственный IP";
            OwnIpMessage = "Это IP-адрес, который используется (и видимой для любого сервера) для любого интернет-активности, вы делаете.";
            DnsHead = "Служба DNS"; 
            // The example host name is set in guillemets rather than escaped quotes.
            DnsMessage = "Служба DNS используется для поиска адреса Интернет-имя как «www.google.de».";
            HttpHead = "Служба HTTP"; 
            HttpMessage = "Служба HTTP используется для работы в Интернете и получать любые страницы веб-сайта.";
            HttpsHead = "Службы HTTPS";
            HttpsMessage = "Служба HTTPS используется для безопасных и шифрованных просмотра Интернет.";
        }
    }
}
