/*
 * Lists the saved recordings and connects each list item to a shared menu and a shared player.
 * ReadRecordingInfos runs on the UI thread queue. It reads each recording file in isolated storage
 * as UTF-8 JSON into a RecordInfo, then queues one item per record, oldest first. After the items
 * it queues creation of the menu and then the player, both added to AppBase.RootLayout. Items are
 * tracked by RecordInfo.Id in _ExistingRecordingsItemUserControls, which the rename, delete and
 * duplicate checks all search.
 */
namespace Common.App.Uc
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.IO.IsolatedStorage;
	using System.Linq;
	using System.Threading;
	using System.Windows;
	using System.Windows.Controls;
	using Base;
	using Framework;
	using Framework.Audio;
	using Framework.Extension;

	public partial class RecordingsUserControl
	{
		// Constructor

		public RecordingsUserControl()
		{
			this.InitializeComponent();

			CommonText.OnLanguageChange += this.CommonTextOnOnLanguageChange;

			// Load Record Infos.
			PageBase.QueueOnUiThread(this.ReadRecordingInfos);
		}

		// Events

		public event PlayRecording PlayRecording;

		// Properties

		public void SetMediaPlayer(MediaElement a_MediaElement)
		{
			// The element is handed to the player only when PrepareRecordingPlayer first creates
			// it, so it must be set before that queued step runs.
			_MediaElement = a_MediaElement;
		}

		// Methods

		public void UpdateRecordingListAsync()
		{
			// Rereads all files; CreateRecordUiItem skips ids already shown, so only new
			// recordings are added.
			PageBase.QueueOnUiThread(ReadRecordingInfos);
		}

		private void PreparePopupMenu()
		{
			// The menu is created once and shared by all items; until it exists, EditRecording
			// from an item does nothing.
			if (_RecordingsMenu == null)
			{
				_RecordingsMenu = new RecordingsMenuUserControl
				{
					Visibility = Visibility.Collapsed,
					Margin = new Thickness(0, -40, 0, 0),
				};
				_RecordingsMenu.DeleteRecording += this.RecordingsMenuOnDeleteRecording;
				_RecordingsMenu.RenameRecording += this.RecordingsMenuOnRenameRecording;
				AppBase.RootLayout.Children.Add(_RecordingsMenu);
			}

			PageBase.QueueOnUiThread(this.PrepareRecordingPlayer);
		}

		private void PrepareRecordingPlayer()
		{
			if (_RecordingPlayer == null)
			{
				_RecordingPlayer = new RecordingPlayer
				{
					Visibility = Visibility.Collapsed,
				};
				_RecordingPlayer.SetMediaPlayer(_MediaElement);
				AppBase.RootLayout.Children.Add(_RecordingPlayer);
			}
		}

		private void RecordingsMenuOnRenameRecording(RecordInfo a_RecordInfo)
		{
			// SingleOrDefault relies on ids being unique in the list, which CreateRecordUiItem
			// keeps by never adding an id twice.
			RecordingsItemUserControl l_RecordingsItemUserControl = _ExistingRecordingsItemUserControls.SingleOrDefault(i => i.RecordInfo.Id == a_RecordInfo.Id);
			if (l_RecordingsItemUserControl != null)
			{
				l_RecordingsItemUserControl.InitRecordUiItem(a_RecordInfo);
			}
		}

		private void RecordingsMenuOnDeleteRecording(RecordInfo a_RecordInfo)
		{
			RecordingsItemUserControl l_RecordingsItemUserControl = _ExistingRecordingsItemUserControls.SingleOrDefault(i => i.RecordInfo.Id == a_RecordInfo.Id);
			if (l_RecordingsItemUserControl != null)
			{
				// Each recording has two files, the JSON info and the raw audio, both named by a
				// prefix plus the id. Both are deleted, so a later reread will not bring the item
				// back.
				String l_RecordingFilePath = Path.Combine(RecordInfo.RootDirectory, RecordInfo.RecordingFilePrefix + a_RecordInfo.Id);
				String l_RawAudioFilePath = Path.Combine(RecordInfo.RootDirectory, RecordInfo.RawAudioFilePrefix + a_RecordInfo.Id);
				using (var lFileStore = IsolatedStorageFile.GetUserStoreForApplication())
				{
					lFileStore.DeleteFile(l_RecordingFilePath);
					lFileStore.DeleteFile(l_RawAudioFilePath);
				}
				// The item is collapsed rather than taken out of the panel; dropping it from the
				// tracking list stops rename and delete from finding it.
				l_RecordingsItemUserControl.Visibility = Visibility.Collapsed;
				_ExistingRecordingsItemUserControls.Remove(l_RecordingsItemUserControl);
			}
		}

		private void CommonTextOnOnLanguageChange(string a_Language)
		{
		}

		// Recordings

		private readonly List<RecordingsItemUserControl> _ExistingRecordingsItemUserControls = new List<RecordingsItemUserControl>();

		private RecordingsMenuUserControl _RecordingsMenu;

		private RecordingPlayer _RecordingPlayer;

		private MediaElement _MediaElement;

		private void ReadRecordingInfos()
		{
			List<RecordInfo> l_RecordingList = new List<RecordInfo>();
			using (IsolatedStorageFile l_UserStoreForApplication = System.IO.IsolatedStorage.IsolatedStorageFile.GetUserStoreForApplication())
			{
				if (l_UserStoreForApplication.DirectoryExists(RecordInfo.RootDirectory))
				{
					String l_SearchPath = Path.Combine(RecordInfo.RootDirectory, RecordInfo.RecordingFilePrefix + "*");
					String[] l_Files = l_UserStoreForApplication.GetFileNames(l_SearchPath);
					foreach (String l_FileName in l_Files)
					{
						// GetFileNames returns bare names, so the directory is joined again before
						// opening.
						String l_RecordingFilePath = Path.Combine(RecordInfo.RootDirectory, l_FileName);
						using (var l_File = new IsolatedStorageFileStream(l_RecordingFilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, l_UserStoreForApplication))
						{
							Lib.DoOnException(
								() =>
								{
									byte[] lJsonBytes = l_File.ReadToEnd(32 * 1024);
									RecordInfo l_RecordInfo = lJsonBytes.ToStringUtf8().DeserializeJson<RecordInfo>();
									l_RecordingList.Add(l_RecordInfo);
								},
								() =>
								{
									// Delete Invalid Recording File.
									l_UserStoreForApplication.DeleteFile(l_RecordingFilePath);
								}
							);
						}
					}
				}
			}

			// Show Record Files
			this.ShowRecordFiles(l_RecordingList);
		}

		private void ShowRecordFiles(IEnumerable<RecordInfo> a_RecordInfoList)
		{
			// Items are inserted at index 0, so ascending StartTime puts the newest at the top.
			// Recordings from 9:00, 10:00 and 11:00 are inserted in that order, leaving 11:00
			// first.
			var l_Sorted = a_RecordInfoList.OrderBy(item => item.StartTime);
			foreach (RecordInfo l_Info in l_Sorted)
			{
				var l_Info2 = l_Info;
				PageBase.QueueOnUiThread(() => this.CreateRecordUiItem(l_Info2));
				Thread.Sleep(20);
			}

			// Queued after all item creations, so the menu and player are prepared after the list
			// is filled.
			PageBase.QueueOnUiThread(this.PreparePopupMenu);
		}

		private void CreateRecordUiItem(RecordInfo a_RecordInfo)
		{
			Boolean l_ItemAlreadyExists = _ExistingRecordingsItemUserControls.Any(i => i.RecordInfo.Id == a_RecordInfo.Id);
			if (!l_ItemAlreadyExists)
			{
				RecordingsItemUserControl l_AudioFileItem = new RecordingsItemUserControl();
				l_AudioFileItem.PlayRecording += this.RecordingsItemUserControlOnPlayRecording;
				l_AudioFileItem.EditRecording += this.RecordingsItemUserControlOnEditRecording;
				l_AudioFileItem.InitRecordUiItem(a_RecordInfo);
				StackPanelRecordingItems.Children.Insert(0, l_AudioFileItem);

				_ExistingRecordingsItemUserControls.Add(l_AudioFileItem);
			}
		}

		private void RecordingsItemUserControlOnEditRecording(RecordInfo a_RecordInfo)
		{
			if (_RecordingsMenu != null)
			{
				_RecordingsMenu.SetRecordInfo(a_RecordInfo);
				_RecordingsMenu.Visibility = Visibility.Visible;
			}
		}

		/// <summary>
		/// Outside subscribers are told first, then the shared player starts, but only once
		/// PrepareRecordingPlayer has created it.
		/// </summary>
		private void RecordingsItemUserControlOnPlayRecording(RecordInfo a_RecordInfo)
		{
			if (PlayRecording != null)
			{
				PlayRecording(a_RecordInfo);
			}

			if (_RecordingPlayer != null)
			{
				_RecordingPlayer.SetRecordInfoAndStart(a_RecordInfo);
			}
		}
	}
}
