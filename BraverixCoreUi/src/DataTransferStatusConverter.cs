using System;
using System.Globalization;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// An asset's sync settings shown as its data transfer state: on or off.
	/// </summary>
	public class DataTransferStatusConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var settings = value as AssetSyncSettingsViewModel;
			return TranslateHelper.Instance.Translate(settings != null && settings.SyncEnabled ? "on" : "off");
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
