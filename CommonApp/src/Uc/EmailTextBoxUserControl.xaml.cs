/*
 * Wraps a text box and a contact-picker button for entering one email address, keeping the text in
 * app settings and raising OnEmailChanged. Typing saves and notifies on every text change. Losing
 * focus or picking a contact first checks the address and shows a message box when it does not
 * match. The constructor restores the last saved text, except in the designer, where settings are
 * not read.
 */
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using Framework.Extension;
using Framework.Wp;
using Microsoft.Phone.Tasks;
using TextChangedEventArgs = System.Windows.Controls.TextChangedEventArgs;

namespace Common.App.Uc
{
    public delegate void EmailChanged(string a_Email);

    public partial class EmailTextBoxUserControl : UserControl
    {
        public EmailTextBoxUserControl()
        {
            InitializeComponent();

            // wire-up
            TextBoxEmail.LostFocus += TextBoxEmailLostFocus;
            TextBoxEmail.TextChanged += TextBoxEmailChanged;

            ButtonSelectContact.Tap += SelectContact;

            // enable usage of the control even in the designer
            if (DesignerProperties.IsInDesignTool)
            {
                return;
            }
            // load
            string email = AppSettingsBase.GetOrDefault<string>("EmailTextBoxUserControl", VersionDependency.CurrentAssemblyAndAppVersion);
            // The saved value is looked up with the same key and version argument that
            // SaveAndNotifyEmail writes with.
            if (email.IsNotNullOrEmpty())
            {
                TextBoxEmail.Text = email;
                if (OnEmailChanged != null)
                {
                    OnEmailChanged(email);
                }
            }
        }

        /// <summary>
        /// The short description for the control, e.g. "Your Email".
        /// </summary>
        public string Description
        {
            set { TextBlockDescription.Text = value; }
            get { return TextBlockDescription.Text; }
        }

        public string Email
        {
            get { return TextBoxEmail.Text; }
            set { TextBoxEmail.Text = value; }
        }

        public bool IsValid
        {
            get
            {
                // Blank or whitespace-only text is rejected before the pattern runs.
                if (TextBoxEmail.Text.IsNullOrEmptyWithTrim())
                {
                    return false;
                }
                return IsValidEmailAddress(TextBoxEmail.Text);
            }
        }

        public bool IsEmpty
        {
            get { return TextBoxEmail.Text.IsNullOrEmptyWithTrim(); }
        }

        /// <summary>
        /// Have a look if an Email is correct
        /// </summary>
        public static bool IsValidEmailAddress(string s)
        {
            Regex regex = new Regex(@"[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?");
            return regex.IsMatch(s);
        }

        private void TextBoxEmailLostFocus(object a_Sender, RoutedEventArgs a_E)
        {
            FireEmailChangeIfValid();
        }

        /// <summary>
        /// Disclose of email change when its value is correct
        /// </summary>
        private void FireEmailChangeIfValid()
        {
            // An empty box is left alone without a message, so clearing the field raises no
            // warning.
            if (IsEmpty)
            {
                return;
            }
            if (!IsValid)
            {
                MessageBox.Show("The Email you entered seems not to be valid!");
                return;
            }
            SaveAndNotifyEmail();
        }

        private void SelectContact(object a_Sender, RoutedEventArgs a_E)
        {
            // set email
            _EmailAddressChooserTask = new EmailAddressChooserTask();
            // A new chooser is created on each tap and kept in a field, so it stays referenced
            // until Completed fires.
            _EmailAddressChooserTask.Completed += EmailAddressChooserTaskCompleted;
            _EmailAddressChooserTask.Show();
        }

        private void EmailAddressChooserTaskCompleted(object a_Sender, EmailResult a_EmailResult)
        {
            // A null address leaves the box unchanged. Otherwise the picked address is checked the
            // same way as typed text.
            if (a_EmailResult.Email != null)
            {
                TextBoxEmail.Text = a_EmailResult.Email;
                FireEmailChangeIfValid();
            }
        }

        private EmailAddressChooserTask _EmailAddressChooserTask;

        private void TextBoxEmailChanged(object a_Sender, TextChangedEventArgs a_E)
        {
            // Every keystroke saves and notifies without validation, so handlers can receive
            // partial text. Only focus loss and contact picking validate.
            SaveAndNotifyEmail();
        }

        private void SaveAndNotifyEmail()
        {
            AppSettingsBase.Set("EmailTextBoxUserControl", TextBoxEmail.Text, VersionDependency.CurrentAssemblyAndAppVersion);
            if (OnEmailChanged != null)
            {
                OnEmailChanged(TextBoxEmail.Text);
            }
        }

        public event EmailChanged OnEmailChanged;

    }
}
