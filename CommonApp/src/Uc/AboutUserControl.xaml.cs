/*
 * Drives an About panel for a Windows Phone app: it shows the app title and version, renders
 * release notes as paragraphs and green-bulleted rows, and picks which store buttons appear from
 * the trial flag and whether a full-version shop id exists. Button handlers open Marketplace
 * tasks, an email composer or an in-app feedback overlay, which the page's back key hides before
 * any navigation. A hidden developer log is unlocked by double-tap gestures, and its setup retries
 * off the UI thread until the root frame holds a page.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Common.App.Base;
using Framework;
using Framework.Extension;
using Framework.Wp;
using Microsoft.Phone.Tasks;

namespace Common.App.Uc
{
	public partial class AboutUserControl
	{
		private DevLogUserControl _DevLogUserControl;
		private MarketplaceSearchTask _MarketplaceSearchTask;
		private FeedbackMessageUserControl _FeedbackMessageUserControl;
		private MarketplaceReviewTask _MarketplaceReviewTask;
		private static MarketplaceDetailTask _MarketplaceDetailTask;
		private static MarketplaceDetailTask _MarketplaceDetailTask2;
		/// <summary>
		/// Both unlock flags are only ever set to true; once both are set, every later double tap
		/// on the app name starts the developer-log setup.
		/// </summary>
		private bool _TextBlockAppNameAndVersionDoubleTapped;
		private bool _TextBlock1DoubleTapped;
		private EmailComposeTask _EmailComposeTask;

		public string TextBlock1
		{
			set
			{
				TextBlock1Element.Text = value;
			}
		}

		public string TextBlock2
		{
			set
			{
				StackPanelTextBlock2.Children.Clear();

				// Splits on '\n' only, so text with "\r\n" keeps a trailing '\r' on each line.
				// Example: "Fixes:\n- Crash on start" gives a paragraph "Fixes:" and a bullet row
				// "Crash on start"; an empty string gives one empty paragraph.
				string[] lTexte = value.Split('\n');
				foreach (string lText in lTexte)
				{
					if (lText.StartsWith("-"))
					{
						// Drops the dash and any spaces after it, so "-  x" and "-x" both show
						// "x".
						string lInhalt = lText.Substring(1).TrimStart();

						var lStackPanelListPoint = new StackPanel {Orientation = Orientation.Horizontal, Margin = new Thickness(14, 0, 0, 0)};
						var lTextBlockListPoint = new TextBlock
											{
												Text = "• ",
												Foreground = new SolidColorBrush(Colors.Green),
												FontWeight = FontWeights.Bold
											};
						lStackPanelListPoint.Children.Add(lTextBlockListPoint);

						// A horizontal StackPanel does not limit its children's width, so the
						// fixed width is what makes the text wrap.
						var lTextBlockListPointContent = new TextBlock {Text = lInhalt, TextWrapping = TextWrapping.Wrap, Width = 410};
						lStackPanelListPoint.Children.Add(lTextBlockListPointContent);

						StackPanelTextBlock2.Children.Add(lStackPanelListPoint);
					}
					else
					{
						var lTextBlock = new TextBlock {Text = lText, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 8, 0, 0), Width = 430};
						StackPanelTextBlock2.Children.Add(lTextBlock);
					}
				}
			}
		}

		public AboutUserControl()
		{
			InitializeComponent();

			// Button captions and the trial text are set by this handler, once now and on each
			// language change.
			CommonText.OnLanguageChange += CommonTextOnOnLanguageChange;
			// Called once directly so the captions are filled before any language change happens.
			CommonTextOnOnLanguageChange(string.Empty);

			// In the designer the manifest and store state are unavailable, so only the runtime
			// path reads them.
			if (!System.ComponentModel.DesignerProperties.IsInDesignTool)
			{
				PageBase.OnBackKeyPressed += PhoneApplicationPageBaseOnOnBackKeyPressed;

				var lVersion = Version.Parse(ManifestAppInfo.Version);
				TextBlockAppNameAndVersion.Text = ManifestAppInfo.Title + " V" + lVersion.Major + "." + lVersion.Minor;

				// Every optional item is collapsed first and then only the needed ones are shown
				// again.
				RoundButtonNoAds.Visibility = Visibility.Collapsed;
				RoundButtonUpdateApp.Visibility = Visibility.Collapsed;
				RoundButtonBuyFullApp.Visibility = Visibility.Collapsed;
				RoundButtonCheckAdFreeApp.Visibility = Visibility.Collapsed;
				RoundButtonFeedback.Visibility = Visibility.Collapsed;
				StackPanelOpenDevLog.Visibility = Visibility.Collapsed;
				TextBlockTrialMode.Visibility = Visibility.Collapsed;

				RoundButtonFeedback.Visibility = Visibility.Visible;

				if (AppInfo.IsTrial)
				{
					RoundButtonBuyFullApp.Visibility = Visibility.Visible;
					TextBlockTrialMode.Visibility = Visibility.Visible;
				}

				if (AppInfo.FullVersionShopId.IsNotNullOrEmpty())
				{
					RoundButtonCheckAdFreeApp.Visibility = Visibility.Visible;
				}
			}
		}

		private void CommonTextOnOnLanguageChange(string a_Language)
		{
			RoundButtonDownloadOtherApps.OuterText = CommonText.Instance.AboutDownloadOtherApps;
			RoundButtonFeedback.OuterText = CommonText.Instance.AboutFeedback;
			RoundButtonBuyFullApp.OuterText = CommonText.Instance.AboutBuyFull;
			RoundButtonCheckAdFreeApp.OuterText = CommonText.Instance.AboutCheckAdFree;
			RoundButtonRateApp.OuterText = CommonText.Instance.AboutRateApp;
			RoundButtonUpdateApp.OuterText = CommonText.Instance.AboutUpdate;
			RoundButtonNoAds.OuterText = CommonText.Instance.AboutNoAds;
			TextBlockTrialVersion.Text = CommonText.Instance.AboutTrialVersion;
		}

		private void PhoneApplicationPageBaseOnOnBackKeyPressed(System.ComponentModel.CancelEventArgs a_CancelEventArgs)
		{
			if (_FeedbackMessageUserControl != null && _FeedbackMessageUserControl.Visibility == Visibility.Visible)
			{
				_FeedbackMessageUserControl.Visibility = Visibility.Collapsed;
				// Cancelling the back press keeps the page in place, so back only hides the
				// overlay.
				a_CancelEventArgs.Cancel = true;
			}
		}

		private void InitDevLogControl()
		{
			// Setup is started from thread-pool threads, so it re-queues itself onto the UI thread
			// before touching any element.
			if (!Dispatcher.CheckAccess()) //check if this is not the UI thread
			{
				Dispatcher.BeginInvoke(InitDevLogControl); //calls the same function on UI thread
				return;
			}

			// While the frame has no page yet, it waits one second on a pool thread and tries
			// again, with no retry limit; a page without a Grid named LayoutRoot ends setup
			// silently.
			var lRootPage = AppBase.RootFrame.Content as Page;
			if (lRootPage != null)
			{
				var lLayoutRootAbout = lRootPage.FindName("LayoutRoot") as Grid;
				if (lLayoutRootAbout != null)
				{
					_DevLogUserControl = new DevLogUserControl();
					_DevLogUserControl.OnClose += DevLogControlOnOnClose;
					_DevLogUserControl.Visibility = Visibility.Collapsed;
					AppBase.DevLogUserControl = _DevLogUserControl;
					lLayoutRootAbout.Children.Add(_DevLogUserControl);

					// The open-log entry is shown only after the control exists, so OpenDevLog
					// never runs before _DevLogUserControl is set.
					StackPanelOpenDevLog.Visibility = Visibility.Visible;
				}
			}
			else
			{
				ThreadPool.QueueUserWorkItem(o =>
				{
					Thread.Sleep(1000);
					InitDevLogControl();
				});
			}
		}

		private void UserControlLoaded(object sender, RoutedEventArgs e)
		{
			TextBlockEmail.Text = AppInfo.FeedbackEmail;
		}

		private void DownloadOtherAppsClick(object sender, RoutedEventArgs e)
		{
			_MarketplaceSearchTask = new MarketplaceSearchTask {ContentType = MarketplaceContentType.Applications, SearchTerms = "Dranevan"};
			_MarketplaceSearchTask.Show();
		}

		private void AppFeedbackClick(object sender, RoutedEventArgs e)
		{
			// The overlay is created once, added to the app's root layout and reused on later
			// clicks.
			if (_FeedbackMessageUserControl == null)
			{
				_FeedbackMessageUserControl = new FeedbackMessageUserControl();
				AppBase.RootLayout.Children.Add(_FeedbackMessageUserControl);
			}
			_FeedbackMessageUserControl.Visibility = Visibility.Visible;
			_FeedbackMessageUserControl.SetFocus();
		}

		private void RateAppClick(object sender, RoutedEventArgs e)
		{
			_MarketplaceReviewTask = new MarketplaceReviewTask();
			_MarketplaceReviewTask.Show();
		}

		private void UpdateApp(object sender, RoutedEventArgs e)
		{
			OpenAppInMarketplace();
		}

		private void BuyApp(object sender, RoutedEventArgs e)
		{
			OpenAppInMarketplace();
		}

		/// <summary>
		/// A detail task with no content id opens the store page of the running app; being static,
		/// it can be called from other screens.
		/// </summary>
		public static void OpenAppInMarketplace()
		{
			_MarketplaceDetailTask = new MarketplaceDetailTask();
			_MarketplaceDetailTask.Show();
		}

		private void CheckAdFreeVersion(object a_Sender, RoutedEventArgs a_E)
		{
			BuyAdFreeVersion();
		}

		/// <summary>
		/// Opens the separate full version by its shop id; the constructor shows the matching
		/// button only when that id is non-empty.
		/// </summary>
		public static void BuyAdFreeVersion()
		{
			_MarketplaceDetailTask2 = new MarketplaceDetailTask();
			_MarketplaceDetailTask2.ContentType = MarketplaceContentType.Applications;
			_MarketplaceDetailTask2.ContentIdentifier = AppInfo.FullVersionShopId;
			_MarketplaceDetailTask2.Show();
		}

		private void OpenDevLog(object a_Sender, RoutedEventArgs a_E)
		{
			_DevLogUserControl.Visibility = Visibility.Visible;
			_DevLogUserControl.ScrollDown();
		}

		private void DevLogControlOnOnClose()
		{
			_DevLogUserControl.Visibility = Visibility.Collapsed;
		}

		private void TextBlockAppNameAndVersionDoubleTap(object a_Sender, GestureEventArgs a_E)
		{
			// Example order: double tap TextBlock1, double tap the name (sets its flag), double
			// tap the name again, which starts setup; the order of the first two taps does not
			// matter.
			if (_TextBlockAppNameAndVersionDoubleTapped && _TextBlock1DoubleTapped)
			{
				ThreadPool.QueueUserWorkItem(o => InitDevLogControl());
			}
			_TextBlockAppNameAndVersionDoubleTapped = true;
		}

		private void TextBlock1DoubleTap(object a_Sender, GestureEventArgs a_E)
		{
			_TextBlock1DoubleTapped = true;
		}

		private void ButtonNoAdsClick(object a_Sender, RoutedEventArgs a_E)
		{
		}

		private void EmailDirectTap(object a_Sender, GestureEventArgs a_E)
		{
			// Subject is the app's name and version followed by " Feedback", so incoming mails can
			// be told apart per app.
			_EmailComposeTask = new EmailComposeTask {To = AppInfo.FeedbackEmail, Subject = AppInfo.NameAndVersion + " Feedback"};
			_EmailComposeTask.Show();
		}
	}
}
