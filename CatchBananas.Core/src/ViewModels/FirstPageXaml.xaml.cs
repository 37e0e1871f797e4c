/*
 * Page pushing SecondPageActivateGame onto the navigation stack, either through the bindable
 * gotoCommand or through the click handler, and holding a MainText string that defaults to
 * "robin".
 */
using System;
using System.Windows.Input;
using TalviVia.Common;
using TeltaVia.Core;
using CatchBananas.Core.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CatchBananas.Core.ViewModels
{
    [Preserve(AllMembers = true)]
    public partial class FirstPageXaml : ZalvirelAadBottomPage
    {
        public FirstPageXaml()
        {
            InitializeComponent();
            MainText = "robin";
        }

        public FirstPageXaml(string mainText) : this()
        {
            // The chained this() has already run InitializeComponent and set the default, so this
            // overrides it.
            MainText = mainText;
        }

        string text;
        public string MainText
        {
            get { return text; }
            set { text = value; }
        }

        public ICommand gotoCommand
        {
            get
            {
                // Each read builds a new Command, and the pushed task is not awaited.
                return new Command(() => Navigation.PushAsync(new SecondPageActivateGame()));
            }
        }

        async void Button_OnClicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new SecondPageActivateGame());
        }
    }
}
