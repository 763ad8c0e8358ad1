/*
 * Applies to every Xamarin.Forms TabbedPage. Whenever the window's visibility changes, the native
 * ActionBar's stacked tab strip gets a white background and the up arrow is enabled.
 */
using Android.Graphics.Drawables;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Graphics;
using Android.App;
using Android.Views;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.TabbedPage), typeof(Mitevex.Droid.MitevexTabbedPageRenderer))]
namespace Mitevex.Droid
{
    public class MitevexTabbedPageRenderer : Xamarin.Forms.Platform.Android.TabbedRenderer
    {
        private Android.App.Activity _activity;

        public MitevexTabbedPageRenderer()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<TabbedPage> e)
        {
            base.OnElementChanged(e);
            // Cleared first so a detached renderer leaves the bar alone. It is set again only when
            // a new element arrives.
            _activity = null;

            if (e.NewElement != null)
            {
                _activity = Context as Android.App.Activity;
            }
        }

        protected override void OnWindowVisibilityChanged(ViewStates visibility)
        {
            base.OnWindowVisibilityChanged(visibility);
            UpdateTabColors();
        }

        private void UpdateTabColors()
        {
            // Nothing happens before an element is attached, or when Context is not an Activity.
            if (_activity == null)
                return;

            var bar = _activity.ActionBar;
            ColorDrawable d = new ColorDrawable(Android.Graphics.Color.White);
            bar.SetStackedBackgroundDrawable(d);

            bar.SetDisplayHomeAsUpEnabled(true);
        }
    }
}
