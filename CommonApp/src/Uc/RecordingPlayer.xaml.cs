/*
 * Plays a recorded audio file with a waveform view, transport buttons and a position slider.
 * SetRecordInfoAndStart disables the buttons, starts the asynchronous waveform render, shows the
 * control and calls StartPlay, which builds a new SeAudioFilePlayer, subscribes to its events and
 * re-enables the controls. Player events are queued onto the UI thread through
 * PageBase.QueueOnUiThread before they touch the view. Position uses three scales: player percent
 * 0–100, slider value as percent times 10, and line X over a 400-unit width. Durations are
 * estimated as SizeBytes / 32 plus 500 ms.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Common.App.Base;
using Common.App.Controls;
using Framework.Audio;
using Framework.Extension;

namespace Common.App.Uc {
	public partial class RecordingPlayer : UserControl {

		private MediaElement _MediaPlayer = null;

		public void SetMediaPlayer(MediaElement a_MediaElement) {
			_MediaPlayer = a_MediaElement;
		}

		private RecordInfo _CurrentRecordInfo = null;
		private SeAudioFilePlayer _RawAudioFilePlayer = null;
		private double _PlaySpeed = 0;
		/// <summary>
		/// Tracks what the Play/Pause buttons show. It can differ from the player's IsPaused, and
		/// ApplyPositionChange reconciles the two.
		/// </summary>
		private enum PlayState { Paused, Playing }
		private PlayState _PlayState = PlayState.Paused;

		public bool ShowNormalizer {
			set { StackPanelDynamicNormalizer.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
		}
		public bool ShowAmplifier {
			set { GridAmplifier.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
		}

		/// <summary>
		/// True hides the back and info panels and drops the border. False shows both panels with a
		/// 2-unit border.
		/// </summary>
		public bool InlineMode {
			set {
				Visibility l_Visible = Visibility.Visible;
				if (value) {
					l_Visible = Visibility.Collapsed;
					BorderRecordPlayer.BorderThickness = new Thickness(0, 0, 0, 0);
				} else {
					BorderRecordPlayer.BorderThickness = new Thickness(2, 2, 2, 2);
				}
				StackPanelBack.Visibility = l_Visible;
				StackPanelRecordInfo.Visibility = l_Visible;
			}
		}

		public RecordingPlayer() {
			InitializeComponent();
			ShowAmplifier = false;
			ShowNormalizer = false;
			CommonText.OnLanguageChange += CommonTextOnOnLanguageChange;
			// Called once with an empty string so the localized Back label is filled before any
			// language change occurs.
			CommonTextOnOnLanguageChange(string.Empty);
			WaveViewer.RenderComplete += WaveViewerOnRenderComplete;
			WaveViewer.RenderProgress += WaveViewerOnRenderProgress;
			// Lets the device back key close the player instead of leaving the page; see
			// PageBaseOnOnBackKeyPressed.
			PageBase.OnBackKeyPressed += PageBaseOnOnBackKeyPressed;
		}

		private void WaveViewerOnRenderProgress(double a_Percent) {
			// Maps render percent onto the 400-unit width; 25% gives X = 100.
			double l_X = a_Percent * 400.0 / 100;
			ScanLine.X1 = l_X;
			ScanLine.X2 = l_X;
		}

		private void CommonTextOnOnLanguageChange(string a_Language) {
			// Stays null until the first SetRecordInfoAndStart, so only the Back label is updated
			// before then.
			if (_CurrentRecordInfo != null) {
				TextBlockLine1.Text = RecordingsItemUserControl.GetRecordingName(_CurrentRecordInfo);
				TextBlockLine2.Text = RecordingsItemUserControl.GetRecordingDetails(_CurrentRecordInfo);
			}

			TextBlockRecordBack.Text = CommonText.Instance.Back;
		}

		public void SetRecordInfoAndStart(RecordInfo a_RecordInfo) {
			// Buttons are disabled first and re-enabled at the end of StartPlay.
			// _CurrentRecordInfo must be set before StartPlay, which reads it for the name, the
			// file and the duration.
			DisableAllControls();
			_CurrentRecordInfo = a_RecordInfo;
			WaveViewer.ClearOscilloscope();
			WaveViewer.RenderFileAsync(a_RecordInfo);
			// Puts the slider and progress line back at the start for the new recording.
			PositionSlider.Value = 0;
			ProgressLine.X2 = 0;


			Visibility = Visibility.Visible;
			StartPlay();
		}

		private void DisableAllControls() {
			ButtonBegin.IsEnabled = false;
			ButtonFastBackward.IsEnabled = false;
			ButtonPlay.IsEnabled = false;
			ButtonPause.IsEnabled = false;
			ButtonFastForward.IsEnabled = false;
			ButtonRecord.IsEnabled = false;
			ButtonBack.IsEnabled = false;
			ScanLine.Visibility = Visibility.Visible;
		}

		private void WaveViewerOnRenderComplete() {
		}

		private void StartPlay() {
			// Handlers are attached before PlayFile so position and finish events from the start
			// of playback are caught.
			_RawAudioFilePlayer = new SeAudioFilePlayer();
			TextBlockLine1.Text = RecordingsItemUserControl.GetRecordingName(_CurrentRecordInfo);
			TextBlockLine2.Text = RecordingsItemUserControl.GetRecordingDetails(_CurrentRecordInfo);
			_PlayState = PlayState.Playing;
			_RawAudioFilePlayer.LastBlock += RawAudioFilePlayerOnLastBlock;
			_RawAudioFilePlayer.PositionChange += RawAudioFilePlayerOnPositionChange;
			_RawAudioFilePlayer.PlayFinished += RawAudioFilePlayerOnPlayFinished;
			bool l_FileLoaded = _RawAudioFilePlayer.PlayFile(_CurrentRecordInfo);
			_PlayState = PlayState.Playing;
			AdjustButtons();
			// Integer division on long: SizeBytes 320000 gives 10000 + 500 = 10500 ms, shown as
			// "00:10". Only the Minutes and Seconds parts are shown, so hours are not displayed.
			long l_Duration = (_CurrentRecordInfo.SizeBytes / 32) + 500; //durationMs, comes in exact
			TimeSpan l_Span = TimeSpan.FromMilliseconds(l_Duration);
			TextBlockEnd.Text = l_Span.Minutes.ToString("D2") + ":" + l_Span.Seconds.ToString("D2");
			EnableAllControls();
		}

		private void EnableAllControls() {
			ButtonBegin.IsEnabled = true;
			ButtonFastBackward.IsEnabled = true;
			// Play stays disabled because playback has just started, matching the state
			// AdjustButtons set above.
			ButtonPlay.IsEnabled = false;
			ButtonPause.IsEnabled = true;
			ButtonFastForward.IsEnabled = true;
			ButtonRecord.IsEnabled = true;
			ButtonBack.IsEnabled = true;
			ScanLine.Visibility = Visibility.Collapsed;
		}

		private void RawAudioFilePlayerOnPlayFinished() {
			// Button state is changed only from the queued call on the UI thread.
			PageBase.QueueOnUiThread(ApplyPlayFinished);
		}

		private void ApplyPlayFinished() {
			_PlayState = PlayState.Paused;
			AdjustButtons();
		}

		private void AdjustButtons() {
			// Play is enabled only while paused, and Pause only while playing.
			bool l_Playing = _PlayState == PlayState.Playing;
			ButtonPlay.IsEnabled = !l_Playing;
			ButtonPause.IsEnabled = l_Playing;
		}

		private void RawAudioFilePlayerOnPositionChange(double a_PositionPercent) {
			PageBase.QueueOnUiThread(() => { ApplyPositionChange(a_PositionPercent); });
		}

		/// <summary>
		/// Set on mouse-down and cleared when manipulation completes. While it is true, player
		/// position reports leave the slider alone so it does not jump under the user's finger.
		/// </summary>
		private bool _UserSlideActive = false;

		private void ApplyPositionChange(double a_PositionPercent) {
			// 50% gives a progress line X2 of 200 and a slider value of 500.
			ProgressLine.X2 = 400.0 * (a_PositionPercent / 100.0);
			if (!_UserSlideActive) {
				PositionSlider.Value = a_PositionPercent * 10;
			}
			// If the buttons say paused but the player is running mid-file, the buttons switch to
			// playing. Positions of exactly 0 or 100 leave the paused state in place.
			if (_PlayState == PlayState.Paused) {
				if (!_RawAudioFilePlayer.IsPaused) {
					if (a_PositionPercent > 0 && a_PositionPercent < 100.0) {
						_PlayState = PlayState.Playing;
						AdjustButtons();
					}
				}
			}
			
			long l_Duration = (_CurrentRecordInfo.SizeBytes / 32) + 500; //durationMs, comes in exact
			// With a 10500 ms duration at 40%, this gives 4200 ms played and 6300 ms remaining,
			// shown as "00:04" and "-00:06".
			double l_Current = l_Duration * a_PositionPercent / 100.0;
			double l_Remaining = l_Duration - l_Current;
			TimeSpan l_PlayedSpan = TimeSpan.FromMilliseconds(l_Current);
			TimeSpan l_RemainingSpan = TimeSpan.FromMilliseconds(l_Remaining);
			TextBlockPlayed.Text = l_PlayedSpan.Minutes.ToString("D2") + ":" + l_PlayedSpan.Seconds.ToString("D2");
			TextBlockToBePlayed.Text = "-" + l_RemainingSpan.Minutes.ToString("D2") + ":" + l_RemainingSpan.Seconds.ToString("D2");
		}

		private void RawAudioFilePlayerOnLastBlock() {
		}

		private void PositionSliderValueChanged(object a_Sender, RoutedPropertyChangedEventArgs<double> a_E) {
			double l_Duration = (_CurrentRecordInfo.SizeBytes / 32) + 500; //durationMs, comes in exact
			// Slider / 10 gives percent and / 100 gives a fraction; a slider value of 500 on a
			// 10500 ms file gives 5250 ms, shown as "00:05:250".
			double l_Milliseconds = l_Duration * PositionSlider.Value / 10.0 / 100.0;
			var l_Span = TimeSpan.FromMilliseconds(l_Milliseconds);
			TextBlockCurrent.Text = l_Span.Minutes.ToString("D2") + ":" + l_Span.Seconds.ToString("D2") + ":" + l_Span.Milliseconds.ToString("D3");
		}

		private void PositionSliderHold(object a_Sender, GestureEventArgs a_E) {
		}

		private void PlayClick(object a_Sender, RoutedEventArgs a_E) {
			_RawAudioFilePlayer.IsPaused = false;
			_PlayState = PlayState.Playing;
			AdjustButtons();
		}

		private void RecordClick(object a_Sender, RoutedEventArgs a_E) {

		}

		private void FastForwardClick(object a_Sender, RoutedEventArgs a_E) {
			// Converts the slider to percent and jumps 4 points, so 50 becomes 54. From 95 up the
			// click does nothing.
			var l_Current = PositionSlider.Value / 10;
			if (l_Current < 95) {
				l_Current += 4;
			} else {
				return;
			}
			_RawAudioFilePlayer.SetPosition(l_Current);
			PositionSlider.Value = l_Current * 10;
			_PlayState = PlayState.Playing;
			AdjustButtons();
		}

		private void PauseClick(object a_Sender, RoutedEventArgs a_E) {
			_RawAudioFilePlayer.IsPaused = true;
			_PlayState = PlayState.Paused;
			AdjustButtons();
		}

		private void FastBackwardClick(object a_Sender, RoutedEventArgs a_E) {
			// Steps back 4 percent points, clamped at 0, so 2 becomes 0.
			var l_Current = PositionSlider.Value / 10;
			l_Current -= 4;
			if (l_Current < 0) {
				l_Current = 0;
			}
			_RawAudioFilePlayer.SetPosition(l_Current);
			PositionSlider.Value = l_Current * 10;
			_PlayState = PlayState.Playing;
			AdjustButtons();
		}

		private void BeginClick(object a_Sender, RoutedEventArgs a_E) {
			_RawAudioFilePlayer.SetPosition(0);
			PositionSlider.Value = 0;
			_PlayState = PlayState.Playing;
			AdjustButtons();
		}

		private void PositionSliderOnMouseLeave(object a_Sender, MouseEventArgs a_E) {
		}

		private void BackTap(object a_Sender, GestureEventArgs a_E) {
			// Ignored while the controls are disabled during setup. Afterwards the player
			// reference is null, and the transport handlers need the next SetRecordInfoAndStart to
			// supply a player.
			if (ButtonBack.IsEnabled) {
				_RawAudioFilePlayer.StopPlay();
				_RawAudioFilePlayer = null;
				Visibility = Visibility.Collapsed;
				WaveViewer.StopRender();
			}
		}

		private void PageBaseOnOnBackKeyPressed(CancelEventArgs a_CancelEventArgs) {
			// The back key is intercepted only while the player is showing. Cancel keeps the page
			// from navigating, and BackTap does not read its null arguments.
			if (Visibility == Visibility.Visible) {
				a_CancelEventArgs.Cancel = true;
				BackTap(null, null);
			}
		}

		private void PositionSlider_OnMouseLeftButtonDown(object a_Sender, MouseButtonEventArgs a_E) {
			_UserSlideActive = true;
		}

		private void PositionSlider_OnMouseLeftButtonUp(object a_Sender, MouseButtonEventArgs a_E) {
		}

		private void PositionSlider_OnLostMouseCapture(object a_Sender, MouseEventArgs a_E) {
		}

		private void PositionSlider_OnManipulationCompleted(object a_Sender, ManipulationCompletedEventArgs a_E) {
			// Commits the released slider position to the player: a slider value of 720 seeks to
			// 72%.
			_UserSlideActive = false;
			var l_Current = PositionSlider.Value / 10;
			_RawAudioFilePlayer.SetPosition(l_Current);
			_PlayState = PlayState.Playing;
			AdjustButtons();
		}

		private void PositionSlider_OnManipulationStarted(object a_Sender, ManipulationStartedEventArgs a_E) {
		}

		private void ToggleSwitchDynamicNormalizeChanged(object a_Sender, RoutedEventArgs a_E) {

		}

		private void ApplyDynamicNormalizer(object a_Sender, RoutedEventArgs a_E) {

		}
	}
}
