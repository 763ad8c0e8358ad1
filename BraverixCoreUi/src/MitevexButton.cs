using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// The app's Forms button; its renderer applies the theme's button font.
	/// </summary>
	public class MitevexButton : Button
	{
	}
}
