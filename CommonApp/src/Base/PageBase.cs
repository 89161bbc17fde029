/*
 * Base page that connects every app page to app-wide services. The constructor subscribes to the
 * unhandled-exception event and the ValreLin service events. Loading a page requests advice, and
 * the results of that request lead to ads being initialized, trial, update and reminder popups,
 * and received settings being written to storage. Popup, blocking-message and text-input overlays
 * are static helpers that add user controls to AppBase.RootLayout and keep the latest instance in
 * static fields, so any class can call them. Delayed work runs on thread-pool threads and is
 * posted back to the UI dispatcher, and CheckTrial, run once per app run through s_TrialChecked,
 * hands off to RemindBuy or ForceBuy.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO.IsolatedStorage;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Common.App.Uc;
using ValreLin.WindowsPhone71Client;
using Framework;
using Framework.Wp;
using Microsoft.Phone.Controls;
using Microsoft.Phone.Tasks;

namespace Common.App.Base {
    /// <summary>
    /// Basis für alle Seiten
    /// </summary>
    public class PageBase : PhoneApplicationPage {

        /// <summary>
        /// Raised from OnBackKeyPress of the page that got the back key, before the newest popup
        /// sees the same CancelEventArgs, so a subscriber can cancel navigation for all pages at
        /// once.
        /// </summary>
        public static event BackKeyPressed OnBackKeyPressed;

        // ValreLin
        public bool AutoRequestAdvice { set { _AutoRequestAdvice = value; } }
        // ValreLin
        public bool AllowOnlyOneRequestAdvice { set { _AllowOnlyOneRequestAdvice = value; } }

     
        // ValreLin
        private bool _AutoRequestAdvice = true;
        // ValreLin
        private bool _AllowOnlyOneRequestAdvice = true;
      
        /// <summary>
        /// Set by InitializeAds from the page's element named AdWrapper; stays null on pages
        /// without it or in non-free builds.
        /// </summary>
        private Uc.AdWrapperUserControl _AdWrapperControl;


        /// <summary>
        /// Reminder intervals in launches, compared with LaunchCount modulo the value in
        /// ShowReminders: LaunchCount 12 gives 12 % 3 == 0 and the rating reminder; 10 gives 10 % 3
        /// == 1 but 10 % 5 == 0 and the other-apps reminder; 8 gives 8 % 4 == 0 and the
        /// full-version reminder.
        /// </summary>
        private const int c_RemindRating = 3;
        private const int c_RemindFullAvail = 4;
        private const int c_RemindOtherApps = 5;

        /// <summary>
        /// Every constructed page subscribes to the static AppBase events, so with several page
        /// instances alive each handler runs once per instance.
        /// </summary>
        protected PageBase() {

            AppBase.AppUnhandledException += AppBaseOnAppUnhandledException;

            // Handle loaded only in runtime
            if(!DesignerProperties.IsInDesignTool) Loaded += OnLoaded;

            // ValreLin
            AppBase.ValreLin.PromoteVersionUpdate += ValreLinOnPromoteVersionUpdate;

            // ValreLin
            AppBase.ValreLin.TrialExpirationInfo += ValreLinOnTrialExpirationInfo;

            AppBase.ValreLin.AppSettingUpdate += ValreLinOnAppSettingUpdate;

            // AppServices 365
            AppBase.ValreLin.CallOnlineSuccess += ValreLinOnCallOnlineSuccess;
            AppBase.ValreLin.CallQueued += ValreLinOnCallQueued;

            AppBase.ValreLin.GlobalAppDataReceived += ValreLinOnGlobalAppDataReceived;
        }

        /// <summary>
        /// _AdInitialized limits InitializeAd to one call per page; _AdviceReceived is set by the
        /// online-success or queued callback and, together with _AllowOnlyOneRequestAdvice, stops
        /// further advice requests.
        /// </summary>
        private bool _AdInitialized, _AdviceReceived;

        /// <summary>
        /// Prüfen ob Message ausblendete
        /// </summary>
        /// <param name="a_Message">Nachricht die geprüft werden soll</param>
        public static bool IsMessageHiddenByUser(string a_Message) {
            // The key is the first four bytes of the MD5 hash of the UTF-8 message text read as an
            // Int32, so it has a fixed length for any message, but any change to the text,
            // including another translation, gives a new key and the message shows again.
            string l_IsolatedStorageKey = "NotAgain_" + BitConverter.ToInt32(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(a_Message)), 0);
            // The flag is stored with VersionDependency.AppVersion, unlike the global data written
            // with VersionDependency.None in ValreLinOnGlobalAppDataReceived.
            return AppSettingsBase.GetOrSetDefault<bool>(l_IsolatedStorageKey, false, VersionDependency.AppVersion);
        }

        /// <summary>
        /// Created on the first BlockingMessageShow and reused for all later calls; hiding only
        /// collapses it.
        /// </summary>
        private static Uc.BlockingMessageUserControl s_BlockingMessageUserControl;

        /// <summary>
        /// Runs on the UI thread through Lib.InvokeOnUiThread and throws on the first call if
        /// AppBase.RootLayout is null. Init gets a_Message2 and a_WithProgress every time, so a
        /// later call can switch the progress display on or off.
        /// </summary>
        public static void BlockingMessageShow(string a_Message1, string a_Message2 = null, bool a_WithProgress = false) {
            Lib.InvokeOnUiThread(() => {
                if(s_BlockingMessageUserControl == null) {
                    Grid l_LayoutRoot = AppBase.RootLayout;
                    if(l_LayoutRoot == null) throw new Exception("Root Grid with name 'LayoutRoot' required for PopupMessage!");

                    var l_BlockingMessageUserControl = new BlockingMessageUserControl {
                        Name = "BlockingMessageControl" + DateTime.Now.Ticks.ToString(CultureInfo.InvariantCulture)
                    };
                    l_LayoutRoot.Children.Add(l_BlockingMessageUserControl);
                    s_BlockingMessageUserControl = l_BlockingMessageUserControl;
                }

                s_BlockingMessageUserControl.Init(a_Message1, a_Message2, a_WithProgress);
                s_BlockingMessageUserControl.Visibility = Visibility.Visible;
            });
        }

        /// <summary>
        /// Does nothing until BlockingMessageShow has created the control; SetProgress is called
        /// directly on the calling thread.
        /// </summary>
        public static void BlockingMessageProgress(double a_Percent) {
            if(s_BlockingMessageUserControl != null) {
                s_BlockingMessageUserControl.SetProgress(a_Percent);
            }
        }

        /// <summary>
        /// Collapses instead of removing, so BlockingMessageShow can reuse the same control.
        /// </summary>
        public static void BlockingMessageHide() {
            Lib.InvokeOnUiThread(() => {
                if(s_BlockingMessageUserControl != null) {
                    s_BlockingMessageUserControl.Visibility = Visibility.Collapsed;
                }
            });
        }

        private static Uc.TextInputUserControl s_TextInputUserControl;

        /// <summary>
        /// Creates and adds the input control on first use and reuses it afterwards; there is no
        /// thread switch here, so the caller has to be on the UI thread.
        /// </summary>
        public static void ShowEnterTextBox(string a_Message, TextEntered a_TextEnteredCallback, string a_TextPreset = null) {

            if(s_TextInputUserControl == null) {
                Grid l_LayoutRoot = AppBase.RootLayout;
                if(l_LayoutRoot == null) throw new Exception("Root Grid with name 'LayoutRoot' required for PopupMessage!");

                s_TextInputUserControl = new TextInputUserControl();
                l_LayoutRoot.Children.Add(s_TextInputUserControl);
            }

            s_TextInputUserControl.Init(a_Message, a_TextEnteredCallback, a_TextPreset);
        }

        private static PopupMessageUserControl s_PopupMessageUserControl;
        /// <summary>
        /// Returns true only when ShowHideMessage is set and the user has hidden this text, and
        /// then nothing is shown. Otherwise each call creates a new control, so several popups can
        /// stack on the root grid.
        /// </summary>
        public static bool ShowPopupMessage(PopupMessageParams a_PopupMessageParams) {
            // Bei Bedarf Thread wechseln in Aufrufenden Thread rettten
            if(!Deployment.Current.Dispatcher.CheckAccess()) {
                // Called from a background thread, the method posts itself to the dispatcher and
                // returns at once.
                var l_HiddenByUser = false;
                Deployment.Current.Dispatcher.BeginInvoke(() => {
                    l_HiddenByUser = PageBase.ShowPopupMessage(a_PopupMessageParams);
                });
                return l_HiddenByUser;
            }

            // Handaling of key_hidden
            if(a_PopupMessageParams.ShowHideMessage) {
                if(PageBase.IsMessageHiddenByUser(a_PopupMessageParams.MessageText)) {
                    return true;
                }
            }

            var l_LayoutRoot = AppBase.RootLayout;
            if(l_LayoutRoot == null) throw new Exception("Root Grid with name 'LayoutRoot' required for PopupMessage!");

            // The tick-based Name keeps element names on the grid distinct between popups.
            var l_PopupMessageUserControl = new PopupMessageUserControl {
                Name = "PopupMessageControl" + DateTime.Now.Ticks.ToString(CultureInfo.InvariantCulture)
            };
            l_LayoutRoot.Children.Add(l_PopupMessageUserControl);
            // Only the newest popup is kept, so OnBackKeyPress forwards the back key to it alone.
            s_PopupMessageUserControl = l_PopupMessageUserControl;

            s_PopupMessageUserControl.ShowPopup(a_PopupMessageParams);
            return false;
        }

        /// <summary>
        /// The Ok popup can be hidden by the user, but the hide key is hashed from the full text
        /// including the exception message, so hiding covers only that exact message.
        /// </summary>
        private void AppBaseOnAppUnhandledException(Exception a_Exception) {
            var l_PopupMessageParams = new PopupMessageParams {
                MessageType = MessageType.Ok,
                HeaderText = CommonText.Instance.Warning,
                MessageText = CommonText.Instance.AppErrorMessage + " " + a_Exception.Message,
                ShowHideMessage = true
            };
            ShowPopupMessage(l_PopupMessageParams);
        }

        private void OnLoaded(object a_Sender, RoutedEventArgs a_RoutedEventArgs) {
            AppBase.DevLog("MainPageLoaded");

            BackKeyPress += OnBackKeyPress;

            // _AutoRequestAdvice has a public setter, so it can be cleared before load to control
            // when RequestAdviceAsync runs.
            if(_AutoRequestAdvice) RequestAdviceAsync();

            // Once per app run; CheckTrial waits and then hands its popups to the UI thread itself.
            if(!s_TrialChecked) ThreadPool.QueueUserWorkItem(o => CheckTrial());
        }

        /// <summary>
        /// The static handler runs first and the newest popup then gets the same args; either one
        /// may set Cancel.
        /// </summary>
        private void OnBackKeyPress(object a_Sender, CancelEventArgs a_CancelEventArgs) {
            if(OnBackKeyPressed != null) OnBackKeyPressed(a_CancelEventArgs);
            if(s_PopupMessageUserControl != null) s_PopupMessageUserControl.BackPressed(a_CancelEventArgs);
        }

        /// <summary>
        /// Skipped when advice was already received and only one request is allowed.
        /// QueueOnUiThread goes through a pool thread, so RequestAdvice runs later on the UI
        /// thread, after the caller returns.
        /// </summary>
        public void RequestAdviceAsync(bool a_OwnIpDnsLookup = false) {
            if(!_AdviceReceived || !_AllowOnlyOneRequestAdvice) QueueOnUiThread(() => RequestAdvice(a_OwnIpDnsLookup));
        }

        /// <summary>
        /// TrialTimeSpan uses the same day count as the force-buy date in CheckTrial, so a value of
        /// 7 gives a 7-day span in both places.
        /// </summary>
        private void RequestAdvice(bool a_OwnIpDnsLookup = false) {
            AppBase.ValreLin.ServiceRequest(new RequestSettings() {
                AccountKey = AppInfo.ValreLinAccountKey,
                AppKey = AppInfo.ValreLinAppKey,
                AppVersion = AppInfo.AppVersion,
                TrialTimeSpan = TimeSpan.FromDays(AppInfo.TrialReminderDaysUntilForceBuy),
                OwnIpDnsLookup = a_OwnIpDnsLookup,
                SimulateTrial = AppInfo.SimulateTrial
            });
        }

        /// <summary>
        /// Joins the current version, the offered version and the body text with line breaks, and
        /// shows a non-modal confirm popup that back can dismiss.
        /// </summary>
        private void ValreLinOnPromoteVersionUpdate(string a_UpdateVersion) {
            string l_Message = CommonText.Instance.AppUpdateVersionThis + AppInfo.AppVersion + "\n";
            l_Message += CommonText.Instance.AppUpdateVersionAvail + a_UpdateVersion + "\n\n";
            l_Message += CommonText.Instance.AppUpdateInfoBody;

            ShowPopupMessage(new PopupMessageParams {
                MessageType = MessageType.ConfirmCancel,
                HeaderText = CommonText.Instance.AppUpdateInfoHead,
                MessageText = l_Message,
                OkOrConfirmOrButton1 = OkOrConfirmToUpdate,
                AllowBack = true,
                IsModal = false
            });
        }

        /// <summary>
        /// With no ContentIdentifier set, the detail task opens the store page of the running app.
        /// </summary>
        private void OkOrConfirmToUpdate(PopupMessageParams a_Obj) {
            var l_MarketplaceDetailTask = new MarketplaceDetailTask {
                ContentType = MarketplaceContentType.Applications
            };
            l_MarketplaceDetailTask.Show();
        }

        /// <summary>
        /// An expired trial starts a pool thread that loops without end, posting a new popup with
        /// no close or back option through the page's Dispatcher every 10 seconds.
        /// </summary>
        private void ValreLinOnTrialExpirationInfo(DateTime a_FirstInstallDate, int a_DaysLeft, bool a_TrialExpired) {

            if(a_TrialExpired) {
                ThreadPool.QueueUserWorkItem((o) => {
                    while(true) {
                        Thread.Sleep(10000);
                        Dispatcher.BeginInvoke(() => {
                            ShowPopupMessage(new PopupMessageParams {
                                MessageType = MessageType.ConfirmOnly,
                                HeaderText = CommonText.Instance.AppTrialExpiredHead,
                                MessageText = CommonText.Instance.AppPleaseBuyFull,
                                OkOrConfirmOrButton1 = OkOrConfirmToBuy,
                                ShowClose = false,
                                AllowBack = false
                            });
                        });
                    }
                });
                return;
            }

            // _l_TrialReminerShown is per instance, so each new page can show the reminder for a
            // running trial once.
            if(_l_TrialReminerShown) return;

            // The message shows the first install date as a short date in the current culture,
            // then a_DaysLeft, then the request to buy.
            string l_Message = CommonText.Instance.AppTrialInfo + "\n\n";
            l_Message += CommonText.Instance.AppTrialStart + a_FirstInstallDate.ToShortDateString() + "\n";
            l_Message += CommonText.Instance.AppTrialDays + a_DaysLeft + "\n\n";
            l_Message += CommonText.Instance.AppPleaseBuyFull;

            ShowPopupMessage(new PopupMessageParams {
                MessageType = MessageType.ConfirmCancel,
                HeaderText = CommonText.Instance.AppTrialReminderHead,
                MessageText = l_Message,
                OkOrConfirmOrButton1 = OkOrConfirmToBuy
            });

            _l_TrialReminerShown = true;
        }

        private bool _l_TrialReminerShown;

        /// <summary>
        /// Opens the same store page of the running app as OkOrConfirmToUpdate.
        /// </summary>
        private void OkOrConfirmToBuy(PopupMessageParams a_Obj) {
            var l_MarketplaceDetailTask = new MarketplaceDetailTask {
                ContentType = MarketplaceContentType.Applications
            };
            l_MarketplaceDetailTask.Show();
        }

        /// <summary>
        /// A queued call counts as received, so RequestAdviceAsync does not queue another request
        /// while only one is allowed.
        /// </summary>
        private void ValreLinOnCallQueued() { _AdviceReceived = true; }

        private void ValreLinOnCallOnlineSuccess() {
            _AdviceReceived = true;

            InitializeAds();

            // Reminders skip the first launch and full versions; _ReminderShown limits them to one
            // ShowReminders run per page instance.
            if(!AppBase.ValreLin.IsFirstLaunch && !AppInfo.IsFull) {
                if(!_ReminderShown) {
                    _ReminderShown = true;
                    ThreadPool.QueueUserWorkItem(o => ShowReminders());
                }
            }
        }

        private bool _ReminderShown;

        /// <summary>
        /// Runs on a pool thread, so the 10-second sleep does not block the UI and ShowPopupMessage
        /// posts itself to the dispatcher. At most one reminder is shown, checked in the order
        /// rating, other apps, full version: with LaunchCount 15 both 15 % 3 and 15 % 5 are 0, and
        /// rating wins unless it is disabled or hidden.
        /// </summary>
        private void ShowReminders() {
            Thread.Sleep(10000);

            bool l_ShowRating = AppInfo.ShowRatingReminder &&
                                !IsMessageHiddenByUser(CommonText.Instance.AppRatingRemind) &&
                                AppBase.ValreLin.LaunchCount % c_RemindRating == 0;

            if(l_ShowRating) {
                var l_PopupMessageParams = new PopupMessageParams {
                    MessageType = MessageType.ConfirmCancel,
                    HeaderText = CommonText.Instance.Reminder,
                    MessageText = CommonText.Instance.AppRatingRemind,
                    OkOrConfirmOrButton1 = AppRatingRemindOk,
                    AllowBack = true,
                    ShowHideMessage = true,
                    ShowClose = true
                };
                ShowPopupMessage(l_PopupMessageParams);
                return;
            }

            bool l_ShowOtherApps = AppBase.ValreLin.LaunchCount % c_RemindOtherApps == 0 && !IsMessageHiddenByUser(CommonText.Instance.AppOtherAppsRemind);
            if(l_ShowOtherApps) {
                var l_PopupMessageParams = new PopupMessageParams {
                    MessageType = MessageType.ConfirmCancel,
                    HeaderText = CommonText.Instance.Reminder,
                    MessageText = CommonText.Instance.AppOtherAppsRemind,
                    OkOrConfirmOrButton1 = OtherAppsShowOk,
                    AllowBack = true,
                    ShowHideMessage = true,
                    ShowClose = true
                };
                ShowPopupMessage(l_PopupMessageParams);
                return;
            }

            // Offered only when a full-version store id is configured; a null or empty id skips
            // this reminder.
            bool l_ShowFullAvail = !String.IsNullOrEmpty(AppInfo.FullVersionShopId) && AppBase.ValreLin.LaunchCount % c_RemindFullAvail == 0 &&
                                   !IsMessageHiddenByUser(CommonText.Instance.AppFullVersionRemind);
            if(l_ShowFullAvail) {
                var l_PopupMessageParams = new PopupMessageParams {
                    MessageType = MessageType.ConfirmCancel,
                    HeaderText = CommonText.Instance.Reminder,
                    MessageText = CommonText.Instance.AppFullVersionRemind,
                    OkOrConfirmOrButton1 = FullVersionShowOk,
                    AllowBack = true,
                    ShowHideMessage = true,
                    ShowClose = true
                };
                ShowPopupMessage(l_PopupMessageParams);
                return;
            }
        }

        private void FullVersionShowOk(PopupMessageParams a_Obj) {
            var l_MarketplaceDetailTask = new MarketplaceDetailTask {
                ContentType = MarketplaceContentType.Applications,
                ContentIdentifier = AppInfo.FullVersionShopId
            };
            l_MarketplaceDetailTask.Show();
        }

        /// <summary>
        /// Searches the application store for a fixed term instead of opening a single product.
        /// </summary>
        private void OtherAppsShowOk(PopupMessageParams a_Obj) {
            var l_MarketplaceSearchTask = new MarketplaceSearchTask {
                ContentType = MarketplaceContentType.Applications,
                SearchTerms = "Dranevan"
            };
            l_MarketplaceSearchTask.Show();
        }

        /// <summary>
        /// Turning off AppInfo.ShowRatingReminder removes the rating branch from later
        /// ShowReminders runs, whether or not the hide box was ticked.
        /// </summary>
        private void AppRatingRemindOk(PopupMessageParams a_Obj) {
            AppInfo.ShowRatingReminder = false;
            var l_MarketplaceReviewTask = new MarketplaceReviewTask();
            l_MarketplaceReviewTask.Show();
        }

        private void ValreLinOnGlobalAppDataReceived(string a_Key, string a_Value) {
            AppSettingsBase.Set(a_Key, a_Value, VersionDependency.None);
        }

        /// <summary>
        /// Inserts the raw string or overwrites an existing key, then commits the ticket so the
        /// service learns the setting was applied.
        /// </summary>
        private void ValreLinOnAppSettingUpdate(string a_Key, string a_Value, string a_CommitTicket) {
            if(IsolatedStorageSettings.ApplicationSettings.Contains(a_Key)) {
                IsolatedStorageSettings.ApplicationSettings[a_Key] = a_Value;
            } else {
                IsolatedStorageSettings.ApplicationSettings.Add(a_Key, a_Value);
            }
            AppBase.ValreLin.CommitAppSetting(a_CommitTicket);
        }

        /// <summary>
        /// Does nothing unless the build is free and the page has an element named AdWrapper of
        /// type AdWrapperUserControl; the ad is initialized once per page even if online success
        /// fires again.
        /// </summary>
        protected void InitializeAds() {
            if(AppInfo.IsFree) {
                _AdWrapperControl = FindName("AdWrapper") as AdWrapperUserControl;
                if(_AdWrapperControl != null) {
                    if(!_AdInitialized) {
                        _AdInitialized = true;
                        _AdWrapperControl.InitializeAd();
                    }
                }
            }
        }

        /// <summary>
        /// With TrialReminderCountToStart 3, launches 1 and 2 show nothing. From launch 3 a trial
        /// gets RemindBuy, or ForceBuy once now is later than FirstStart plus
        /// TrialReminderDaysUntilForceBuy days. A day count of 0 or less disables forcing and
        /// leaves only the reminder.
        /// </summary>
        private void CheckTrial() {
            // Runs on a pool thread, so the delay does not hold up the UI.
            Thread.Sleep(AppInfo.TrialReminderSecondsUntilPopup * 1000);

            if(AppInfo.TrialReminderEnabled) {
                if(AppInfo.IsTrial) {
                    if(AppBase.LaunchCount >= AppInfo.TrialReminderCountToStart) {
                        if(AppInfo.TrialReminderDaysUntilForceBuy > 0) {
                            var l_DateTimeNow = DateTime.Now;
                            var l_ReminderDate = AppBase.FirstStart + TimeSpan.FromDays(AppInfo.TrialReminderDaysUntilForceBuy);

                            if(l_DateTimeNow > l_ReminderDate) {
                                // Both dialogs are posted to the UI dispatcher because this method
                                // runs on a pool thread.
                                Deployment.Current.Dispatcher.BeginInvoke(ForceBuy);
                                s_TrialChecked = true;
                                return;
                            }
                        }
                        // Nur Popup
                        Deployment.Current.Dispatcher.BeginInvoke(RemindBuy);
                    }
                }
            }
            // Set on every path, including disabled reminders, so later page loads skip the check
            // for this app run.
            s_TrialChecked = true;
        }

        /// <summary>
        /// When a free version is available the popup offers two buttons, buy full and get free;
        /// otherwise it offers one buy button. Both variants are non-modal and closable.
        /// </summary>
        private void RemindBuy() {
            if(AppInfo.TrialFreeAvailable) {
                ShowPopupMessage(new PopupMessageParams {
                    MessageType = MessageType.Custom2,
                    MessageText = CommonText.Instance.AppUsingTrial + " " + CommonText.Instance.AppFreeAvailable + " " + CommonText.Instance.AppPleaseBuyFull,
                    HeaderText = CommonText.Instance.AppTrialReminderHead,
                    OkOrConfirmOrButton1 = OkOrConfirmOrButton1,
                    CancelOrButton2 = CancelOrButton2,
                    Button1Symbol = "ʂ",
                    Button1SymbolFontSize = 30,
                    Button1Text = CommonText.Instance.AppTrialDownloadFull,
                    Button1SymbolMargin = new Thickness(-15, 9, 0, 0),
                    Button2Symbol = "A",
                    Button2SymbolFontSize = 28,
                    Button2Text = CommonText.Instance.AppTrialDownloadFree,
                    Button2SymbolMargin = new Thickness(-12, -1, 0, 0),
                    AllowBack = true,
                    ShowClose = true,
                    IsModal = false
                });
            } else {
                ShowPopupMessage(new PopupMessageParams {
                    MessageType = MessageType.Custom1,
                    MessageText = CommonText.Instance.AppUsingTrial + " " + CommonText.Instance.AppPleaseBuyFull,
                    HeaderText = CommonText.Instance.AppTrialReminderHead,
                    OkOrConfirmOrButton1 = OkOrConfirmOrButton1,
                    AllowBack = true,
                    ShowClose = true,
                    IsModal = false,
                    Button1Symbol = "ʂ",
                    Button1SymbolFontSize = 30,
                    Button1Text = CommonText.Instance.AppTrialDownloadFull,
                    Button1SymbolMargin = new Thickness(-15, 9, 0, 0)
                });
            }
        }

        /// <summary>
        /// Opens the running app's store page, as OkOrConfirmToUpdate does.
        /// </summary>
        private void OkOrConfirmOrButton1(PopupMessageParams a_PopupMessageParams) {
            var l_MarketplaceDetailTask = new MarketplaceDetailTask();
            l_MarketplaceDetailTask.Show();
        }

        /// <summary>
        /// Opens the store page of the free version identified by AppInfo.TrialFreeGuid.
        /// </summary>
        private void CancelOrButton2(PopupMessageParams a_PopupMessageParams) {
            var l_MarketplaceDetailTask = new MarketplaceDetailTask {
                ContentType = MarketplaceContentType.Applications,
                ContentIdentifier = AppInfo.TrialFreeGuid
            };
            l_MarketplaceDetailTask.Show();
        }

        /// <summary>
        /// MessageBox.Show blocks the UI thread until it is dismissed, and OK is its only button.
        /// Afterwards the method queues itself again after 10 ms, so the dialog comes back as soon
        /// as the app resumes, with no exit path.
        /// </summary>
        private void ForceBuy() {
            MessageBoxResult l_MessageBoxResult = MessageBox.Show(CommonText.Instance.AppTrialExpired + " " + CommonText.Instance.AppPleaseBuyFull, CommonText.Instance.AppTrialExpiredHead,
                MessageBoxButton.OK);

            if(l_MessageBoxResult == MessageBoxResult.OK) {
                var l_MarketplaceDetailTask = new MarketplaceDetailTask();
                l_MarketplaceDetailTask.Show();
            }

            ThreadPool.QueueUserWorkItem((o) => {
                Thread.Sleep(10);
                Deployment.Current.Dispatcher.BeginInvoke(ForceBuy);
            });
        }

        /// <summary>
        /// Entfernt alle möglichen letzten Seiten in der NavigationsHistory
        /// </summary>
        protected void ClearPageBackHistory() {
            // The two RemoveBackEntry calls drop up to the two newest back entries; any exception
            // is swallowed, so callers need not check the history depth.
            try {
                NavigationService.RemoveBackEntry();
                NavigationService.RemoveBackEntry();
            } catch(Exception) {
            }
        }

        /// <summary>
        /// Always defers: even on the UI thread the action runs in a later dispatcher cycle, after
        /// the current handler returns.
        /// </summary>
        public static void QueueOnUiThread(Action a_Action) {
            ThreadPool.QueueUserWorkItem(o => {
                Deployment.Current.Dispatcher.BeginInvoke(a_Action);
            });
        }

        /// <summary>
        /// Runs inline when already on the UI thread, so unlike QueueOnUiThread the action can
        /// finish before this call returns.
        /// </summary>
        public static void InvokeOnUiThread(Action a_Action) {
            if(Deployment.Current.Dispatcher.CheckAccess()) {
                a_Action();
            } else {
                Deployment.Current.Dispatcher.BeginInvoke(a_Action);
            }
        }

        /// <summary>
        /// Thread.SpinWait busy-loops a_Delay iterations on the pool thread before posting; the
        /// value counts spin iterations, not milliseconds.
        /// </summary>
        public static void QueueOnUiThread(Action a_Action, int a_Delay) {
            ThreadPool.QueueUserWorkItem(o => {
                Thread.SpinWait(a_Delay);
                Deployment.Current.Dispatcher.BeginInvoke(a_Action);
            });
        }

        /// <summary>
        /// Static, so one flag is shared by all pages for the life of the process.
        /// </summary>
        private static bool s_TrialChecked;
    }
}
