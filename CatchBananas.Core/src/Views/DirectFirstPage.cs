/*
 * An empty ContentPage that adds nothing to its base class.
 */
namespace CatchBananas.Core.Views
{
    using Xamarin.Forms;

    public class DirectFirstPage : ContentPage
    {
        
    }
}
