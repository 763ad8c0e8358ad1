using Mitevex.Core;
using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// The "learn more" page of data transfer: how an asset's data sync works.
	/// </summary>
	public class SyncSettingsHelpPage : MitevexContentPage
	{
		public SyncSettingsHelpPage()
		{
			Title = CommonExtensions.CoreTranslate("dataTransfer");
			Content = new ScrollView
			{
				Content = new StackLayout
				{
					Padding = new Thickness(10),
					Children =
					{
						new MitevexLabel { Text = CommonExtensions.CoreTranslate("syncing"), FontAttributes = FontAttributes.Bold },
						new MitevexLabel { Text = CommonExtensions.CoreTranslate("dataTransferHelpText"), LineBreakMode = LineBreakMode.WordWrap },
						new MitevexLabel { Text = CommonExtensions.CoreTranslate("assetSyncEnabledHelpText"), LineBreakMode = LineBreakMode.WordWrap }
					}
				}
			};
		}
	}
}
