namespace CatchBananas.Core.ViewModels
{
    using System;
    using System.Windows.Input;

    using TalviVia.Common;

    using TeltaVia.Core;

    using CatchBananas.Core.Views;

    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [Preserve(AllMembers = true)]
    public partial class FirstPageXamlWP81 : ZalvirelAadBottomGrid
    {
        private string mainText;

        public FirstPageXamlWP81()
        {
            // Must run first so that btnClick exists before it is moved into the grid.
            this.InitializeComponent();
            // The XAML made the bare button the page's content; the page shows the grid instead.
            this.Content = this.GridContent;
            this.MainText = "robin";
            // Adds the button to the grid's content and places it in row 1.
            this.GridContent.Children.Add(btnClick);
            Grid.SetRow(btnClick,1);
        }

        /// <summary>
        /// This overload builds the same layout as the default one, then sets the given text.
        /// </summary>
        public FirstPageXamlWP81(string mainText) : this()
        {
            this.MainText = mainText;
        }

        public string MainText
        {
            get => this.mainText;
            set => this.mainText = value;
        }

        /// <summary>
        /// Pushing needs the page to sit inside a NavigationPage.
        /// </summary>
        private async void Button_OnClicked(object sender, EventArgs e)
        {
            await this.Navigation.PushAsync(new SecondPageActivateGame());
        }

        public ICommand gotoCommand
        {
            // Each get builds a new Command; the PushAsync task is not awaited.
            get { return new Command(() => this.Navigation.PushAsync(new SecondPageActivateGame())); }
        }
    }
}
