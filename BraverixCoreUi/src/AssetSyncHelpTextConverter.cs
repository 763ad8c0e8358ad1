using System;
using System.Globalization;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// The help text under an asset's sync switch: whether the asset can sync by itself, and
	/// whether its sync is on.
	/// </summary>
	public class AssetSyncHelpTextConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			var settings = value as AssetSyncSettingsViewModel;
			if (settings == null || !settings.CanAutoSync)
				return TranslateHelper.Instance.Translate("assetSyncNotAvailableHelpText");
			return TranslateHelper.Instance.Translate(settings.SyncEnabled ? "assetSyncEnabledHelpText" : "assetSyncDisabledHelpText");
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
