/*
 * Runs the overlay menu for a single recording, with choices to rename, delete, send by e-mail or
 * close. SetRecordInfo must be called before any action runs, because every handler works on
 * _CurrentRecordInfo. E-mail first checks for an MP3 copy. If there is none, it checks for
 * internet, converts the raw audio through RawAudio2Mp3ServiceClient and saves the result, then
 * runs the action stored in _ActionAfterMp3Convert. Callbacks from the checker and the converter
 * are queued back onto the UI thread. Rename and delete are reported to the owning list through
 * the RenameRecording and DeleteRecording events.
 */
namespace Common.App.Uc
{
	using System;
	using System.ComponentModel;
	using System.Threading;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;
	using Base;
	using Framework;
	using Framework.Audio;
	using Framework.Extension;
	using Framework.Net;

	public partial class RecordingsMenuUserControl
	{
		// Constructor

		public RecordingsMenuUserControl()
		{
			this.InitializeComponent();

			CommonText.OnLanguageChange += this.CommonTextOnOnLanguageChange;
			// Fills the labels once at construction; the language argument is not read by the
			// handler.
			this.CommonTextOnOnLanguageChange(string.Empty);
			// The handler stays attached while this control is loaded, so every e-mail sent
			// through ValreLin hides the blocking message and shows a result popup here.
			this.Loaded += (a_Sender, a_E) =>
			{
				// Detaching before attaching keeps a single subscription when Loaded fires more
				// than once, so one sent mail gives only one popup.
				AppBase.ValreLin.EmailSent -= this.ValreLinOnEmailSent;
				AppBase.ValreLin.EmailSent += this.ValreLinOnEmailSent;
			};
			this.Unloaded += (a_Sender, a_E) => AppBase.ValreLin.EmailSent -= this.ValreLinOnEmailSent;
			PageBase.OnBackKeyPressed += this.PageBaseOnOnBackKeyPressed;

			GridRecordSave2Music.Visibility = Visibility.Collapsed;
		}

		// Event

		public event DeleteRecording DeleteRecording;

		public event RenameRecording RenameRecording;

		// Methods

		private RecordInfo _CurrentRecordInfo;

		/// <summary>
		/// Called by the list before the menu is made visible; the rename, send and delete handlers
		/// all read the record stored here.
		/// </summary>
		public void SetRecordInfo(RecordInfo a_RecordInfo)
		{
			_CurrentRecordInfo = a_RecordInfo;
			TextBlockLine1.Text = RecordingsItemUserControl.GetRecordingName(_CurrentRecordInfo);
			TextBlockLine2.Text = RecordingsItemUserControl.GetRecordingDetails(_CurrentRecordInfo);
		}

		private void CommonTextOnOnLanguageChange(string a_Language)
		{
			// Before SetRecordInfo has run there is no record, so only the static labels are
			// translated.
			if (_CurrentRecordInfo != null)
			{
				TextBlockLine1.Text = RecordingsItemUserControl.GetRecordingName(_CurrentRecordInfo);
				TextBlockLine2.Text = RecordingsItemUserControl.GetRecordingDetails(_CurrentRecordInfo);
			}

			TextBlockRecordChoose.Text = CommonText.Instance.RecordChoose;
			TextBlockRecordDelete.Text = CommonText.Instance.RecordDelete;
			TextBlockRecordRename.Text = CommonText.Instance.RecordRename;
			TextBlockRecordSave2Music.Text = CommonText.Instance.RecordSave2Music;
			TextBlockRecordSendEmail.Text = CommonText.Instance.RecordSendEmail;
			TextBlockRecordBack.Text = CommonText.Instance.RecordBack;
		}

		private void RecordingRename(object a_Sender, RoutedEventArgs a_E)
		{
			PageBase.ShowEnterTextBox(CommonText.Instance.RecordRenameText, TextEnteredCallback, _CurrentRecordInfo.Name);
		}

		/// <summary>
		/// A null or empty entry is ignored. Otherwise the new name is shown, persisted with
		/// SaveRecordInfo, and passed on so the list can redraw its item.
		/// </summary>
		private void TextEnteredCallback(string a_Text)
		{
			if (a_Text.IsNotNullOrEmpty())
			{
				_CurrentRecordInfo.Name = a_Text;
				SetRecordInfo(_CurrentRecordInfo);
				_CurrentRecordInfo.SaveRecordInfo();
				if (RenameRecording != null)
				{
					RenameRecording(_CurrentRecordInfo);
				}
			}
		}

		/// <summary>
		/// With no MP3 copy, SendMp3Start is stored and runs only after a successful conversion.
		/// </summary>
		private void RecordingSendEmail(object a_Sender, RoutedEventArgs a_E)
		{
			if (_CurrentRecordInfo.HasMp3Version)
			{
				SendMp3Start();
			}
			else
			{
				_ActionAfterMp3Convert = SendMp3Start;
				ConvertCurrentToMp3();
			}
		}

		private System.Action _ActionAfterMp3Convert;

		private RawAudio2Mp3ServiceClient _RawAudio2Mp3ServiceClient;

		private InternetChecker _InternetChecker;

		private void ConvertCurrentToMp3()
		{
			PageBase.BlockingMessageShow(CommonText.Instance.InternetChecking, null, false);
			_InternetChecker = new InternetChecker();
			// The callback gets true when the user cancelled the check; it is marshalled to the UI
			// thread before any controls are touched.
			_InternetChecker.AssureInternet((Boolean a_UserCancel) => PageBase.QueueOnUiThread(() => this.InternetConnectedCallbackUi(a_UserCancel)), true);
		}

		private void InternetConnectedCallbackUi(bool a_UserCancel)
		{
			if (a_UserCancel)
			{
				PageBase.BlockingMessageHide();
				return;
			}

			// The blocking message is shown with progress enabled, and Raw2Mp3Progress updates it
			// as the conversion reports percentages.
			PageBase.BlockingMessageShow(CommonText.Instance.RecordConvertKeepActive, CommonText.Instance.RecordConvertMessage, true);
			Byte[] l_RawData = _CurrentRecordInfo.ReadRawData();
			Int32 l_SampleRate = _CurrentRecordInfo.RawSampleRate;

			_RawAudio2Mp3ServiceClient = new RawAudio2Mp3ServiceClient();
			_RawAudio2Mp3ServiceClient.Start(l_RawData, l_SampleRate,
					(byte[] a_Mp3File, bool a_Success, string a_ErrorMessage, string a_ErrorMessageResponse) =>
						PageBase.QueueOnUiThread(() => this.ConversionCompletedCallbackUi(a_Mp3File, a_Success, a_ErrorMessage, a_ErrorMessageResponse)),
					(a_Percent) => PageBase.QueueOnUiThread(() => this.Raw2Mp3Progress(a_Percent)));
		}

		private void Raw2Mp3Progress(Double a_Percent)
		{
			PageBase.BlockingMessageProgress(a_Percent);
		}

		/// <summary>
		/// The blocking message is hidden first in both outcomes. Only a successful conversion
		/// saves the MP3 and runs the pending action; a failure shows an error and leaves the
		/// pending action unrun.
		/// </summary>
		private void ConversionCompletedCallbackUi(Byte[] a_Mp3File, bool a_Success, string a_ErrorMessage, string a_ErrorMessageResponse)
		{
			PageBase.BlockingMessageHide();

			if (!a_Success)
			{
				PageBase.ShowPopupMessage(new PopupMessageParams { ShowClose = true, AllowBack = true, HeaderText = CommonText.Instance.Error,
					MessageText = CommonText.Instance.RecordConvertFail, MessageType = MessageType.ConfirmOnly });
				return;
			}

			_CurrentRecordInfo.SaveMp3Version(a_Mp3File);
			_ActionAfterMp3Convert();
		}

		private void SendMp3Start()
		{
			PageBase.ShowPopupMessage(new PopupMessageParams
			{
				HeaderText = CommonText.Instance.RecordSendMailHead,
				MessageType = MessageType.Custom1,
				MessageText = CommonText.Instance.RecordSendMailMessage,
				Button1Text = CommonText.Instance.RecordSendMailHead,
				Button1Symbol = "ȋ",
				Button1SymbolFontSize = 24,
				Button1SymbolMargin = new Thickness(-10, 3, 0, 0),

				AddEmailRequester = true,
				AllowBack = true,
				ShowClose = true,

				OkOrConfirmOrButton1 = OkOrConfirmOrButton1EmailRequest,
			});
		}

		/// <summary>
		/// Runs when the popup's send button is pressed; without an MP3 copy nothing is sent. The
		/// data, name and address are read here on the UI thread, so the pool thread uses the
		/// values as they were when the button was pressed.
		/// </summary>
		private void OkOrConfirmOrButton1EmailRequest(PopupMessageParams a_PopupMessageParams)
		{
			if (!_CurrentRecordInfo.HasMp3Version)
			{
				return;
			}

			Byte[] l_Mp3Data = _CurrentRecordInfo.ReadMp3Version();
			String l_Name = _CurrentRecordInfo.Name;
			String l_TargetEmail = a_PopupMessageParams.Email;

			PageBase.BlockingMessageShow(CommonText.Instance.RecordSendKeepActive, CommonText.Instance.RecordSendMessage, false);

			// The send runs on a pool thread and completion is reported through the EmailSent
			// event wired up while the control is loaded.
			ThreadPool.QueueUserWorkItem(o => AppBase.ValreLin.SendEmail(new ValreLin.WindowsPhone71Client.EmailSendRequest
			{
				Subject = AppInfo.AppTitle + " " + CommonText.Instance.RecordRecording,
				Body = CommonText.Instance.RecordSendMailBody,
				ServiceName = "mail@dranevan.com",
				ToEmails = new System.Collections.Generic.List<string> { l_TargetEmail },
				Attachments = new System.Collections.Generic.List<ValreLin.WindowsPhone71Client.EmailSendAttachment>
				{
					new ValreLin.WindowsPhone71Client.EmailSendAttachment { FileData = l_Mp3Data, FileName = l_Name + ".mp3" },
				}
			}, null));
		}

		/// <summary>
		/// Ends the sending flow started in OkOrConfirmOrButton1EmailRequest. Both outcomes hide
		/// the blocking message and differ only in the message text.
		/// </summary>
		private void ValreLinOnEmailSent(bool a_Success, string a_ErrorInfo)
		{
			PageBase.BlockingMessageHide();

			if (a_Success)
			{
				PageBase.ShowPopupMessage(new PopupMessageParams
				{
					ShowClose = true,
					AllowBack = true,
					HeaderText = CommonText.Instance.Notification,
					MessageText = CommonText.Instance.RecordSendSuccess,
					ShowHideMessage = true,
					MessageType = MessageType.Ok,
				});
			}
			else
			{
				PageBase.ShowPopupMessage(new PopupMessageParams
				{
					ShowClose = true,
					AllowBack = true,
					HeaderText = CommonText.Instance.Notification,
					MessageText = CommonText.Instance.RecordSendError,
					ShowHideMessage = true,
					MessageType = MessageType.Ok,
				});
			}
		}

		/// <summary>
		/// Follows the same convert-first pattern as sending, with RecordingSaveAfterConvert as the
		/// follow-up.
		/// </summary>
		private void RecordingSave(object a_Sender, RoutedEventArgs a_E)
		{
			if (_CurrentRecordInfo.HasMp3Version)
			{
				RecordingSaveAfterConvert();
			}
			else
			{
				_ActionAfterMp3Convert = RecordingSaveAfterConvert;
				ConvertCurrentToMp3();
			}
		}

		private void RecordingSaveAfterConvert()
		{
		}

		private void RecordingEditBack(object a_Sender, RoutedEventArgs a_E)
		{
			CloseMenu();
		}

		private void RecordingDelete(object a_Sender, RoutedEventArgs a_E)
		{
			// If ShowPopupMessage returns true, deletion goes ahead at once without waiting for
			// the confirm callback.
			bool l_HiddenByUser = PageBase.ShowPopupMessage(new PopupMessageParams
			{
				ShowClose = true,
				AllowBack = true,
				HeaderText = CommonText.Instance.ConfirmPlease,
				MessageText = CommonText.Instance.RecordDeleteConfirm,
				MessageType = MessageType.ConfirmCancel,
				ShowHideMessage = true,

				OkOrConfirmOrButton1 = DeleteConfirmed,
			});

			if (l_HiddenByUser)
			{
				DeleteConfirmed(null);
			}
		}

		/// <summary>
		/// The menu closes first. The record is copied to a local so the queued DeleteRecording
		/// call gets this record even if _CurrentRecordInfo changes before it runs.
		/// </summary>
		private void DeleteConfirmed(PopupMessageParams a_Obj)
		{
			CloseMenu();

			if (DeleteRecording != null)
			{
				RecordInfo l_CurrentRecordInfo = _CurrentRecordInfo;
				PageBase.QueueOnUiThread(() => DeleteRecording(l_CurrentRecordInfo));
			}
		}

		private void BackTap(object a_Sender, GestureEventArgs a_E)
		{
			CloseMenu();
		}

		private void CloseMenu()
		{
			Visibility = Visibility.Collapsed;
		}

		/// <summary>
		/// Only while the menu is visible is the back key consumed, so it closes the menu instead
		/// of reaching the page.
		/// </summary>
		private void PageBaseOnOnBackKeyPressed(CancelEventArgs a_CancelEventArgs)
		{
			if (Visibility == Visibility.Visible)
			{
				a_CancelEventArgs.Cancel = true;
				this.CloseMenu();
			}
		}
	}
}
