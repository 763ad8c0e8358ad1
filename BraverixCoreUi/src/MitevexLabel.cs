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

		EventHandler itemTapped;

		/// <summary>
		/// The label takes taps only once something listens, so a plain label leaves its taps to the
		/// layout around it (as the share, directions and history buttons' layouts take them).
		/// </summary>
		public event EventHandler ItemTapped
		{
			add
			{
				if (itemTapped == null)
				{
					var tap = new TapGestureRecognizer();
					tap.Tapped += (sender, e) => itemTapped?.Invoke(this, e);
					GestureRecognizers.Add(tap);
				}
				itemTapped += value;
			}
			remove { itemTapped -= value; }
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
