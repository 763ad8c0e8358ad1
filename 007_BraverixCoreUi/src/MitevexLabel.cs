using System;
using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// A Label that can draw an icon-font glyph (UsesFontIcons, drawn by the app's label renderer)
	/// and that raises ItemTapped, with ItemTappedParameter, when tapped.
	/// </summary>
	public class MitevexLabel : Label
	{
		public static readonly BindableProperty UsesFontIconsProperty =
			BindableProperty.Create(nameof(UsesFontIcons), typeof(bool), typeof(MitevexLabel), false);

		public static readonly BindableProperty ItemTappedParameterProperty =
			BindableProperty.Create(nameof(ItemTappedParameter), typeof(object), typeof(MitevexLabel), null);

		public event EventHandler ItemTapped;

		public MitevexLabel()
		{
			var tap = new TapGestureRecognizer();
			tap.Tapped += (sender, e) => ItemTapped?.Invoke(this, e);
			GestureRecognizers.Add(tap);
		}

		public bool UsesFontIcons
		{
			get { return (bool)GetValue(UsesFontIconsProperty); }
			set { SetValue(UsesFontIconsProperty, value); }
		}

		public object ItemTappedParameter
		{
			get { return GetValue(ItemTappedParameterProperty); }
			set { SetValue(ItemTappedParameterProperty, value); }
		}
	}
}
