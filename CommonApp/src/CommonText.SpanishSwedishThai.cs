/*
 * Fills in the Spanish, Swedish and Thai wording of the shared app texts. Each of the three
 * methods assigns the same string members, in the same order and under the same section headings.
 * They cover the about window, feedback, settings, trial, ad and update notices, common dialog
 * words, recording actions, language names and connection warnings. None of the methods chooses a
 * language, clears anything or reads a member back: the caller runs the method for the wanted
 * language, and a later call overwrites every text an earlier one set. The class is partial and is
 * declared here as implementing INotifyPropertyChanged; the members being assigned are declared in
 * another part of it.
 */
using System;
using System.ComponentModel;
using System.Windows;


namespace Common.App
{
    public partial class CommonText : INotifyPropertyChanged
    {

        /// <summary>
        /// Localization of App Ad and Trial Texts.
        /// </summary>
        
        public void InitES()
        {
            // About window
            AboutTitle= "Acerca de";
            // Text assigned from C# needs no escaping, so the "&" in the next line is shown as
            // typed. Written into XAML markup instead, it would have to be entered as &amp;.
            AboutTrialVersion= "Versión de prueba";
            AboutCheckAdFree= "Si deseas la versión sin publicidad con características adicionales & el autor de la aplicación de la ayuda";
            // AboutBuyFull and AppTrialDownloadFull carry the same text in all three methods, yet
            // they are separate members, so a wording change meant for both has to be made to
            // both, and in each of the three methods, or the two texts drift apart.
            AboutBuyFull= "Comprar la versión completa";
            AboutUpdate= "Actualizar a la última versión";
            AboutRateApp= "Aplicación de la tarifa";
            AboutDownloadOtherApps= "Descargar otras aplicaciones de Dranevan";
            // AboutFeedback and FeedbackHead, assigned a few lines below, hold identical text in
            // every method; they are kept as separate members, so each must be edited on its own.
            AboutFeedback= "Comentarios al autor de la aplicación";
            // In the Spanish and Swedish methods AboutNoAds and AppAdCloseRemoveAd are word for
            // word the same, while the Thai versions differ slightly; an edit to one of them does
            // not carry over to the other.
            AboutNoAds= "Eliminar anuncios (después del pago de un módico precio)";
            AboutNoAdsMessage= "Por favor respete el trabajo que se invierte en el desarrollo de una aplicación y que somos dependientes de los ingresos de la publicidad. Sin embargo, usted puede ahora desactivar la publicidad en esta aplicación por un módico permanentemente.";
            // AboutNoAdsStoreTitle and AppAdCloseTitle hold the same short heading in all three
            // languages, so both must be changed together if they are meant to stay identical.
            AboutNoAdsStoreTitle= "Eliminar anuncios";
            AboutNoAdsStoreInfo= "Eliminar de forma permanente todos los anuncios de App.";
            // Additional Definitions for FEEDBACK
            FeedbackHead= "Comentarios al autor de la aplicación";
            // A long text is still one literal: no line break appears in the stored string unless
            // a \n escape is written into it, as FeedbackChooseText does below.
            FeedbackHint= "Aquí puede escribir un mensaje que será enviado directamente al autor de la aplicación. No dude en darnos sugerencias, peticiones o informes de errores. Gracias de antemano!";
            FeedbackSend= "Enviar comentarios";
            FeedbackChoose= "Por favor, elija";
            // The compiler turns \n\n into two newline characters, so the stored text is two
            // paragraphs with an empty line between them. The first explains anonymous versus
            // e-mail feedback, and the second advises phones without a configured account; the
            // Swedish and Thai versions split at the same place.
            FeedbackChooseText= "Puede enviar comentarios anónimamente sin la capacidad para el autor de la aplicación responder o puede enviar comentarios usando su cuenta de correo electrónico si desea recibir una respuesta.\n\nSi usted no tiene ninguna cuenta de correo electrónico configurado en el teléfono, seleccione Anónimo y proporcionar su correo electrónico si usted tiene gusto.";
            FeedbackSendAnonymous= "Enviar anónimamente";
            FeedbackSendEmail= "Usar mi cuenta de correo electrónico";
            FeedbackThanks= "Gracias por enviar comentarios!";
            // Only the statement is wrapped here: the literal on the next line is a single string,
            // so the line break after the equals sign adds nothing to the text. The same holds for
            // every assignment written over two lines in this file.
            FeedbackSendFail=
                "Enviar comentarios no. Probablemente no está conectado a internet ahora mismo. Por favor enviar otra vez más adelante. ¡Gracias!";
            // Settings
            Settings= "Configuración";
            // SettingsRunUnderLock and SettingsUnderLockChange belong together: the later text
            // tells the user to restart the app in order to turn this setting off.
            SettingsRunUnderLock= "Bajo la pantalla de bloqueo";
            SettingsNoScreenTimeout= "Sin tiempo de espera de pantalla";
            // SettingsScreenshotOn, SettingsScreenshotEmail and SettingsScreenshotMsg go together:
            // the message asks for a valid e-mail address in the settings before screenshots can
            // be received.
            SettingsScreenshotOn= "Permitir la captura de pantalla de doble barril";
            SettingsScreenshotEmail= "Envíe la captura a este correo electrónico:";
            SettingsScreenshotMsg=
                "Permitió para realizar capturas de pantalla de doble barril. Por favor ingrese un email válido en el área de configuración primero para recibir imágenes!";
            SettingsScreenshot= "Captura de pantalla";
            SettingsScreenshotAttach= "Captura de pantalla se une.";
            SettingsScreenshotTaken= "Captura de pantalla tomadas & enviado!";
            SettingsLanguageAsDefault= "Utilizar el idioma seleccionado por defecto";
            SettingsUnderLockChange=
                "Reinicie la aplicación (prensa detrás) para desactivar el funcionamiento bajo configuración de bloqueo de la pantalla.";
            // Additional Definitions for other APP notices
            AppErrorNote=
                "Se produjo un interno o un error de comunicación. Puede dejar de fumar (pulsando la tecla \"atrás\") y reinicie la aplicación si es necesario. Si el error es permanente, vuelva a instalar la aplicación.";
            AppErrorMessage= "Mensaje de error interno:";
            // AppUsingTrial and AppTrialInfo, a dozen lines further down, hold the same sentence
            // in all three languages; they are independent members, so changing one leaves the
            // other as it was.
            AppUsingTrial= "Está utilizando la versión de prueba de esta aplicación.";
            AppFreeAvailable= "También hay una versión gratuita disponible si no quiere gastar dinero.";
            AppPleaseBuyFull= "Por favor considere comprar esta aplicación para apoyar al autor y ayuda para mejoras. Gracias de antemano! ¿Comprar la aplicación ahora?";
            AppTrialReminderHead= "Ensayo recordatorio";
            AppTrialExpired= "Vencido el período de prueba y la aplicación saldrá ahora.";
            AppTrialExpiredHead= "Juicio caducado";
            AppTrialDownloadFull= "Comprar la versión completa";
            AppTrialDownloadFree= "Descarga la versión";
            AppUpdateInfoHead= "Actualización disponible";
            // As in FeedbackChooseText, \n\n leaves an empty line, here between the request to
            // update and the closing question about going to the store.
            AppUpdateInfoBody= "Está disponible una nueva versión. Por favor considere actualizar tan pronto como sea posible. ¡Gracias!\n\n¿Ir a las tiendas ahora y ¡ actualización?";
            // This label, AppUpdateVersionAvail, AppTrialStart and AppTrialDays all end in a colon
            // followed by a space in all three methods, so a value joined straight onto them needs
            // no separator of its own. For example, "Días restantes: " followed by 12 reads "Días
            // restantes: 12".
            AppUpdateVersionThis= "Versión actual: ";
            AppUpdateVersionAvail= "Versión disponible: ";
            AppTrialInfo= "Está utilizando la versión de prueba de esta aplicación.";
            AppTrialStart= "Fecha de inicio de juicio: ";
            AppTrialDays= "Días restantes: ";
            AppRatingRemind= "Retroalimentación y calificación de aplicación ayuda a los autores para mejorar una aplicación. ¿Quiere usted esta aplicación de la tarifa? Gracias de antemano!";
            AppOtherAppsRemind= "Nos gustaría mostrarle otras aplicaciones. ¿Cambiar a la tienda?";
            AppFullVersionRemind=
                "Esta aplicación también existe en una versión libre de anuncios y con más funciones. ¿Descargar ahora?";
            // The four AppAdClose texts form a set apart from the About NoAds texts near the top.
            // AppAdCloseText restates the first sentence of AboutNoAdsMessage in slightly
            // different words, but nothing links the two members.
            AppAdCloseTitle= "Eliminar anuncios";
            AppAdCloseText= "Por favor respete el trabajo que se invierte en el desarrollo de una aplicación y que dependen de los ingresos de la publicidad.";
            AppAdCloseBuyFull= "Comprar versión completa gratuita de anuncios";
            AppAdCloseRemoveAd= "Eliminar anuncios (después del pago de un módico precio)";
            // Additional Definitions for RECORD
            EmailEnterOrSelect= "Introduzca o seleccione su email:";
            MessageNotAgain= "Nunca volver a mostrar este mensaje";
            Language= "Idioma";
            Yes= "Sí";
            No= "No";
            OK= "Vale";
            Back= "Atrás";
            Cancel= "Cancelar";
            ThankYou= "¡Gracias!";
            Warning= "ADVERTENCIA";
            Confirm= "Confirmar";
            Notice= "Tenga en cuenta";
            Notification= "Notificación";
            ConfirmPlease= "Confirme por favor";
            Attention= "¡ Atención!";
            Reminder= "Recordatorio";
            Important= "Importante";
            Error= "Error";
            RecordDuration= "Duración";
            RecordRecording= "Grabación";
            RecordRename= "Cambiar el nombre";
            RecordDelete= "Eliminar";
            RecordSendEmail= "Enviar por correo electrónico";
            RecordSave2Music= "Guardar como archivo de música";
            // RecordBack carries the same text as Back in all three languages, but it is a
            // separate property and must be assigned in each method.
            RecordBack= "Atrás";
            RecordChoose= "Por favor elija qué hacer con esta grabación:";
            RecordDeleteConfirm= "¿Realmente borrar la grabación?";
            // RecordConvertKeepActive and RecordSendKeepActive are identical in Spanish and
            // Swedish but worded differently in Thai, so nothing requires the two members to
            // match.
            RecordConvertKeepActive= "Guarde la aplicación en primer plano.";
            // The conversion and sending progress texts end in three dots, marking an operation
            // still under way; the matching outcome texts are RecordConvertFail, RecordSendSuccess
            // and RecordSendError.
            RecordConvertMessage= "Conversión de grabación en formato MP3...";
            RecordConvertFail= "Error de la conversión de la grabación. Inténtalo de nuevo más tarde.";
            RecordSendMailHead= "Enviar grabación";
            RecordSendMailMessage=
                "Introduce un email válido que se utilizará para enviarle el archivo de grabación. No utilizaremos este correo electrónico para cualquier otro propósito!";
            RecordSendMailBody= "Encontrará la grabación adjunta a este correo electrónico.";
            RecordSendSuccess= "La grabación fue enviada con éxito.";
            RecordSendError= "Grabación no se pueden enviar por el momento. Inténtalo de nuevo más tarde.";
            RecordSendKeepActive= "Guarde la aplicación en primer plano.";
            RecordSendMessage= "Grabación enviar al correo electrónico...";
            RecordSavedSuccess= "Grabación guardada con éxito a su biblioteca de música.";
            // Unlike the version and trial labels, RecordSavedName, RecordSavedGenre,
            // RecordSavedArtist and RecordRenameText end at the colon with no trailing space in
            // all three methods. Text joined directly onto them therefore needs its own separator:
            // "Nombre:" plus "Clip" gives "Nombre:Clip".
            RecordSavedName= "Nombre:";
            RecordSavedGenre= "Género:";
            RecordSavedArtist= "Artista:";
            RecordRenameText= "Por favor introduzca Nombre:";
            // The parentheses are part of the stored text in every language, so each of these two
            // values is complete as it stands and needs no brackets added around it.
            RecordOriginal= "(original)";
            RecordAmplified= "(amplificado)";
            // Language Selection
            Language_EN= "Inglés";
            // Each Language_ member names one language in this method's language. The part after
            // the underscore is a language code, with a region added for ZH_CN, ZH_TW and NB_NO.
            // All three methods assign the same 25 of them in the same order.
            Language_DE= "Alemán";
            Language_ZH_CN= "Chino simplificado (PRC)";
            Language_ZH_TW= "Chino tradicional (Taiwán)";
            Language_CS= "Checo";
            Language_DA= "Danés";
            Language_NL= "Holandés";
            Language_FI= "Finlandés";
            Language_FR= "Francés";
            Language_EL= "Griego";
            Language_HU= "Húngaro";
            Language_ID= "Indonesio";
            Language_IT= "Italiano";
            Language_JA= "Japonés";
            Language_KO= "Coreano";
            Language_MS= "Malayo";
            Language_NB_NO= "Noruego";
            Language_PL= "Polaco";
            Language_PT= "Portugués";
            Language_RU= "Ruso";
            // Because this method's language is Spanish, Language_ES is the language's own name.
            // Likewise InitSV gives Language_SV as "Svenska" and InitTH gives Language_TH in Thai
            // script, so each language lists itself by its own name.
            Language_ES= "Español";
            Language_SV= "Sueco";
            Language_TH= "Tailandés";
            Language_AR= "Árabe";
            Language_TR= "Turco";
            // Additional Definitions for INTERNET
            InternetChecking= "Comprobación de conexión a internet...";
            // InternetOffline only informs, while the two warnings that follow end in a yes-or-no
            // question about continuing the transfer.
            InternetOffline=
                "Usted está actualmente fuera de línea. Una conexión a Internet activa es necesaria para el intercambio de datos. Inténtalo de nuevo más tarde.";
            // The "(2 G)" marker is written the same way in all three languages, so it stays
            // recognisable whatever the surrounding wording.
            Internet2GOnlyWarn=
                "Usted está actualmente en línea con una conexión de internet de baja velocidad (2 G). Es muy probable que su traslado es muy largo o puede ser interrumpido. ¿Realmente desea continuar?";
            InternetMobileWarn=
                "Vas a transferir una gran cantidad de datos sobre su conexión a internet móvil. Se recomienda una conexión WLAN para este traslado. ¿Realmente desea continuar?";
        }

        /// <summary>
        /// Assigns Swedish texts to exactly the members InitES assigns, in the same order and under
        /// the same headings, so comparing the methods line for line shows at once whether a member
        /// was missed. Because every member is overwritten, calling it after InitES or InitTH
        /// leaves no text from the earlier language behind.
        /// </summary>
        public void InitSV()
        {
            // About window
            AboutTitle= "Om";
            AboutTrialVersion= "Testversion";
            AboutCheckAdFree= "Kolla in annons-fri version med fler funktioner & stödja App författaren";
            AboutBuyFull= "Köp fullversion";
            AboutUpdate= "Uppdatera till senaste versionen";
            AboutRateApp= "Kurs App";
            AboutDownloadOtherApps= "Ladda ner andra appar från Dranevan";
            AboutFeedback= "Feedback till App författaren";
            AboutNoAds= "Ta bort annonser (efter betalning av en liten avgift)";
            AboutNoAdsMessage= "Vänligen respektera det arbete som har investerat i utvecklingen av en App och som vi är beroende av inkomster från reklam. Du kan nu inaktivera reklam i denna App för en liten avgift permanent.";
            AboutNoAdsStoreTitle= "Ta bort annonser";
            AboutNoAdsStoreInfo= "Ta bort alla annonser permanent från App.";
            // Additional Definitions for FEEDBACK
            FeedbackHead= "Feedback till App författaren";
            FeedbackHint= "Här kan du skriva ett meddelande som kommer att skickas direkt till App författaren. Välkommen att ge oss förslag, funktionsförfrågningar eller felrapporter. Tack på förhand!";
            FeedbackSend= "Skicka feedback";
            FeedbackChoose= "Välj";
            // This text has the same two-paragraph layout as the Spanish one, with the \n\n break
            // between the reply options and the note for phones without a configured mail account.
            FeedbackChooseText= "Du kan skicka feedback anonymt utan möjlighet för App författaren att svara eller kan du skicka feedback med hjälp av ditt e-postkonto om du vill få ett svar.\n\nOm du inte har något e-postkonto konfigurerat på telefonen, Välj anonym och ge din e-post om du vill.";
            FeedbackSendAnonymous= "Skicka anonymt";
            FeedbackSendEmail= "Använda min e-postkonto";
            FeedbackThanks= "Tack för att skicka feedback!";
            FeedbackSendFail=
                "Det gick inte att skicka feedback. Troligen är du inte ansluten till internet just nu. Skicka igen senare. Tack!";
            // App Settings
            Settings= "Inställningar";
            SettingsRunUnderLock= "Köras under låsta skärmen";
            SettingsNoScreenTimeout= "Ingen skärmen timeout";
            SettingsScreenshotOn= "Aktivera skärmdump på double tap";
            SettingsScreenshotEmail= "Skicka screenshot till detta mail:";
            SettingsScreenshotMsg= "Du möjlighet för att ta skärmdumpar på dubbeltryck. Ange en giltig e-postadress i inställningsområdet först ta emot skärmdumpar!";
            SettingsScreenshot= "Skärmdump";
            SettingsScreenshotAttach= "Skärmdump är fäst.";
            SettingsScreenshotTaken= "Skärmdump tagit & skickas!";
            SettingsLanguageAsDefault= "Använda valda språket som standard";
            SettingsUnderLockChange=
                "Starta App (tryck tillbaka) om du vill inaktivera kör under låsta skärmen inställning.";
            // Additional Definitions for other APP notices
            AppErrorNote=
                "En intern eller ett kommunikationsfel inträffat. Du kan avsluta (genom att trycka på \"tillbaka\") och starta om App om det behövs. Om felet är permanent, installera om appen.";
            AppErrorMessage= "Interna felmeddelandet:";
            AppUsingTrial= "Du använder testversionen av denna App.";
            AppFreeAvailable= "Det finns också en gratis version om du inte vill spendera några pengar.";
            AppPleaseBuyFull= "Vänligen överväga att köpa denna App att stödja författare och hjälp för ytterligare förbättringar. Tack på förhand! Köpa App nu?";
            AppTrialReminderHead= "Rättegång påminnelse";
            AppTrialExpired= "Utvärderingsperioden slut och App kommer att sluta nu.";
            AppTrialExpiredHead= "Prov andas ut";
            AppTrialDownloadFull= "Köp fullversion";
            AppTrialDownloadFree= "Hämta gratis version";
            AppUpdateInfoHead= "Uppdatering tillgänglig";
            // Again \n\n places an empty line before the closing question about going to the store
            // to update.
            AppUpdateInfoBody= "Det finns en ny version. Överväg att uppdateras så snart som möjligt. Tack!\n\nGå till butik nu och få uppdatering?";
            AppUpdateVersionThis= "Aktuell version: ";
            AppUpdateVersionAvail= "Tillgängliga versionen: ";
            AppTrialInfo= "Du använder testversionen av denna App.";
            AppTrialStart= "Rättegång startdatum: ";
            AppTrialDays= "Dagar kvar: ";
            AppRatingRemind= "App rating och feedback hjälper författare att göra en App bättre. Vill du att betygsätta denna App? Tack på förhand!";
            AppOtherAppsRemind= "Vi vill visa dig andra stora Apps. Växla till butik?";
            AppFullVersionRemind=
                "Denna App finns också i en version gratis annonser och med fler funktioner. Ladda ner nu?";
            AppAdCloseTitle= "Ta bort annonser";
            AppAdCloseText= "Vänligen respektera det arbete som har investerat i utvecklingen av en App och som vi är beroende av inkomster från reklam.";
            AppAdCloseBuyFull= "Köpa Full Version gratis annonser";
            AppAdCloseRemoveAd= "Ta bort annonser (efter betalning av en liten avgift)";
            // Additional Definitions for RECORD
            EmailEnterOrSelect= "Ange eller Välj din e-post:";
            MessageNotAgain= "Aldrig Visa det här meddelandet igen";
            Language= "Språk";
            Yes= "Ja";
            No= "Nej";
            OK= "Okej";
            Back= "Tillbaka";
            Cancel= "Avbryt";
            ThankYou= "Tack!";
            Warning= "Varning";
            Confirm= "Bekräfta";
            Notice= "Observera";
            Notification= "Anmälan";
            ConfirmPlease= "Vänligen bekräfta";
            Attention= "Uppmärksamhet!";
            Reminder= "Påminnelse";
            Important= "Viktigt";
            Error= "Fel";
            RecordDuration= "Varaktighet";
            RecordRecording= "Inspelning";
            RecordRename= "Byta namn på";
            RecordDelete= "Ta bort";
            RecordSendEmail= "Skicka via e-postbilaga";
            RecordSave2Music= "Spara som musikfil";
            RecordBack= "Tillbaka";
            RecordChoose= "Välj vad du ska göra med denna inspelning:";
            RecordDeleteConfirm= "Verkligen radera inspelningen?";
            // Both keep-active texts are identical here, as in Spanish; editing one leaves the
            // other unchanged.
            RecordConvertKeepActive= "Vänligen håll App i förgrunden!";
            RecordConvertMessage= "Konverterar inspelning i MP3-format...";
            RecordConvertFail= "Det gick inte att omvandlingen av inspelningen. Försök igen senare.";
            RecordSendMailHead= "Skicka inspelningen";
            RecordSendMailMessage=
                "Ange en giltig e-post som ska användas för att skicka inspelningsfilen till dig. Vi använder inte detta mail för något annat ändamål!";
            RecordSendMailBody= "Du hitta inspelningen bifogas detta mail.";
            RecordSendSuccess= "Inspelningen sändes framgångsrikt.";
            RecordSendError= "Inspelning kan inte skickas för tillfället. Försök igen senare.";
            RecordSendKeepActive= "Vänligen håll App i förgrunden!";
            RecordSendMessage= "Skickar inspelning till e-post...";
            RecordSavedSuccess= "Inspelning sparade framgångsrikt till ditt musikbibliotek.";
            RecordSavedName= "Namn:";
            RecordSavedGenre= "Genre:";
            RecordSavedArtist= "Artist:";
            RecordRenameText= "Ange namn:";
            RecordOriginal= "(original)";
            RecordAmplified= "(förstärkt)";
            // Language Selection
            Language_EN= "Engelska";
            Language_DE= "Tyska";
            Language_ZH_CN= "Förenklad kinesiska (Folkrepubliken Kina)";
            Language_ZH_TW= "Traditionell kinesiska (Taiwan)";
            Language_CS= "Tjeckiska";
            Language_DA= "Danska";
            Language_NL= "Nederländska";
            Language_FI= "Finska";
            Language_FR= "Franska";
            Language_EL= "Grekiska";
            Language_HU= "Ungerska";
            Language_ID= "Indonesiska";
            Language_IT= "Italienska";
            Language_JA= "Japanska";
            Language_KO= "Koreanska";
            Language_MS= "Malajiska";
            Language_NB_NO= "Norska";
            Language_PL= "Polska";
            Language_PT= "Portugisiska";
            Language_RU= "Ryska";
            Language_ES= "Spanska";
            Language_SV= "Svenska";
            Language_TH= "Thai";
            Language_AR= "Arabiska";
            Language_TR= "Turkiska";
            // Additional Definitions for INTERNET
            InternetChecking= "Kontrollera internet-anslutning...";
            InternetOffline=
                "Du är för närvarande offline. En fungerande Internet-anslutning krävs för utbyte av data. Försök igen senare.";
            Internet2GOnlyWarn=
                "Du är online för tillfället med en internet-anslutning med låg hastighet (2 G)! Det är mycket troligt att din överföring tar mycket lång tid eller avbrytas. Vill du fortsätta?";
            InternetMobileWarn=
                "Du kommer att överföra en stor mängd data över din mobil internetuppkoppling. Vi rekommenderar en WLAN-anslutning för denna överföring. Vill du fortsätta?";
        }

        /// <summary>
        /// Assigns Thai texts to the same members, in the same order, as the other two methods. The
        /// literals hold Thai characters directly; at run time they are ordinary UTF-16 strings.
        /// The source file must stay in an encoding the compiler recognises, such as UTF-8, or
        /// these texts become unreadable after a rebuild.
        /// </summary>
        public void InitTH()
        {
            // About window
            AboutTitle= "เกี่ยวกับ";
            AboutTrialVersion= "รุ่นทดลอง";
            // In the Thai texts the joining word is written out where the Spanish and Swedish
            // versions use &, both here and in SettingsScreenshotTaken.
            AboutCheckAdFree= "เช็คเอาท์ฟรีโฆษณารุ่นมีคุณลักษณะเพิ่มเติม และสนับสนุนการเขียนโปรแกรมประยุกต์";
            AboutBuyFull= "ซื้อเวอร์ชันเต็ม";
            AboutUpdate= "ปรับปรุงรุ่นล่าสุด";
            AboutRateApp= "โปรแกรมประยุกต์อัตรา";
            AboutDownloadOtherApps= "ดาวน์โหลด Apps อื่น ๆ จาก Dranevan";
            AboutFeedback= "ผลป้อนกลับไปยังผู้สร้างโปรแกรมประยุกต์";
            AboutNoAds= "เอาโฆษณาออก (หลังจากชำระเงินค่าธรรมเนียมเล็กน้อย)";
            AboutNoAdsMessage= "โปรดเคารพงานที่ที่ลงทุนในการพัฒนาโปรแกรมประยุกต์แบบ และเรามีรายได้จากโฆษณาแล้ว อย่างไรก็ตาม คุณสามารถตอนนี้ปิดโฆษณาในโปรแกรมประยุกต์นี้เสียค่าบริการเล็กน้อยอย่างถาวร";
            AboutNoAdsStoreTitle= "เอาโฆษณา";
            AboutNoAdsStoreInfo= "เอาโฆษณาทั้งหมดอย่างถาวรจากโปรแกรมประยุกต์";
            // Additional Definitions for FEEDBACK
            FeedbackHead= "ผลป้อนกลับไปยังผู้สร้างโปรแกรมประยุกต์";
            FeedbackHint= "ที่นี่คุณสามารถเขียนข้อความจะถูกส่งโดยตรงไปเขียนโปรแกรมประยุกต์ รู้สึกฟรีเราให้คำแนะนำ ขอคุณสมบัติ หรือรายงานข้อผิดพลาด ขอบคุณล่วงหน้า";
            FeedbackSend= "ส่งคำติชม";
            FeedbackChoose= "กรุณาเลือก";
            // The Thai text keeps the word "anonymously" in Latin letters, as
            // FeedbackSendAnonymous does, and the \n\n break sits in the same place as in the
            // other languages.
            FeedbackChooseText= "คุณสามารถส่งคำติชม anonymously โดยความสามารถของผู้เขียนโปรแกรมประยุกต์ในการตอบกลับ หรือคุณสามารถส่งคำติชมในการใช้บัญชีอีเมล์ของคุณถ้าคุณต้องการได้รับคำตอบ\n\nถ้าคุณยังไม่มีบัญชีอีเมลที่กำหนดค่าบนโทรศัพท์ของคุณ กรุณาเลือกแบบไม่ระบุชื่อ และใส่อีเมล์ของคุณถ้าคุณต้อง";
            FeedbackSendAnonymous= "ส่ง anonymously";
            FeedbackSendEmail= "ใช้บัญชีอีเมล์ของฉัน";
            FeedbackThanks= "ขอบคุณสำหรับคำติชมส่ง";
            FeedbackSendFail=
                "ส่งคำติชมล้มเหลว ส่วนใหญ่คงคุณไม่ได้เชื่อมต่อกับอินเทอร์เน็ตขณะนี้ ขอส่งอีกครั้งในภายหลัง ขอบคุณ!";
            // App Settings
            Settings= "การตั้งค่า";
            SettingsRunUnderLock= "ทำงานหน้าจอล็อค";
            SettingsNoScreenTimeout= "ไม่มีหมดเวลาหน้าจอ";
            SettingsScreenshotOn= "เปิดหน้าจอบนก๊อกคู่";
            SettingsScreenshotEmail= "ส่งภาพไปยังอีเมล์นี้:";
            SettingsScreenshotMsg= "คุณเปิดใช้งานเมื่อต้องใช้ภาพหน้าจอบนสองเคาะ กรุณาใส่อีเมล์ที่ถูกต้องในพื้นที่การตั้งค่าครั้งแรกจะได้รับหน้าจอ";
            SettingsScreenshot= "ภาพหน้าจอ";
            SettingsScreenshotAttach= "แนบภาพหน้าจอ";
            SettingsScreenshotTaken= "ภาพถ่าย และส่ง";
            SettingsLanguageAsDefault= "ใช้เลือกภาษาเป็นค่าเริ่มต้น";
            SettingsUnderLockChange=
                "กรุณาเริ่มโปรแกรมประยุกต์ (กลับกด) การปิดเรียกใช้ภายใต้การตั้งค่าหน้าจอล็อค";
            // Additional Definitions for other APP notices
            AppErrorNote=
                "การภายในหรือมีข้อผิดพลาดการสื่อสารเกิดขึ้น คุณสามารถปิดการทำงาน (โดยการกดคีย์ 'กลับ') และเริ่มการทำงานของโปรแกรมประยุกต์ถ้าจำเป็น ถ้าข้อผิดพลาดอยู่ถาวร กรุณาติดโปรแกรมประยุกต์";
            AppErrorMessage= "ข้อความแสดงข้อผิดพลาดภายใน:";
            AppUsingTrial= "คุณกำลังใช้รุ่นทดลองของโปรแกรมประยุกต์นี้";
            AppFreeAvailable= "ยังมีรุ่นฟรีพร้อมใช้งานถ้าคุณไม่ต้องจ่ายเงินใด ๆ";
            AppPleaseBuyFull= "โปรดพิจารณาการซื้อโปรแกรมประยุกต์นี้ผู้สนับสนุน และความช่วยเหลือเพิ่มเติมปรับปรุง ขอบคุณล่วงหน้า ซื้อโปรแกรมประยุกต์ขณะนี้";
            AppTrialReminderHead= "ทดลองใช้จดหมายเตือนชำระเงิน";
            AppTrialExpired= "ระยะเวลาทดลองใช้หมดอายุ และโปรแกรมประยุกต์จะปิดเดี๋ยวนี้";
            AppTrialExpiredHead= "รุ่นทดลองใช้หมดอายุ";
            AppTrialDownloadFull= "ซื้อเวอร์ชันเต็ม";
            AppTrialDownloadFree= "ดาวน์โหลดรุ่นฟรี";
            AppUpdateInfoHead= "ปรับปรุงที่พร้อมใช้งาน";
            // As in the other two methods, \n\n separates the update request from the closing
            // question.
            AppUpdateInfoBody= "รุ่นใหม่จะพร้อมใช้งาน โปรดพิจารณาปรับปรุงให้เร็วที่สุด ขอบคุณ!\n\nไปเก็บตอนนี้ และได้รับการปรับปรุงหรือไม่";
            AppUpdateVersionThis= "รุ่นปัจจุบัน: ";
            AppUpdateVersionAvail= "รุ่นพร้อมใช้งาน: ";
            AppTrialInfo= "คุณกำลังใช้รุ่นทดลองของโปรแกรมประยุกต์นี้";
            AppTrialStart= "เริ่มทดลองใช้วัน: ";
            AppTrialDays= "วันซ้าย: ";
            AppRatingRemind= "โปรแกรมประยุกต์คะแนนและคำติชมช่วยให้ผู้เขียนทำให้โปรแกรมประยุกต์ดียิ่งขึ้น คุณต้องการจัดอันดับโปรแกรมประยุกต์นี้ ขอบคุณล่วงหน้า";
            AppOtherAppsRemind= "เราอยากจะแสดง Apps อื่น ๆ มาก สลับไปที่ร้าน";
            AppFullVersionRemind=
                "โปรแกรมประยุกต์นี้ยังอยู่ในรุ่นฟรี ของโฆษณา และ ด้วยคุณลักษณะเพิ่มเติม ดาวน์โหลด";
            AppAdCloseTitle= "เอาโฆษณา";
            AppAdCloseText= "โปรดเคารพการทำงานที่เป็นการลงทุนในการพัฒนา App และเราเป็นที่พึ่งพารายได้จากโฆษณา";
            AppAdCloseBuyFull= "ซื้อเวอร์ชันเต็มฟรีโฆษณา";
            AppAdCloseRemoveAd= "เอาโฆษณา (หลังจากชำระเงินค่าธรรมเนียมเล็ก)";
            // Additional Definitions for RECORD
            EmailEnterOrSelect= "โปรดป้อน หรือเลือกอีเมล์:";
            MessageNotAgain= "อย่าแสดงข้อความนี้อีกครั้ง";
            Language= "ภาษา";
            Yes= "ใช่";
            No= "ไม่ใช่";
            OK= "ตกลง, ได้";
            Back= "ย้อนกลับ";
            Cancel= "ยกเลิก";
            ThankYou= "ขอบคุณ!";
            Warning= "คำเตือน";
            Confirm= "ยืนยัน";
            Notice= "โปรดสังเกต";
            Notification= "การแจ้งเตือน";
            ConfirmPlease= "กรุณายืนยัน";
            Attention= "สนใจ";
            Reminder= "จดหมายเตือนชำระเงิน";
            Important= "สิ่งสำคัญ";
            Error= "ข้อผิดพลาด";
            RecordDuration= "ระยะเวลา";
            RecordRecording= "บันทึก";
            RecordRename= "การเปลี่ยนชื่อ";
            RecordDelete= "ลบ";
            RecordSendEmail= "ส่งผ่านอีเมล์ที่แนบมา";
            RecordSave2Music= "บันทึกเป็นแฟ้มเพลง";
            RecordBack= "ย้อนกลับ";
            RecordChoose= "กรุณาเลือกสิ่งที่ต้องทำบันทึกนี้:";
            RecordDeleteConfirm= "ลบการบันทึกจริง ๆ";
            // Here the two keep-active messages are worded differently, unlike in the Spanish and
            // Swedish methods.
            RecordConvertKeepActive= "เก็บโปรแกรมประยุกต์โปรดอยู่เบื้องหน้า";
            // The Thai conversion progress text puts a space before the three dots, while the
            // sending text below has none; the difference lies only in the stored strings.
            RecordConvertMessage= "แปลงบันทึกลงในรูปแบบ MP3 ...";
            RecordConvertFail= "การแปลงการบันทึกล้มเหลว กรุณาลองอีกครั้งในภายหลัง";
            RecordSendMailHead= "ส่งบันทึก";
            RecordSendMailMessage=
                "กรุณาใส่อีเมล์ถูกต้องที่จะใช้เมื่อต้องส่งแฟ้มบันทึกคุณ เราจะไม่ใช้อีเมล์นี้สำหรับวัตถุประสงค์อื่นใด";
            RecordSendMailBody= "คุณค้นหาการบันทึกที่แนบมากับอีเมล์นี้";
            RecordSendSuccess= "การบันทึกงานถูกส่งเรียบร้อยแล้ว";
            RecordSendError= "ไม่สามารถส่งบันทึกในขณะนี้ กรุณาลองใหม่ในภายหลัง";
            RecordSendKeepActive= "โปรด App อยู่เบื้องหน้า";
            RecordSendMessage= "ส่งบันทึกไปยังอีเมล์...";
            RecordSavedSuccess= "บันทึกบันทึกการไลบรารีเพลงของคุณเรียบร้อยแล้ว";
            RecordSavedName= "ชื่อ:";
            RecordSavedGenre= "ประเภท:";
            RecordSavedArtist= "ศิลปิน:";
            RecordRenameText= "กรุณาใส่ชื่อ:";
            RecordOriginal= "(ต้นฉบับ)";
            RecordAmplified= "(ขยาย)";
            // Language Selection
            Language_EN= "อังกฤษ";
            Language_DE= "เยอรมัน";
            Language_ZH_CN= "จีนแบบง่าย (PRC)";
            Language_ZH_TW= "จีนดั้งเดิม (ไต้หวัน)";
            Language_CS= "เชก";
            Language_DA= "เดนมาร์ก";
            Language_NL= "ดัทช์";
            Language_FI= "ฟินแลนด์";
            Language_FR= "ฝรั่งเศส";
            Language_EL= "กรีก";
            Language_HU= "ฮังการี";
            Language_ID= "อินโดนีเซีย";
            Language_IT= "อิตาลี";
            Language_JA= "ญี่ปุ่น";
            Language_KO= "เกาหลี";
            Language_MS= "มาเลย์";
            Language_NB_NO= "นอร์เวย์";
            Language_PL= "โปแลนด์";
            Language_PT= "โปรตุเกส";
            Language_RU= "รัสเซีย";
            Language_ES= "สเปน";
            Language_SV= "สวีเดน";
            Language_TH= "ไทย";
            Language_AR= "อาหรับ";
            Language_TR= "ตุรกี";
            // Additional Definitions for INTERNET
            InternetChecking= "ตรวจสอบการเชื่อมต่ออินเตอร์เน็ต...";
            InternetOffline=
                "คุณจะออฟไลน์อยู่ ทำงานเชื่อมต่ออินเทอร์เน็ตเป็นสิ่งจำเป็นสำหรับการแลกเปลี่ยนข้อมูล กรุณาลองอีกครั้งในภายหลัง";
            // The Thai warnings keep the tokens "(2 G)" and "WLAN" in Latin script, matching the
            // other two languages.
            Internet2GOnlyWarn=
                "จะออนไลน์อยู่ในขณะนี้ มีการเชื่อมต่ออินเทอร์เน็ตความเร็วต่ำ (2 G) มีแนวโน้มมากที่โอนของคุณใช้เวลานานมาก หรืออาจเกิดขัดข้อง คุณจริง ๆ ต้องการดำเนินการต่อไปหรือไม่";
            InternetMobileWarn=
                "คุณกำลังจะถ่ายโอนจำนวนข้อมูลขนาดใหญ่ผ่านการเชื่อมต่ออินเทอร์เน็ตแบบเคลื่อนที่ เราขอแนะนำการเชื่อมต่อ WLAN สำหรับการโอนย้ายนี้ คุณจริง ๆ ต้องการดำเนินการต่อไปหรือไม่";
        }
    }
}
