/*
 * Shows one recording as a two-line list item, with the name on the first line and a duration,
 * size and start summary on the second. InitRecordUiItem stores the RecordInfo that the Play and
 * Edit buttons later pass out through the PlayRecording and EditRecording events. The static
 * formatters are also used by the recordings menu.
 */
namespace Common.App.Uc
{
	using System;
	using System.Text;
	using System.Windows;
	using System.Windows.Controls;
	using Framework.Audio;

	public partial class RecordingsItemUserControl
	{
		private RecordInfo _RecordInfo;

		// Constructor

		public RecordingsItemUserControl()
		{
			this.InitializeComponent();

			CommonText.OnLanguageChange += this.CommonTextOnOnLanguageChange;
		}

		// Events

		public event PlayRecording PlayRecording;

		public event EditRecording EditRecording;

		// Properties

		public RecordInfo RecordInfo
		{
			get { return _RecordInfo; }
		}

		// Methods

		public void InitRecordUiItem(RecordInfo a_RecordInfo)
		{
			_RecordInfo = a_RecordInfo;
			TextBlockLine1.Text = GetRecordingName(_RecordInfo);
			TextBlockLine2.Text = GetRecordingDetails(_RecordInfo);
		}

		/// <summary>
		/// A language change refreshes only the name line, and the details line keeps its text.
		/// </summary>
		private void CommonTextOnOnLanguageChange(string a_Language)
		{
			TextBlockLine1.Text = GetRecordingName(_RecordInfo);
		}

		public static string GetRecordingName(RecordInfo a_RecordInfo)
		{
			return a_RecordInfo.Name;
		}

		/// <summary>
		/// For a recording of 1 h 5 min 9 s and 3,145,728 bytes this gives "⌚ 01:05:09  (3 MB) "
		/// followed by the short date, two spaces and the short time. Under an hour the hours part
		/// is left out, as in "04:07". The size is bytes / 1024 / 1024 with at most two decimals,
		/// so 1,572,864 bytes shows as "1.5".
		/// </summary>
		public static string GetRecordingDetails(RecordInfo a_RecordInfo)
		{
			StringBuilder lSb = new StringBuilder(100);
			lSb.Append("⌚ ");
			if (a_RecordInfo.Duration.Hours > 0)
			{
				lSb.Append(a_RecordInfo.Duration.Hours.ToString("D2"));
				lSb.Append(":");
			}
			lSb.Append(a_RecordInfo.Duration.Minutes.ToString("D2"));
			lSb.Append(":");
			lSb.Append(a_RecordInfo.Duration.Seconds.ToString("D2"));
			var lSize = a_RecordInfo.SizeBytes / 1024.0 / 1024.0;
			lSb.Append("  (");
			lSb.Append(lSize.ToString("0.##"));
			lSb.Append(" MB) ");
			lSb.Append(a_RecordInfo.StartTime.ToShortDateString());
			lSb.Append("  ");
			lSb.Append(a_RecordInfo.StartTime.ToShortTimeString());

			return lSb.ToString();
		}

		/// <summary>
		/// Raises PlayRecording with the stored record only if there is a subscriber and the sender
		/// is a Button.
		/// </summary>
		private void PlayClick(Object a_Sender, RoutedEventArgs a_E)
		{
			if (PlayRecording != null)
			{
				Button l_Button = a_Sender as Button;
				if (l_Button != null)
				{
					PlayRecording(_RecordInfo);
				}
			}
		}

		/// <summary>
		/// Same checks as PlayClick, but raises EditRecording so the owner can open the menu for
		/// this record.
		/// </summary>
		private void EditClick(Object a_Sender, RoutedEventArgs a_E)
		{
			if (EditRecording != null)
			{
				Button l_Button = a_Sender as Button;
				if (l_Button != null)
				{
					EditRecording(_RecordInfo);
				}
			}
		}
	}
}
