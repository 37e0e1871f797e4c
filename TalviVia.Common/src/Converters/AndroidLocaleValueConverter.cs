/*
 * Extension that rewrites the tag "iw-il", in any letter case, to "he-IL" and passes others
 * through.
 */
using System;

namespace TalviVia.Common.Converters
{
	public static class AndroidLocaleValueConverter
	{
		public static string fromAndroidLocale(this string source)
		{						
			string result = null;
			// A null source throws here because ToLower is called on it.
			if (source.ToLower() == "iw-il")
				result = "he-IL";
			else
			{
				result = source;
			}

			return result;
		}
	} 
}
