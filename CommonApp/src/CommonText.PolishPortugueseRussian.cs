/*
 * Sets the user-facing texts of a CommonText instance to Polish, Portuguese or Russian, with one
 * public method per language. InitPL, InitPT and InitRU take no arguments, return nothing and only
 * assign string literals to members of CommonText. The three methods assign the same set of
 * members, in the same groups and order. Running one after another therefore replaces every text
 * the earlier call set, and the last call decides what is shown. CommonText is declared as
 * implementing INotifyPropertyChanged, the interface that WPF data binding watches for changed
 * values.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;

namespace Common.App
{
    public partial class CommonText : INotifyPropertyChanged
    {
        // Methoden
        #region language pack


        public void InitPL()
        {


            // Switches every text member below to Polish. The assignments do not depend on each
            // other, so their order inside the method has no effect. Only the order in which
            // InitPL, InitPT and InitRU are called matters, because the last call overwrites what
            // the earlier one set. Calling InitPL twice gives the same result as calling it once.
            // Members this method does not assign keep whatever value they already had.
            AboutTitle = "O";
            AboutTrialVersion = "Wersja próbna";
            // The "&" here is an ordinary character in a C# string literal and needs no escaping.
            // The same text written directly into XAML markup would have to be written as "&amp;".
            AboutCheckAdFree = "Sprawdź w naszej ery-wolny wersja rezygnować dodatkowy rysy twarzy & obsługuje autora aplikacji";
            // AboutBuyFull and AppTrialDownloadFull get identical text here, and the same holds in
            // InitPT and InitRU. They are separate members, so a new wording must be written into
            // both assignments if the two labels are to stay the same.
            AboutBuyFull = "Kup pełną wersję";
            AboutUpdate = "Aktualizacja do najnowszej wersji";
            AboutRateApp = "Kurs aplikacji";
            AboutDownloadOtherApps = "Pobierz inne aplikacje z Dranevan";
            // AboutFeedback and FeedbackHead receive the same wording in each of the three
            // methods.
            AboutFeedback = "Opinie autora aplikacji";
            // AboutNoAds and AppAdCloseRemoveAd receive the same wording, including the
            // parenthesised note, in each of the three methods.
            AboutNoAds = "Usunąć reklamy (po uiszczeniu niewielkiej opłaty)";
            // The line break after the equals sign is only layout. The value is the single literal
            // on the next line, and it contains no newline characters, so it reads as one
            // paragraph.
            AboutNoAdsMessage =
            "Proszę szanować pracę, która jest inwestowany w rozwoju aplikacji, i że są zależne od dochodów z reklamy. Jednak można teraz wyłączyć reklamy w tej aplikacji, za niewielką opłatą trwale.";

            // AboutNoAdsStoreTitle and AppAdCloseTitle hold the same short text in each of the
            // three methods.
            AboutNoAdsStoreTitle = "Usunąć reklamy";
            AboutNoAdsStoreInfo = "Usunąć wszystkie reklamy stałe z aplikacji.";

            // The Feedback group starts here. These texts cover a heading, a hint, a choice
            // between sending anonymously or through an e-mail account, and the thank-you and
            // failure messages.
            FeedbackHead = "Opinie autora aplikacji";
            FeedbackHint = "Tutaj możesz napisać wiadomość, która zostanie wysłana bezpośrednio do autora aplikacji. Prosimy dać nam propozycje, prośby lub raportów o błędach. Z góry dziękuje!";
            FeedbackSend = "Prześlij opinię";
            FeedbackChoose = "Proszę wybrać";
            // The two "\n" escape sequences become two newline characters. A text element that
            // honours line breaks therefore shows a blank line between the explanation and the
            // advice that follows it.
            FeedbackChooseText =
            "Możesz wysłać opinii anonimowo, bez możliwości aplikacji autora odpowiedzi, lub możesz wysłać opinii przy użyciu konta E-mail, jeśli chcesz otrzymać odpowiedź.\n\nJeśli nie masz żadnych konto E-mail skonfigurowane w telefonie, wybierz anonimowe i podać swój E-mail jeśli chcesz.";
            
            // FeedbackSendAnonymous and FeedbackSendEmail name the two options that
            // FeedbackChooseText describes just above.
            FeedbackSendAnonymous = "Wyślij anonimowo";
            FeedbackSendEmail = "Używać konta E-mail";
            FeedbackThanks = "Dziękuję za przesłanie opinii!";
            FeedbackSendFail = "Przesyłanie opinii nie powiodło się. Najprawdopodobniej nie podłączonemu do Internetu teraz. Prześlij ponownie później. Dziękujemy!";


            // The Settings group starts here: the section title, option labels and the messages
            // tied to those options.
            Settings = "Ustawienia";
            SettingsRunUnderLock = "Uruchamiane na zablokowanym ekranie";
            SettingsNoScreenTimeout = "Nie wygaszanie ekranu";
            SettingsScreenshotOn = "Włącz zrzut ekranu na dwukrotnego wybrania";
            // This label ends with a colon and no trailing space, unlike the AppUpdateVersion and
            // AppTrial labels further down, which end with a colon and a space.
            SettingsScreenshotEmail = "Wyślij zrzut ekranu do tego e-maila:";
            SettingsScreenshotMsg = "Włączono do robienia zrzutów ekranu na dwukrotnego wybrania. Wprowadź prawidłowy adres e w obszarze Ustawienia, aby otrzymać screeny!";
            SettingsScreenshot = "Zrzut ekranu";
            SettingsScreenshotAttach = "Zrzut ekranu jest dołączony.";
            SettingsScreenshotTaken = "Screenshot podjętych & wysłane!";
            SettingsLanguageAsDefault = "Użyj wybranego języka jako domyślne";
            SettingsUnderLockChange = "Należy ponownie uruchomić aplikacji (naciśnij przycisk Wstecz) aby wyłączyć uruchomić pod zablokowanym ekranie Ustawienia.";

            // The backslash before the double quote is an escape that puts a double-quote
            // character into the text. Without it the literal would end at that point and the
            // assignment would not compile.
            AppErrorNote = "Wewnętrzny lub komunikat błąd wystąpił. Można zamknąć (przez naciśnięcie klawisza wstecz\") i ponownie uruchomić aplikacji, jeśli jest to wymagane. Jeśli błąd jest stałe, należy ponownie zainstalować aplikację.";
            AppErrorMessage = "Błąd wewnętrzny:";
            // AppUsingTrial and AppTrialInfo get exactly the same sentence here, and this also
            // holds in InitPT and InitRU.
            AppUsingTrial = "Są przy pomocy ten próba wersja tej aplikacji.";
            AppFreeAvailable = "Jest również darmowa wersja dostępna, jeśli nie chcesz wydawać pieniędzy.";
            AppPleaseBuyFull =
            "Rozważ zakup tej aplikacji obsługuje autora i pomoc dla dalszych ulepszeń. Z góry dziękuję! Kup teraz w aplikacji?";
            AppTrialReminderHead = "Próba przypomnienia";
            AppTrialExpired = "Okres próbny wygasła i aplikacja będzie teraz zamknąć.";
            AppTrialExpiredHead = "Próba skończony";
            AppTrialDownloadFull = "Kup pełną wersję";
            AppTrialDownloadFree = "Pobierz darmową wersję";
            AppUpdateInfoHead = "Aktualizacja";
            // As in FeedbackChooseText, "\n\n" produces a blank line, here between the update
            // notice and the closing question.
            AppUpdateInfoBody = "Nowa wersja jest dostępna. Proszę rozważyć aktualizowanie tak szybko, jak tylko jest to możliwe. Dziękujemy!\n\nPrzejdź do sklepu teraz i uzyskać aktualizację?";
            // AppUpdateVersionThis and AppUpdateVersionAvail end with a colon and a space, so a
            // value joined directly after either label is already set apart from it.
            AppUpdateVersionThis = "Aktualna wersja: ";
            AppUpdateVersionAvail = "Dostępna w wersji: ";
            AppTrialInfo = "Są przy pomocy ten próba wersja tej aplikacji.";
            // AppTrialStart ends with a space for the same reason. A date appended directly after
            // it follows the colon with one space in between.
            AppTrialStart = "Data rozpoczęcia procesu: ";
            // Worked case: joining this label with the count 5 gives "Pozostało dni: 5". Without
            // the trailing space the result would be "Pozostało dni:5".
            AppTrialDays = "Pozostało dni: ";
            AppRatingRemind = "Ocena aplikacji i opinii pomaga autorów do aplikacji lepiej. Czy chcesz ocenić tej aplikacji? Z góry dziękuje!";
            AppOtherAppsRemind = "Chcielibyśmy pokazać inne świetne aplikacje. Przełącz się do sklepu?";
            // AppFullVersionRemind, like AppRatingRemind and AppOtherAppsRemind above, ends with a
            // question in each of the three languages.
            AppFullVersionRemind = "Ta aplikacja istnieje również w wersji reklamy i więcej funkcji. Pobierz teraz?";

            // The AppAdClose group holds a title, an explanation and two button captions. Its
            // title and remove-ads caption repeat AboutNoAdsStoreTitle and AboutNoAds.
            AppAdCloseTitle = "Usunąć reklamy";
            // This Polish sentence is worded differently from the opening of AboutNoAdsMessage. In
            // InitPT and InitRU the two texts begin with the same sentence.
            AppAdCloseText = "Prosimy o przestrzeganie pracy, który jest inwestowany w rozwoju aplikacji i że jesteśmy zależny od dochodów z reklamy.";
            AppAdCloseBuyFull = "Kup pełną wersję bez reklam";
            AppAdCloseRemoveAd = "Usunąć reklamy (po uiszczeniu niewielkiej opłaty)";

            EmailEnterOrSelect = "Wprowadź lub wybierz swój e-mail:";
            // MessageNotAgain is a general caption that is not tied to one feature, unlike the
            // other texts in this group.
            MessageNotAgain = "Nigdy nie pokazuj tego komunikatu ponownie";

            // The general group starts here: short captions such as Yes, No, OK and Cancel, plus
            // dialog headings such as Warning, Error and Reminder.
            Language = "Język";
            Yes = "Tak";
            No = "Nr";
            OK = "Ok";
            // Back and RecordBack receive the same text in every language, each through its own
            // assignment.
            Back = "Wstecz";
            Cancel = "Anuluj";
            ThankYou = "Dziękujemy!";
            Warning = "Ostrzeżenie";
            Confirm = "Potwierdzić";
            Notice = "Proszę zauważyć";
            Notification = "Powiadomienia";
            ConfirmPlease = "Prosimy o potwierdzenie";
            Attention = "Uwaga!";
            Reminder = "Przypomnienie";
            Important = "Ważne";
            Error = "Błąd";
            // The Record group starts here. It covers the actions on a recording, the conversion
            // and e-mail progress messages, and the labels used after saving to the music library.
            RecordDuration = "Czas trwania";
            RecordRecording = "Nagrywanie";
            RecordRename = "Zmień nazwę";
            RecordDelete = "Usuń";
            RecordSendEmail = "Wysłać za pośrednictwem maila";
            RecordSave2Music = "Zapisz jako plik muzyczny";
            RecordBack = "Wstecz";
            // RecordChoose ends with a colon and no trailing space, so it works as a heading above
            // choices rather than as a prefix for a joined value.
            RecordChoose = "Proszę wybrać to, co robić z tego zapisu:";
            RecordDeleteConfirm = "Naprawdę usunąć nagranie?";
            // RecordConvertKeepActive and RecordSendKeepActive are separate members. In Polish
            // their wording differs slightly, while InitPT and InitRU give them the same text.
            RecordConvertKeepActive = "Proszę zachować aplikacji w planie!";
            RecordConvertMessage = "Konwersja, nagranie w formacie MP3...";
            RecordConvertFail = "Nie można dokonać konwersji nagrań. Spróbuj ponownie później.";
            RecordSendMailHead = "Nagranie";
            // This is one literal with two sentences and no line breaks. It is the longest text in
            // the Record group.
            RecordSendMailMessage = "Wprowadź prawidłowy e-mail, który będzie używany do wysyłania pliku nagrania do Ciebie. Nie będziemy natomiast używać tego e-maila do żadnych innych celów!";
            RecordSendMailBody = "Znajdziesz nagrania dołączony do tej wiadomości E-mail.";
            RecordSendSuccess = "Nagranie została wysłana pomyślnie.";
            RecordSendError = "Nagranie nie może być wysłana w tej chwili. Spróbuj ponownie później.";
            RecordSendKeepActive = "Proszę zachować App w planie!";
            RecordSendMessage = "Wysłanie nagrywania na E-mail...";
            RecordSavedSuccess = "Nagrania zapisane pomyślnie do biblioteki muzycznej.";
            // RecordSavedName, RecordSavedGenre and RecordSavedArtist end with a colon but no
            // space. This differs from the AppUpdateVersion labels, so a value placed right after
            // them would touch the colon.
            RecordSavedName = "Nazwa:";
            RecordSavedGenre = "Gatunek:";
            RecordSavedArtist = "Artysta:";
            RecordRenameText = "Wprowadź nazwę:";
            // The parentheses belong to the literal itself, so text built from a name plus
            // RecordOriginal or RecordAmplified gets the brackets without adding them.
            RecordOriginal = "(oryginalny)";
            RecordAmplified = "(wzmocniony)";

            // Twenty-five Language_ members follow, each giving a language's name in the current
            // language. The suffixes follow ISO 639 language codes, with a region added for ZH_CN,
            // ZH_TW and NB_NO. Each of the three methods assigns all twenty-five, so the language
            // list always reads in the last language chosen.
            Language_EN = "Angielski";
            Language_DE = "Niemiecki";
            // The two Chinese entries differ only in script and region, and the region appears in
            // parentheses inside each literal.
            Language_ZH_CN = "Chiński uproszczony (ChRL)";
            Language_ZH_TW = "Chiński tradycyjny (Tajwan)";
            Language_CS = "Czeski";
            Language_DA = "Duński";
            Language_NL = "Holenderski";
            Language_FI = "Fiński";
            Language_FR = "Francuski";
            Language_EL = "Grecki";
            Language_HU = "Węgierski";
            Language_ID = "Indonezyjski";
            Language_IT = "Włoski";
            Language_JA = "Japoński";
            Language_KO = "Koreański";
            Language_MS = "Malajski";
            Language_NB_NO = "Norweski";
            // Language_PL names Polish in Polish. InitPT and InitRU each set the same member to
            // their own word for Polish.
            Language_PL = "Polski";
            Language_PT = "Portugalski";
            Language_RU = "Rosyjski";
            Language_ES = "Hiszpański";
            Language_SV = "Szwedzki";
            Language_TH = "Tajski";
            Language_AR = "Arabski";
            Language_TR = "Turecki";

            // The Internet group starts here: a progress text, an offline notice, and two warnings
            // that end with a yes/no question about continuing.
            InternetChecking = "Sprawdzanie połączenia z Internetem...";
            InternetOffline = "Są obecnie w trybie offline. Działającego połączenia z Internetem jest wymagane dla wymiany danych. Spróbuj ponownie później.";
            Internet2GOnlyWarn = "Jesteś w trybie online z niskiej prędkości (2 G) połączenie z Internetem! Jest bardzo prawdopodobne, że transfer trwa bardzo długo, lub może zostać przerwany. Czy na pewno chcesz kontynuować?";
            InternetMobileWarn = "Będziesz ogromną ilość danych przesyłanych z mobilnego Internetu. Polecamy połączenie WLAN na ten transfer. Czy na pewno chcesz kontynuować?";
        }

        /// <summary>
        /// Portuguese counterpart of InitPL. It assigns the same members, so calling it after
        /// InitPL or InitRU leaves none of their texts behind. Like the others, it has no
        /// parameters, no return value and no checks, and calling it again produces the same state.
        /// </summary>
        public void InitPT()
        {

            AboutTitle = "Sobre";
            AboutTrialVersion = "Versão trial";
            // Here the ampersand is again a plain character of the C# literal, as in the Polish
            // text.
            AboutCheckAdFree = "Confira a versão sem publicidade com características adicionais & apoiar o autor do App";
            AboutBuyFull = "Comprar versão completa";
            AboutUpdate = "Atualizar para a versão mais recente";
            AboutRateApp = "Taxa App";
            AboutDownloadOtherApps = "Baixar outros aplicativos de Dranevan";
            AboutFeedback = "Feedback para o autor de App";
            AboutNoAds = "Remover anúncios (após o pagamento de uma pequena taxa)";
            // As in InitPL, the value is the single literal on the following line. Its first
            // sentence matches AppAdCloseText word for word.
            AboutNoAdsMessage =
            "Por favor, respeite o trabalho que é investido no desenvolvimento de um aplicativo e que nós somos dependentes de receitas de publicidade. No entanto, você agora pode desabilitar a publicidade neste app para uma taxa pequena permanentemente.";

            AboutNoAdsStoreTitle = "Remover anúncios";
            AboutNoAdsStoreInfo = "Remova todos os anúncios permanentemente do App.";


            FeedbackHead = "Feedback para o autor de App";
            FeedbackHint = "Aqui você pode escrever uma mensagem que será enviada diretamente para o autor do aplicativo. Sinta-se livre para nos dar sugestões, solicitações ou relatórios de erros. Obrigado antecipadamente!";
            FeedbackSend = "Enviar feedback";
            FeedbackChoose = "Por favor, escolha";
            // The "\n\n" pair again separates the two paragraphs with a blank line.
            FeedbackChooseText =
            "Você pode enviar comentários anonimamente, sem a capacidade do autor de App responder ou você pode enviar comentários usando sua conta de E-mail se você quiser receber uma resposta.\n\nSe você não tiver nenhuma conta de Email configurada no seu telefone, por favor escolha anônimo e fornecer seu E-mail se quiser.";
            
            FeedbackSendAnonymous = "Enviar anonimamente";
            FeedbackSendEmail = "Usar a minha conta de E-mail";
            FeedbackThanks = "Obrigado por enviar comentários!";
            FeedbackSendFail = "Enviar comentários falhou. Muito provavelmente você não está conectado à internet agora mesmo. Por favor envie novamente mais tarde. Obrigado!";




            Settings = "Configurações";
            SettingsRunUnderLock = "Executar sob a tela bloqueada";
            SettingsNoScreenTimeout = "Sem limite de tela";
            SettingsScreenshotOn = "Habilitar a captura de tela na torneira dupla";
            SettingsScreenshotEmail = "Envie screenshot para este E-mail:";
            SettingsScreenshotMsg = "Você habilitado para tirar screenshots em duplo toque. Por favor digite um email válido na área de configurações, primeiro a receber screenshots!";
            SettingsScreenshot = "Screenshot";
            SettingsScreenshotAttach = "Screenshot é anexado.";
            SettingsScreenshotTaken = "Screenshot tirada & enviados!";
            SettingsLanguageAsDefault = "Use o idioma selecionado como padrão";
            SettingsUnderLockChange = "Por favor reinicie o App (pressione novamente) para desativar a execução na configuração de tela bloqueada.";

            // The single quotes around 'voltar' need no escaping inside a double-quoted C#
            // literal, unlike the escaped double quote in the Polish text.
            AppErrorNote = "Ocorreu um interno ou um erro de comunicação. Você pode sair (apertando a tecla 'voltar') e reiniciar o aplicativo, se necessário. Se o erro é permanente, reinstale o aplicativo.";
            AppErrorMessage = "Mensagem de erro interno:";
            AppUsingTrial = "Você está usando a versão experimental deste app.";
            AppFreeAvailable = "Há também uma versão gratuita disponível se você não quer gastar todo o dinheiro.";
            AppPleaseBuyFull =
            "Por favor, considere comprar este aplicativo para suportar o autor e para ajudar ainda mais melhorias. Obrigado antecipadamente! Compre agora o App?";
            AppTrialReminderHead = "Lembrete de julgamento";
            AppTrialExpired = "O período de avaliação expirou e o aplicativo será encerrado agora.";
            AppTrialExpiredHead = "Julgamento expirado";
            AppTrialDownloadFull = "Comprar versão completa";
            AppTrialDownloadFree = "Baixar versão gratuita";
            AppUpdateInfoHead = "Atualização disponível";
            // "\n\n" again splits the update notice from the question about going to the store.
            AppUpdateInfoBody = "Uma nova versão está disponível. Por favor, considere a atualização logo que possível. Obrigado!\n\nIr a loja agora e obter a atualização?";
                // The deeper indentation of this line and the three that follow changes nothing.
                // Each is an ordinary assignment like its neighbours.
                AppUpdateVersionThis = "Versão atual: ";
                AppUpdateVersionAvail = "Versão disponível: ";
            AppTrialInfo = "Você está usando a versão experimental deste app.";
                AppTrialStart = "Data de início do julgamento: ";
                // Worked case: joining this label with 12 gives "Dias restantes: 12", using the
                // trailing space of the literal.
                AppTrialDays = "Dias restantes: ";

            AppRatingRemind = "Gabarito e classificação de app ajuda a autores para fazer uma App melhor. Você quer classificar este App? Obrigado antecipadamente!";
            AppOtherAppsRemind = "Nós gostaríamos de mostrar-lhe outros grandes Apps. Mudar para a loja?";
            AppFullVersionRemind = "Este aplicativo também existe uma versão livre de anúncios e com mais recursos. Faça o download agora?";

            AppAdCloseTitle = "Remover anúncios";
            // Identical to the first sentence of AboutNoAdsMessage. It omits the second sentence
            // about removing ads for a fee.
            AppAdCloseText = "Por favor, respeite o trabalho que é investido no desenvolvimento de um aplicativo e que nós somos dependentes de receitas de publicidade.";
            AppAdCloseBuyFull = "Comprar versão completa grátis de anúncios";
            AppAdCloseRemoveAd = "Remover anúncios (após o pagamento de uma pequena taxa)";

            EmailEnterOrSelect = "Digite ou selecione o seu e-mail:";
            MessageNotAgain = "Nunca mostre esta mensagem novamente";

            Language = "Língua";
            Yes = "Sim";
            No = "Não";
            // OK gets a full Portuguese word, while the other two methods assign short forms.
            OK = "Razoável";
            Back = "Voltar";
            Cancel = "Cancelar";
            ThankYou = "Obrigado!";
            Warning = "Aviso";
            Confirm = "Confirmar";
            Notice = "Observe por favor";
            Notification = "Notificação";
            ConfirmPlease = "Confirme por favor";
            Attention = "Atenção!";
            Reminder = "Lembrete";
            Important = "Importante";
            Error = "Erro";
            RecordDuration = "Duração";
            RecordRecording = "Gravação";
            RecordRename = "Renomear";
            RecordDelete = "Excluir";
            RecordSendEmail = "Enviar através de anexo de E-mail";
            RecordSave2Music = "Salvar como arquivo de música";
            RecordBack = "Voltar";
            RecordChoose = "Por favor, escolha o que fazer com esta gravação:";
            RecordDeleteConfirm = "Realmente apagar a gravação?";
            RecordConvertKeepActive = "Por favor, mantenha o App em primeiro plano!";
            RecordConvertMessage = "Conversão de gravação em formato MP3...";
            RecordConvertFail = "A conversão de gravação falhou. Por favor, tente novamente mais tarde.";
            // RecordSendMailHead is the heading text. RecordSendMailMessage and RecordSendMailBody
            // below hold the prompt and the mail body text.
            RecordSendMailHead = "Enviar a gravação";
            RecordSendMailMessage = "Por favor digite um e-mail válido que será usado para enviar o arquivo de gravação para você. Não usaremos esse e-mail para qualquer outra finalidade!";
            RecordSendMailBody = "Você encontrar a gravação anexada a este E-mail.";
            RecordSendSuccess = "A gravação foi enviada com sucesso.";
            RecordSendError = "Gravação não pode ser enviada no momento. Por favor, tente novamente mais tarde.";
            RecordSendKeepActive = "Por favor, mantenha o App em primeiro plano!";
            RecordSendMessage = "Gravação de envio de E-mail...";
            RecordSavedSuccess = "A gravação é salvo com êxito a sua biblioteca de música.";
            RecordSavedName = "Nome:";
            RecordSavedGenre = "Gênero:";
            RecordSavedArtist = "Artista:";
            RecordRenameText = "Por favor, digite o nome:";
            RecordOriginal = "(original)";
            RecordAmplified = "(amplificada)";

            // The same twenty-five Language_ members as in InitPL, now with Portuguese names.
            // Language_PT gives the language's own name.
            Language_EN = "Inglês";
            Language_DE = "Alemão";
            Language_ZH_CN = "Chinês simplificado (República Popular da China)";
            Language_ZH_TW = "Chinês tradicional (Taiwan)";
            Language_CS = "Tcheco";
            Language_DA = "Dinamarquês";
            Language_NL = "Holandês";
            Language_FI = "Finlandês";
            Language_FR = "Francês";
            Language_EL = "Grego";
            Language_HU = "Húngaro";
            Language_ID = "Indonésio";
            Language_IT = "Italiano";
            Language_JA = "Japonês";
            Language_KO = "Coreano";
            Language_MS = "Malaio";
            Language_NB_NO = "Norueguês";
            Language_PL = "Polonês";
            Language_PT = "Português";
            Language_RU = "Russo";
            Language_ES = "Espanhol";
            Language_SV = "Sueco";
            Language_TH = "Tailandês";
            Language_AR = "Árabe";
            Language_TR = "Turco";

            // Same Internet group as in InitPL: the checking text, the offline notice and the two
            // warnings that end with a question.
            InternetChecking = "Verificando a conexão com a internet...";
            InternetOffline = "Você está atualmente off-line. Um trabalho de ligação à Internet é necessário para troca de dados. Por favor, tente novamente mais tarde.";
            Internet2GOnlyWarn = "Você está atualmente online com uma conexão de internet de baixa velocidade (2G)! É muito provável que a sua transferência é muito demorada ou pode ser interrompida. Você realmente deseja prosseguir?";
            InternetMobileWarn = "Você vai transferir uma quantidade enorme de dados sobre sua conexão de internet móvel. Recomendamos uma conexão de WLAN para esta transferência. Você realmente deseja prosseguir?";



        }


        /// <summary>
        /// Russian counterpart of InitPL and InitPT, with the same members, groups and order. Its
        /// literals are in Cyrillic, while the Latin-script words such as App, MP3, WLAN and 2 G
        /// are written directly into the strings.
        /// </summary>
        public void InitRU()
        {

            AboutTitle = "О";
            AboutTrialVersion = "Пробная версия";
            // The ampersand inside this Cyrillic literal is an ordinary character, just as in the
            // Polish and Portuguese texts.
            AboutCheckAdFree = "Проверить AD-бесплатная версия с дополнительными функциями & поддержать автора App";
            AboutBuyFull = "Купить полную версию";
            AboutUpdate = "Обновить до последней версии";
            AboutRateApp = "Курс App";
            AboutDownloadOtherApps = "Скачать другие Apps от Dranevan";
            AboutFeedback = "Обратная связь с автором App";
            AboutNoAds = "Удалить объявления (после оплаты небольшую плату)";
            AboutNoAdsMessage =
            "Пожалуйста, уважайте работу, которая инвестируется в развитие App и что мы не полагаются на доходы от рекламы. Однако теперь вы можете отключить рекламу в этом App за небольшую плату навсегда.";

            AboutNoAdsStoreTitle = "Удалить объявления";
            AboutNoAdsStoreInfo = "Удалите все объявления от App.";


            FeedbackHead = "Обратная связь с автором App";
            FeedbackHint = "Здесь вы можете написать сообщение, которое будет отправлено непосредственно к автору App. Не стесняйтесь дать нам предложения, пожелания или отчеты об ошибках. Спасибо заранее!";
            FeedbackSend = "Отправить отзыв";
            FeedbackChoose = "Пожалуйста, выберите";
            // "\n\n" once more places a blank line between the two paragraphs of
            // FeedbackChooseText.
            FeedbackChooseText =
            "Можно отправить отзыв анонимно без способности для App автора ответить, или вы можете отправить отзыв, используя учетную запись электронной почты, если вы хотите получить ответ.\n\nЕсли вы не любой учетной записи электронной почты, настроен на вашем телефоне, выберите анонимные и если вы хотите предоставить адрес электронной почты.";
            
            FeedbackSendAnonymous = "Отправить анонимно";
            FeedbackSendEmail = "Использовать учетную запись электронной почты";
            FeedbackThanks = "Спасибо за отправку обратной связи!";
            FeedbackSendFail = "Не удалось отправить отзыв. Скорее всего вы не подключены к Интернету прямо сейчас. Пожалуйста пошлите позже. Спасибо!";


            Settings = "Параметры";
            SettingsRunUnderLock = "Запускаться locked экране";
            SettingsNoScreenTimeout = "Не экране ожидания";
            SettingsScreenshotOn = "Включите скриншот на двойной кран";
            SettingsScreenshotEmail = "Отправьте скриншот на этот адрес:";
            SettingsScreenshotMsg = "Вы позволили взять скриншоты на двойной кран. Пожалуйста, введите действительный адрес электронной почты в области Параметры сначала принять скриншоты!";
            SettingsScreenshot = "Скриншот";
            SettingsScreenshotAttach = "Скриншот прилагается.";
            SettingsScreenshotTaken = "Скриншот приняты & послал!";
            SettingsLanguageAsDefault = "Использовать выбранный язык по умолчанию";
            SettingsUnderLockChange = "Пожалуйста, перезагрузите App (пресс обратно) чтобы отключить запуск под блокировки экрана.";

            // The guillemets around «назад» are ordinary characters and need no escape inside the
            // C# literal.
            AppErrorNote = "Внутренним или сообщение Ошибка произошла. Вы можете бросить (нажав клавишу «назад») и перезагрузите приложение, если требуется. Если ошибка является постоянным, переустановите приложение.";
            AppErrorMessage = "Внутренняя ошибка сообщение:";
            AppUsingTrial = "Вы используете пробную версию этого приложения.";
            AppFreeAvailable = "Существует также бесплатная версия доступна, если вы не хотите тратить деньги.";
            // Unlike InitPL and InitPT, this assignment keeps the literal on the same line as the
            // equals sign, which makes no difference to the value.
            AppPleaseBuyFull = "Рассмотрите возможность покупки этот App для поддержки автора и чтобы помочь для дальнейших улучшений. Заранее спасибо! Купить App?";
            AppTrialReminderHead = "Пробная напоминание";
            AppTrialExpired = "Испытательный срок истек и App будет уйти сейчас.";
            AppTrialExpiredHead = "Суда истек";
            AppTrialDownloadFull = "Купить полную версию";
            AppTrialDownloadFree = "Скачать бесплатную версию";
            AppUpdateInfoHead = "Доступно обновление";
            // Same two-paragraph layout through "\n\n" as AppUpdateInfoBody in the other methods.
            AppUpdateInfoBody = "Доступна новая версия. Рассмотрите возможность обновления как можно скорее. Спасибо!\n\nПерейти к хранить сейчас и получить обновление?";
            AppUpdateVersionThis = "Текущая версия: ";
            AppUpdateVersionAvail = "Доступные версии: ";
            AppTrialInfo = "Вы используете пробную версию этого приложения.";
            AppTrialStart = "Дата начала судебного разбирательства: ";
            // Worked case: joining this label with 3 gives "Осталось дней: 3", with the trailing
            // space keeping the colon and the number apart.
            AppTrialDays = "Осталось дней: ";
            AppRatingRemind = "App рейтинг и отзывы помогает авторам сделать приложение лучше. Вы хотите оценить этот App? Спасибо заранее!";
            AppOtherAppsRemind = "Мы хотели бы показать вам другие большие Apps. Перейти в магазин?";
            AppFullVersionRemind = "Этот App также существует в версии без объявлений и с более широкими возможностями. Скачать сейчас?";

            AppAdCloseTitle = "Удалить объявления";
            // Matches the first sentence of AboutNoAdsMessage in this method, as it does in
            // InitPT.
            AppAdCloseText = "Пожалуйста, уважайте работу, которая инвестируется в развитие App и что мы не полагаются на доходы от рекламы.";
            AppAdCloseBuyFull = "Купить полную версию бесплатно объявления";
            AppAdCloseRemoveAd = "Удалить объявления (после оплаты небольшую плату)";

            EmailEnterOrSelect = "Введите или выберите адрес электронной почты:";
            MessageNotAgain = "Никогда не показывать это сообщение снова";

            Language = "Язык";
            Yes = "Да";
            No = "Нет";
            // Yes, No, OK, Back and Cancel are single-word captions. Back and RecordBack again
            // receive the same word.
            OK = "Хорошо";
            Back = "Назад";
            Cancel = "Отмена";
            ThankYou = "Спасибо!";
            Warning = "Предупреждение";
            Confirm = "Подтвердите";
            Notice = "Обратите внимание";
            Notification = "Уведомление";
            ConfirmPlease = "Пожалуйста, подтвердите";
            Attention = "Внимание!";
            Reminder = "Напоминание";
            Important = "Важные";
            Error = "Ошибка";
            RecordDuration = "Продолжительность";
            RecordRecording = "Запись";
            RecordRename = "Переименование";
            RecordDelete = "Удалить";
            RecordSendEmail = "Отправить по электронной почте вложения";
            RecordSave2Music = "Сохранить как музыкального файла";
            RecordBack = "Назад";
            RecordChoose = "Выберите, пожалуйста, что делать с этой записи:";
            RecordDeleteConfirm = "Действительно удалить запись?";
            RecordConvertKeepActive = "Пожалуйста, держите App на переднем плане!";
            RecordConvertMessage = "Преобразование записи в формат MP3...";
            RecordConvertFail = "Сбой преобразования записи. Пожалуйста, повторите попытку позже.";
            RecordSendMailHead = "Отправить запись";
            RecordSendMailMessage = "Пожалуйста введите действующий email, который будет использоваться для отправки записи файла к вам. Мы не будем использовать эту электронную почту для любых других целей!";
            RecordSendMailBody = "Вы найдете записи, придает этой электронной почты.";
            RecordSendSuccess = "Запись успешно отправлен.";
            RecordSendError = "Записи не могут быть отправлены в данный момент. Пожалуйста, повторите попытку позже.";
            RecordSendKeepActive = "Пожалуйста, держите App на переднем плане!";
            RecordSendMessage = "Отправка записи по электронной почте...";
            RecordSavedSuccess = "Запись сохраненные успешно для вашей музыкальной библиотеки.";
            RecordSavedName = "Имя:";
            RecordSavedGenre = "Жанр:";
            RecordSavedArtist = "Исполнитель:";
            RecordRenameText = "Пожалуйста введите имя:";
            RecordOriginal = "(оригинал)";
            RecordAmplified = "(усиленный)";

            // The names of single languages are written in lower case, as Russian normally does.
            // The two Chinese entries start with a capital because each begins a longer phrase.
            Language_EN = "английский";
            Language_DE = "немецкий";
            Language_ZH_CN = "Упрощенный китайский (КНР)";
            Language_ZH_TW = "Традиционный китайский (Тайвань)";
            Language_CS = "чешский";
            Language_DA = "датский";
            Language_NL = "нидерландский";
            Language_FI = "финский";
            Language_FR = "французский";
            Language_EL = "греческий";
            Language_HU = "венгерский";
            Language_ID = "индонезийский";
            Language_IT = "итальянский";
            Language_JA = "японский";
            Language_KO = "корейский";
            Language_MS = "малайский";
            Language_NB_NO = "норвежский";
            Language_PL = "польский";
            Language_PT = "португальский";
            Language_RU = "русский";
            Language_ES = "испанский";
            Language_SV = "шведский";
            Language_TH = "тайский";
            Language_AR = "арабский";
            Language_TR = "турецкий";

            // Last group of InitRU, the same four Internet members as in the other two methods.
            // After this line, every member the method sets holds Russian text.
            InternetChecking = "Проверка подключения к Интернету...";
            InternetOffline = "Вы находитесь в настоящее время в автономном режиме. Рабочее подключение к Интернету требуется для обмена данными. Пожалуйста, повторите попытку позже.";
            Internet2GOnlyWarn = "Вы находитесь в настоящее время онлайн с низкой скоростью (2 G) Интернет! Это очень вероятно, что ваш перевод занимает очень много времени или может быть прерван. Вы действительно хотите продолжить?";
            InternetMobileWarn = "Вы собираетесь передать огромное количество данных вашего мобильного подключения к Интернету. Мы рекомендуем подключение WLAN для этой передачи. Вы действительно хотите продолжить?";



        }
        #endregion language pack
    }
}
