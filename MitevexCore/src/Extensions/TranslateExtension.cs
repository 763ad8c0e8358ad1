using System;
using Mitevex.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Extensions
{
	/// <summary>
	/// XAML markup extension {Translate Text=key}: the text of the string resource named key, through
	/// the app's translation (TranslateHelper, as CoreTranslate). Used as
	/// xmlns:e="clr-namespace:Extensions;assembly=Mitevex.Core".
	/// </summary>
	[ContentProperty("Text")]
	public class TranslateExtension : IMarkupExtension
	{
		public string Text { get; set; }

		public object ProvideValue(IServiceProvider serviceProvider)
		{
			if (Text == null)
				return null;
			return TranslateHelper.Instance.Translate(Text);
		}
	}
}
