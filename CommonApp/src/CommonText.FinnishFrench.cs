/*
 * Loads Finnish or French wording into the text properties of the CommonText instance, one
 * language per method. InitFI and InitFR take no input and read no state; each is a straight run
 * of assignments, and checked line by line both write the same properties in the same order.
 * Because they overwrite the same members, whichever ran last decides the language every property
 * shows, and calling one after the other switches the whole set at once. Several properties get
 * identical text within a method but stay separate members, so a wording change has to be made in
 * each of them.
 */
namespace Common.App
{
   using System.ComponentModel;

   public partial class CommonText : INotifyPropertyChanged
  {
      #region languages

      /// <summary>
      /// Sets the Finnish text for each property that InitFR also sets, in the same order, so the
      /// two methods can be compared line by line when a property is added or renamed. Nothing is
      /// read or checked; calling it again just reassigns the same constant strings.
      /// </summary>
      public void InitFI()                                                    
      {
          // The About group comes first; these are plain string assignments, so their order has no
          // effect except keeping this method aligned with InitFR.
          AboutTitle = "Tietoja";
          AboutTrialVersion = "Karsintakilpailu käännös";
          AboutCheckAdFree = "Tutustu mainokseton versio lisäominaisuuksia & samaa App";
          AboutBuyFull = "Osta täysversio";
          AboutUpdate = "Päivitä uusin versio";
          AboutRateApp = "Hinta App";
          AboutDownloadOtherApps = "Muut sovellukset ladata Dranevan";
          AboutFeedback = "Palautetta App tekijälle";
          AboutNoAds = "Eliminoida Ads (kun pieni maksu)";
          // Long explanatory texts are single literals with no embedded line breaks, so any
          // wrapping is left to whatever displays them.
          AboutNoAdsMessage = "Kunnioita työtä, joka sijoitetaan sovelluksen kehittämisessä ja että olemme riippuvainen mainostuloista. Kuitenkin voit nyt poistaa mainonta tämä App pientä maksua vastaan pysyvästi.";
          AboutNoAdsStoreTitle = "Eliminoida Ads";
          AboutNoAdsStoreInfo = "Poista kaikki ilmoitukset pysyvästi App.";
          // FeedbackHead holds the same Finnish text as AboutFeedback; they are distinct
          // properties, so editing one leaves the other unchanged.
          FeedbackHead = "Palautetta App tekijälle"; 
          FeedbackHint = "Täällä voit kirjoittaa viesti, joka lähetetään suoraan App-kirjailija. Voit vapaasti antaa meille ehdotuksia, pyyntöjä tai virheraportit. Kiitos jo etukäteen!";
          FeedbackSend = "Lähetä palautetta";
          FeedbackChoose = "Valitse";
          // The "\n\n" escape splits this text into two paragraphs with an empty line between
          // them; AppUpdateInfoBody uses the same escape, and both translations keep it to
          // preserve that layout.
          FeedbackChooseText = "Voit lähettää palautteen nimettömänä ilman kykyä vastata App-kirjailija, tai voit lähettää palautetta käyttäen sähköpostitilisi, jos haluat vastauksen.\n\nJos et ole spostitili puhelimessa määritetty, valitse anonyymi ja antaa sähköpostiosoitteesi jos haluat.";
          FeedbackSendAnonymous = "Lähetä nimettömänä";
          FeedbackSendEmail = "Käyttää minun sähköpostitilin";
          FeedbackThanks = "Kiitos lähettää palautetta!";
          FeedbackSendFail = "Palautteen lähettäminen epäonnistui. Todennäköisesti sinulla ei ole liitetty internet juuri nyt. Lähetä myöhemmin uudelleen. Kiitos!";
          Settings = "Asetukset";
          SettingsRunUnderLock = "Lukittu näyttö voidaan suorittaa";
          SettingsNoScreenTimeout = "Ei näytön aikakatkaisu";
          SettingsScreenshotOn = "Ota kuvakaappaus kahdentaa hana";
          SettingsScreenshotEmail = "Lähetä tämä sähköpostilla kuvakaappaus:";
          SettingsScreenshotMsg = "Mahdollisuus ottaa kuvia kaksoisnapauttamalla. Kirjoita kelvollinen Sähköposti Asetukset-alueessa ensin saada kuvia!";
          SettingsScreenshot = "Kuvakaappaus";
          SettingsScreenshotAttach = "Liitteenä on kuvakaappaus.";
          SettingsScreenshotTaken = "Kuvakaappaus otetaan & lähetti!";
          SettingsLanguageAsDefault = "Käyttää valitun kielen oletusarvon mukaan";
          SettingsUnderLockChange = "Käynnistä App (paina takaisin) poistaa Suorita lukittu näyttö-asetus-kohdassa.";
          // AppErrorNote is the explanation and AppErrorMessage the label that follows it; the
          // label ends at the colon with no trailing space.
          AppErrorNote = "Sisäinen tai virhe tapahtui. Voit lopettaa (painamalla 'takaisin'-näppäintä) ja Käynnistä sovellus, tarvittaessa. Jos virhe on pysyvä, asenna sovellus uudelleen.";
          AppErrorMessage = "Sisäisen virhesanoman:";
          // AppUsingTrial and AppTrialInfo further down receive exactly the same string here and
          // in InitFR, so a change to the trial wording has to be made in both places.
          AppUsingTrial = "Käytät karsintakilpailu käännös-lta nyt kuluva App.";
          AppFreeAvailable = "On myös ilmainen versio saatavilla, jos et halua antaa rahaa.";
          AppPleaseBuyFull = "Harkitse ostaa tämän App, tukea tekijän ja auttaa parantamaan edelleen. Kiitos jo etukäteen! Ostaa App?";
          AppTrialReminderHead = "Karsintakilpailu muistutus";
          AppTrialExpired = "Karsintakilpailu aika päättynyt ja App lopettaa nyt.";
          AppTrialExpiredHead = "Oikeudenkäynti päättynyt";
          // AppTrialDownloadFull repeats the text of AboutBuyFull, again as a separate property.
          AppTrialDownloadFull = "Osta täysversio";
          AppTrialDownloadFree = "Lataa ilmainen versio";
          AppUpdateInfoHead = "Päivitys";
          AppUpdateInfoBody = "Uusi versio on saatavilla. Harkitse, päivitetään mahdollisimman pian. Kiitos!\n\nMene nyt ja Hanki päivitys?";
          // AppUpdateVersionThis, AppUpdateVersionAvail, AppTrialStart and AppTrialDays end in a
          // colon followed by a space, while the RecordSaved labels further down end at the colon;
          // that trailing space is part of the value and InitFR keeps it the same way.
          AppUpdateVersionThis = "Nykyinen versio: ";
          AppUpdateVersionAvail = "Versio: ";
          AppTrialInfo = "Käytät karsintakilpailu käännös-lta nyt kuluva App.";
          AppTrialStart = "Oikeudenkäynnin aloitus: ";
          AppTrialDays = "Päivää: ";
          AppRatingRemind = "App rating ja palaute auttaa tekemään App paremmin. Haluatko luokitus ohjelmaksi? Kiitos jo etukäteen!";
          AppOtherAppsRemind = "Haluamme näyttää, toinen erinomainen Apps. Siirry tallentaa?";
          AppFullVersionRemind = "Tämä App on olemassa myös versio ilmainen mainoksia ja enemmän ominaisuuksia. Lataa nyt?";
          // AppAdCloseTitle holds the same text as AboutNoAdsStoreTitle. AppAdCloseRemoveAd
          // differs from AboutNoAds in Finnish, although in InitFR the two are identical.
          AppAdCloseTitle = "Eliminoida Ads";
          AppAdCloseText = "Kunnioita työtä, joka on panostanut tuotekehitykseen App ja että olemme riippuvainen mainostuloista.";
          AppAdCloseBuyFull = "Osta täysversio ilman mainoksia";
          AppAdCloseRemoveAd = "Eliminoida Ads (maksettuanne pientä maksua vastaan)";
          EmailEnterOrSelect = "Kirjoita tai valitse Sähköposti:";
          MessageNotAgain = "Älä näytä tätä viestiä uudelleen";
          Language = "Kieli";

          // Plain dialog button captions. Back, RecordBack and Cancel are separate properties even
          // where their text matches, so each is assigned on its own.
          Yes = "Kyllä";
          No = "Ei";
          OK = "Okei";
          Back = "Takaisin";
          Cancel = "Peruuta";

          ThankYou = "Kiitos!";
          Warning = "Varoitus";
          Confirm = "Vahvista";
          Notice = "Huomaa";
          Notification = "Ilmoitus";
          // In Finnish ConfirmPlease gets the same word as Confirm, whereas InitFR gives them
          // different texts, so the two properties cannot be merged without changing the French
          // output.
          ConfirmPlease = "Vahvista";
          Attention = "Huomio!";
          Reminder = "Muistutus";
          Important = "Tärkeää";
          Error = "Virhe";
          RecordDuration = "Kesto";
          RecordRecording = "Tallennus";
          RecordRename = "Nimeä";
          RecordDelete = "Poista";
          RecordSendEmail = "Lähettää sähköpostin liitetiedostona";
          RecordSave2Music = "Tallenna musiikkitiedoston";
          // RecordBack is assigned separately from Back, although both hold "Takaisin" here.
          RecordBack = "Takaisin";
          RecordChoose = "Valitse mitä tehdä nauhoitus:";
          RecordDeleteConfirm = "Todella poistaa äänityksen?";
          // RecordConvertKeepActive and RecordSendKeepActive differ in Finnish but are identical
          // in InitFR; each is still assigned on its own.
          RecordConvertKeepActive = "Muistathan App, etualalla!";
          RecordConvertMessage = "Muuntaminen MP3-muotoon tallennus...";
          RecordConvertFail = "Tallennus muuntaminen epäonnistui. Yritä myöhemmin uudelleen.";
          RecordSendMailHead = "Lähetä tallennus";
          RecordSendMailMessage = "Kirjoita voimassa oleva sähköpostiosoite, jota käytetään lähettämään teille tallennustiedostoa. Emme käytä sähköpostia muuhun tarkoitukseen!";
          RecordSendMailBody = "Löydät tallennus liitetty tähän sähköpostiin.";
          RecordSendSuccess = "Äänityksen lähettäminen onnistui.";
          RecordSendError = "Tallennus ei voi lähettää tällä hetkellä. Yritä myöhemmin uudelleen.";
          RecordSendKeepActive = "Haluta elatus App etualalla!";
          RecordSendMessage = "Lähetetään sähköpostiin tallennus...";
          RecordSavedSuccess = "Tallentaa tallennettu onnistuneesti musiikkia kirjastoosi.";
          // These four labels end at the colon with no trailing space, unlike the version and
          // trial labels above.
          RecordSavedName = "Nimi:";
          RecordSavedGenre = "Tyylilaji:";
          RecordSavedArtist = "Taiteilija:";
          RecordRenameText = "Kirjoita nimi:";
          // RecordOriginal and RecordAmplified are, in both methods, the only values made up
          // wholly of a parenthesized word.
          RecordOriginal = "(alkuperäinen)";
          RecordAmplified = "(täydennetty)";
          // Language names are given in Finnish, so each reads in the current interface language
          // rather than in its own; Language_FI is the only one that is also the native name. The
          // Finnish names are lowercase except the two Chinese entries, while InitFR capitalizes
          // all of them.
          Language_EN = "englanti";
          Language_DE = "saksa";
          Language_ZH_CN = "Yksinkertaistetun kiinan (PRC)";
          Language_ZH_TW = "Perinteinen kiinalainen (Taiwan)" ;
          Language_CS = "tšekki";
          Language_DA = "tanska";
          Language_NL = "hollanti";
          Language_FI = "suomi";
          Language_FR = "ranska";
          Language_EL = "kreikka";
          Language_HU = "unkari";
          Language_ID = "indonesia";
          Language_IT = "italia";
          Language_JA = "japani";
          Language_KO = "korea";
          Language_MS = "malaiji";
          Language_NB_NO = "norja";
          Language_PL = "puola";
          Language_PT = "portugali";
          Language_RU = "venäjä";
          Language_ES = "espanja";
          Language_SV = "ruotsi";
          Language_TH = "thai";
          Language_AR = "arabia";
          Language_TR = "turkki";
          // The four Internet texts close the method, and InitFR ends with the same four, so a
          // property appended here needs a matching line at the end of InitFR.
          InternetChecking = "Internet-yhteyden tarkistaminen...";
          InternetOffline ="Olet tällä hetkellä offline-tilassa. Toimiva Internet-yhteys tarvitaan tietojen vaihtoa. Yritä myöhemmin uudelleen.";
          Internet2GOnlyWarn = "Olet online-tilassa (2 G)-hidas internet-yhteys! On hyvin todennäköistä, siirto kestää kovin pitkään tai voidaan keskeyttää. Haluatko jatkaa?";
          InternetMobileWarn = "Aiot siirtää paljon tietoja mobiili internet-yhteys. Suosittelemme WLAN-yhteyden siirron. Haluatko jatkaa?";        
      }
  
      /// <summary>
      /// Sets the French text for the same properties as InitFI, in the same order. Like InitFI it
      /// reads nothing and can be called repeatedly, each call reassigning the same constant
      /// strings. After it runs, each property the two methods share shows French, whichever
      /// language was loaded before.
      /// </summary>
      public void InitFR()            
      {   
          AboutTitle = "Sur";
          AboutTrialVersion = "Version d'essai";
          AboutCheckAdFree = "Découvrez la version sans publicité avec des fonctionnalités supplémentaires & soutenir l'auteur de l'App";
          AboutBuyFull = "Acheter la version complète";
          AboutUpdate = "Mise à jour vers la dernière version";
          AboutRateApp = "Taux App";
          AboutDownloadOtherApps = "Télécharger d'autres applications de Dranevan";
          AboutFeedback = "Vos commentaires à l'auteur de l'App";
          AboutNoAds = "Supprimer des annonces (après paiement d'une somme modique)";
          AboutNoAdsMessage = "Veuillez respecter le travail qui est investi dans le développement d'une application et que nous sommes tributaires des recettes publicitaires. Toutefois, vous pouvez maintenant désactiver la publicité dans ce soft pour une somme modique en permanence.";
          AboutNoAdsStoreTitle = "Supprimer des annonces";
          AboutNoAdsStoreInfo = "Supprimer définitivement toutes les annonces App."; 
          FeedbackHead = "Vos commentaires à l'auteur de l'App"; 
          FeedbackHint = "Ici, vous pouvez écrire un message qui sera envoyé directement à l'auteur de l'App. N'hésitez pas à nous donner des suggestions, des demandes de fonctionnalités ou des rapports d'erreurs. Merci d'avance !";
          FeedbackSend = "Envoyez vos commentaires";
          FeedbackChoose = "S'il vous plaît choisir";
          // Like its Finnish counterpart, this text is split into two paragraphs by "\n\n".
          FeedbackChooseText = "Vous pouvez envoyer vos commentaires anonymement sans possibilité pour l'auteur de l'App de répondre ou vous pouvez envoyer vos commentaires à l'aide de votre compte de messagerie, si vous souhaitez recevoir une réponse.\n\nSi vous n'avez pas un compte de messagerie configuré sur votre téléphone, choisissez anonyme et fournir votre Email si vous le souhaitez.";
          FeedbackSendAnonymous = "Envoyer anonymement";
          FeedbackSendEmail = "Utiliser mon compte de messagerie";
          FeedbackThanks = "Je vous remercie pour l'envoi de vos commentaires !";
          FeedbackSendFail = "Envoyer vos commentaires a échoué. Très probablement vous n'êtes pas connecté à internet dès maintenant. S'il vous plaît envoyer plus tard. Merci!";
          Settings = "Paramètres";
          SettingsRunUnderLock = "Sous l'écran verrouillé";
          SettingsNoScreenTimeout = "Aucun délai d'attente de l'écran";
          SettingsScreenshotOn = "Activer capture d'écran sur le double robinet";
          SettingsScreenshotEmail = "Envoyer des capture d'écran à cet Email :";
          SettingsScreenshotMsg = "Vous a permis de prendre des screenshots sur le double robinet. Veuillez entrer une adresse email valide dans la zone Paramètres tout d'abord de recevoir des captures d'écran !";
          SettingsScreenshot = "Capture d'écran";
          SettingsScreenshotAttach = "Capture d'écran est attaché.";
          SettingsScreenshotTaken = "Capture d'écran prise & envoyé !";
          SettingsLanguageAsDefault = "Utiliser la langue sélectionnée par défaut";
          SettingsUnderLockChange = "S'il vous plaît redémarrer App (presse retour) pour désactiver exécutent sous Configuration de l'écran verrouillé.";
          AppErrorNote = "Un interne ou une erreur de communication s'est produite. Vous pouvez cesser de fumer (en appuyant sur la touche « retour ») et redémarrer l'application si nécessaire. Si l'erreur est permanente, veuillez réinstaller l'application.";
          AppErrorMessage = "Message d'erreur interne :"; 
          // AppUsingTrial and AppTrialInfo again receive identical text.
          AppUsingTrial = "Vous utilisez la version d'essai de ce soft.";
          AppFreeAvailable = "Il y a aussi une version gratuite disponible si vous ne voulez pas dépenser de l'argent.";
          AppPleaseBuyFull = "S'il vous plaît envisager l'achat de ce soft pour soutenir l'auteur et d'aider pour d'autres améliorations. Je vous remercie à l'avance ! Acheter App maintenant ?";
          AppTrialReminderHead = "Rappel du procès";
          AppTrialExpired = "La période d'essai a expiré et l'appli va quitter maintenant.";
          AppTrialExpiredHead = "Épreuve périmé";
          // AppTrialDownloadFull repeats AboutBuyFull, as in InitFI.
          AppTrialDownloadFull = "Acheter la version complète";
          AppTrialDownloadFree = "Télécharger la version gratuite";
          AppUpdateInfoHead = "Mise à jour disponible";
          AppUpdateInfoBody = "Une nouvelle version est disponible. Pensez à mettre à jour dès que possible. Merci!\n\nAller à stocker maintenant et obtenez la mise à jour ?";
          AppUpdateVersionThis = "Version actuelle : ";
          AppUpdateVersionAvail = "Version disponible : ";
          AppTrialInfo = "Vous utilisez la version d'essai de ce soft.";
          // AppTrialStart and AppTrialDays keep the colon-plus-space ending that their Finnish
          // counterparts have.
          AppTrialStart = "Date de début du procès : ";
          AppTrialDays = "Jours à gauche : ";
          AppRatingRemind = "Vos commentaires et notation de l'app aide les auteurs à faire une application mieux. Vous voulez noter ce $ $ etAPP ? Merci d'avance !";
          AppOtherAppsRemind = "Nous aimerions vous montrer beaucoup d'autres applications. Passer au magasin ?";
          AppFullVersionRemind = "Cette application existe également dans une version gratuite d'annonces et avec plus de fonctionnalités. Télécharger maintenant ?";
          AppAdCloseTitle = "Supprimer des annonces";
          // AppAdCloseText is word for word the first sentence of AboutNoAdsMessage, stored again
          // as its own value rather than derived from it; in Finnish the two wordings differ.
          AppAdCloseText = "Veuillez respecter le travail qui est investi dans le développement d'une application et que nous sommes tributaires des recettes publicitaires.";
          AppAdCloseBuyFull = "Acheter la Version complète gratuite d'annonces";
          AppAdCloseRemoveAd = "Supprimer des annonces (après paiement d'une somme modique)";
          EmailEnterOrSelect = "S'il vous plaît, entrez ou sélectionnez votre email :";
          MessageNotAgain = "Ne plus afficher ce message";
          Language = "Langue";

          Yes = "Oui";
          No = "Non";
          OK = "Bien";
          Back = "Précédent";
          Cancel = "Annuler";
          
          ThankYou = "Merci!";
          Warning = "Mise en garde";
          Confirm = "Confirmer";
          Notice = "Notez s'il vous plaît";
          Notification = "Notification";
          // Unlike in InitFI, ConfirmPlease differs from Confirm here.
          ConfirmPlease = "S'il vous plaît confirmer";
          Attention = "Attention !";
          Reminder = "Rappel";
          Important = "Important";
          Error = "Erreur";
          RecordDuration = "Durée";
          RecordRecording = "Enregistrement";
          RecordRename = "Renommer";
          RecordDelete = "Supprimer";
          RecordSendEmail = "Envoyer par courriel en pièces jointes";
          RecordSave2Music = "Enregistrer en tant que fichier musical"; 
          // RecordBack again matches Back, here as "Précédent".
          RecordBack = "Précédent";
          RecordChoose = "S'il vous plaît choisir quoi faire avec cet enregistrement :";
          RecordDeleteConfirm = "Vraiment supprimer l'enregistrement ?";
          RecordConvertKeepActive = "S'il vous plaît garder App au premier plan !";
          RecordConvertMessage = "Conversion d'enregistrement au format MP3...";
          RecordConvertFail = "La conversion de l'enregistrement a échoué. Please try again later.";
          RecordSendMailHead = "Envoyer enregistrement";
          RecordSendMailMessage = "Veuillez entrer une adresse email valide qui sera utilisé pour vous envoyer le fichier d'enregistrement. Nous n'utiliserons pas ce message à d'autres fins !";
          RecordSendMailBody = "Vous trouverez l'enregistrement joint à ce message.";
          RecordSendSuccess = "L'enregistrement a été envoyé avec succès.";
          RecordSendError = "Enregistrement ne peut pas être envoyé à l'heure actuelle. Please try again later.";
          // RecordSendKeepActive has the same French text as RecordConvertKeepActive, although the
          // Finnish texts of the two differ.
          RecordSendKeepActive = "S'il vous plaît garder App au premier plan !";
          RecordSendMessage = "Enregistrement envoi d'Email...";
          RecordSavedSuccess = "Enregistrement enregistré avec succès dans votre bibliothèque musicale.";
          // These labels put a space before the colon but none after it, so like the Finnish
          // labels they end at the colon.
          RecordSavedName = "Nom :";
          RecordSavedGenre = "Genre :";
          RecordSavedArtist = "Artiste :";
          RecordRenameText = "S'il vous plaît entrer nom :";
          RecordOriginal = "(original)";
          RecordAmplified = "(amplifié)";

          // Language names here are capitalized and written in French; Language_FR is the one
          // whose value is also its native name. The tab characters after these lines lie outside
          // the literals and do not change the values.
          Language_EN = "Anglais";	
          Language_DE = "Allemand";	
          Language_ZH_CN = "Chinois simplifié (République populaire de Chine)";	
          Language_ZH_TW = "Chinois traditionnel (Taïwan)";	
          Language_CS = "Tchèque";	
          Language_DA = "Danois";	
          Language_NL = "Néerlandais";	
          Language_FI = "Finnois";	
          Language_FR = "Français";	
          Language_EL = "Grec";	
          Language_HU = "Hongrois";	
          Language_ID = "Indonésien";	
          Language_IT = "Italien";	
          Language_JA = "Japonais";	
          Language_KO = "Coréen";	
          Language_MS = "Malaisien";	
          Language_NB_NO = "Norvégien";	
          Language_PL = "Polonais";	
          Language_PT = "Portugais";	
          Language_RU = "Russe";	
          Language_ES = "Espagnol";	
          Language_SV = "Suédois";	
          Language_TH = "Thaï";	
          Language_AR = "Arabe";	
          Language_TR = "Turc";	
          InternetChecking = "Vérification de connexion internet...";
          InternetOffline ="Vous êtes actuellement en mode hors connexion. Une connexion Internet active est nécessaire pour l'échange de données. Please try again later.";
          Internet2GOnlyWarn = "Vous êtes actuellement connecté avec une connexion internet bas débit (2 G) ! Il est très probable que votre transfert prend très longtemps, ou peut être interrompue. Voulez-vous vraiment continuer ?";
          // Last assignment of InitFR, mirroring the end of InitFI. A property added to one method
          // but not the other keeps whatever text the previous language call left in it when the
          // language is switched.
          InternetMobileWarn = "Vous allez transférer une quantité énorme de données via votre connexion internet mobile. Nous recommandons une connexion WLAN pour ce transfert. Voulez-vous vraiment continuer ?";        
      }
        
      #endregion languages                                              
  }
}
