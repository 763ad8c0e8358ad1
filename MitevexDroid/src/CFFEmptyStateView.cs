/*
 * Builds an empty-state panel for client, farm or field lists. The constructor stores the
 * activity, type and retired flag. Initialize then inflates the layout, looks up its views, wires
 * the button and sets fonts before it calls Bind, which fills in the icon, colours and texts.
 * Callers add the public View to their own layout. Because ShouldShowRetiredInfo is public,
 * calling Bind again after changing it updates the title and the button's visibility.
 */
using Mitevex.Droid.Controls;
using Mitevex.Droid.Activities;
using Braverix.CoreUi;
using Mitevex.Droid.Util;
using Android.Graphics;
using Android.Widget;
using System;
using Android.App;
using Android.Util;
using AndroidX.Core.Content;
using Android.Views;

namespace Mitevex.Droid
{
    public class CFFEmptyStateView
    {
		#region Declarations

		TextView TitleTextView, DescriptionTextView;
		ImageView DescriptionImageView;
		Button RetireButton;
		Activity Context;
		ViewType type;

		public View View;
		/// <summary>
		/// Picks between the retired and the normal title, and decides whether the button shows.
		/// Bind reads it each time it runs.
		/// </summary>
		public bool ShouldShowRetiredInfo;

		#endregion
		#region Life Cycle Methods

		/// <summary>
		/// unretireTapped may be null, in which case tapping the button does nothing.
		/// </summary>
		public CFFEmptyStateView(Activity context, ViewType type, bool ShowRetiredInfo, Action unretireTapped = null)
		{
			Context = context;
			this.type = type;
			ShouldShowRetiredInfo = ShowRetiredInfo;
			Initialize(unretireTapped);
		}

		#endregion

		public void Initialize(Action action)
		{
			// Inflated with no parent, so the view is attached nowhere until the caller adds View
			// to a container.
			View = Context.LayoutInflater.Inflate(Resource.Layout.CffEmptyView, null);
			TitleTextView = View.FindViewById<TextView>(Resource.Id.txtTitle);
			DescriptionTextView = View.FindViewById<TextView>(Resource.Id.txtDescription);
			DescriptionImageView = View.FindViewById<ImageView>(Resource.Id.descriptionImageView);
			RetireButton = View.FindViewById<Button>(Resource.Id.retireViewButton);
			// The handler keeps the action passed in here, so a later Bind does not change what a
			// tap calls.
			RetireButton.Click += delegate
			{	// Retire unretire
				action?.Invoke();
			};
			string font1 = "OpenSans-Regular.ttf", font2 = "OpenSans-Bold.ttf";
			TitleTextView.SetFont(font2);
			DescriptionTextView.SetFont(font1);
			RetireButton.SetFont(font2);
			Bind();
		}	

		public void Bind()
		{
			RetireButton.Text = Context.GetText(Resource.String.view);
			string TypeTitle = string.Empty;
			Color FontColor;

			// Every theme other than MitevexTheme colours the icon with font_variant2;
			// MitevexTheme uses grey.
			if (!ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
				FontColor = new Color(ContextCompat.GetColor(Context, Resource.Color.font_variant2));
			else
				FontColor = new Color(ContextCompat.GetColor(Context, Resource.Color.grey));

			// Only the three listed types set a title word and an icon. Any other value leaves
			// TypeTitle empty and the image unchanged.
			switch (type)
			{
				case ViewType.Client:
					TypeTitle = Context.GetText(Resource.String.client);
					var ClientTypeIcon = ActivityHelper.GetImageDrawable(Context, TabsFontIconSymbols.Users, 72, FontColor);
					DescriptionImageView.SetImageDrawable(ClientTypeIcon);
					break;
				case ViewType.Farm:
					TypeTitle = Context.GetText(Resource.String.farm);
					var FarmTypeIcon = ActivityHelper.GetImageDrawable(Context, TabsFontIconSymbols.Farms, 72, FontColor);
					DescriptionImageView.SetImageDrawable(FarmTypeIcon);
					break;
				case ViewType.Field:
					TypeTitle = Context.GetText(Resource.String.field);
					// Fields always colour the icon with font_variant2, whatever the theme. They
					// also switch to white text on a light grey background with a red rounded
					// button.
					FontColor = new Color(ContextCompat.GetColor(Context, Resource.Color.font_variant2));
					var FieldTypeIcon = ActivityHelper.GetImageDrawable(Context, TabsFontIconSymbols.Fields, 72, FontColor);
					DescriptionImageView.SetImageDrawable(FieldTypeIcon);

					View.SetBackgroundResource(Resource.Color.light_grey);
					var ColorConverter = new Color(ContextCompat.GetColor(Context, Resource.Color.white));
					TitleTextView.SetTextColor(ColorConverter);
					DescriptionTextView.SetTextColor(ColorConverter);

					var drawableFirst = ContextCompat.GetDrawable(Context, Resource.Drawable.rounded_rect_red);
					// Assigning a background drawable can replace the button's padding with the
					// drawable's own, so the current padding is read first and put back
					// afterwards.
					var paddingLeft = RetireButton.PaddingLeft;
					var paddingTop = RetireButton.PaddingTop;
					var paddingRight = RetireButton.PaddingRight;
					var paddingBottom = RetireButton.PaddingBottom;

					RetireButton.Background = drawableFirst;
					RetireButton.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);
					RetireButton.SetTextColor(ColorConverter);
					break;
			}

			// TypeTitle fills the format placeholder, for example the farm string for
			// ViewType.Farm.
			TitleTextView.Text = string.Format(Context.GetText(ShouldShowRetiredInfo ? Resource.String.text_message_empty_state_titleretiredmesssage : Resource.String.text_message_empty_state_title), TypeTitle);
			DescriptionTextView.Text = string.Format(Context.GetText(Resource.String.text_message_empty_state_description), TypeTitle);

			if (ShouldShowRetiredInfo)
				TitleTextView.Text = string.Format(Context.GetText(Resource.String.text_message_empty_state_titleretiredmesssage), TypeTitle);

			// The button is shown only together with the retired message.
			RetireButton.Visibility = ShouldShowRetiredInfo ? ViewStates.Visible : ViewStates.Gone;
		}
	}
}
