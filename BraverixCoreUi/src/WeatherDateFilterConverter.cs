using System;
using System.Globalization;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Braverix.CoreUi
{
	/// <summary>
	/// A premium weather date filter key (Constants.PremiumWeatherDateFilters) shown by its
	/// translated name; back from a list row (CheckedItem of string) or a name to the key.
	/// </summary>
	public class WeatherDateFilterConverter : IValueConverter, IMarkupExtension
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var key = value as string;
			return key == null ? value : TranslateHelper.Instance.Translate(key);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is CheckedItem<string> row)
				return row.Item;
			var text = value as string;
			return Constants.PremiumWeatherDateFilters.FirstOrDefault(key => key == text || TranslateHelper.Instance.Translate(key) == text) ?? text;
		}

		public object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}
	}
}
