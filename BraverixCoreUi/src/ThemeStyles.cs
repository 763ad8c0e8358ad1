/*
 * Builds four Label styles from the colours a theme passes in and adds them to that theme's
 * resource dictionary under fixed keys. Each call creates new Style objects, so themes never share
 * them. Because dictionary keys must be unique, a theme must call this only once.
 */
using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// The label styles each theme keeps in its Resources under the keys the pages name:
	/// TitleLabelStyle, BoldTitleLabelStyle, DetailLabelStyle and MITEVEXLabelTitleStyle.
	/// </summary>
	static class ThemeStyles
	{
		/// <summary>
		/// titleColor feeds both title styles, detailColor only DetailLabelStyle, and
		/// sectionTitleColor only MITEVEXLabelTitleStyle.
		/// </summary>
		public static void Add(BaseTheme theme, Color titleColor, Color detailColor, Color sectionTitleColor)
		{
			// Sizes are written as doubles to match the type of FontSizeProperty.
			theme.Resources.Add("TitleLabelStyle", new Style(typeof(Label))
			{
				Setters =
				{
					new Setter { Property = Label.TextColorProperty, Value = titleColor },
					new Setter { Property = Label.FontSizeProperty, Value = 16.0 }
				}
			});
			// Same as TitleLabelStyle plus bold weight.
			theme.Resources.Add("BoldTitleLabelStyle", new Style(typeof(Label))
			{
				Setters =
				{
					new Setter { Property = Label.TextColorProperty, Value = titleColor },
					new Setter { Property = Label.FontSizeProperty, Value = 16.0 },
					new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold }
				}
			});
			theme.Resources.Add("DetailLabelStyle", new Style(typeof(Label))
			{
				Setters =
				{
					new Setter { Property = Label.TextColorProperty, Value = detailColor },
					new Setter { Property = Label.FontSizeProperty, Value = 13.0 }
				}
			});
			// Slightly smaller than the title styles (15 against 16) and bold, in the section
			// colour.
			theme.Resources.Add("MITEVEXLabelTitleStyle", new Style(typeof(Label))
			{
				Setters =
				{
					new Setter { Property = Label.TextColorProperty, Value = sectionTitleColor },
					new Setter { Property = Label.FontSizeProperty, Value = 15.0 },
					new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold }
				}
			});
		}
	}
}
