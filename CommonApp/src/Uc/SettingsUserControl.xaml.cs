/*
 * Settings panel that shows or hides fixed options (language choice, run under lock, no screen
 * timeout, screenshot by email) according to Show* flags, and saves each change through
 * AppSettingsBase under string keys. The constructor hooks language-text refresh and defers
 * InitSettings through the thread pool and then the dispatcher. Because of this, Show* flags set
 * right after construction in the same UI-thread step are already in place when InitSettings runs.
 * InitSettings loads stored values, applies a stored language, hooks double tap on the root frame
 * and pushes lock and idle settings to AppBase. Hosts can append extra boolean switches with
 * AddSetting; each switch writes its own key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Common.App.Base;
using Framework.Extension;
using Framework.Wp;
using Framework.Wp.Bitmap;
using Microsoft.Phone.Controls;

namespace Common.App.Uc
{
    public partial class SettingsUserControl
    {
        /// <summary>
        /// The Show* flags are applied to visibility only when InitSettings runs, so changing them
        /// later shows or hides nothing. _ShowScreenshotConfig is also checked on each double tap,
        /// and the lock and timeout flags on each UpdateFromCurrentState.
        /// </summary>
        private bool _ShowLanguageSelect;
        private bool _ShowLanguageSelectUseAsDefault;
        private bool _ShowRunUnderLockConfig;
        private bool _ShowScreenTimeoutConfig;
        /// <summary>
        /// Fallbacks passed to GetOrSetDefault when no value is stored yet under the run-under-lock
        /// or no-timeout key.
        /// </summary>
        private bool _RunUnderLockDefault = true;
        private bool _NoScreenTimeoutDefault = true;
        private bool _ShowScreenshotConfig;
        /// <summary>
        /// Storage keys for AppSettingsBase; renaming one leaves values saved under the old key
        /// unread.
        /// </summary>
        private const String c_RunUnderLockConfigKey = "RunUnderLock";
        private const String c_NoScreenTimeoutConfigKey = "NoScreenTimeout";
        private const String c_EnableScreenshotConfigKey = "EnableScreenshot";
        private const String c_ScreenshotEmailConfigKey = "ScreenshotEmail";
        private const String c_LanguageSelectedConfigKey = "LanguageSelected";
        private const String c_LanguageSelectedAsDefaultConfigKey = "LanguageSelectedAsDefault";

        public Boolean ShowLanguageSelect
        {
            get { return _ShowLanguageSelect; }
            set { _ShowLanguageSelect = value; }
        }

        public Boolean ShowLanguageSelectUseAsDefault
        {
            get { return _ShowLanguageSelectUseAsDefault; }
            set { _ShowLanguageSelectUseAsDefault = value; }
        }

        public Boolean ShowRunUnderLockConfig
        {
            get { return _ShowRunUnderLockConfig; }
            set { _ShowRunUnderLockConfig = value; }
        }

        public Boolean ShowScreenTimeoutConfig
        {
            get { return _ShowScreenTimeoutConfig; }
            set { _ShowScreenTimeoutConfig = value; }
        }

        public Boolean ShowScreenshotConfig
        {
            get { return _ShowScreenshotConfig; }
            set { _ShowScreenshotConfig = value; }
        }

        public Boolean RunUnderLockDefault
        {
            get { return _RunUnderLockDefault; }
            set { _RunUnderLockDefault = value; }
        }

        public Boolean NoScreenTimeoutDefault
        {
            get { return _NoScreenTimeoutDefault; }
            set { _NoScreenTimeoutDefault = value; }
        }

        public Boolean NoScreenTimeout
        {
            get; set;
        }

        /// <summary>
        /// Appends a labelled toggle switch bound to a_Key. Only a Boolean T produces anything; any
        /// other T adds nothing and gives no error. For key "Sound", the label is named
        /// "TextBlockSound" and the switch "ToggleSwitchSound", which is how UpdateText finds the
        /// label later.
        /// </summary>
        public void AddSetting<T>(String a_Text, String a_Key, T a_Default)
        {
            if (typeof(T) == typeof(Boolean))
            {
                // T is known to be Boolean here, so the cast yields a value and GetValueOrDefault
                // below returns a_Default itself.
                Boolean? l_Default = a_Default as Boolean?;
                TextBlock l_TextBlock = new TextBlock
                {
                  Name = "TextBlock" + a_Key,
                  Margin = new Thickness(0,-20,0,0),
                  FontSize = 28,
                  TextWrapping = TextWrapping.Wrap,
                  FontFamily = Resources["PhoneFontFamilyNormal"] as FontFamily, 
                  Text = a_Text
                };
                // The label is kept in _TextBlocks so UpdateText can relabel it after a language
                // change.
                _TextBlocks.Add(l_TextBlock);
                // The switch starts at the value stored under a_Key, or a_Default when none is.
                // IsChecked is set before the handlers are attached, so creating the switch writes
                // nothing.
                ToggleSwitch l_ToggleSwitch = new ToggleSwitch
                {
                    Name = "ToggleSwitch" + a_Key,
                    Tag = a_Key,
                    IsChecked = AppSettingsBase.GetOrSetDefault(a_Key, l_Default.GetValueOrDefault()),
                    Content = l_TextBlock
                };
                // Both directions use one handler, which reads IsChecked and stores it under the
                // key held in Tag.
                l_ToggleSwitch.Checked += CheckBoxOnCheckedChange;
                l_ToggleSwitch.Unchecked += CheckBoxOnCheckedChange;
                StackPanelSettings.Children.Add(l_ToggleSwitch);
            }
        }

        /// <summary>
        /// Holds only the labels created by AddSetting, not those declared in XAML.
        /// </summary>
        private readonly List<TextBlock> _TextBlocks = new List<TextBlock>();

        /// <summary>
        /// Relabels a switch added by AddSetting. The label is matched by the name
        /// "TextBlock"+a_Key. An unknown key does nothing, and if a key was added twice only the
        /// first label changes.
        /// </summary>
        public void UpdateText(String a_Key, String a_Text)
        {
            var l_Name = "TextBlock" + a_Key;
            var l_TextBlock = _TextBlocks.FirstOrDefault(t => t.Name == l_Name);
            if (l_TextBlock != null)
            {
                l_TextBlock.Text = a_Text;
            }
        }

        /// <summary>
        /// Depth-first search of the visual tree for a child of type T, optionally matched by name.
        /// A null parent returns null. A null or empty childName returns the first T found.
        /// Recursion only enters children that are not T, so a T whose name differs is skipped
        /// along with its whole subtree. For example, when searching Button "B" in Grid &gt; Button
        /// "A" &gt; Button "B", "B" is never found.
        /// </summary>
        public static T FindChild<T>(DependencyObject parent, String childName) where T : DependencyObject
        {
            if (parent == null)
                return null;
            T l_Result = null;
            int l_ChildrenCount = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < l_ChildrenCount; i++)
            {
                DependencyObject l_Child = VisualTreeHelper.GetChild(parent, i);
                var l_TypedChild = l_Child as T;
                if (l_TypedChild == null)
                {
                    l_Result = FindChild<T>(l_Child, childName);
                    if (l_Result != null)
                        break;
                }
                else
                {
                    if (!String.IsNullOrEmpty(childName))
                    {
                        var l_Element = l_Child as FrameworkElement;
                        if (l_Element != null && l_Element.Name == childName)
                        {
                            l_Result = (T)l_Child;
                            break;
                        }
                    }
                    else
                    {
                        l_Result = (T)l_Child;
                        break;
                    }
                }
            }
            return l_Result;
        }

        /// <summary>
        /// Handler for the AddSetting switches. The key comes from the Tag set there, and an
        /// indeterminate (null) IsChecked is stored as false.
        /// </summary>
        private void CheckBoxOnCheckedChange(Object a_Sender, RoutedEventArgs a_RoutedEventArgs)
        {
            ToggleSwitch l_ToggleSwitch = a_Sender as ToggleSwitch;
            if (l_ToggleSwitch != null)
            {
                String l_Key = l_ToggleSwitch.Tag as String;
                if (l_Key != null)
                {
                    Boolean l_IsChecked = l_ToggleSwitch.IsChecked.GetValueOrDefault();
                    AppSettingsBase.Set(l_Key, l_IsChecked);
                }
            }
        }

        public SettingsUserControl()
        {
            InitializeComponent();
            CommonText.OnLanguageChange += CommonTextOnOnLanguageChange;
            // Fills all labels in the current language at once; the handler ignores its argument,
            // so the empty string has no meaning.
            CommonTextOnOnLanguageChange(string.Empty);
            // The hop onto the pool thread and back to the dispatcher runs InitSettings on the UI
            // thread, but only after the code that constructed the control has finished.
            ThreadPool.QueueUserWorkItem(o =>
            {
                Dispatcher.BeginInvoke(InitSettings);
            });
            // The screenshot email is saved on every change reported by the email box, whether or
            // not it is valid.
            EmailTextBoxUserControl.OnEmailChanged += EmailTextBoxUserControlOnOnEmailChanged;
        }

        /// <summary>
        /// Rereads every label from CommonText.Instance; the language passed in is not used.
        /// </summary>
        private void CommonTextOnOnLanguageChange(String a_Language)
        {
            ListPickerLanguage.Header = CommonText.Instance.Language;
            CheckBoxUseSelectedLanguageAsDefaultText.Text = CommonText.Instance.SettingsLanguageAsDefault;
            CheckBoxRunUnderLockText.Text = CommonText.Instance.SettingsRunUnderLock;
            CheckBoxNoScreenTimeoutText.Text = CommonText.Instance.SettingsNoScreenTimeout;
            CheckBoxEnableScreenshotText.Text = CommonText.Instance.SettingsScreenshotOn;
            EmailTextBoxUserControl.Description = CommonText.Instance.SettingsScreenshotEmail;
        }

        private void EmailTextBoxUserControlOnOnEmailChanged(String a_Email)
        {
            AppSettingsBase.Set(c_ScreenshotEmailConfigKey, a_Email);
        }

        /// <summary>
        /// Skipped in the designer, so design views show the XAML defaults and no stored values are
        /// read.
        /// </summary>
        private void InitSettings()
        {
            if (!DesignerProperties.IsInDesignTool)
            {
                if (_ShowLanguageSelectUseAsDefault)
                {
                    CheckBoxUseSelectedLanguageAsDefault.IsChecked = AppSettingsBase.GetOrSetDefault(c_LanguageSelectedAsDefaultConfigKey, false);
                    CheckBoxUseSelectedLanguageAsDefault.Visibility = Visibility.Visible;
                }
                else
                {
                    CheckBoxUseSelectedLanguageAsDefault.Visibility = Visibility.Collapsed;
                }

                if (_ShowRunUnderLockConfig)
                {
                    CheckBoxRunUnderLock.IsChecked = AppSettingsBase.GetOrSetDefault(c_RunUnderLockConfigKey, _RunUnderLockDefault);
                    CheckBoxRunUnderLock.Visibility = Visibility.Visible;
                }
                else
                {
                    CheckBoxRunUnderLock.Visibility = Visibility.Collapsed;
                }

                if (_ShowScreenTimeoutConfig)
                {
                    CheckBoxNoScreenTimeout.IsChecked = AppSettingsBase.GetOrSetDefault(c_NoScreenTimeoutConfigKey, _NoScreenTimeoutDefault);
                    CheckBoxNoScreenTimeout.Visibility = Visibility.Visible;
                }
                else
                {
                    CheckBoxNoScreenTimeout.Visibility = Visibility.Collapsed;
                }
                if (_ShowScreenshotConfig)
                {
                    CheckBoxEnableScreenshot.IsChecked = AppSettingsBase.GetOrSetDefault(c_EnableScreenshotConfigKey, false);
                    CheckBoxEnableScreenshot.Visibility = Visibility.Visible;
                    EmailTextBoxUserControl.Email = AppSettingsBase.GetOrSetDefault(c_ScreenshotEmailConfigKey, String.Empty);
                    EmailTextBoxUserControl.Visibility = Visibility.Visible;
                }
                else
                {
                    CheckBoxEnableScreenshot.Visibility = Visibility.Collapsed;
                    EmailTextBoxUserControl.Visibility = Visibility.Collapsed;
                }
                if (_ShowLanguageSelect)
                {
                    ListPickerLanguage.Visibility = Visibility.Visible;
                    var l_LanguageCode = CommonText.Instance.CurrentLanguageCode;
                    // A stored language replaces the current one only when the as-default option
                    // is shown, enabled in storage and the stored code is non-empty.
                    if (_ShowLanguageSelectUseAsDefault && AppSettingsBase.GetOrDefault<Boolean>(c_LanguageSelectedAsDefaultConfigKey))
                    {
                        var l_LanguageCodeFromConfig = AppSettingsBase.GetOrDefault<String>(c_LanguageSelectedConfigKey);
                        if (l_LanguageCodeFromConfig.IsNotNullOrEmpty())
                        {
                            l_LanguageCode = l_LanguageCodeFromConfig;
                            CommonText.Instance.SetLanguage(l_LanguageCode);
                        }
                    }
                    UpdateListFromCurrentLanguageSelection();
                }
                else
                {
                    ListPickerLanguage.Visibility = Visibility.Collapsed;
                }
                // Screenshots are triggered by double tap anywhere in the root frame, not only on
                // this panel.
                AppBase.RootFrame.DoubleTap += RootFrameOnDoubleTap;
                // Pushes the loaded checkbox states to AppBase so stored settings take effect
                // without any user change.
                UpdateFromCurrentState();
            }
        }

        /// <summary>
        /// Rebuilds the picker items and selects the entry for the current language.
        /// SingleOrDefault throws if two items share a code. Setting the flag last lets the
        /// selection changes caused here pass through ListPickerLanguageChanged ignored, provided
        /// the flag was false beforehand.
        /// </summary>
        public void UpdateListFromCurrentLanguageSelection()
        {
            List<LanguageListItem> l_LanguageList = CreateLanguagesList();
            ListPickerLanguage.ItemsSource = l_LanguageList;
            var l_LanguageFromCommonText = l_LanguageList.SingleOrDefault(i => i.Code == CommonText.Instance.CurrentLanguageCode);
            if (l_LanguageFromCommonText != null)
            {
                ListPickerLanguage.SelectedItem = l_LanguageFromCommonText;
            }
            _ListPickerInitialized = true;
        }

        /// <summary>
        /// Pairs LanguageCodes[i] with OriginalLanguages[i] by index, so the second list needs at
        /// least as many entries. Code "de" gives CodeWithText "de - " followed by its name from
        /// LanguageCode2Name. The result is sorted by code.
        /// </summary>
        public List<LanguageListItem> CreateLanguagesList()
        {
            var l_Result = new List<LanguageListItem>();
            for (int i = 0; i < CommonText.Instance.LanguageCodes.Count; i++)
            {
                var l_Code = CommonText.Instance.LanguageCodes[i];
                var l_Text = CommonText.Instance.OriginalLanguages[i];
                LanguageListItem l_LanguageListItem = new LanguageListItem
                {
                    Code = l_Code,
                    CodeWithText = l_Code + " - " + CommonText.Instance.LanguageCode2Name(l_Code),
                    OriginalLanguageText = l_Text,
                    Supported = CommonText.Instance.IsLanguageSupported(l_Code)
                };
                l_Result.Add(l_LanguageListItem);
            }
            return l_Result.OrderBy(o => o.Code).ToList();
        }

        private void RootFrameOnDoubleTap(Object a_Sender, System.Windows.Input.GestureEventArgs a_GestureEventArgs)
        {
            // Acts only if the screenshot option is both shown and checked.
            if (CheckBoxEnableScreenshot.IsChecked.GetValueOrDefault() && _ShowScreenshotConfig)
            {
                // With an invalid address, only a notice is shown and no screenshot is taken.
                if (!EmailTextBoxUserControl.IsValid)
                {
                    PageBase.ShowPopupMessage(new PopupMessageParams
                    {
                        ShowClose = true,
                        AllowBack = true,
                        HeaderText = CommonText.Instance.Notice,
                        MessageText = CommonText.Instance.SettingsScreenshotMsg,
                        MessageType = MessageType.Ok
                    });
                    return;
                }
                // The image and the address are captured on the UI thread before the work item, so
                // the background thread never reads the control and the image matches the screen
                // at the moment of the tap.
                var l_ScreenShot = ScreenShots.Take();
                var l_TargetEmail = EmailTextBoxUserControl.Email;
                ThreadPool.QueueUserWorkItem(o =>
                {
                    AppBase.ValreLin.SendEmail(new ValreLin.WindowsPhone71Client.EmailSendRequest
                    {
                        Subject = AppInfo.NameAndVersion + " " + CommonText.Instance.SettingsScreenshot,
                        Body = CommonText.Instance.SettingsScreenshotAttach,
                        ServiceName = "mail@service.example",
                        ToEmails = new List<String>
                        {
                            l_TargetEmail
                        },
                        Attachments = new List<ValreLin.WindowsPhone71Client.EmailSendAttachment>
                        {
                            new ValreLin.WindowsPhone71Client.EmailSendAttachment
                            {
                                FileData = l_ScreenShot,
                                FileName = "Screenshot.jpg"
                            }
                        }
                    });
                    // The confirmation popup is marshalled back to the UI thread once SendEmail
                    // returns.
                    Dispatcher.BeginInvoke(() =>
                    {
                        PageBase.ShowPopupMessage(new PopupMessageParams
                        {
                            ShowClose = true,
                            AllowBack = true,
                            HeaderText = CommonText.Instance.Notification,
                            MessageText = CommonText.Instance.SettingsScreenshotTaken,
                            MessageType = MessageType.Ok
                        });
                    });
                });
            }
        }

        /// <summary>
        /// Applies only the options that are shown; for hidden ones AppBase keeps whatever value it
        /// had.
        /// </summary>
        private void UpdateFromCurrentState()
        {
            if (_ShowRunUnderLockConfig)
            {
                AppBase.RunUnderLock = CheckBoxRunUnderLock.IsChecked.GetValueOrDefault();
            }
            if (_ShowScreenTimeoutConfig)
            {
                AppBase.NoIdleDetection = CheckBoxNoScreenTimeout.IsChecked.GetValueOrDefault();
            }
        }

        private void CheckBoxEnableScreenshotSelectionChanged(Object a_Sender, RoutedEventArgs a_E)
        {
            AppSettingsBase.Set(c_EnableScreenshotConfigKey, CheckBoxEnableScreenshot.IsChecked.GetValueOrDefault());
        }

        private void CheckBoxRunUnderLockChanged(Object a_Sender, RoutedEventArgs a_E)
        {
            var l_IsChecked = CheckBoxRunUnderLock.IsChecked.GetValueOrDefault();
            // Switching off first shows a notice; the new value is still stored and applied right
            // after.
            if(!l_IsChecked)
            {
                PageBase.ShowPopupMessage(new PopupMessageParams
                {
                    AllowBack = true,
                    HeaderText = CommonText.Instance.Notification,
                    MessageText = CommonText.Instance.SettingsUnderLockChange,
                    MessageType = MessageType.Ok
                });                
            }
            AppSettingsBase.Set(c_RunUnderLockConfigKey, l_IsChecked);
            UpdateFromCurrentState();
        }


        private void CheckBoxNoScreenTimeoutChanged(Object a_Sender, RoutedEventArgs a_E)
        {
            AppSettingsBase.Set(c_NoScreenTimeoutConfigKey, CheckBoxNoScreenTimeout.IsChecked.GetValueOrDefault());
            UpdateFromCurrentState();
        }

        /// <summary>
        /// Guards ListPickerLanguageChanged against selection changes caused by filling or
        /// refilling the picker.
        /// </summary>
        private Boolean _ListPickerInitialized;

        /// <summary>
        /// Ignored until the list is built. A real choice sets the language and stores its code.
        /// The flag is then cleared so the rebuild's own selection changes are ignored, and the
        /// rebuild sets it back to true.
        /// </summary>
        private void ListPickerLanguageChanged(Object a_Sender, SelectionChangedEventArgs a_E)
        {
            if(!_ListPickerInitialized)
            {
                return;
            }
            var l_ListPicker = a_Sender as ListPicker;
            if (l_ListPicker != null)
            {
                var l_LanguageListItem = l_ListPicker.SelectedItem as LanguageListItem;
                if (l_LanguageListItem != null)
                {
                    var l_LanguageCode = l_LanguageListItem.Code;
                    CommonText.Instance.SetLanguage(l_LanguageCode);
                    AppSettingsBase.Set(c_LanguageSelectedConfigKey, l_LanguageCode);
                    _ListPickerInitialized = false;
                    UpdateListFromCurrentLanguageSelection();
                }
            }
        }

        /// <summary>
        /// The stored flag is read by InitSettings to decide whether the saved language is applied.
        /// </summary>
        private void CheckBoxUseSelectedLanguageChanged(Object a_Sender, RoutedEventArgs a_E)
        {
            AppSettingsBase.Set(c_LanguageSelectedAsDefaultConfigKey, CheckBoxUseSelectedLanguageAsDefault.IsChecked.GetValueOrDefault());
        }
    }
}
