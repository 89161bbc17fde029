// Stand-in of the phone platform (Silverlight for Windows Phone 7.1): System.Windows.Clipboard and
// System.Windows.MessageBox. Each prints one host line; a message box takes the user's answer
// from PhoneStandIn.PhoneHost.MessageBoxAnswer (default OK).
using System;
using PhoneStandIn;

namespace System.Windows
{
    public static class Clipboard
    {
        public static void SetText(string text)
        {
            if (text == null) throw new ArgumentNullException("text");
            PhoneHost.Report("[clipboard] " + text);
        }
    }

    public enum MessageBoxButton { OK = 0, OKCancel = 1 }

    public enum MessageBoxResult { None = 0, OK = 1, Cancel = 2 }

    /// <summary>Modal as on the phone: Show returns the button the user pressed.</summary>
    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText)
        {
            return Show(messageBoxText, string.Empty, MessageBoxButton.OK);
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button)
        {
            if (messageBoxText == null) throw new ArgumentNullException("messageBoxText");
            Func<string, string, MessageBoxButton, MessageBoxResult> answer = PhoneHost.MessageBoxAnswer;
            MessageBoxResult result = answer != null ? answer(messageBoxText, caption ?? string.Empty, button) : MessageBoxResult.OK;
            PhoneHost.Report("[messagebox] " + (string.IsNullOrEmpty(caption) ? string.Empty : caption + ": ") + messageBoxText
                + " [" + button + "] -> " + result);
            return result;
        }
    }
}
