/*
 * Base ContentPage that starts with no content and an end-aligned StackLayout. It sets banner and
 * interstitial ad unit IDs and a test device ID. It also tracks its allocated size and
 * orientation: each time layout reports a new size, it stores width and height and recomputes the
 * portrait flag.
 */
using Xamarin.Forms;

namespace TeltaVia.Core
{
    public partial class ZalvirelAadBottomPage : ContentPage
    {
        public ZalvirelAadBottomPage()
        {
            PlaceStackLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.End,
            };

            // Subclasses set Content later; ZalvirelAadBottomGrid's parameterless constructor
            // assigns its grid after this runs.
            Content = null;

            bannerID = "ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID";
            adInterstitialID = "ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_AD_UNIT_ID";
            TestDeviceID = "TEST_DEVICE_ID";

        }

        public string adInterstitialID { get; set; }
        public string bannerID { get; set; }
        public string TestDeviceID { get; set; }

        public StackLayout PlaceStackLayout { get; set; }
        public double _ScreenWidth { get; set; }
        public double _ScreenHeight { get; set; }
        public bool _IsPortrait { get; set; }
       
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Calls repeating the stored size are skipped, so a first 0x0 allocation matches the
            // default zeros and is ignored.
            if (width != _ScreenWidth || height != _ScreenHeight)
            {
                _ScreenWidth = width;
                _ScreenHeight = height;
                IsPortrait(width, height);
            }
        }

        protected bool IsPortrait(double width, double height)
        {
            // Square sizes count as landscape, for example 400x400 gives false.
            _IsPortrait = width < height;
            return _IsPortrait;
        }

    }


}
