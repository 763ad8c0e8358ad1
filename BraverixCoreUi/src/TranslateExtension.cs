using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// {braverix:Translate Text=key} in this assembly's XAML: the same markup extension as
	/// Extensions.TranslateExtension of Mitevex.Core.
	/// </summary>
	[ContentProperty("Text")]
	public class TranslateExtension : Extensions.TranslateExtension
	{
	}
}
