/*
 * Sets up localization and the first screen. After the locale is set, resource lookups use the
 * device culture except on Windows, embedded resource names are written to debug output, and the
 * start page depends on the platform.
 */
namespace CatchBananas.Core
{
    using System.Reflection;

    using TalviVia.Common;
    using TalviVia.Common.Services.Localization;

    using CatchBananas.Core.ViewModels;

    using Xamarin.Forms;

    public class App : Application
    {
        public App()
        {
            LocalizationService.SetLocale();
            var locale = DependencyService.Get<ILocale>();
            if (Device.OS != TargetPlatform.Windows)
            {
                // GetCurrent must return a culture name that CultureInfo accepts, such as "fr-FR";
                // otherwise the constructor throws.
                Resx.AppResources.Culture = new System.Globalization.CultureInfo(locale.GetCurrent());
            }

            var assembly = typeof(Resx.AppResources).GetTypeInfo().Assembly;
            foreach (var res in assembly.GetManifestResourceNames())
            {
                System.Diagnostics.Debug.WriteLine("found resource: " + res);
            }
            
            //// The root page of your application
            if (Device.OS == TargetPlatform.Windows)
            {
                this.MainPage = new NavigationPage(new FirstPageXamlWP81cs());
            }
            else
            {
                this.MainPage = new NavigationPage(new FirstPageXaml());
            }
        }
    }
}
