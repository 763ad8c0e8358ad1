/*
 * Declares an empty renderer class with only a parameterless constructor and no overrides.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Braverix.CoreUi;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Mitevex.Droid
{
	public class MitevexContentViewRenderer
	{
		public MitevexContentViewRenderer()
		{
		}
	}
}
