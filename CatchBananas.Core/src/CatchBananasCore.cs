/*
 * A page whose whole content is one centered button that counts its own taps in its label.
 */
namespace CatchBananas.Core
{
    using Xamarin.Forms;

    using CatchBananas.Core.Views;

    public class CatchBananasCore : ContentPage
    {
        public CatchBananasCore()
        {
            var button = new Button
            {
                Text = "Click Me!",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
            };
            int clicked = 0;
            // The closure keeps clicked alive between taps, and the pre-increment makes the first
            // tap read "Clicked: 1".
            button.Clicked += (s, e) => { button.Text = "Clicked: " + ++clicked; };

            this.Content = button;
        }
    }
}
