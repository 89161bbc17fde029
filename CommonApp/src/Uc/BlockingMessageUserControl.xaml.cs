/*
 * Shows an overlay with up to two message lines and an optional progress bar. Init makes it
 * visible, shows only the non-empty messages and resets the bar to its minimum width. SetProgress
 * then widens the bar as a share of the border's width, and Hide collapses the whole control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Framework.Extension;

namespace Common.App.Uc {
	public partial class BlockingMessageUserControl : UserControl {
		public BlockingMessageUserControl() {
			InitializeComponent();
		}

		public void Init(string a_Message1, string a_Message2, bool a_HasProgress) {
			Visibility = Visibility.Visible;
			GridProgress.Visibility = a_HasProgress ? Visibility.Visible : Visibility.Collapsed;
			// Resets to the same 2-unit floor that SetProgress keeps, so a reused overlay starts
			// empty.
			RectangleProgress.Width = 2;

			if (a_Message1.IsNotNullOrEmpty()) {
				TextBlockMessage1.Visibility = Visibility.Visible;
				TextBlockMessage1.Text = a_Message1;
			} else {
				TextBlockMessage1.Visibility = Visibility.Collapsed;
			}
			if (a_Message2.IsNotNullOrEmpty()) {
				TextBlockMessage2.Visibility = Visibility.Visible;
				TextBlockMessage2.Text = a_Message2;
			} else {
				TextBlockMessage2.Visibility = Visibility.Collapsed;
			}
		}

		public void SetProgress(double a_Percent) {
			double l_Width = RectangleBorder.Width;
			// The width is truncated to int before scaling: a 300.7 border at 50% gives 150.
			// Results of 2 or less leave the bar as it is.
			double l_ActualWidth = (int)l_Width * (a_Percent / 100.0);
			if (l_ActualWidth > 2) {
				RectangleProgress.Width = l_ActualWidth;
			}
		}

		public void Hide() {
			Visibility = Visibility.Collapsed;
		}

	}
}
