using System;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using Mitevex.Core.ViewModel;
using Newtonsoft.Json.Serialization;
using SQLite.Net;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.Util
{
	/// <summary>
	/// Conversion and rounding helpers; parsers return zero, an empty string or null on bad input
	/// instead of throwing.
	/// </summary>
	public static class MitevexConvert
	{
		/// <summary>
		/// Square meters in one acre, 1 acre = 4046.85642 m².
		/// </summary>
		public static double AcresToSquareMeters = 4046.85642;

		public static double feetToMeters = 0.3048; // 1 foot = 0.3048 meter

		/// <summary>
		/// "#.##" drops trailing zeros and a leading zero, so 12.50 gives "12.5" and 0.5 gives
		/// ".5", while zero and null give "0.00".
		/// </summary>
		public static string ToCurrencyString(this decimal? num){
			if (num.HasValue) {
				return num.Value.ToString("#.##;-#.##;0.00");
			}
			else
				return "0.00";
		}

        /// <summary>
        /// Strips the current farm's currency symbol, then parses with the current culture;
        /// zero and unparseable text give "0.00".
        /// </summary>
        public static string ToCurrencyString(this string num)
        {
            //Removing the currency symbol before checking whether it is a valid decimal string.
            num = num.Replace(ViewModelBag.GetCurrentFarmCurrencySymbol(), "");

            decimal Val;
            if (decimal.TryParse(num, out Val))
            {
                return Val.ToString("#.##;-#.##;0.00");
            }
            else
                return "0.00";
        }
        /// <summary>
        /// Amounts of 1 or more keep 2 decimals, smaller ones keep 4, so 0.12345 stays 0.1235
        /// rather than 0.12.
        /// </summary>
        public static decimal ToCurrencyDecimal(this string num)
        {
            //Removing the currency symbol before checking whether it is a valid decimal string.
            num = num.Replace(ViewModelBag.GetCurrentFarmCurrencySymbol(), "");

            decimal Val;
            if (decimal.TryParse(num, out Val))
            {
                if (Val >= 1)
                    return Math.Round(Val, 2);
                else
                    return Math.Round(Val, 4);
            }
            else
                return 0.00m;
        }

        /// <summary>
        ///     This method will convert a fields(double) from the database (which is stored in invariant culture) to user's culture
        /// </summary>
        /// <param name="dbValue"></param>
        /// <returns></returns>
		public static string GetCultureVariantString(this string dbValue)
		{
			// The value is parsed as invariant and then written with the current culture, so "1.5"
			// becomes "1,5" under a comma-decimal culture.
			decimal ReturnVal;
            
			if (decimal.TryParse(dbValue, NumberStyles.Any,
			                     CultureInfo.InvariantCulture, out ReturnVal)){
				return ReturnVal.ToString();
			}
			// Unparseable database text yields an empty string, not zero.
			return string.Empty;
		}

        /// <summary>
        /// This method will trim the trailing 0s and decimal point from the string
        /// </summary>
        /// <returns>The trimmed string.</returns>
        /// <param name="target">Target.</param>
        public static string ToTrimmedString(this string target)
		{
			var ReturnVal = target;
			// Only trims when an invariant "." is present, so "100" keeps its zeros; "2.500"
			// becomes "2.5" and "3.000" becomes "3".
			if (ReturnVal.Contains (".")) {
				ReturnVal = ReturnVal.TrimEnd (new char[] { '0' });
				if (ReturnVal.EndsWith ("."))
					ReturnVal = ReturnVal.TrimEnd (new char[] { '.' });
			}
			return ReturnVal;
		}
	    
        /// <summary>
        /// This method will convert the user's culture dependent string to a culture invariant string.
        /// If it cannot convert:
        ///     returnNull: The method returns null
        ///     !returnNull : The method should return 0
        /// </summary>
        /// <param name="fromUser"></param>
        /// <param name="returnNull"></param>
        /// <returns></returns>
		public static string GetCultureInVariantString(this string fromUser, bool returnNull)
		{
			string ReturnVal;
		    decimal ReturnVal2;

			// NumberStyles.Any lets user input carry thousands separators, currency symbols and
			// signs.
			if (!decimal.TryParse(fromUser, NumberStyles.Any,
			                      CultureInfo.CurrentCulture, out ReturnVal2)) {
				ReturnVal = returnNull ? null : decimal.Zero.ToString ();
			} else {
				// Invariant output is what the database stores, and GetCultureVariantString reads
				// it back.
				ReturnVal = ReturnVal2.ToString (CultureInfo.InvariantCulture);
			}

			// Always non-empty when reached here except for the returnNull failure path, so the
			// fallback only returns null in that case.
			if (!String.IsNullOrEmpty (ReturnVal))
				return ReturnVal.ToTrimmedString ();

			return returnNull ? null : string.Empty;
		}

        /// <summary>
        /// Drops a °C or °F suffix so temperatures shown with units parse back; only one suffix is
        /// removed.
        /// </summary>
        public static decimal ToDecimal(this string num)
        {
            if (String.IsNullOrWhiteSpace(num))
                return Decimal.Zero;

            if (num.Contains("°C"))
                num = num.Replace("°C", "");
            else if (num.Contains("°F"))
                num = num.Replace("°F", "");

            decimal Result;

            // Parses with the current culture; failures become zero.
            if (decimal.TryParse(num, out Result))
            {
                return Result;
            }

            return Decimal.Zero;
        }

        public static decimal ToDecimal(this string num, int decimalPlaces)
        {
            if (String.IsNullOrWhiteSpace(num))
                return Math.Round(Decimal.Zero, decimalPlaces);

            decimal Val;
            if (decimal.TryParse(num, out Val))
            {
                return Math.Round(Val, decimalPlaces);
            }

            return Math.Round(Decimal.Zero, decimalPlaces);
        }

        /// <summary>
        ///     Returns null for empty or white space
        /// </summary>
        /// <param name="num"></param>
        /// <param name="decimalPlaces"></param>
        /// <returns></returns>
        public static decimal? ToDecimalOrNull(this string num, int decimalPlaces)
        {
            // Unlike ToDecimal, blank input is null, but text that fails to parse still becomes
            // zero.
            if (String.IsNullOrWhiteSpace(num))
                return null;

            decimal Val;
            if (decimal.TryParse(num, out Val))
            {
                return Math.Round(Val, decimalPlaces);
            }

            return Math.Round(Decimal.Zero, decimalPlaces);
        }

        public static double ToDouble(this string num)
		{
			// Blank or unparseable input becomes 0 and parsing uses the current culture.
			if (String.IsNullOrWhiteSpace(num))
				return 0;

			double Val;
			if (double.TryParse(num, out Val))
			{
				return Val;
			}

			return 0;
		}

		public static double ToDouble(this string num, int decimalPlaces)
		{
			if (String.IsNullOrWhiteSpace(num))
				return Math.Round(0.0, decimalPlaces);

			double Val;
			if (double.TryParse(num, out Val))
			{
				return Math.Round(Val, decimalPlaces);
			}

            return Math.Round(0.0, decimalPlaces);
		}

        /// <summary>
        /// Same as ToCurrencyDecimal but without rounding.
        /// </summary>
        public static decimal FromCurrency(this string num)
        {
            //Removing the currency symbol before checking whether it is a valid decimal string.
            num = num.Replace(ViewModelBag.GetCurrentFarmCurrencySymbol(), "");

            decimal Result;

            if (decimal.TryParse(num, out Result))
            {
                return Result;
            }

            return decimal.Zero;
        }
       
        //Defaults the value to 0 or gives back the rounded value
        public static decimal CurrencyOrZero(this decimal? num)
        {
            // The threshold here is strictly greater than 1, so exactly 1 is rounded to 4 places,
            // unlike ToCurrencyDecimal.
            if (num.HasValue)
                return ((num > 1) ? Math.Round(num.Value, 2) : Math.Round(num.Value, 4));
            else
                return 0.00m;
        }

        public static double CurrencyOrZero(this double? num)
        {
            if (num.HasValue)
                return ((num > 1) ? Math.Round(num.Value, 2) : Math.Round(num.Value, 4));
            else
                return 0.00;
        }
        /// <summary>
        /// Always 2 places, even for values below 1.
        /// </summary>
        public static decimal? CurrencyOrNull(this decimal? num)
        {
            if (num.HasValue)
                return Math.Round(num.Value, 2);
            else
                return null;
        }

		//Https://code.google.com/p/javaposse-android/source/browse/apps/Rosie/src/com/javaposse/android/rosie/DateFormatHelper.java
		public static long ToTotalMilliseconds(this DateTime dateTime)
		{
			// Milliseconds since Constants.AndroidStartDate, rounded to a whole number.
			return Convert.ToInt64(Math.Round((dateTime - Constants.AndroidStartDate).TotalMilliseconds,0));
		}
		// ROUND OFF A NUMBER TO A SPECIFIC NUMBER OF DECIMAL PLACES
		public static double RoundOff(double value, int precision, bool pad_zeros)
		{
			// Rounds by scaling, e.g. 2.346 with precision 2 gives 234.6, rounded to 235, then
			// 2.35.
			double ReturnStringToDo = Math.Round(value * Math.Pow(10.0, precision)) / Math.Pow(10.0, precision);

			// ROUND THE VALUE USING THE ASKED PRECISION
			string s_return = ReturnStringToDo.ToString();

			// PAD WITH ZEROES ONLY IF ASKED
			double ReturnDouble;
			// Padding only changes the intermediate string; the result is parsed back to a double,
			// so the added zeros never survive in the returned value.
			if (pad_zeros)
			{
				int num_sig_figs = 0;
				bool found_dec = false;
				for (int i = 0; i < s_return.Length; i++)
				{
					if (found_dec)
					{
						num_sig_figs++;
					}
					if (s_return[i] == '.')
					{
						found_dec = true;
					}
				}


				// IF NO DECIMAL FOUND, ADD IT
				if (!found_dec && precision > 0)
					s_return += ".";
				for (int i = 0; i < precision - num_sig_figs; i++)
				{
					s_return += "0";
				}
			}
			if (double.TryParse(s_return, out ReturnDouble))
			{
				return ReturnDouble;
			}

			return 0.0;
		}

		public static double RoundOff(decimal value, int precision, bool pad_zeros)
		{
			return RoundOff(Convert.ToDouble(value), precision, pad_zeros);
		}

		/// <summary>
		/// Rounds half up by reading the first digit after "." in the current-culture string, e.g.
		/// 2.5 gives 3 and 2.49 gives 2.
		/// </summary>
		public static int RoundToClosestInteger(decimal value)
		{
			var stringValue = value.ToString();
		    // No "." also covers cultures that use a comma, where Convert.ToInt32 applies banker's
		    // rounding instead.
		    if (!stringValue.Contains(".")) return Convert.ToInt32(value);
		    var decimalPart = stringValue.Substring(stringValue.IndexOf('.') + 1, 1);
		    var intPart = stringValue.Substring(0, stringValue.IndexOf('.'));

		    // For negatives the int part keeps its sign, so -2.7 gives -2 - 1 = -3.
		    if (int.Parse (decimalPart) >= 5)
		        return value < 0 ? int.Parse (intPart) - 1 : int.Parse (intPart) + 1;
		    return int.Parse (intPart);
		}
		public static int RoundToClosestInteger(double value)
		{
			return RoundToClosestInteger (Convert.ToDecimal (value));
		}
		/// <summary>
		/// F = C × 1.8 + 32, rounded to a whole degree, e.g. 20 °C gives 68 °F.
		/// </summary>
		public static decimal ToFahrenheit(decimal celcius)
		{
			return Math.Round(((celcius * 1.8m) + 32m),0);
		}
		public static decimal ToCelcius(decimal fahrenheit)
		{
			return Math.Round(((fahrenheit - 32m)/ 1.8m),0);
		}
		/// <summary>
		/// 1 mile = 1.609344 km; the result is rounded to a whole number.
		/// </summary>
		public static decimal ToMph(decimal kmph){
			return Math.Round (kmph/1.609344m,0);
		}

		public static decimal ToKmph(decimal mph){
			return Math.Round (mph*1.609344m,0);
		}

        public static double ToAcres(double sqrMeter)
        {
            // Square meters to acres, e.g. 4046.86 m² gives about 1.0 acre.
            return sqrMeter * .00024711;
        }

        public static double AcresToMeters(double acres)
        {
            // Side length in meters of a square with this acreage, e.g. 1 acre gives about 63.6 m.
            return Math.Sqrt(acres * AcresToSquareMeters);
        }

        public static double FeetToMeters(double feet)
        {
            return feet * Core.Util.MitevexConvert.feetToMeters;
        }

        public static double MetersToFeet(double meters)
        {
            return meters / Core.Util.MitevexConvert.feetToMeters;
        }

		/// <summary>
		/// Text longer than length characters is rejected as empty; otherwise it is normalised
		/// through ToDecimal, so bad text becomes "0".
		/// </summary>
		public static string ParseDecimalInputText(string text, int length = 15){
            if (String.IsNullOrEmpty(text) || text.Length > length)
                return String.Empty;

            return text.ToDecimal().ToString();
		}

        public static double Round(this double num, int decimalPlaces)
        {
            return Math.Round(num, decimalPlaces);
        }
        public static decimal Round(this decimal num, int decimalPlaces)
        {
            return Math.Round(num,decimalPlaces);
        }
	}
}
