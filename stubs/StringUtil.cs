// Stand-in for the framework runtime's string, number and date helpers, with the page's Spanish
// formats: dates typed and shown day first (dd/mm/yy, or dd/mm/yyyy), numbers with no grouping.
using System;
using System.Globalization;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		public static string RTrim( string s )
		{
			return (s ?? "").TrimEnd(' ');
		}

		public static string LTrim( string s )
		{
			return (s ?? "").TrimStart(' ');
		}

		/// <summary>The number with its decimals, right-aligned in the given digits.</summary>
		public static string NToC( decimal value, int digits, int decimals, string decimalPoint, string thousandSeparator )
		{
			NumberFormatInfo format = new NumberFormatInfo {NumberDecimalSeparator = decimalPoint};
			if ( thousandSeparator != "" )
			{
				format.NumberGroupSeparator = thousandSeparator;
			}
			return value.ToString((thousandSeparator == "" ? "F" : "N") + decimals, format).PadLeft(digits);
		}

		public static string Str( decimal value, int digits, int decimals )
		{
			return NToC(value, digits, decimals, ".", "");
		}

		public static string LTrimStr( decimal value, int digits, int decimals )
		{
			return LTrim(Str(value, digits, decimals));
		}

		public static string PadL( string s, int length, string fill )
		{
			return s.PadLeft(length, fill[0]);
		}

		/// <summary>Compares two texts with their trailing blanks left out.</summary>
		public static int StrCmp( string a, string b )
		{
			return String.CompareOrdinal(RTrim(a), RTrim(b));
		}

		public static string BoolToStr( bool value )
		{
			return value ? "true" : "false";
		}

		public static bool StrToBool( string s )
		{
			return (s ?? "").Trim().ToLowerInvariant() == "true";
		}
	}

	public class LocalUtil
	{
		static readonly string[] DayFirst = {"dd/MM/yy", "dd/MM/yyyy", "d/M/yy", "d/M/yyyy"};

		/// <summary>A date in the picture 99/99/99 (dd/mm/yy); an empty date shows blank.</summary>
		public string Format( DateTime date, string picture )
		{
			return date == DateTime.MinValue ? "" : date.ToString("dd/MM/yy", CultureInfo.InvariantCulture);
		}

		/// <summary>A number right-aligned in a picture such as ZZZZZZ9.</summary>
		public string Format( decimal value, string picture )
		{
			return value.ToString("0", CultureInfo.InvariantCulture).PadLeft(picture.Length);
		}

		/// <summary>A date as dd/mm/yyyy with the given separator, read back by CToD; an empty date gives "".</summary>
		public string DToC( DateTime date, int format, string separator )
		{
			return date == DateTime.MinValue ? "" : date.ToString("dd'" + separator + "'MM'" + separator + "'yyyy", CultureInfo.InvariantCulture);
		}

		/// <summary>A typed date, day first; blank or not a date gives the empty date.</summary>
		public DateTime CToD( string text, int format )
		{
			DateTime date;
			return DateTime.TryParseExact((text ?? "").Trim(), DayFirst, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : DateTime.MinValue;
		}

		/// <summary>0 when the text is not a date; a blank text is the empty date, which is valid.</summary>
		public int VCDate( string text, int format )
		{
			return (text ?? "").Trim() == "" || CToD(text, format) != DateTime.MinValue ? 1 : 0;
		}

		/// <summary>A typed number; the thousands separator is skipped, and text that is not a number gives 0.</summary>
		public decimal CToN( string text, string decimalPoint, string thousandSeparator )
		{
			decimal value;
			string plain = (text ?? "").Trim();
			if ( thousandSeparator != "" )
			{
				plain = plain.Replace(thousandSeparator, "");
			}
			plain = plain.Replace(decimalPoint, ".");
			return Decimal.TryParse(plain, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
		}

		public DateTime YMDToD( int year, int month, int day )
		{
			return new DateTime(year, month, day);
		}
	}
}
