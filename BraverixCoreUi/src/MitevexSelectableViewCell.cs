/*
 * A list cell that lays out a text label and a hidden check-mark glyph side by side and keeps both
 * in step with two bindable properties. Each property's change callback writes straight into its
 * label, so a binding and a direct set update the view the same way, and nothing ever reads the
 * labels back.
 */
using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// A list row with a text and a check mark shown while IsSelected.
	/// </summary>
	public class MitevexSelectableViewCell : ViewCell
	{
		/// <summary>
		/// The callback casts bindable to this cell and writes to textLabel. It can only run on a
		/// SetValue, which happens after the constructor has created the label. With a null
		/// default, no callback runs until a non-null value arrives.
		/// </summary>
		public static readonly BindableProperty TextProperty =
			BindableProperty.Create(nameof(Text), typeof(string), typeof(MitevexSelectableViewCell), null,
				propertyChanged: (bindable, oldValue, newValue) => ((MitevexSelectableViewCell)bindable).textLabel.Text = (string)newValue);

		/// <summary>
		/// The false default matches checkLabel starting hidden, so a row shows no check until
		/// IsSelected becomes true.
		/// </summary>
		public static readonly BindableProperty IsSelectedProperty =
			BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(MitevexSelectableViewCell), false,
				propertyChanged: (bindable, oldValue, newValue) => ((MitevexSelectableViewCell)bindable).checkLabel.IsVisible = (bool)newValue);

		readonly MitevexLabel textLabel;
		readonly MitevexLabel checkLabel;

		public MitevexSelectableViewCell()
		{
			textLabel = new MitevexLabel
			{
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.StartAndExpand
			};
			// Text is a single character from the icon font, not words, so UsesFontIcons and the
			// font family must go with it.
			checkLabel = new MitevexLabel
			{
				Text = ((char)TabsFontIconSymbols.Accept).ToString(),
				FontFamily = TabsFontIcons.FontName,
				UsesFontIcons = true,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.End,
				IsVisible = false
			};
			// textLabel expands into the free width, which pushes checkLabel to the right edge of
			// the row.
			View = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Padding = new Thickness(10, 0, 10, 0),
				Children = { textLabel, checkLabel }
			};
		}

		public string Text
		{
			get { return (string)GetValue(TextProperty); }
			set { SetValue(TextProperty, value); }
		}

		public bool IsSelected
		{
			get { return (bool)GetValue(IsSelectedProperty); }
			set { SetValue(IsSelectedProperty, value); }
		}
	}
}
