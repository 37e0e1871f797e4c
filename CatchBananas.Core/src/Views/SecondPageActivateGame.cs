namespace CatchBananas.Core.Views
{
    using TeltaVia.Core;

    using Xamarin.Forms;

    /// <summary>
    /// Game page with all of its content inherited from ZalvirelAadBottomPage.
    /// </summary>
    public class SecondPageActivateGame : ZalvirelAadBottomPage
    {
    }
}
