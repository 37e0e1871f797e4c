/*
 * Checks the shared string helpers. Also checks that, once the launcher has loaded an app,
 * localization uses the launcher's Locale and reverses text only for a right-to-left UI culture.
 */
using System.Globalization;
using Launcher;
using TalviVia.Common.Converters;
using TalviVia.Common.Services.Localization;
using TalviVia.Common.Utils;
using Xamarin.Forms;
using Xunit;

namespace Tests
{
    public class CommonTests
    {
        [Theory]
        [InlineData("iw-IL", "he-IL")]
        [InlineData("IW-IL", "he-IL")]
        [InlineData("fi-FI", "fi-FI")]
        public void FromAndroidLocaleMapsOnlyTheOldHebrewCode(string source, string expected)
        {
            // The uppercase IW-IL case shows the Hebrew mapping ignores case, and fi-FI shows
            // other codes pass through unchanged.
            Assert.Equal(expected, source.fromAndroidLocale());
        }

        [Fact]
        public void ReverseStringReverses()
        {
            Assert.Equal("ananab", "banana".ReverseString());
        }

        [Theory]
        [InlineData("he-IL", "olleh")]
        [InlineData("en-US", "hello")]
        public void DisplayLocaleTextReversesOnlyRightToLeftText(string culture, string expected)
        {
            var saved = CultureInfo.CurrentUICulture;
            try
            {
                CultureInfo.CurrentUICulture = new CultureInfo(culture);
                Phone.Load("CatchBananas", Device.Android);
                // DependencyService finds Locale through the Dependency attribute on the
                // launcher's assembly.
                Assert.IsType<Locale>(DependencyService.Get<ILocale>());
                Assert.Equal(expected, LocalizationService.DisplayLocaleText("hello"));
                Assert.Equal(culture, LocalizationService.Locale());
            }
            finally
            {
                // The changed UI culture would otherwise carry into later tests on this thread, so
                // it is restored even when an assertion fails.
                CultureInfo.CurrentUICulture = saved;
            }
        }
    }
}
