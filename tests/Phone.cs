/*
 * Test helpers that load an app as the launcher does, lay a page out on a text screen whose output
 * is discarded, and tap buttons as a user would.
 */
using System.IO;
using Launcher;
using PhoneHost;
using Xamarin.Forms;
using Xunit;

// The stand-in phone is one per process, as a real platform is.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class Phone
    {
        public static Application Load(string appName, string platform)
        {
            var app = Program.LoadApplication(appName, platform);
            app.SendStart();
            return app;
        }

        public static Page Show(Application app, double width = 360, double height = 640)
        {
            var screen = new TextScreen(app, TextWriter.Null, width, height);
            screen.Show();
            return screen.CurrentPage;
        }

        public static Page Show(Page page, double width = 360, double height = 640)
        {
            // Pages shown without Load still get services installed, with the default Android
            // platform.
            PhoneServices.Start();
            return Show(new Application { MainPage = page }, width, height);
        }

        public static void Click(Button button) => ((IButtonController)button).SendClicked();
    }
}
