/*
 * Builds one ViewPager page per FarmCommodityYearSummaryViewModel and fills it with the year, the
 * target and total area, gross revenue and change from the array entry at that page's position.
 * Each page view is inflated, added straight to the pager, and returned as its own key.
 * IsViewFromObject and DestroyItem then both work on that same view object.
 */
using Android.App;
using AndroidX.ViewPager.Widget;
using Android.Content;
using Java.Lang;
using Android.Views;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.OS;
using Android.Text.Style;
using Android.Text;
using Android.Graphics;
using System;
using Mitevex.Core;
using System.Linq;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Model;
using AndroidX.Core.Content;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class CommodityPagerAdaptor : PagerAdapter
    {
        Activity activity;
        ViewPager pager;
        /// <summary>
        /// Count reads this array on every call, so the number of pages follows whatever array is
        /// assigned here.
        /// </summary>
        public FarmCommodityYearSummaryViewModel[] CommodityYears;


        public CommodityPagerAdaptor(Activity context, ViewPager vp, FarmCommodityYearSummaryViewModel[] commodityYears)
        {
            activity = context;
            CommodityYears = commodityYears;
            pager = vp;
        }
        public override int Count
        {
            // LINQ Count() on an array gives its length, so a null array throws here.
            get { return CommodityYears.Count(); }
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            View view = activity.LayoutInflater.Inflate(Resource.Layout.dashboard_commodity_item, null);
            pager.AddView(view);

            var txtYear = view.FindViewById<TextView>(Resource.Id.txtCommodityItemYear);
            var txtTargetArea = view.FindViewById<TextView>(Resource.Id.txtCommodityItemTargetArea);
            var txtTotalArea = view.FindViewById<TextView>(Resource.Id.txtCommodityItemTotalArea);
            var txtGrossRevenue = view.FindViewById<TextView>(Resource.Id.txtCommodityItemTotalGrossRevenue);
            var txtChange = view.FindViewById<TextView>(Resource.Id.txtCommodityItemChange);
            var txtYoy = view.FindViewById<TextView>(Resource.Id.txtCommodityYoY);
            var imgChange = view.FindViewById<ImageView>(Resource.Id.imgCommodityYoY);

            txtYear.Text = CommodityYears[position].Year.ToString();
            // The "#,##0" format rounds to whole units with group separators, so 1234.6 becomes
            // "1,235". The area unit from ViewModelBag is appended after a space.
            txtTargetArea.Text = CommodityYears[position].DisplayTargetArea.ToString("#,##0") + " " + ViewModelBag.GetAreaUnit();
            txtTotalArea.Text = CommodityYears[position].DisplayTotalArea.ToString("#,##0") + " " + ViewModelBag.GetAreaUnit();
            // Money values put the farm currency symbol before the number, so with "$" and 1500.4
            // the text is "$ 1,500".
            txtGrossRevenue.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + CommodityYears[position].GrossRevenue.ToString("#,##0");
            txtChange.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + CommodityYears[position].Change.ToString("#,##0");
            
            // The arrow drawable is chosen by the sign of Change: green for a positive change and
            // red for a negative one. No drawable is set for zero.
            if (CommodityYears[position].Change == decimal.Zero)
            {
                imgChange.Visibility = ViewStates.Invisible;
            } else if (CommodityYears[position].Change > decimal.Zero)
            {
                imgChange.Visibility = ViewStates.Invisible;
                imgChange.SetImageDrawable(ContextCompat.GetDrawable(activity, Resource.Drawable.arrow_green));
            }
            else
            {
                imgChange.Visibility = ViewStates.Invisible;
                imgChange.SetImageDrawable(ContextCompat.GetDrawable(activity, Resource.Drawable.arrow_red));
            }

            // The view itself is the page key that the pager hands back to DestroyItem and
            // IsViewFromObject.
            return view;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            pager.RemoveView((View)@object);
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object)
        {
            // Reference equality is enough because InstantiateItem returns the page view as its
            // own key.
            return view == @object;
        }
    }
}
