/*
 * Lays out a page as a three-row grid. The header and content rows share the leftover height, and
 * an auto-sized bottom row holds a BannerAdView. An empty StackLayout sits in the middle row for
 * content. BannerAdView is an empty View subclass that marks the banner slot.
 */
using Xamarin.Forms;

namespace TeltaVia.Core
{
    public partial class ZalvirelAadBottomGrid : ZalvirelAadBottomPage
    {
        protected Grid GridContent { get; set; }
        protected StackLayout stackContent;

        /// <summary>
        /// Stores the grid but leaves Content as the base constructor left it, null, so nothing
        /// shows until a caller sets Content.
        /// </summary>
        public ZalvirelAadBottomGrid(Grid gridContent)
        {
            GridContent = gridContent;
        }

        public ZalvirelAadBottomGrid()
        {
            GridContent = CreateGrid();
            Content = GridContent;
        }

        protected Grid CreateGrid()
        {
            Grid grid = new Grid();

            RowDefinition rowHeader = new RowDefinition();
            RowDefinition rowContent = new RowDefinition();
            RowDefinition rowBanner = new RowDefinition();

            // Nothing is placed in row 0, yet it still takes half the leftover height, equal to
            // the content row.
            rowHeader.Height = new GridLength(1, GridUnitType.Star);
            rowContent.Height = new GridLength(1, GridUnitType.Star);
            rowBanner.Height = new GridLength(1, GridUnitType.Auto);

            grid.RowDefinitions.Add(rowHeader);
            grid.RowDefinitions.Add(rowContent);
            grid.RowDefinitions.Add(rowBanner);

            grid.VerticalOptions = LayoutOptions.FillAndExpand;

            BannerAdView bannerAdView = new BannerAdView
            {
                VerticalOptions = LayoutOptions.EndAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = 400,
                HeightRequest = 80
            };

            grid.Children.Add(bannerAdView);
            // The auto row sizes to the banner's requested height of 80.
            Grid.SetRow(bannerAdView, 2);  //The Third Row


            stackContent = new StackLayout();
            grid.Children.Add(stackContent);
            Grid.SetRow(stackContent, 1);

            return grid;
        }
    }

    /// <summary>
    /// Create this so I have something to differentiate the Banner Ad uninque from all other views
    /// </summary>
    public class BannerAdView : View
    {
        public BannerAdView()
        {

        }
    }

}
