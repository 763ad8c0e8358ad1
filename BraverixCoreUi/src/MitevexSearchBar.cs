using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// A SearchBar whose search icon can be hidden while text is typed, with the colours of its icon
	/// and of the typed text given apart (drawn by the app's search bar renderer).
	/// </summary>
	public class MitevexSearchBar : SearchBar
	{
		public static readonly BindableProperty ShowSearchIconProperty =
			BindableProperty.Create(nameof(ShowSearchIcon), typeof(bool), typeof(MitevexSearchBar), true);

		public static readonly BindableProperty IconColorProperty =
			BindableProperty.Create(nameof(IconColor), typeof(Color), typeof(MitevexSearchBar), Color.Default);

		public static readonly BindableProperty SeachTextColorProperty =
			BindableProperty.Create(nameof(SeachTextColor), typeof(Color), typeof(MitevexSearchBar), Color.Default);

		public bool ShowSearchIcon
		{
			get { return (bool)GetValue(ShowSearchIconProperty); }
			set { SetValue(ShowSearchIconProperty, value); }
		}

		public Color IconColor
		{
			get { return (Color)GetValue(IconColorProperty); }
			set { SetValue(IconColorProperty, value); }
		}

		public Color SeachTextColor
		{
			get { return (Color)GetValue(SeachTextColorProperty); }
			set { SetValue(SeachTextColorProperty, value); }
		}
	}
}
