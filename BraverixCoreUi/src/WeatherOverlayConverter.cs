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
	/// A premium weather overlay key (PremiumWeatherConstants.PremiumWeatherOverlays) shown by its
	/// translated name; back from a list row (CheckedItem of string) or a name to the key. Also
	/// usable as {braverix:WeatherOverlayConverter}.
	/// </summary>
	public class WeatherOverlayConverter : IValueConverter, IMarkupExtension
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
			return PremiumWeatherConstants.PremiumWeatherOverlays.FirstOrDefault(key => key == text || TranslateHelper.Instance.Translate(key) == text) ?? text;
		}

		public object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}
	}
}
