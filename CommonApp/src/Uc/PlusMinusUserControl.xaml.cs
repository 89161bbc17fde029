/*
 * Provides a numeric stepper whose plus and minus buttons move Number by Steps. All changes go
 * through the Number setter. It clamps the value to NumberMin..NumberMax, shows it in invariant
 * culture, enables each button only while a step in that direction is possible, and raises
 * ValueChanged. Changing NumberMin or NumberMax does not re-clamp the current value; the limits
 * apply at the next assignment.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace Common.App.Uc {
	public partial class PlusMinusUserControl : UserControl {

		public event ValueChange ValueChanged;

		private int _NumberMax = int.MaxValue;
		public int NumberMax {
			get { return _NumberMax; }
			set { _NumberMax = value; }
		}
		private int _NumberMin = int.MinValue;
		public int NumberMin {
			get { return _NumberMin; }
			set { _NumberMin = value; }
		}
		private int _Steps = 1;
		public int Steps {
			get { return _Steps; }
			set { _Steps = value; }
		}

		public double NumberFontSize {
			get { return TextBlockNumber.FontSize; }
			set { TextBlockNumber.FontSize = value; }
		}
		public string MainText {
			get { return TextBlockMain.Text; }
			set { TextBlockMain.Text = value; }
		}
		public string DescriptionText {
			get { return TextBlockDescription.Text; }
			set { TextBlockDescription.Text = value; }
		}

		private int _Number;
		public int Number {
			get { return _Number; }
			set {
				_Number = value;
				// Max is checked before min, so if NumberMin exceeds NumberMax the value ends at
				// NumberMin. Example: Max 10, Number 8, Steps 5 gives 13, clamped to 10, and
				// ButtonUp turns disabled.
				if (_Number >= NumberMax) {
					_Number = NumberMax;
				}
				if (_Number <= _NumberMin) {
					_Number = _NumberMin;
				}
				TextBlockNumber.Text = _Number.ToString(CultureInfo.InvariantCulture);
				ButtonUp.IsEnabled = _Number < NumberMax;
				ButtonDown.IsEnabled = _Number > NumberMin;
				// Raised on every assignment, including when clamping leaves the value unchanged.
				if (ValueChanged != null) {
					ValueChanged(_Number);
				}
			}
		}

		public PlusMinusUserControl() {
			InitializeComponent();
			ButtonUp.Click += UpClick;
			ButtonDown.Click += DownClick;

		}

		private void UpClick(object a_Sender, RoutedEventArgs a_E) {
			Number += _Steps;
		}

		private void DownClick(object a_Sender, RoutedEventArgs a_E) {
			Number -= _Steps;
		}
	}
}
