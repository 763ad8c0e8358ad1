/*
 * Replaces the action bar of each MitevexNavigationPage with a custom horizontal layout that holds
 * a single title TextView. OnElementChanged builds this bar when a new element is attached.
 * OnElementPropertyChanged keeps the title text in step when the current page or the page title
 * changes. Tapping the title acts as Back, but only when the navigation stack holds one page.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Widget;
using Android.Views;
using Mitevex.Core;
using Mitevex.Droid.Util;

using AppColor = Xamarin.Forms.Color;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using System.ComponentModel;
using Android.Text;
using Android.Text.Style;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Braverix.CoreUi.MitevexNavigationPage), typeof(Mitevex.Droid.MitevexNavigationPageRenderer))]
namespace Mitevex.Droid
{
    public class MitevexNavigationPageRenderer : Xamarin.Forms.Platform.Android.NavigationRenderer
    {
        private TextView title;

        public MitevexNavigationPageRenderer()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<NavigationPage> e)
        {
            string fontName = "OpenSans-Regular.ttf";
            base.OnElementChanged(e);
            // When the element is detached, the action bar is left as it is. The steps below need
            // an element to read colours and titles from.
            if (e.NewElement == null)
                return;
            var activity = Context as Activity;
            var actionBar = activity.ActionBar;

            Android.Widget.LinearLayout layout = new Android.Widget.LinearLayout(Context);
            layout.Orientation = Android.Widget.Orientation.Horizontal;
            // WeightSum 100 lets children share the width by percentage. The title itself is added
            // with wrap-content width.
            layout.WeightSum = 100;

            title = new TextView(Context);

            title.Gravity = GravityFlags.Left | GravityFlags.CenterVertical;
            title.TextSize = 18;
            title.Text = "";

            var texatColor = Element.BarTextColor;
            ViewGroup.LayoutParams layoutParamsWrap;

            // The Forms bar text colour is converted for use on the native TextView.
            Android.Graphics.Color k = Element.BarTextColor.ToAndroid();

            title.SetTextColor(k);

            ActivityHelper.SetFont(title, fontName);

            // The current page's title wins. The navigation page's own title is used only when
            // there is no current page or it has no title. If neither exists, the text stays
            // empty.
            if (e.NewElement.CurrentPage != null && e.NewElement.CurrentPage.Title != null)
            {
                title.Text = e.NewElement.CurrentPage.Title;
            }
            else if(e.NewElement.Title != null)
            {
                title.Text = e.NewElement.Title;
            }

            title.Click += Title_Click;


            layoutParamsWrap = new ViewGroup.LayoutParams(
                ViewGroup.LayoutParams.WrapContent,
                ViewGroup.LayoutParams.MatchParent);
            layout.AddView(title, layoutParamsWrap);


            // The custom layout fills the whole action bar.
            actionBar.SetCustomView(layout,
            new ActionBar.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));

            // The mask covers three options but the value sets only ShowCustom. The custom view is
            // shown, and the home icon and up arrow are switched off.
            actionBar.SetDisplayOptions(ActionBarDisplayOptions.ShowCustom, ActionBarDisplayOptions.ShowCustom | ActionBarDisplayOptions.HomeAsUp | ActionBarDisplayOptions.ShowHome);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            BraverixLogger.DefaultLogger.WriteLine("MitevexNavigationPageRenderer::OnElementPropertyChanged called with" + e.PropertyName);

            // Only page switches and title changes update the text. Other property changes are
            // just logged.
            if (e.PropertyName == NavigationPage.CurrentPageProperty.PropertyName
                || e.PropertyName == NavigationPage.TitleProperty.PropertyName)
            {
                if (this.Element != null)
                {
                    // title stays null until OnElementChanged has built the bar, so changes that
                    // arrive earlier are ignored.
                    if(title != null)
                    {
                        // For a nested NavigationPage, the inner current page's title is shown. If
                        // that inner page is null, the text is left unchanged.
                        if (Element.CurrentPage is NavigationPage)
                        {
                            if ((Element.CurrentPage as NavigationPage).CurrentPage != null)
                            {
                                title.Text = (Element.CurrentPage as NavigationPage).CurrentPage.Title;
                            }
                        }
                        else
                        {
                            if (Element.CurrentPage != null && Element.CurrentPage.Title != null)
                            {
                                title.Text = Element.CurrentPage.Title;
                            }
                            else if (Element.Title != null)
                            {
                                title.Text = Element.Title;
                            }
                        }
                    }
                }
            }
        }

        private void Title_Click(object sender, EventArgs e)
        {
            BraverixLogger.DefaultLogger.WriteLine("touch event triggered " + this.Element.Navigation.NavigationStack.Count.ToString());
            // A tap is forwarded to the activity's back handling only when the stack count is
            // exactly 1. With 2 or more pages, the tap does nothing beyond the log line.
            if (this.Element.Navigation.NavigationStack.Count == 1)
            {
                Android.App.Activity act = Context as Activity;
                act.OnBackPressed();
            }            
        }
    }
}
