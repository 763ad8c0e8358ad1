using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// The navigation page the Forms activities host their pages in (drawn by the app's navigation
	/// renderer).
	/// </summary>
	public class MitevexNavigationPage : NavigationPage
	{
		public MitevexNavigationPage()
		{
		}

		public MitevexNavigationPage(Page root) : base(root)
		{
		}
	}
}
