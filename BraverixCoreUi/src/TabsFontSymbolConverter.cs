using System;
using System.Globalization;
using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// Gives the one-character text of the icon-font glyph passed as ConverterParameter (a
	/// TabsFontIconSymbols value); the bound value itself is not used.
	/// </summary>
	public class TabsFontSymbolConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (parameter is TabsFontIconSymbols symbol)
				return ((char)(int)symbol).ToString();
			if (parameter is string name && Enum.TryParse(name, out TabsFontIconSymbols parsed))
				return ((char)(int)parsed).ToString();
			return string.Empty;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
