/*
 * Loads each app through the launcher, or shows single pages on the text screen, then checks which
 * pages appear, where their buttons and banners are laid out and what tapping does. Screens are
 * 360x640 unless a test passes another size, so 640 is the bottom a banner must reach.
 */
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using CatchBananas.Core;
using CatchBananas.Core.Resx;
using CatchBananas.Core.ViewModels;
using CatchBananas.Core.Views;
using TeltaVia.Core;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    public class AppTests
    {
        [Fact]
        public void ResourcesHoldEveryKey()
        {
            // Each public field of Strings holds a resource key, and AppResources must have a
            // property of that name with a non-empty value. A key with no property makes
            // GetProperty return null, so the GetValue call throws and the test fails.
            foreach (var key in typeof(Strings).GetFields().Select(field => (string)field.GetValue(null)))
            {
                Assert.False(string.IsNullOrEmpty((string)typeof(AppResources).GetProperty(key).GetValue(null)), key);
            }
        }

        [Fact]
        public void CatchBananasOnAndroidPushesTheGameFromTheButtonAndTheCommand()
        {
            var app = Phone.Load("CatchBananas", Device.Android);
            var navigation = Assert.IsType<NavigationPage>(app.MainPage);
            var page = Assert.IsType<FirstPageXaml>(Phone.Show(app));
            // Starting the app leaves AppResources.Culture equal to the current UI culture.
            Assert.Equal(CultureInfo.CurrentUICulture, AppResources.Culture);

            Phone.Click(Assert.IsType<Button>(page.Content));
            Assert.IsType<SecondPageActivateGame>(navigation.CurrentPage);

            // Popping back first makes the next check depend on the command; without it, the game
            // page pushed by the click would still be on top.
            navigation.PopAsync();
            ICommand gotoCommand = page.gotoCommand;
            gotoCommand.Execute(null);
            Assert.IsType<SecondPageActivateGame>(navigation.CurrentPage);

            Assert.IsType<Button>(new FirstPageXaml("banana").Content);
        }

        [Fact]
        public void CatchBananasOnWindowsShowsTheButtonAboveTheBanner()
        {
            var app = Phone.Load("CatchBananas", Device.UWP);
            var grid = Assert.IsType<Grid>(Assert.IsType<FirstPageXamlWP81cs>(Phone.Show(app)).Content);
            var stack = grid.Children.OfType<StackLayout>().Single();
            var button = Assert.IsType<Button>(stack.Children.Single());
            Assert.Equal("Click Me", button.Text);
            Assert.Equal(1, Grid.GetRow(stack));
            AssertBannerAtBottom(grid, 640);
            // On a 640-high screen the button's stack ends at or above the banner's top, so the
            // two do not overlap.
            Assert.True(stack.Bounds.Bottom <= grid.Children.OfType<BannerAdView>().Single().Bounds.Top);

            Phone.Click(button);
            Assert.IsType<SecondPageActivateGame>(((NavigationPage)app.MainPage).CurrentPage);
        }

        [Fact]
        public void TeltaViaShowsTheGridWithoutNavigationBar()
        {
            var app = Phone.Load("TeltaVia", Device.Android);
            var page = Assert.IsType<ZalvirelAadBottomGrid>(((NavigationPage)app.MainPage).CurrentPage);
            Assert.False(NavigationPage.GetHasNavigationBar(page));
            Phone.Show(app);
            AssertBannerAtBottom(Assert.IsType<Grid>(page.Content), 640);
        }

        [Fact]
        public void FirstPageXamlWP81ShowsItsButtonInTheGrid()
        {
            var page = Phone.Show(new FirstPageXamlWP81());
            var grid = Assert.IsType<Grid>(((ContentPage)page).Content);
            var button = grid.Children.OfType<Button>().Single();
            Assert.Equal(1, Grid.GetRow(button));
            AssertBannerAtBottom(grid, 640);

            // The constructor taking a string also builds a grid with exactly one button.
            Assert.Single(((Grid)new FirstPageXamlWP81("banana").Content).Children.OfType<Button>());
        }

        [Theory]
        [InlineData(360, 640, true)]
        [InlineData(640, 360, false)]
        [InlineData(500, 500, false)]
        public void BottomPageRecordsSizeAndOrientation(double width, double height, bool portrait)
        {
            // Showing a SecondPageActivateGame yields a ZalvirelAadBottomPage that records the
            // size it was laid out at. The 500x500 case shows that a square screen counts as not
            // portrait.
            var page = (ZalvirelAadBottomPage)Phone.Show(new SecondPageActivateGame(), width, height);
            Assert.Equal(width, page._ScreenWidth);
            Assert.Equal(height, page._ScreenHeight);
            Assert.Equal(portrait, page._IsPortrait);
        }

        [Fact]
        public void CounterShowsTheNumberOfTaps()
        {
            var button = (Button)((ContentPage)Phone.Show(new CatchBananasCore())).Content;
            Phone.Click(button);
            Assert.Equal("Clicked: 1", button.Text);
            Phone.Click(button);
            Assert.Equal("Clicked: 2", button.Text);
        }

        static void AssertBannerAtBottom(Grid grid, double screenHeight)
        {
            var banner = grid.Children.OfType<BannerAdView>().Single();
            Assert.Equal(2, Grid.GetRow(banner));
            // A height of 80 and a bottom equal to the screen height place the banner in the last
            // 80 units, for example from 560 to 640 on the default screen.
            Assert.Equal(80, banner.Height);
            Assert.Equal(screenHeight, banner.Bounds.Bottom);
        }
    }
}
