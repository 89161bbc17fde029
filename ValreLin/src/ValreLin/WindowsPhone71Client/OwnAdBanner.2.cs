using System;
using System.Windows.Media.Imaging;

namespace ValreLin.WindowsPhone71Client
{
    /// <summary>
    /// A data structure for own ads.
    /// </summary>
    public class OwnAdBanner
    {
        // Creation date of the ad on ValreLin
        internal DateTime CreatedOn { get; set; }
        // Indicates wether it should be EDU or COMM (= load test)
        internal bool EduMode { get; set; }
        // Id of this ad. Used for tracking purposes
        internal string AdId { get; set; }
        // Title of the ad.
        public string Text1 { get; set; }
        // Subtitle of the ad.
        public string Text2 { get; set; }
        // The image that will be shown in the upper left corner of the ad. If null no image ad is shown.
        public BitmapImage Image { get; set; }
        // Either image only or image + text (in RectangleAd). If null no Text1 and Text2 are shown.
        public AdType? AdType { get; set; }
        // The target url of the ValreLin ad.
        public Uri NavigateTo { get; set; }
    }
}
