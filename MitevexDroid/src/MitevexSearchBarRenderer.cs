/*
 * Restyles the Android SearchView behind a MitevexSearchBar, which the assembly attribute
 * registers this renderer for. When a new element is attached, OnElementChanged fetches the input
 * method manager and calls CustomizeSearchBar. CustomizeSearchBar finds the SearchView's internal
 * child views by their android:id names, swaps in font-glyph icons, hides the plate background and
 * styles the text field. The magnifying-glass icon, the edit text and the input method manager are
 * kept in fields so the icon click handler and OnElementPropertyChanged can use them later. Both
 * rely on CustomizeSearchBar having run first.
 */
using System;
using Mitevex.Droid.Util;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Core.View;
using Java.Lang;
using Math = System.Math;
using String = System.String;
using Braverix.CoreUi;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Braverix.CoreUi.MitevexSearchBar), typeof(Mitevex.Droid.MitevexSearchBarRenderer))]
namespace Mitevex.Droid
{
    public class MitevexSearchBarRenderer : SearchBarRenderer
    {
        /// <summary>
        /// The SearchView's inner text field, found by id in CustomizeSearchBar; it stays null if
        /// that lookup does not yield an EditText.
        /// </summary>
        private EditText searchEditText;
        private SearchView searchView;
        private InputMethodManager imm;
        private ImageView magIcon;

        public MitevexSearchBarRenderer()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
        {
            base.OnElementChanged(e);
            // Customization runs only when an element is attached, not when the renderer is being
            // detached.
            if (e.NewElement != null)
            {
                imm = (InputMethodManager)Control.Context.GetSystemService(Context.InputMethodService);
                CustomizeSearchBar();
            }
        }

        private void CustomizeSearchBar()
        {
            searchView = Control;
            Context context = Control.Context;
            // The search_custom drawable set here shows through the plate and edit-text
            // backgrounds, which are made transparent further down.
            searchView.SetBackground(ContextCompat.GetDrawable(Control.Context, Resource.Drawable.search_custom));

            //Search Icon
            int width = AndroidUtility.ConvertDpToPixels(context.Resources, 24f);
            int height = AndroidUtility.ConvertDpToPixels(context.Resources, 24f);
            LinearLayout.LayoutParams iconParams = new LinearLayout.LayoutParams(width, height);
            iconParams.Gravity = GravityFlags.CenterVertical;
            // GetIdentifier resolves the framework id from its fully qualified name, so the
            // internal icon view can be found without a public accessor.
            int mag_icon_id = searchView.Context.Resources.GetIdentifier("android:id/search_mag_icon", null, null);
            magIcon = (ImageView)searchView.FindViewById(mag_icon_id);
            magIcon.SetImageDrawable(BitmapUtils.GetActionBarImage(context,
                                                                  ((char)TabsFontIconSymbols.MagnifyingGlass).ToString(),
                                                                  Resource.Color.AMWhite,
                                                                  null,
                                                                  new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.AMWhite)),
                                                                  125));
            magIcon.LayoutParameters = iconParams;
            // Tapping the icon acts as a clear action: with text present it hides the soft
            // keyboard and empties the field, and with no text it does nothing. searchEditText is
            // assigned further down, but the handler only reads it at click time.
            magIcon.Click += (sender, e) =>
            {
                if (!String.IsNullOrEmpty(searchEditText.Text))
                {
                    imm.HideSoftInputFromWindow(searchView.WindowToken, 0);
                    searchEditText.Text = "";
                }
            };

            //Clear Icon
            int closeBtnWidth = AndroidUtility.ConvertDpToPixels(context.Resources, 35f);
            int closeBtnHeight = AndroidUtility.ConvertDpToPixels(context.Resources, 35f);
            // A fresh LayoutParams instance is created so the magnifying-glass icon keeps its own
            // 24dp params while the close button gets 35dp.
            iconParams = new LinearLayout.LayoutParams(closeBtnWidth, closeBtnHeight);
            iconParams.Gravity = GravityFlags.CenterVertical;
            int closeButtonID = searchView.Context.Resources.GetIdentifier("android:id/search_close_btn", null, null);
            ImageView xMarkIcon = (ImageView)searchView.FindViewById(closeButtonID);
            xMarkIcon.SetImageDrawable(BitmapUtils.GetActionBarImage(context,
                                                                  ((char)TabsFontIconSymbols.Cancel).ToString(),
                                                                  Resource.Color.AMWhite,
                                                                  null,
                                                                  new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.AMWhite)),
                                                                  125));
            xMarkIcon.LayoutParameters = iconParams;
            
            //Hide separator
            int plate = searchView.Context.Resources.GetIdentifier("android:id/search_plate", null, null);
            // SrcIn with a transparent color replaces every drawn pixel of the plate background
            // with transparency, which hides its underline.
            searchView.FindViewById(plate).Background.SetColorFilter(Android.Graphics.Color.Transparent, PorterDuff.Mode.SrcIn);

            int search_id = searchView.Context.Resources.GetIdentifier("android:id/search_src_text", null, null);
            searchEditText = searchView.FindViewById(search_id) as EditText;
            if (searchEditText != null)
            {
                searchEditText.ImeOptions = ImeAction.Search;
                searchEditText.SetHint(Resource.String.SEARCH_ALERT_TEXT);
                searchEditText.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.AMBackground)));
                searchEditText.SetHintTextColor(searchEditText.HintTextColors);
                searchEditText.SetBackground(null);
                // The background is removed and the tint made transparent so the field draws no
                // underline of its own over the custom search background.
                ViewCompat.SetBackgroundTintList(searchEditText, ColorStateList.ValueOf(Android.Graphics.Color.Transparent));
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Reacts only to ShowSearchIcon changes; magIcon must already have been set by
            // CustomizeSearchBar.
            if(e.PropertyName == MitevexSearchBar.ShowSearchIconProperty.PropertyName)
            {
                Context context = Control.Context;
                // True shows the MagnifyingGlass glyph and false the Search glyph, both in AMWhite
                // with the same other arguments used at setup.
                if(((MitevexSearchBar)Element).ShowSearchIcon)
                {
                    magIcon.SetImageDrawable(BitmapUtils.GetActionBarImage(context,
                                                                          ((char)TabsFontIconSymbols.MagnifyingGlass).ToString(),
                                                                          Resource.Color.AMWhite,
                                                                          null,
                                                                          new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.AMWhite)),
                                                                          125));
                }
                else
                {
                    magIcon.SetImageDrawable(BitmapUtils.GetActionBarImage(context,
                                                                            ((char)TabsFontIconSymbols.Search).ToString(),
                                                                            Resource.Color.AMWhite,
                                                                            null,
                                                                            new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.AMWhite)),
                                                                            125));
                }
            }
        }

        /// <summary>
        /// Same clear-and-hide behaviour as the lambda attached to the icon in CustomizeSearchBar.
        /// </summary>
        private void OnMagIconClicked(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(searchEditText.Text))
            {
                imm.HideSoftInputFromWindow(searchView.WindowToken, 0);
                searchEditText.Text = "";
            }
        }
    }
}
