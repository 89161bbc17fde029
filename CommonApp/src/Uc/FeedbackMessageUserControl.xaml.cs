/*
 * Shows a feedback text box whose draft is saved in app settings on every change and restored when
 * SetFocus is called. The send button opens a two-button popup. The first choice sends the text in
 * the background through the app's email API and reports success or failure. The second opens the
 * phone's mail composer. Success, or opening the composer, shows a thanks popup and collapses the
 * control; cancelling just collapses it. Labels come from CommonText and are refreshed on each
 * language change.
 */
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Common.App.Base;
using Framework.Wp;
using Microsoft.Phone.Tasks;

namespace Common.App.Uc
{
    public partial class FeedbackMessageUserControl : UserControl
    {
        #region - Overhead -------------------------------------------------------------------------------------------
        public FeedbackMessageUserControl()
        {
            InitializeComponent();

            // The labels are filled once now and again on each language change.
            CommonText.OnLanguageChange += CommonTextOnOnLanguageChange;
            CommonTextOnOnLanguageChange(string.Empty);
        }

        private void CommonTextOnOnLanguageChange( string a_Language)
        {
            TextBlockFeedbackHead.Text = CommonText.Instance.FeedbackHead;
            TextBlockFeedbackHint.Text = CommonText.Instance.FeedbackHint;
            TextBlockFeedbackSend.Text = CommonText.Instance.FeedbackSend;
            TextBlockFeedbackBack.Text = CommonText.Instance.Back;
        }
        #endregion

        #region - Public Methods -------------------------------------------------------------------------------------
        /// <summary>
        /// Set focus
        /// </summary>
        public void SetFocus()
        {
            // Reads the draft saved under the same key and version argument that
            // TextBoxFeedback_OnTextChanged writes, with an empty string as the default.
            TextBoxFeedback.Text = AppSettingsBase.GetOrSetDefault<string>("FeedbackText", string.Empty, VersionDependency.CurrentAssemblyAndAppVersion);

            // we need to delay the focus until text box is visible to have focus work
            ThreadPool.QueueUserWorkItem(o =>
                                         Dispatcher.BeginInvoke(() => TextBoxFeedback.Focus()));
        }
        #endregion

        #region - Event Handling Methods -----------------------------------------------------------------------------
        private void AppFeedbackClick(object a_Sender, RoutedEventArgs a_E)
        {
            // The Button1 text pairs with the OkOrConfirmOrButton1 callback (SendDirectly), and
            // the Button2 text pairs with CancelOrButton2 (SendViaEmail).
            var param = new PopupMessageParams {MessageType = MessageType.Custom2, MessageText = CommonText.Instance.FeedbackChooseText, HeaderText = CommonText.Instance.FeedbackChoose, Button1Text = CommonText.Instance.FeedbackSendAnonymous, Button2Text = CommonText.Instance.FeedbackSendEmail, ShowClose = false, OkOrConfirmOrButton1 = OkOrConfirmOrButton1, CancelOrButton2 = CancelOrButton2, Button2Symbol = "ȋ", Button2SymbolFontSize = 28, Button2SymbolMargin = new Thickness(-12, 6, 0, 0), Button1Symbol = "ƻ", Button1SymbolFontSize = 30, Button1SymbolMargin = new Thickness(0, 9, 0, 0) };
            PageBase.ShowPopupMessage(param);
        }

        private void CancelOrButton2(PopupMessageParams a_PopupMessageParams)
        {
            SendViaEmail();
        }

        private void OkOrConfirmOrButton1(PopupMessageParams a_PopupMessageParams)
        {
            SendDirectly();
        }

        private void SendViaEmail()
        {
            string text = TextBoxFeedback.Text;
            _EmailComposeTask = new EmailComposeTask { To = AppInfo.FeedbackEmail, Subject = AppInfo.NameAndVersion + " Feedback", Body = text };
            _EmailComposeTask.Show();

            // Done runs right after Show, without knowing whether the mail is sent, so the thanks
            // popup and the collapse happen as the composer opens.
            Done();
        }

        private void SendDirectly()
        {
            // The text is read on the calling thread before the work item is queued, because the
            // text box must not be touched from the pool thread.
            string text = TextBoxFeedback.Text;


            ThreadPool.QueueUserWorkItem( o=>
                                          {
                                              var api = AppBase.ValreLin;

                                              var request = new ValreLin.WindowsPhone71Client.EmailSendRequest();
                                              request.Subject = AppInfo.NameAndVersion + " Feedback";
                                              request.Body = text;
                                              request.ServiceName = "mail@feedback.example";
                                              request.ToEmails = new System.Collections.Generic.List<string>() { AppInfo.FeedbackEmail };

                                              // EmailSentCallback checks thread access itself, so
                                              // it works on whichever thread the API calls it.
                                              api.SendEmail(request, EmailSentCallback);
                                          }
                );
        }
        private void EmailSentCallback(bool a_Success, string a_ErrorInfo)
        {
            if (!Dispatcher.CheckAccess())
            {
                // Re-enters on the dispatcher thread, because the popup and the Visibility change
                // in Done touch UI objects.
                Dispatcher.BeginInvoke(() => EmailSentCallback( a_Success, a_ErrorInfo));
                
                return;
            }

            // On failure the control stays visible with the text intact, so the user can retry or
            // switch to the composer.
            if (a_Success == false)
            {
                PageBase.ShowPopupMessage(new PopupMessageParams { MessageType = MessageType.Close, MessageText = CommonText.Instance.FeedbackSendFail, HeaderText = ""});
                return;
            }

            Done();
        }

        private void Done()
        {
            // show thanks
            var param = new PopupMessageParams { MessageType = MessageType.Close, MessageText = CommonText.Instance.FeedbackThanks };
            PageBase.ShowPopupMessage(param);

            // Collapsing hides the control without clearing the box, so the saved draft remains.
            Visibility = Visibility.Collapsed;
        }

        private void FeedbackCancelClick(object a_Sender, RoutedEventArgs a_E)
        {
            Visibility = Visibility.Collapsed;
        }

        private void TextBoxFeedback_OnTextChanged(object a_Sender, TextChangedEventArgs a_E)
        {
            // Saves on each change so the draft survives leaving the control; SetFocus reads it
            // back.
            AppSettingsBase.Set("FeedbackText", TextBoxFeedback.Text, VersionDependency.CurrentAssemblyAndAppVersion);
        }

        /// <summary>
        /// Kept as a field so the composer task stays referenced after SendViaEmail returns.
        /// </summary>
        private EmailComposeTask _EmailComposeTask;
        #endregion
    }
}
