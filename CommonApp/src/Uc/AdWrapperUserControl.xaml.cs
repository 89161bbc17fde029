/*
 * Fills one 480 by 100 banner slot from one of three sources: Smaato, the Microsoft AdControl, or
 * an own banner fetched through AppBase.ValreLin, each in its own grid. InitializeAd starts the
 * source named by AppInfo.AdPriority on the UI thread. When a network source reports an error, its
 * handlers are detached and the next source is started, and the own banner ends the chain. Every
 * displayed ad passes through ReportAdAvail, which reveals the close button and raises
 * OnAdAvailable once. Clicks are forwarded through OnAdClick, and closing the banner offers
 * purchase choices drawn from AppInfo.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Common.App.Base;
using Microsoft.Advertising.Mobile.UI;
using Microsoft.Phone.Tasks;
using Framework;
using ValreLin.WindowsPhone71Client;
using Framework.Extension;
using SOMAWP7;
using AdErrorEventArgs = Microsoft.Advertising.AdErrorEventArgs;

namespace Common.App.Uc
{
    public partial class AdWrapperUserControl : UserControl
    {
        /// <summary>
        /// Source chosen at the last InitializeAd call. The error handlers read it to decide the
        /// fallback. With Microsoft first, a Microsoft error starts Smaato, and a later Smaato
        /// error starts the own banner.
        /// </summary>
        private ExternalAdType _FirstAdType;
        /// <summary>
        /// Set once by the first ReportAdAvail and never cleared. It keeps OnAdAvailable to a
        /// single raise and makes later InitializeAd calls do nothing.
        /// </summary>
        private bool _AdAvailReported;
        private SomaAdViewer _SomaAdViewer;
        private AdControl _MicrosoftAdViewer;
        private Image _OwnAdImage;
        /// <summary>
        /// Marketplace id of the last received own banner, used when the image is tapped. It stays
        /// null until a banner arrives.
        /// </summary>
        private string _OwnAppMarketplaceGuidForClick;
        public bool ShowClose { get; set; }

        public event AdAvailable OnAdAvailable;

        public event AdClick OnAdClick;

        public event CloseClick CloseClick;

        public AdWrapperUserControl()
        {
            InitializeComponent();

            // The close button stays hidden until ReportAdAvail sees a displayed ad.
            ButtonCloseAd.Visibility = Visibility.Collapsed;
        }

        private void CloseAdClick(object a_Sender, RoutedEventArgs a_E)
        {
            // The drive-out animation and the CloseClick event come before any popup. They run
            // even when no purchase option is configured, in which case none of the branches below
            // shows anything.
            StoryboardBannerDriveOut.Begin();
            if (CloseClick != null)
            {
                CloseClick();
            }

            // Both a full-version shop id and in-app ad removal are available, so a two-button
            // popup offers both choices.
            if (AppInfo.FullVersionShopId.IsNotNullOrEmpty() && AppInfo.AdRemovalInAppPurchase)
            {
                var l_PopupMessageParams = new PopupMessageParams
                                               {
                                                   MessageType = MessageType.Custom2,
                                                   MessageText = CommonText.Instance.AboutNoAdsMessage,
                                                   HeaderText = CommonText.Instance.AppAdCloseTitle,
                                                   Button1Text = CommonText.Instance.AppAdCloseBuyFull,
                                                   Button2Text = CommonText.Instance.AppAdCloseRemoveAd,
                                                   ShowClose = true,
                                                   OkOrConfirmOrButton1 = BuyFullClick,
                                                    CancelOrButton2 = RemoveAdClick,
                                                    // Remove Ad ok
                                                    Button2Symbol = "ɸ",
                                                    Button2SymbolFontSize = 30,
                                                    Button2SymbolMargin = new Thickness(-14, 8, 0, 0),
                                                    // Buy full ok
                                                    Button1Symbol = "ʬ",
                                                    Button1SymbolFontSize = 30,
                                                    Button1SymbolMargin = new Thickness(-13, 9, 0, 0)
                                               };
                PageBase.ShowPopupMessage(l_PopupMessageParams);
            }
            else if (AppInfo.FullVersionShopId.IsNotNullOrEmpty())
            {
                var l_PopupMessageParams = new PopupMessageParams
                {
                    MessageType = MessageType.Custom1,
                    MessageText = CommonText.Instance.AboutNoAdsMessage,
                    HeaderText = CommonText.Instance.AppAdCloseTitle,
                    Button1Text = CommonText.Instance.AppAdCloseBuyFull,
                    Button2Text = CommonText.Instance.AppAdCloseRemoveAd,
                    ShowClose = true,
                    OkOrConfirmOrButton1 = BuyFullClick,
                    
                    // Buy full ok
                    Button1Symbol = "ʬ",
                    Button1SymbolFontSize = 30,
                    Button1SymbolMargin = new Thickness(-13, 9, 0, 0)
                };
                PageBase.ShowPopupMessage(l_PopupMessageParams);
            }
            else if (AppInfo.AdRemovalInAppPurchase)
            {
                var l_PopupMessageParams = new PopupMessageParams
                {
                    MessageType = MessageType.Custom1,
                    MessageText = CommonText.Instance.AboutNoAdsMessage,
                    HeaderText = CommonText.Instance.AppAdCloseTitle,
                    Button1Text = CommonText.Instance.AppAdCloseRemoveAd,
                    ShowClose = true,
                    OkOrConfirmOrButton1 = RemoveAdClick,
                    // Remove Ad ok
                    Button1Symbol = "ɸ",
                    Button1SymbolFontSize = 30,
                    Button1SymbolMargin = new Thickness(-14, 8, 0, 0)
                };
                PageBase.ShowPopupMessage(l_PopupMessageParams);
            }
        }

        private void RemoveAdClick(PopupMessageParams a_Obj)
        {
        }

        private void BuyFullClick(PopupMessageParams a_Obj)
        {
            // The purchase flow is delegated to AboutUserControl.
            AboutUserControl.BuyAdFreeVersion();
        }

        private void SomaAdViewerOnMouseLeftButtonDown(object a_Sender, System.Windows.Input.MouseButtonEventArgs a_MouseButtonEventArgs)
        //Click
        {
            AdClickEvent(ExternalAdType.Smaato, String.Empty);
        }

        private void MicrosoftAdViewerOnMouseLeftButtonDown(object a_Sender, System.Windows.Input.MouseButtonEventArgs a_MouseButtonEventArgs)
        {
            AdClickEvent(ExternalAdType.Microsoft, String.Empty);
        }

        private void AdClickEvent(ExternalAdType a_ExternalAdType, string a_OwnAppGuid)
        {
            if (this.OnAdClick != null)
            {
                this.OnAdClick(a_ExternalAdType, a_OwnAppGuid);
            }
        }

        private void AdImageMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Listeners are told before the Marketplace detail page for the stored app id opens.
            AdClickEvent(ExternalAdType.Own, _OwnAppMarketplaceGuidForClick);
            var l_DetailTask = new MarketplaceDetailTask();
            l_DetailTask.ContentIdentifier = _OwnAppMarketplaceGuidForClick;
            l_DetailTask.ContentType = MarketplaceContentType.Applications;
            l_DetailTask.Show();
        }

        public bool ShowErrors { get; set; }

        public void InitializeAd()
        {

            Lib.Log("AdWrapper","Initialize Ads.");
            
            // ShowClose is refreshed before the thread check, so it is also set on a call that is
            // re-posted.
            ShowClose = AppInfo.AllowAdClose;


            // The viewers are created and added to the visual tree, which needs the UI thread. A
            // call from another thread is queued to the dispatcher and returns at once.
            if (Deployment.Current.Dispatcher.CheckAccess() == false)
            {
                Deployment.Current.Dispatcher.BeginInvoke(InitializeAd);
                return;
            }

            _FirstAdType = AppInfo.AdPriority;

            // Once any ad has been reported, a repeated call creates no further viewer.
            if (_AdAvailReported == false)
            {
                if (_FirstAdType == ExternalAdType.Smaato)
                {
                    InitializeSomaAd();
                }
                if (_FirstAdType == ExternalAdType.Microsoft)
                {
                    InitializeMicrosoftAd();
                }
                if (_FirstAdType == ExternalAdType.Own)
                {
                    InitializeOwnAd();
                }
            }
        }

        public void InitializeMicrosoftAd()
        {


            Lib.Log("AdWrapper","Initialize Microsoft.");
            // A new control is created on every call, including when this method is reached as a
            // fallback from Smaato.
            _MicrosoftAdViewer = new AdControl { Width = 480, Height = 100 };
            _MicrosoftAdViewer.MouseLeftButtonDown += MicrosoftAdViewerOnMouseLeftButtonDown;
            GridMicrosoft.Children.Add(_MicrosoftAdViewer);

            this.GridSoma.Visibility = Visibility.Collapsed;
            this.GridMicrosoft.Visibility = Visibility.Visible;
            this.GridOwnAd.Visibility = Visibility.Collapsed;

            _MicrosoftAdViewer.ErrorOccurred += MicrosoftAdViewerOnErrorOccurred;
            _MicrosoftAdViewer.AdRefreshed += MicrosoftAdViewerOnAdRefreshed;

            // This takes the region part of the UI culture name, for example "de-CH" gives "CH". A
            // culture name shorter than five characters makes Substring throw.
            var l_RegionCode = Thread.CurrentThread.CurrentUICulture.Name.Substring(3, 2);

            this._MicrosoftAdViewer.CountryOrRegion = l_RegionCode;
            this._MicrosoftAdViewer.ApplicationId = AppInfo.MicrosoftAdApplicationId;
            this._MicrosoftAdViewer.AdUnitId = AppInfo.MicrosoftAdUnitId;





            // Auto refresh is enabled only after the region and ids are set.
            _MicrosoftAdViewer.IsAutoRefreshEnabled = true;
        }

        private void MicrosoftAdViewerOnErrorOccurred(object sender, AdErrorEventArgs adErrorEventArgs)
        {
            Lib.Log("AdWrapper", "Initialize Microsoft failed: " + adErrorEventArgs.Error.Message);
            // Both handlers are detached so that a further error or refresh from the failed
            // control cannot start a second fallback or report an ad.
            _MicrosoftAdViewer.ErrorOccurred -= MicrosoftAdViewerOnErrorOccurred;
            _MicrosoftAdViewer.AdRefreshed -= MicrosoftAdViewerOnAdRefreshed;

            // If Microsoft was the first choice, Smaato gets a turn. Otherwise Microsoft was
            // already the fallback, and the own banner comes next.
            if (_FirstAdType == ExternalAdType.Microsoft)
            {
                InitializeSomaAd();
            }
            else
            {
                InitializeOwnAd();
            }
        }

        public void InitializeSomaAd()
        {
            Lib.Log("AdWrapper", "Initialize Smatoo.");
            // The ad space and the element size both match the 480 by 100 slot used by the other
            // sources.
            _SomaAdViewer = new SomaAdViewer {AdSpaceWidth = 480, AdSpaceHeight = 100, Width = 480, Height = 100};
            GridSoma.Children.Add(_SomaAdViewer);
            _SomaAdViewer.MouseLeftButtonDown += SomaAdViewerOnMouseLeftButtonDown;
            this.GridSoma.Visibility = Visibility.Visible;
            this.GridMicrosoft.Visibility = Visibility.Collapsed;
            this.GridOwnAd.Visibility = Visibility.Collapsed;

            // Both ids come from AppInfo as strings, and int.Parse throws if either one is not a
            // whole number.
            _SomaAdViewer.Pub = int.Parse(AppInfo.SomaPubNumber);
            _SomaAdViewer.Adspace = int.Parse(AppInfo.SomaAdspaceNumber);
            // no small banner
            _SomaAdViewer.PopupAd = false;
            _SomaAdViewer.PopupAdDuration = 50000;
            // Request a new ad every x seconds
            _SomaAdViewer.AdInterval = 60000;
            // Show error messages? Not recommended when releasing an app to customers.
            _SomaAdViewer.ShowErrors = ShowErrors;

            // Get region of this system
            var l_CultureInfo = Thread.CurrentThread.CurrentUICulture;
            //de_CH
            string l_RegionCode = l_CultureInfo.Name.Substring(3, 2);

            // The region comes from the same culture-name slice as in InitializeMicrosoftAd.
            _SomaAdViewer.Countrycode = l_RegionCode;

            // Attach your Event-Handler to the ad control: The event is thrown every time a new banner is available.
            _SomaAdViewer.NewAdAvailable += SomaAdViewerNewAdAvailable;
            _SomaAdViewer.AdError += SomaAdViewerAdError;
            // StartAds comes last, after the handlers are attached, so the first ad or error is
            // not missed.
            _SomaAdViewer.StartAds();
        }

        private void SomaAdViewerAdError(object a_Sender, string a_ErrorCode, string a_ErrorDescription)
        {
            Lib.Log("AdWrapper", "Initialize Smatoo failed: " + a_ErrorDescription);
            // The handlers are detached and ads are stopped so that the failed viewer cannot
            // trigger another fallback or report.
            _SomaAdViewer.NewAdAvailable -= SomaAdViewerNewAdAvailable;
            _SomaAdViewer.AdError -= SomaAdViewerAdError;
            _SomaAdViewer.StopAds();

            // This mirrors the Microsoft error handler: Smaato first leads to Microsoft, and
            // Smaato as the fallback leads to the own banner.
            if (_FirstAdType == ExternalAdType.Smaato)
            {
                InitializeMicrosoftAd();
            }
            else
            {
                InitializeOwnAd();
            }
        }

        private void InitializeOwnAd()
        {
            Lib.Log("AdWrapper", "Initialize Own.");
            // The image starts collapsed, so it is neither shown nor clickable until banner bytes
            // arrive. This means the tap handler only runs after a Marketplace id has been stored.
            _OwnAdImage = new Image { Width=  480, Height= 100, Visibility = Visibility.Collapsed, Margin= new Thickness(0, 0, 0, 0) };
            _OwnAdImage.MouseLeftButtonDown += AdImageMouseLeftButtonDown;
            GridOwnAd.Children.Add(_OwnAdImage);

            this.GridSoma.Visibility = Visibility.Collapsed;
            this.GridMicrosoft.Visibility = Visibility.Collapsed;
            this.GridOwnAd.Visibility = Visibility.Visible;
            // The handler is attached before the request, so a response raised during
            // RequestOwnAdBanner is still caught.
            AppBase.ValreLin.OwnAdReceived += ValreLinClientOnOwnAdReceived;
            AppBase.ValreLin.RequestOwnAdBanner(AppInfo.OwnAdCollectionKey, AppInfo.ValreLinAppKey);
        }

        private void ValreLinClientOnOwnAdReceived(OwnAdBanner a_OwnAdBanner)
        {
            // The banner bytes arrive as an array and are decoded into a bitmap through a memory
            // stream.
            using (var l_MemoryStream = new MemoryStream(a_OwnAdBanner.Image))
            {
                var l_BitmapImage = new BitmapImage();
                l_BitmapImage.SetSource(l_MemoryStream);
                _OwnAdImage.Source = l_BitmapImage;
            }
            _OwnAppMarketplaceGuidForClick = a_OwnAdBanner.ShopId;


            // The image is made visible only once its source and click target are set.
            _OwnAdImage.Visibility = Visibility.Visible;
            ReportAdAvail(ExternalAdType.Own);
        }

        private void SomaAdViewerNewAdAvailable(object sender, EventArgs e)
        {
            ReportAdAvail(ExternalAdType.Smaato);
        }

        private void MicrosoftAdViewerOnAdRefreshed(object sender, EventArgs eventArgs)
        {
            ReportAdAvail(ExternalAdType.Microsoft);
        }

        /// <summary>
        /// This runs for every displayed ad, including each Microsoft refresh and each new Smaato
        /// ad. The close button and its animation may therefore start repeatedly, but the
        /// _AdAvailReported flag lets OnAdAvailable fire once.
        /// </summary>
        private void ReportAdAvail(ExternalAdType a_ExternalAdType, string a_OwnGuid = "")
        {
            if (ShowClose)
            {
                this.ButtonCloseAd.Visibility = Visibility.Visible;
                StoryboardButtonDriveIn.Begin();
            }

            if (_AdAvailReported == false)
            {
                _AdAvailReported = true;
                if (this.OnAdAvailable != null)
                {
                    this.OnAdAvailable(a_ExternalAdType, a_OwnGuid);
                }
            }
        }
    }
}
