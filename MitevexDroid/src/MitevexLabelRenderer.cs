/*
 * Android renderer for MitevexLabel: when UsesFontIcons is set, it loads the icon font from the
 * app's fonts assets and applies it to the native control. It fixes the text size at 32 whenever
 * the element has a positive font size. Other labels keep the default LabelRenderer behaviour.
 */
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Graphics;

using Braverix.CoreUi;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Braverix.CoreUi.MitevexLabel), typeof(Mitevex.Droid.MitevexLabelRenderer))]
namespace Mitevex.Droid
{
	public class MitevexLabelRenderer : LabelRenderer
	{
		public MitevexLabelRenderer()
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
		{
			base.OnElementChanged(e);

            // Set font icons if use it
			if (this.Element is MitevexLabel && ((MitevexLabel)this.Element).UsesFontIcons)
			{

				var fontIconsLabel = Android.Graphics.Typeface.CreateFromAsset(this.Context.Assets, "fonts/" + TabsFontIcons.FontFileName);

				this.Control.Typeface = fontIconsLabel;

				// Any positive FontSize becomes 32; the element's own size value is not used.
				if (this.Element.FontSize > 0)
					this.Control.TextSize = 32;
			}
		}

		protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
		}

    }
}
