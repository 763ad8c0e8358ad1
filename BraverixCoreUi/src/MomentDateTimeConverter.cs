using System;
using System.Globalization;
using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// Shows a UTC time (an asset's last report) in local time: the time alone when it is today,
	/// the date and time otherwise; empty for no time.
	/// </summary>
	public class MomentDateTimeConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (!(value is DateTime utc) || utc == DateTime.MinValue)
				return string.Empty;
			var local = DateTime.SpecifyKind(utc, DateTimeKind.Utc).ToLocalTime();
			if (local.Date == DateTime.Now.Date)
				return local.ToString("h:mm tt", culture);
			return local.ToString("MMM dd, h:mm tt", culture);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
