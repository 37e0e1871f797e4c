/*
 * Static facade that looks up the platform ILocale through DependencyService on every call and
 * forwards to it. DisplayLocaleText reverses a string only when the platform reports right-to-left
 * and asks for text reversal.
 */
using Xamarin.Forms;
using TalviVia.Common.Utils;

namespace TalviVia.Common.Services.Localization
{
	public interface ILocale 
	{
		string GetCurrent();
		void SetLocale();
		bool IsRTL();
		bool ShouldReverseText();
	}

	public class LocalizationService
	{
		public LocalizationService()
		{

		}

		public static void SetLocale() { DependencyService.Get<ILocale>().SetLocale(); }
		public static string Locale() { return DependencyService.Get<ILocale>().GetCurrent(); }
		public static string DisplayLocaleText(string source) 
		{
			bool rtl = DependencyService.Get<ILocale>().IsRTL();
			bool reverseText = DependencyService.Get<ILocale>().ShouldReverseText();

			// Both flags must be true: right-to-left with reverseText false returns source
			// unchanged.
			if (rtl && reverseText) {
				return source.ReverseString();
			} else
				return source;
		}
	}
}
