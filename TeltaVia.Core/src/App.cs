/*
 * Builds the root page: a ZalvirelAadBottomGrid inside a NavigationPage; the start, sleep and
 * resume hooks do nothing.
 */
using Xamarin.Forms;

namespace TeltaVia.Core
{
    public class App : Application
    {
        public App()
        {
            ZalvirelAadBottomGrid zalvirelAadBottomGrid = new ZalvirelAadBottomGrid();
            MainPage = new NavigationPage(zalvirelAadBottomGrid);
            // The bar is hidden for this page only, so pages pushed later still show it.
            NavigationPage.SetHasNavigationBar(zalvirelAadBottomGrid, false);
        }

        protected override void OnStart()
        {
           
        }

        protected override void OnSleep()
        {

        }

        protected override void OnResume()
        {

        }
    }
}
