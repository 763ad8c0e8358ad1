using System;
using System.Globalization;
using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// true becomes false and false true, both ways.
	/// </summary>
	public class BooleanInverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return !(value is bool b && b);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return !(value is bool b && b);
		}
	}
}
