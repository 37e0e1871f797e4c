[assembly: Xamarin.Forms.Dependency(typeof(Launcher.Locale))]

namespace Launcher
{
    using System.Globalization;
    using System.Threading;

    using TalviVia.Common.Services.Localization;

    /// <summary>
    /// The platform's ILocale, as a platform project registers it with DependencyService.
    /// </summary>
    public class Locale : ILocale
    {
        public string GetCurrent()
        {
            return CultureInfo.CurrentUICulture.Name;
        }

        public void SetLocale()
        {
            var culture = new CultureInfo(this.GetCurrent());
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }

        public bool IsRTL()
        {
            return CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft;
        }

        /// <summary>
        /// The text screen writes characters in stored order, with no bidi, so right-to-left text
        /// is reversed.
        /// </summary>
        public bool ShouldReverseText()
        {
            return true;
        }
    }
}
