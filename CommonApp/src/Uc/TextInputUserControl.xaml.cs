/*
 * Shows a prompt overlay with a text box. Init stores the callback, sets the prompt and localized
 * button captions, applies an optional preset and focuses the box. OK passes the box text to the
 * callback and hides the overlay, while Cancel only hides it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Framework.Extension;

namespace Common.App.Uc {
	public partial class TextInputUserControl : UserControl {
		public TextInputUserControl() {
			InitializeComponent();
		}

		private TextEntered _TextEnteredCallback;

		public void Init(string a_Message, TextEntered a_TextEntered, string a_Preset = null) {
			Visibility = Visibility.Visible;
			_TextEnteredCallback = a_TextEntered;
			TextBlockMessage1.Text = a_Message;

			// With no preset, the text left from the previous use stays in the box.
			if (a_Preset.IsNotNullOrEmpty()) {
				TextBoxText.Text = a_Preset;
			}
			ButtonCloseCancel.OuterText=CommonText.Instance.Cancel;
			ButtonCloseOk.OuterText=CommonText.Instance.OK;
			TextBoxText.Focus();
		}

		public void Hide() {
			Visibility = Visibility.Collapsed;
		}

		private void ButtonOkClick(object a_Sender, RoutedEventArgs a_E) {
			// Init must have run so the callback is set. The callback is invoked before the
			// overlay collapses.
			_TextEnteredCallback(TextBoxText.Text);
			Visibility = Visibility.Collapsed;
		}

		private void ButtonCloseClick(object a_Sender, RoutedEventArgs a_E) {
			Visibility = Visibility.Collapsed;
		}
	}
}
