/*
 * Fills one shared set of text properties on AppText with either Spanish or Swedish wording, one
 * method per language. InitES and InitSV assign the same properties in the same order, so
 * whichever runs last decides the language of every string set here, and nothing from an earlier
 * call is kept. The class declares INotifyPropertyChanged, but these methods only call plain
 * property setters, so any change notice comes from those setters and not from the methods
 * themselves. A new text property needs an assignment in both methods, or switching between them
 * leaves that property in the previous language.
 */
using System.ComponentModel;
using System.Windows;


namespace App.Resource
{
    public partial class AppText : INotifyPropertyChanged
    {
        /// <summary>
        /// Assigns the Spanish text of each property that InitSV also sets, in the same order, so
        /// the two methods can be compared line by line. It takes no input, reads nothing and has
        /// no branches, so calling it again simply rewrites the same values.
        /// </summary>
        public void InitES()
        {
            // application title page content
            this.Title = "Verificación neto"; // NET check 
                                     // application page item keywords (for app search)
            this.Keyword1 = "Red"; // network
            // "Internet" is the same word in both languages, so InitSV assigns the identical
            // value.
            this.Keyword2 = "Internet";
            this.Keyword3 = "Velocidad"; // speed
            this.Keyword4 = "En línea"; // online
            this.Keyword5 = "Ping"; // ping
                          // application page item headlines
            this.PivotItemStatus = "Estado"; // status
            // Same wording as Keyword3 above, but the two are separate properties, so changing one
            // does not change the other.
            this.PivotItemSpeed = "Velocidad"; // speed
            this.PivotItemLog = "Registro"; // log
            this.PivotItemActivity = "Actividad"; // activity
                                       // application page item ("Status") content
            this.StatusChecking = "Comprobación de servicios de red...";
            this.StatusNoHttp = "No hay conexión HTTP!"; // No http connection
            this.StatusNoHttps = "Ninguna conexión HTTPS!";
            this.StatusNoInternet = "Sin conexión a Internet!"; // No internet connection
            this.StatusLowSpeed = "Baja velocidad sólo internet!"; // Only slow Internet connection
            this.StatusAllAvailable = "Todos los servicios de internet disponibles.";
            this.StatusLogMobileConnected = "Red móvil conectado.";
            this.StatusLogMobileLost = "Red móvil perdida.";
            // Like the other "StatusLog..." labels ending in ": ", the colon and trailing space
            // belong to the value, so text written directly after it stays separated from the
            // label. Trimming the value would run the two together.
            this.StatusLogMobileSpeed = "Velocidad de la conexión móvil: "; // mobile connection speed:
            this.StatusLogMobileDescr = "Descripción móvil: "; // mobile description: 
            this.StatusLogMobileInterface = "Nombre de la interfaz móvil: "; // mobile interface name: 
            this.StatusLogMobileOperator = "Operador de telefonía móvil: "; // mobile operator: 
            this.StatusLogMobileTech = "Tecnología móvil: "; // mobile technology: 
            this.StatusLogMobileNo = "Ninguna conexión de datos móvil!"; // No mobile data connection!
            this.StatusLogMobileType = "Tipo de conexión móvil: "; // mobile connection type: 
            this.StatusLogNoInternet = "Internet no está disponible!";
            // "Internet connected via: " keeps the same trailing colon and space as the mobile and
            // Wi-Fi labels, unlike the three complete sentences that follow it.
            this.StatusLogInternetVia = "Internet conectado a través de: ";
            this.StatusLogInternetViaWifi = "Internet conectado via Wi-Fi!";
            this.StatusLogInternetViaZune = "Internet conectado vía USB (Zune)!";
            this.StatusLogInternetViaNet = "Internet conectado a través de Ethernet.";
            this.StatusLogPcConnect = "Conectado a PC.";
            this.StatusLogPcDisconnect = "Desconectado de la PC.";
            this.StatusLogWifiConnect = "Red Wi-Fi conectado.";
            this.StatusLogWifiDisconnect = "Desconectado de la red Wi-Fi.";
            this.StatusLogWifiSpeed = "Velocidad de la conexión Wi-Fi: "; // wifi connection speed: 
            this.StatusLogWifiNetwork = "Red de Wi-Fi nombre: "; // wifi network name: 
            // "Own address resolution failed". This is one of the few status texts with no closing
            // punctuation, and the Swedish value matches that.
            this.StatusOwnDnsResFailed = "Error de resolución de dirección propia";
            // Help for a case where the connection works but HTTP does not. It names a firewall,
            // APN settings or a paid hotspot as causes and ends by asking whether to open the
            // browser now. Its heading text is StatusNoHttpHelTitle on the next line.
            this.StatusNoHttpHelpMessage = "Actualmente tiene un trabajo internet conexión, pero HTTP (y WWW) no está disponible. Esto puede ser el caso si estás detrás de un cortafuegos que bloquea el tráfico HTTP. Si tu internet no funcionaba correctamente antes, por favor, compruebe la configuración de APN! Otra razón puede que está conectado a un Hotspot pagado (por ejemplo, en un Hotel o Aeropuerto). Normalmente, a continuación, puede utilizar el navegador para ingresar la información de pago. ¿Pruébalo & abrir el navegador ahora?";
            // The property is spelled StatusNoHttpHelTitle, and StatusNoHttpHelBrowser below uses
            // the same spelling. InitSV uses these exact names too, so a rename has to cover both
            // methods.
            this.StatusNoHttpHelTitle = "Ayuda para ninguna conexión HTTP";
            // "If you see this text, your internet connection works with HTTP."
            this.StatusNoHttpHelBrowser = "Si ves este texto su conexión a internet funciona con HTTP.";
            // Help for HTTPS failing while HTTP works. It names a blocking firewall or missing
            // root SSL certificates and suggests updating the phone through a PC or over WLAN. Its
            // title property, StatusNoHttpsHelpTitle, is spelled in full, unlike the HTTP pair.
            this.StatusNoHttpsHelpMessage = "Actualmente tiene un funcionamiento conexión a internet y usted puede abrir páginas de internet. Pero HTTPS no está disponible, que se utiliza para la transmisión de internet seguras (SSL). Esto puede suceder si estás detrás de un cortafuegos que bloquea el tráfico HTTPS. Otra razón puede ser que le falta la última raíz de certificados SSL. Puede intentar actualizar el teléfono conectándolo a un PC o habilitar las actualizaciones vía WLAN.";
            this.StatusNoHttpsHelpTitle = "Ayuda para ninguna conexión HTTPS";
            this.StatusButtonHelp = "¡Ayuda!";
            this.StatusButtonSpeedTest = "Prueba de velocidad";
            this.StatusButtonLogData = "Datos de registro";
            // "Rescan the network".
            this.StatusButtonRescan = "Volver a escanear la red";
            // application page item ("Speed") content
            this.SpeedButtonStart = "Ejecutar la prueba de velocidad"; // run speed test
            this.SpeedButtonStop = "Detener la prueba de velocidad"; // stop speed test
            this.SpeedButtonLogResults = "Datos de prueba de velocidad de registro"; // log speed test data
            this.SpeedCheckDownload = "Descarga de prueba"; // test download
            this.SpeedCheckUpload = "Carga de la prueba"; // test upload
            this.SpeedRunSpeedTestText = "Ejecutar la prueba de velocidad ahora"; // run speed test now
            // "Switch to upload test".
            this.SpeedSwitchToUploadText = "Interruptor a prueba de carga"; // switch to upload test
            this.SpeedStopSpeedTestText = "Detener la prueba ahora!"; // stop test now
            this.SpeedNetworkChangeHeader = "Cambio de la red!";
            // "Network parameters have changed. The speed test stops automatically. Please restart
            // manually."
            this.SpeedNetworkChangeBody = "Han cambiado los parámetros de red. La prueba de velocidad se detiene automáticamente. Por favor, reinicie manualmente.";
            this.SpeedNoInternet = "No hay Internet! Prueba no es posible."; // No internet speed test not possible
            // The "\n\n" separates the data-volume warning from the request to keep the app
            // active, and the final "\n" adds a trailing line break. The Swedish text keeps the
            // same breaks.
            this.SpeedTrafficWarning = "Esta prueba produce gran cantidad de tráfico de internet. Si usted tiene un límite de volumen de datos considere detenerlo después de un período de tiempo corto.\n\nTambién tenga la aplicación activa para obtener datos de la velocidad adecuada.\n";
            this.SpeedConnecting = "Conectando, espere por favor...";
            // "Please enable download, upload or both!"
            this.SpeedMessageEnableCheck = "Por favor habilite la descarga, carga o ambos!";
            // These are single lower-case words, "average" and "maximum". The log labels
            // LogDownload and LogDownloadMax further down are separate capitalised phrases.
            this.SpeedWordAverage = "promedio";
            this.SpeedWordMaximum = "máxima";
            // application page item ("Activity") content
            this.ActivityLogCopied = "Todas las entradas de la actividad fueron copiadas en el Portapapeles. Usted puede pegar ahora en cualquier cuadro de texto."; // All activity entries ..Clipboard..
            this.ActivityEmailedOk = "Entradas de actividad enviadas correctamente."; // Activity entries sent successfully.
            // "Error sending the activity entries. Make sure you are connected to the internet.
            // Check that your email is valid or try a different one. Thanks!"
            this.ActivityEmailedFailed = "Error al enviar las entradas de la actividad. Asegúrese de que está conectado a internet. Compruebe si su correo es válido o probar uno diferente. ¡Gracias!";
            this.ActivitySendRequestHeader = "Enviar actividad"; // Send activity
            // Asks for a valid email address for sending the activity entries and says it will be
            // used for nothing else. LogSendRequestBody repeats the same promise for the log file.
            this.ActivitySendRequestBody = "Por favor proporcionar un email válido que se utilizará para enviarle las entradas de la actividad. No utilizaremos este correo electrónico para cualquier otro propósito!";
            this.ActivityEmailedSubject = "entradas de la actividad"; // Activity entries
                                              // application page item ("Log") content
            this.LogSendRequestHeader = "Enviar el archivo de registro"; // Send log file
            this.LogSendRequestBody = "Por favor proporcionar un email válido que se utilizará para enviarle el archivo de registro. No utilizaremos este correo electrónico para cualquier otro propósito!";
            // "Delete log item?" It is wrapped in the Spanish "¿ ... ?" pair, as is the delete-all
            // question below.
            this.LogConfirmDeleteItem = "¿Eliminar el elemento de registro?";
            this.LogConfirmDeleteAll = "¿Realmente eliminar todos los elementos de registro?";
            this.LogMessageCopied = "Registro texto copiado al Portapapeles."; // Log text copied to Clipboard
            this.LogMessageEmpty = "El registro está actualmente vacío."; // Log is currently empty.
            this.LogMessageEmailedOk = "Registro enviado correctamente."; // Log successfully sent.
            // Unlike ActivityEmailedFailed, this text has no sentence about checking the internet
            // connection. The Swedish value has the same structure.
            this.LogMessageEmailedFailed = "Error al enviar el registro. Compruebe si su correo es válido o probar uno diferente. ¡Gracias!";
            this.LogEmailSubject = "Archivo de registro"; // Log file
            this.LogNoEntries = "No hay entradas de registro."; // No log entries.
            this.LogHeaderSpeedTest = "Prueba de velocidad"; // Speed test
            // LogHeaderNetworkStatus and LogTextNetworkStatus hold the same text in both languages
            // but are separate properties, so either can change without touching the other.
            this.LogHeaderNetworkStatus = "Estado de la red"; // Network Status
            this.LogTextNetworkStatus = "Estado de la red"; // Network Status
            this.LogTextNetworkSpeed = "Velocidad de la red"; // Network speed
            // The date and time labels end in a colon with no trailing space, unlike the
            // "StatusLog..." labels above.
            this.LogItemDate = "Fecha:"; // Date:
            this.LogItemTime = "Tiempo:"; // Time:
            this.LogInternetSource = "Fuente de Internet"; // Internet source
            // "Descargar media" uses "media" for average, while LogUpload and SpeedWordAverage use
            // "promedio". Each is a separate value.
            this.LogDownload = "Descargar media"; // Download average
            this.LogDownloadMax = "Descargar máximo"; // Download maximum
            this.LogUpload = "Subir promedio"; // Upload average
            this.LogUploadMax = "Carga máxima"; // Upload maximum
            this.LogNoConnection = "No hay conexión!"; // No connection!
            this.LogMobile = "Móvil"; // Mobile
            this.LogWiFiName = "Nombre de Wi-Fi"; // WiFi name
            this.LogWiFiSpeed = "Velocidad de Wi-Fi"; // WiFi speed
            this.LogMobileDescription = "Descripción móvil"; // Mobile description
            this.LogMobileOperator = "Operador de telefonía móvil"; // Mobile operator
            this.LogMobileName = "Nombre móvil"; // Mobile name
            this.LogOwn = "Propia"; // Own
            this.LogResponse = "respuesta"; // response
            this.LogWifiLocalIp = "IP local Wi-Fi"; // local wifi ip
            this.LogButtonDelete = "Eliminar registro"; // Delete log
            this.LogButtonEmail = "Registro de correo electrónico"; // Email log
            this.LogButtonCopy = "Registro de copia"; // Copy log
                                     // application page item ("Settings") content
            this.SettingsLogTimings = "Registrar tiempos de DNS & HTTP (S)"; // Log DNS & HTTP(S) timings
            // "Note that only new log entries are translated into the selected language."
            this.LanguageChangeNote = "Tenga en cuenta que sólo nuevas entradas de registro se traducen en el idioma seleccionado.";
            // This is two paragraphs joined by "\n\n": what the app checks, then the situations it
            // helps with.
            this.AppDescription1 = "Esta aplicación analiza las configuraciones de conexión y muestra, si realmente está conectado a internet ahora.\n\nPuede haber situaciones donde puede no ser cierta acerca de su conexión de internet actual (APN mal, Hoteles, empresas, puntos de acceso Wi-Fi y así sucesivamente...). Esta aplicación ayuda a asegurarse de que definitivamente están conectados a internet y muestra los posibles problemas y soluciones.";
            // Each feature starts on a new line with "-" after a "\n", and the string ends with
            // "\n". The Swedish list has the same six items in the same order.
            this.AppDescription2 = "Características de 'Pro' adicionales en comparación con versión gratuita:\n-Tomar imágenes y enviarlas por correo electrónico\n-Estado de la red de registro a un archivo de registro\n-Todas las actividades de la red a un correo electrónico o simplemente copiar al Portapapeles\n-Descargar y subir la prueba de velocidad con pantalla gráfica\n-Registrar los resultados de la prueba de velocidad en un archivo de registro (velocidad de transferencia media y máxima)\n-Enviar el archivo de registro a un correo electrónico o simplemente copiar al Portapapeles\n";
            this.SpeedNetworkBrokenHeader = "Error de red";
            // "The speed test was interrupted by a network error. Restart the test manually."
            this.SpeedNetworkBrokenBody = "Prueba de velocidad fue interrumpido debido a un error de red. Reinicie prueba manualmente.";
            this.EthernetTapWp7Head = "Conexión USB";
            // Describes USB tethering on Windows Phone 7, where the phone uses the PC's internet
            // connection. The Wp8 pair below covers the internal ethernet configuration.
            this.EthernetTapWp7Message = "Si se conecta un dispositivo de Windows Phone 7 a la PC mediante USB, se utiliza la conexión de internet de la PC.";
            this.EthernetTapWp8Head = "Conexión Ethernet";
            this.EthernetTapWp8Message = "Windows Phone 8 dispositivos tienen una interna ethernet de configuración de la red pero es nunca se utiliza en un dispositivo de consumo.";
            this.OwnIpHead = "IP propia";
            // "This is the IP address used (and visible to any server) for all your internet
            // activity."
            this.OwnIpMessage = "Esta es la dirección IP que se utiliza (y visible a cualquier servidor) para cualquier actividad de internet que haces.";
            this.DnsHead = "Servicio DNS";
            // This example host name is quoted with single quotes inside the string. The Swedish
            // value uses escaped double quotes instead.
            this.DnsMessage = "El servicio DNS se utiliza para encontrar la dirección de un nombre de internet como 'www.google.de'.";
            this.HttpHead = "Servicio HTTP";
            this.HttpMessage = "El servicio HTTP se utiliza para navegar por internet y recibir las páginas del sitio web.";
            this.HttpsHead = "Servicio HTTPS";
            // This is the last assignment, and InitSV also ends on HttpsMessage, so the two
            // methods cover the same span of properties.
            this.HttpsMessage = "Se utiliza el servicio HTTPS para navegar en internet segura y cifrada.";
        }

        /// <summary>
        /// This is the Swedish counterpart of InitES, with the same properties in the same order.
        /// Calling it after InitES replaces every Spanish value set there.
        /// </summary>
        public void InitSV()
        {
            // application title page content
            this.Title = "NET kryssrutan";  // NET check 
                                     // application page item keywords (for app search)
            this.Keyword1 = "Nätverket";  // network
            // This is the same "Internet" value InitES assigns.
            this.Keyword2 = "Internet";
            this.Keyword3 = "Hastighet"; // speed
            // "Online" is kept unchanged from the English keyword.
            this.Keyword4 = "Online"; // online
            this.Keyword5 = "Ping"; // ping
                          // application page item headlines
            this.PivotItemStatus = "Status"; // status
            this.PivotItemSpeed = "Hastighet"; // speed
            this.PivotItemLog = "Logga in"; // log
            this.PivotItemActivity = "Verksamhet"; // activity
                                       // application page item ("Status") content
            this.StatusChecking = "Kontrollera nätverkets tjänster...";
            this.StatusNoHttp = "Inga HTTP-anslutning!"; // No http connection
            this.StatusNoHttps = "Ingen HTTPS-anslutning!";
            this.StatusNoInternet = "Ingen Internet-anslutning!"; // No internet connection
            this.StatusLowSpeed = "Låg hastighet internet bara!"; // Only slow Internet connection
            this.StatusAllAvailable = "Alla internet-tjänster tillgängliga.";
            this.StatusLogMobileConnected = "Mobila nätverk är anslutna.";
            this.StatusLogMobileLost = "Mobila nätverk förlorat.";
            // As in InitES, the colon and trailing space are part of the label, so text added
            // directly after it stays separated.
            this.StatusLogMobileSpeed = "Mobila anslutningshastighet: "; // mobile connection speed:
            this.StatusLogMobileDescr = "Mobila beskrivning: "; // mobile description: 
            this.StatusLogMobileInterface = "Mobila Gränssnittsnamn: "; // mobile interface name: 
            this.StatusLogMobileOperator = "Mobil operatör: "; // mobile operator: 
            this.StatusLogMobileTech = "Mobil teknik: "; // mobile technology: 
            this.StatusLogMobileNo = "Ingen mobil dataanslutning!"; // No mobile data connection!
            this.StatusLogMobileType = "Mobila anslutningstyp: "; // mobile connection type: 
            this.StatusLogNoInternet = "Internet är inte tillgänglig!";
            // This is the prefix form with a trailing ": ", followed by three complete sentences
            // for Wi-Fi, USB and Ethernet.
            this.StatusLogInternetVia = "Internet ansluten via: ";
            this.StatusLogInternetViaWifi = "Internet ansluten via Wi-Fi!";
            this.StatusLogInternetViaZune = "Internet ansluten via USB (Zune)!";
            this.StatusLogInternetViaNet = "Internet ansluten via Ethernet!";
            this.StatusLogPcConnect = "Ansluten till datorn.";
            this.StatusLogPcDisconnect = "Frånkopplad från PC.";
            this.StatusLogWifiConnect = "Wi-Fi-nätverk ansluten.";
            this.StatusLogWifiDisconnect = "Wi-Fi-nätverk kopplas från.";
            this.StatusLogWifiSpeed = "Wi-Fi-anslutningshastighet: "; // wifi connection speed: 
            this.StatusLogWifiNetwork = "Wi-Fi-nätverk namn: "; // wifi network name: 
            // "Own address resolution failed", with no closing punctuation, matching the Spanish
            // value.
            this.StatusOwnDnsResFailed = "Egen adress resolution misslyckades";
            // Swedish help for a missing HTTP connection. Like the Spanish text, it ends by asking
            // whether to open the browser now.
            this.StatusNoHttpHelpMessage = "Du har en fungerande internet-anslutning, men HTTP (och WWW) är inte tillgänglig. Detta kan vara fallet om du sitter bakom en brandvägg som blockerar HTTP-trafik. Om din internet aldrig fungerade innan, kontrollera konfigurationen anslutningspunkt! En annan anledning kan du är ansluten till en betald Hotspot (t.ex. i ett hotell eller en flygplats). Vanligtvis kan du sedan använda webbläsaren för att ange betalningsinformation. Prova & Öppna webbläsaren nu?";
            this.StatusNoHttpHelTitle = "Hjälp för någon HTTP-anslutning";
            this.StatusNoHttpHelBrowser = "Om du ser denna text fungerar anslutningen till internet med HTTP.";
            // Swedish help for a missing HTTPS connection. It gives the same causes and the same
            // update suggestion as the Spanish text.
            this.StatusNoHttpsHelpMessage = "För närvarande har du en fungerande internet-anslutning och du kan öppna internet-sidor. Men HTTPS är inte tillgänglig, som används för säker internet överföring (SSL). Detta kan vara fallet om du sitter bakom en brandvägg som blockerar HTTPS-trafik. En annan orsak kan vara att du saknar senaste roten SSL-certifikat. Du kan prova att uppdatera telefonen genom att ansluta den till en dator eller aktivera uppdateringar via WLAN.";
            this.StatusNoHttpsHelpTitle = "Hjälp för ingen HTTPS-anslutning";
            this.StatusButtonHelp = "Hjälp!";
            // "Speed test" is kept in English here and in several texts below, including
            // SpeedButtonStart, LogHeaderSpeedTest and AppDescription2.
            this.StatusButtonSpeedTest = "Speed test";
            this.StatusButtonLogData = "Loggdata";
            // "Scan network".
            this.StatusButtonRescan = "Skanna nät";
            // application page item ("Speed") content
            this.SpeedButtonStart = "Köra speed test"; // run speed test
            this.SpeedButtonStop = "Stoppa speed test"; // stop speed test
            this.SpeedButtonLogResults = "Log speed testdata"; // log speed test data
            this.SpeedCheckDownload = "Testa ladda ner"; // test download
            this.SpeedCheckUpload = "Testa ladda upp"; // test upload
            this.SpeedRunSpeedTestText = "Köra speed test nu"; // run speed test now
            this.SpeedSwitchToUploadText = "Växla till ladda upp test"; // switch to upload test
            this.SpeedStopSpeedTestText = "Sluta testa nu!"; // stop test now
            this.SpeedNetworkChangeHeader = "Nätverket förändring!";
            // "The network parameter has changed. The speed test was stopped automatically. Start
            // it manually."
            this.SpeedNetworkChangeBody = "Nätverket parametern har ändrats. Speed test stoppades automatiskt. Starta manuellt.";
            this.SpeedNoInternet = "Ingen Internet! Testa inte möjligt."; // No internet speed test not possible
            // This keeps the same "\n\n" paragraph break and trailing "\n" as the Spanish
            // SpeedTrafficWarning.
            this.SpeedTrafficWarning = "Detta test ger en mängd internet-trafik. Om du har du en volym data gräns stanna det efter en kort tid.\n\nÄven vänligen hålla App aktiv för att få korrekt hastighet data.\n";
            this.SpeedConnecting = "Ansluta, vänta...";
            // "Enable download or upload or both!"
            this.SpeedMessageEnableCheck = "Aktivera hämtning eller uppladdning eller båda!";
            this.SpeedWordAverage = "genomsnittliga";
            this.SpeedWordMaximum = "högsta";
            // application page item ("Activity") content
            this.ActivityLogCopied = "Alla verksamhet transaktioner kopieras till Urklipp. Du kan klistra in dem nu i en textruta."; // All activity entries ..Clipboard..
            this.ActivityEmailedOk = "Verksamhet poster skickats."; // Activity entries sent successfully.
            this.ActivityEmailedFailed = "Fel uppstod när skicka verksamhet poster. Kontrollera att du är ansluten till internet. Kontrollera om din e-postadress är giltig eller pröva ett annat. Tack!";
            this.ActivitySendRequestHeader = "Skicka verksamhet"; // Send activity
            // Asks for a valid email address for sending the activity data and says it will be
            // used for nothing else.
            this.ActivitySendRequestBody = "Ange en giltig e-post som kommer att användas för att skicka verksamhet uppgifterna till dig. Vi kommer inte att använda denna e-post för något annat ändamål!";
            this.ActivityEmailedSubject = "verksamhet poster"; // Activity entries
                                              // application page item ("Log") content
            this.LogSendRequestHeader = "Skicka loggfilen"; // Send log file
            this.LogSendRequestBody = "Ange en giltig e-post som kommer att användas för att skicka filen till dig. Vi kommer inte att använda denna e-post för något annat ändamål!";
            // These two questions confirm deleting a single log item and deleting all log items.
            this.LogConfirmDeleteItem = "Tar bort alternativet Logga?";
            this.LogConfirmDeleteAll = "Verkligen ta bort alla objekt som logga?";
            this.LogMessageCopied = "Logga in text som kopierats till Urklipp."; // Log text copied to Clipboard
            this.LogMessageEmpty = "Loggen är för närvarande tom."; // Log is currently empty.
            this.LogMessageEmailedOk = "Log skickats."; // Log successfully sent.
            this.LogMessageEmailedFailed = "Fel samtidigt skickas loggar. Kontrollera om din e-postadress är giltig eller pröva ett annat. Tack!";
            this.LogEmailSubject = "Loggfil"; // Log file
            this.LogNoEntries = "Inga loggposter."; // No log entries.
            // This is the same value as StatusButtonSpeedTest, kept as a separate property.
            this.LogHeaderSpeedTest = "Speed test"; // Speed test
            this.LogHeaderNetworkStatus = "Nätverksstatus"; // Network Status
            this.LogTextNetworkStatus = "Nätverksstatus"; // Network Status
            this.LogTextNetworkSpeed = "Nätverkshastighet"; // Network speed
            // As in Spanish, the date and time labels end in a colon with no trailing space.
            this.LogItemDate = "Datum:"; // Date:
            this.LogItemTime = "Tid:"; // Time:
            this.LogInternetSource = "Internet källa"; // Internet source
            this.LogDownload = "Hämta genomsnittet"; // Download average
            this.LogDownloadMax = "Hämta maximala"; // Download maximum
            this.LogUpload = "Överföra genomsnittet"; // Upload average
            this.LogUploadMax = "Överföra maximal"; // Upload maximum
            this.LogNoConnection = "Ingen anslutning!"; // No connection!
            // "Mobile" is kept in English, while the other mobile labels use the Swedish "Mobila"
            // or "Mobil".
            this.LogMobile = "Mobile"; // Mobile
            this.LogWiFiName = "Wi-Fi namn"; // WiFi name
            this.LogWiFiSpeed = "WiFi-hastighet"; // WiFi speed
            this.LogMobileDescription = "Mobila beskrivning"; // Mobile description
            this.LogMobileOperator = "Mobiloperatör"; // Mobile operator
            this.LogMobileName = "Mobila namn"; // Mobile name
            this.LogOwn = "Egna"; // Own
            this.LogResponse = "svar"; // response
            this.LogWifiLocalIp = "Wi-Fi lokala IP"; // local wifi ip
            this.LogButtonDelete = "Ta bort logg"; // Delete log
            // This is the label for the email-log button. Its neighbours are the delete and copy
            // buttons.
            this.LogButtonEmail = "E-logga in"; // Email log
            this.LogButtonCopy = "Kopiera loggen"; // Copy log
                                     // application page item ("Settings") content
            this.SettingsLogTimings = "Logga in DNS- & HTTP (S) tidsinställningar"; // Log DNS & HTTP(S) timings
            this.LanguageChangeNote = "Observera att endast nya loggposter översätts till det valda språket.";
            // These are two paragraphs joined by "\n\n", matching the layout of the Spanish
            // AppDescription1.
            this.AppDescription1 = "Denna App analyserar din anslutning konfigurationer och visar du, om du verkligen är ansluten till internet just nu.\n\nDet kan finnas situationer där du inte kanske vissa om aktuella internet-anslutningen (fel anslutningspunkt, hotell, företag, Wi-Fi-Hotspots och så vidare...). Denna App hjälper dig att kontrollera att du definitivt är ansluten till internet och visar eventuella problem och lösningar.";
            // The \" escapes put double quotes around Pro inside the string, while the Spanish
            // text uses single quotes. The list keeps the "\n-" line starts and the trailing "\n".
            this.AppDescription2 = "Ytterligare \"Pro\" funktioner jämfört med gratis versionen:\n-Ta bilder och skicka dem via e-post\n-Log nätverkets status till en loggfil\n-Skicka alla nätverkets verksamhet till ett e-postmeddelande eller bara kopiera till Urklipp\n-Hämta och ladda upp speed test med grafisk display\n-Log speed test resultat till en loggfil (genomsnittlig och högsta överföringshastighet)\n-Skicka loggfilen till ett e-postmeddelande eller bara kopiera till Urklipp\n";
            this.SpeedNetworkBrokenHeader = "Nätverksfel";
            this.SpeedNetworkBrokenBody = "Speed test avbröts på grund av ett nätverksfel. Starta test manuellt.";
            this.EthernetTapWp7Head = "USB-anslutning";
            this.EthernetTapWp7Message = "Om en Windows Phone 7 enhet är ansluten till datorn via USB, används internet-anslutningen på datorn.";
            this.EthernetTapWp8Head = "Ethernet-anslutning";
            // "Windows Phone 8 devices have an internal ethernet network configuration, but it is
            // never used on a consumer device."
            this.EthernetTapWp8Message = "Windows Phone 8 enheter har en intern ethernet network configuration men är aldrig används på en konsumentprodukt.";
            this.OwnIpHead = "Egen IP";
            this.OwnIpMessage = "Detta är IP-adressen som används (och synliga till någon Server) för alla internet-aktivitet som du gör.";
            this.DnsHead = "DNS-tjänsten";
            // The \" escapes put double quotes around the example host name. Removing the
            // backslashes would end the string literal early.
            this.DnsMessage = "DNS-tjänsten används för att hitta adressen till ett internet-namn som \"www.google.de\".";
            this.HttpHead = "HTTP-tjänsten";
            this.HttpMessage = "HTTP-tjänsten används för att surfa på internet och få alla webbplatssidor.";
            this.HttpsHead = "HTTPS tjänst";
            // This final assignment matches HttpsMessage at the end of InitES, so after either
            // method finishes, the whole property set is in one language.
            this.HttpsMessage = "Tjänsten HTTPS används för säker och krypterad Internetsökning.";
        }
    }
}
