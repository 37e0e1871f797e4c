/*
 * Reverses a string's chars through a char array; Utils holds nothing.
 */
using System;

namespace TalviVia.Common.Utils
{
	public static class StringUtils
	{
		public static string ReverseString(this string s)  
		{  
			// Reversal works on UTF-16 code units, so a surrogate pair comes out with its halves
			// swapped.
			char[] array = s.ToCharArray();  
			Array.Reverse(array);  
			return new string(array);  
		} 
	}

	public class Utils
	{
		public Utils ()
		{
		}
	}
}
