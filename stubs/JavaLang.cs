// Stand-in for the J# runtime's java.lang (vjslib), which no package registry serves: the few
// static methods of Double, Float and Integer that the post processor calls, with Java's behaviour.
namespace java.lang
{
	using System.Globalization;

	public class Double
	{
		// Reads the invariant form of a number, surrounding white space allowed; other text throws.
		public static double parseDouble(string s)
		{
			return double.Parse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		public static string toString(double d)
		{
			if (double.IsNaN(d) || double.IsInfinity(d) || d == 0d)
				return double.IsNaN(d) ? "NaN" : double.IsInfinity(d) ? (d > 0d ? "Infinity" : "-Infinity") : (1d / d < 0d ? "-0.0" : "0.0");
			return javaForm(System.Math.Abs(d).ToString("R", CultureInfo.InvariantCulture), d < 0d, System.Math.Abs(d) >= 1e-3 && System.Math.Abs(d) < 1e7);
		}

		// Java's text of a number from its shortest round-trip digits: plain with a decimal part
		// between 10^-3 and 10^7, otherwise one digit before the point and an exponent ("1.5E9").
		internal static string javaForm(string roundTrip, bool negative, bool plain)
		{
			string[] parts = roundTrip.Split('E');
			string mantissa = parts[0];
			int point = mantissa.IndexOf('.') < 0 ? mantissa.Length : mantissa.IndexOf('.');
			string digits = mantissa.Replace(".", "");
			point += parts.Length > 1 ? int.Parse(parts[1], CultureInfo.InvariantCulture) : 0;
			while (digits.Length > 1 && digits[0] == '0')
			{
				digits = digits.Substring(1);
				point--;
			}
			digits = digits.TrimEnd('0');
			string text;
			if (!plain)
				text = digits.Substring(0, 1) + "." + (digits.Length > 1 ? digits.Substring(1) : "0") + "E" + (point - 1).ToString(CultureInfo.InvariantCulture);
			else if (point <= 0)
				text = "0." + new string('0', -point) + digits;
			else if (point >= digits.Length)
				text = digits + new string('0', point - digits.Length) + ".0";
			else
				text = digits.Substring(0, point) + "." + digits.Substring(point);
			return negative ? "-" + text : text;
		}
	}

	public class Float
	{
		public static bool isNaN(float f)
		{
			return float.IsNaN(f);
		}

		public static string toString(float f)
		{
			if (float.IsNaN(f) || float.IsInfinity(f) || f == 0f)
				return Double.toString(f);
			return Double.javaForm(System.Math.Abs(f).ToString("R", CultureInfo.InvariantCulture), f < 0f, System.Math.Abs(f) >= 1e-3f && System.Math.Abs(f) < 1e7f);
		}
	}

	public class Integer
	{
		public static int parseInt(string s)
		{
			return int.Parse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
		}

		public static string toString(int i)
		{
			return i.ToString(CultureInfo.InvariantCulture);
		}
	}
}
