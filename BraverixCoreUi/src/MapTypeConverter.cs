using System;
using System.Globalization;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;

namespace Braverix.CoreUi
{
	/// <summary>
	/// A map type shown by its translated name (the names CommonExtensionMethods.MapTypeValue reads
	/// back); back from a list row (CheckedItem of MapType) or a name to the map type. Also usable
	/// as {braverix:MapTypeConverter}.
	/// </summary>
	public class MapTypeConverter : IValueConverter, IMarkupExtension
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (!(value is MapType type))
				return value;
			switch (type)
			{
				case MapType.Street:
					return TranslateHelper.Instance.Translate("terrain");
				case MapType.Satellite:
					return TranslateHelper.Instance.Translate("satellite");
				default:
					return TranslateHelper.Instance.Translate("hybrid");
			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is CheckedItem<MapType> row)
				return row.Item;
			if (value is MapType)
				return value;
			return (value as string).MapTypeValue();
		}

		public object ProvideValue(IServiceProvider serviceProvider)
		{
			return this;
		}
	}
}
