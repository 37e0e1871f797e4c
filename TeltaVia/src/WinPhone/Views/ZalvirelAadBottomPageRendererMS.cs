/*
 * Renders a ZalvirelAadBottomPage on Windows Phone and adds an AdMediatorControl banner that sits
 * at the bottom of the screen. When the page element is first attached, OnElementChanged stores it
 * as parent, builds the banner, wires its four ad events to logging handlers and adds the banner
 * to the renderer's children. Later calls to UpdateNativeWidget move the banner using parent's
 * _ScreenHeight and the banner's measured height. The assembly attribute registers this renderer
 * for that page type.
 */
using TeltaVia.Class.WP8SL;
using TeltaVia.Core;
using Microsoft.AdMediator.Core.Events;
using Microsoft.AdMediator.WindowsPhone8;
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Interop;
using TeltaVia.WinPhone.Views;
using Xamarin.Forms.Platform.WinPhone;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ZalvirelAadBottomPage), typeof(ZalvirelAadBottomPageRendererMS))]

namespace TeltaVia.WinPhone.Views
{
    public class ZalvirelAadBottomPageRendererMS : PageRenderer
    {
        /// <summary>
        /// Ad IDs passed to the constructor. When one is null or empty, OnElementChanged uses the
        /// matching property of the page instead, one ID at a time.
        /// </summary>
        protected string Native_adInterstitialID;
        protected string Native_bannerID;
        protected string Native_TestDeviceID;

		public ZalvirelAadBottomPageRendererMS(string nativeAdInterstitialId, string nativeBannerId, string nativeTestDeviceId)
		{
            Native_adInterstitialID = nativeAdInterstitialId;
            Native_bannerID = nativeBannerId;
            Native_TestDeviceID = nativeTestDeviceId;
        }

        public ZalvirelAadBottomPageRendererMS()
        {

        }

        /// <summary>
        /// Both stay null until OnElementChanged gets a ZalvirelAadBottomPage, so
        /// UpdateNativeWidget checks each one before using it.
        /// </summary>
        protected ZalvirelAadBottomPage parent;
        protected AdMediatorControl bannerAd;

        protected override void UpdateNativeWidget()
        {
            base.UpdateNativeWidget();

            // Without a parent the height stays 0, so a banner with an actual height of 80 gets
            // Canvas.Top of -80.
            var screenHeight = 0.0;

            if (parent != null)
            {
                screenHeight = parent._ScreenHeight;
            }

            if (bannerAd != null)
            {
                // Puts the banner's bottom edge at the screen height. With _ScreenHeight 800 and
                // ActualHeight 80, Canvas.Top is 720.
                bannerAd.SetValue(Canvas.TopProperty, screenHeight - bannerAd.ActualHeight);
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Page> e)
        {
            base.OnElementChanged(e);

            // Runs only on the first attachment. A detach (NewElement null) or a swap of elements
            // returns early, so each renderer builds the banner once.
            if (e.NewElement == null || e.OldElement != null)
            {
                return;
            }

            parent = e.NewElement as ZalvirelAadBottomPage;

            if (parent == null)
            {
                return;
            }

            var bannerID = string.IsNullOrEmpty(Native_bannerID) ? parent.bannerID : Native_bannerID;
            var interstitialID = string.IsNullOrEmpty(Native_adInterstitialID) ? parent.adInterstitialID : Native_adInterstitialID;
            var testDeviceID = string.IsNullOrEmpty(Native_TestDeviceID) ? parent.TestDeviceID : Native_TestDeviceID;

            try
            {
                bannerAd = new AdMediatorControl()
                {
                    Name = "AdMediator_D93902",
                    Id = "AdMediator-Id-YOUR-ADMEDIATOR-ID",
                    Width = 480,
                    Height = 80,
                    HorizontalAlignment = System.Windows.HorizontalAlignment.Center,
                    VerticalAlignment = System.Windows.VerticalAlignment.Bottom,
                    Visibility = Visibility.Visible,
                };

                bannerAd.AdSdkError += AdMediator_Bottom_AdError;
                bannerAd.AdMediatorFilled += AdMediator_Bottom_AdFilled;
                bannerAd.AdMediatorError += AdMediator_Bottom_AdMediatorError;
                bannerAd.AdSdkEvent += AdMediator_Bottom_AdSdkEvent;

                // ActualHeight is still 0 before layout, so the banner starts with Canvas.Top
                // equal to the full screen height until UpdateNativeWidget moves it.
                bannerAd.SetValue(Canvas.TopProperty, parent._ScreenHeight - bannerAd.ActualHeight);

                Children.Add(bannerAd);
            }
            catch (Exception ex)
            {
                // A failure while building, wiring or adding the banner is only logged. The page
                // still shows without a banner, and bannerAd may already be set.
                System.Diagnostics.Debug.WriteLine(ex);
            }
        }

        /// <summary>
        /// The four ad handlers below only write to debug output and change no state.
        /// </summary>
        private void AdMediator_Bottom_AdSdkEvent(object sender, AdSdkEventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("AdSdk event {0} by {1}", e.EventName, e.Name);
        }

        private void AdMediator_Bottom_AdMediatorError(object sender, AdMediatorFailedEventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("AdMediatorError:" + e.Error + " " + e.ErrorCode);
        }

        private void AdMediator_Bottom_AdFilled(object sender, AdSdkEventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("AdFilled:" + e.Name);
        }

        private void AdMediator_Bottom_AdError(object sender, AdFailedEventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("AdSdkError by {0} ErrorCode: {1} ErrorDescription: {2} Error: {3}", e.Name, e.ErrorCode, e.ErrorDescription, e.Error);
        }

        public System.Windows.Size GetScreenSize()
        {
            var content = Application.Current.Host.Content;
            // ScaleFactor is a percentage, so 150 becomes 1.5. Logical content of 320x533.33 then
            // gives 480x800 pixels after Ceiling.
            var scaleFactor = content.ScaleFactor / 100.0;

            int screenHeight = (int)Math.Ceiling(content.ActualHeight * scaleFactor);
            int screenWidth = (int)Math.Ceiling(content.ActualWidth * scaleFactor);

            return new System.Windows.Size(screenWidth, screenHeight);
        }

        public Grid CreateGrid()
        {
            var grid = new Grid();

            var row = new RowDefinition();
            var row2 = new RowDefinition();

            // The star row takes all the height left after the auto row, which sizes to its
            // content. The grid is returned with no children.
            row.Height = new GridLength(1, GridUnitType.Star);
            row2.Height = new GridLength(1, GridUnitType.Auto);

            grid.RowDefinitions.Add(row);
            grid.RowDefinitions.Add(row2);

            return grid;
        }

	}
}
