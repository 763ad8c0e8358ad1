/*
 * Shows a centred label as an empty-state message; the Title property's change callback copies
 * each new value into the label's Text, so setting Title in code or through a binding updates the
 * text.
 */
using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// An empty-state message: a centred Title text shown where a list has nothing to show.
	/// </summary>
	public class MessageView : ContentView
	{
		/// <summary>
		/// The callback fires only when Title changes, so the label stays empty until Title first
		/// gets a non-null value.
		/// </summary>
		public static readonly BindableProperty TitleProperty =
			BindableProperty.Create(nameof(Title), typeof(string), typeof(MessageView), null,
				propertyChanged: (bindable, oldValue, newValue) => ((MessageView)bindable).titleLabel.Text = (string)newValue);

		readonly MitevexLabel titleLabel;

		public MessageView()
		{
			titleLabel = new MitevexLabel
			{
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			Content = titleLabel;
		}

		public string Title
		{
			get { return (string)GetValue(TitleProperty); }
			set { SetValue(TitleProperty, value); }
		}
	}
}
