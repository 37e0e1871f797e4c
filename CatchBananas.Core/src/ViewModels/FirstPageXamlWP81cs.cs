/*
 * A code-built first page that adds a button to the inherited stackContent layout. Tapping the
 * button or running gotoCommand pushes a new SecondPageActivateGame onto the navigation stack.
 */
namespace CatchBananas.Core.ViewModels
{
    using System;
    using System.Windows.Input;

    using TeltaVia.Core;

    using CatchBananas.Core.Views;

    using Xamarin.Forms;

    public class FirstPageXamlWP81cs : ZalvirelAadBottomGrid
    {
        public FirstPageXamlWP81cs()
        {
            var clickButton = new Button { Text = "Click Me" };
            this.stackContent.Children.Add(clickButton);
            clickButton.Clicked += this.Button_OnClicked;
        }

        private async void Button_OnClicked(object sender, EventArgs e)
        {
            await this.Navigation.PushAsync(new SecondPageActivateGame());
        }

        public ICommand gotoCommand
        {
            // Each get builds a new Command, and the push it starts is not awaited.
            get { return new Command(() => this.Navigation.PushAsync(new SecondPageActivateGame())); }
        }
    }
}
