/*
 * Extends the standard toolbar item with three bindable properties: a tint, a font-icon flag and a
 * background colour. They only store values, and nothing in this class reads them, so they take
 * effect only where the item is drawn.
 */
using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// A toolbar item whose Text may be an icon-font glyph (UsesFontIcon), drawn in TintColor.
	/// </summary>
	public class MitevexToolbarItem : ToolbarItem
	{
		/// <summary>
		/// Color.Default means no tint has been chosen.
		/// </summary>
		public static readonly BindableProperty TintColorProperty =
			BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(MitevexToolbarItem), Color.Default);

		public static readonly BindableProperty UsesFontIconProperty =
			BindableProperty.Create(nameof(UsesFontIcon), typeof(bool), typeof(MitevexToolbarItem), false);

		/// <summary>
		/// Declared on this item itself; it defaults to transparent rather than Color.Default.
		/// </summary>
		public static readonly BindableProperty BackgroundColorProperty =
			BindableProperty.Create(nameof(BackgroundColor), typeof(Color), typeof(MitevexToolbarItem), Color.Transparent);

		public Color TintColor
		{
			get { return (Color)GetValue(TintColorProperty); }
			set { SetValue(TintColorProperty, value); }
		}

		public bool UsesFontIcon
		{
			get { return (bool)GetValue(UsesFontIconProperty); }
			set { SetValue(UsesFontIconProperty, value); }
		}

		public Color BackgroundColor
		{
			get { return (Color)GetValue(BackgroundColorProperty); }
			set { SetValue(BackgroundColorProperty, value); }
		}
	}
}
