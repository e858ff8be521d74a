/*
 * Converts between text and float values, treating NaN and the shared s_noData string as the same
 * missing-data marker in both directions.
 */
using System;

namespace Felix
{
	public class ConversionFunctions
	{
		private static String s_noData;
		public ConversionFunctions()
		{
		}
		public static float StringToFloat(String temp)
		{
			float res = float.NaN;
			if (!System.Object.Equals(temp, null) && !System.Object.Equals(temp, s_noData))
			{
				// Parsing uses the invariant culture, so "2.5" reads as 2.5 under any locale;
				// non-numeric text throws instead of giving NaN.
				res = (float) System.Convert.ToDouble(temp, System.Globalization.CultureInfo.InvariantCulture);
			}
			return res;
		}
		public static String FloatToString(float temp)
		{
			if (java.lang.Float.isNaN(temp))
			{
				return s_noData;
			}
			return java.lang.Float.toString(temp);
		}
	} //end of class ConversionFunctions
} //end of namespace Felix
