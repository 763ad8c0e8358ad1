/*
 * Shows fixed help text built from three translated strings, a bold heading and two wrapping
 * paragraphs. It has no state or behaviour beyond its constructor.
 */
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
			Title = TranslateHelper.Instance.Translate("dataTransfer");
			// The ScrollView keeps long translations readable on small screens instead of cutting
			// them off.
			Content = new ScrollView
			{
				Content = new StackLayout
				{
					Padding = new Thickness(10),
					Children =
					{
						new MitevexLabel { Text = TranslateHelper.Instance.Translate("syncing"), FontAttributes = FontAttributes.Bold },
						new MitevexLabel { Text = TranslateHelper.Instance.Translate("dataTransferHelpText"), LineBreakMode = LineBreakMode.WordWrap },
						new MitevexLabel { Text = TranslateHelper.Instance.Translate("assetSyncEnabledHelpText"), LineBreakMode = LineBreakMode.WordWrap }
					}
				}
			};
		}
	}
}
