/*
 * Pages a ViewPager through an array of years, one page per entry, each showing its year as text.
 * Pages are inflated from a layout, attached to the pager passed to the constructor and removed
 * from that same pager when destroyed, so the adapter relies on that pager being the one it is set
 * on.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Android.Graphics;
using Android.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class CropInputSummaryPagerAdaptor : PagerAdapter
    {
        Activity activity;
        public int[] CropInputSummaryYears;
        private ViewPager pager;
        public CropInputSummaryPagerAdaptor(Activity context, ViewPager vp, int[] cropInputSummaryYears)
        {
            activity = context;
            CropInputSummaryYears = cropInputSummaryYears;
            pager = vp;
        }

        public override int Count
        {
            get
            {
                // This is LINQ Count() over the array, which equals its length: three years give
                // three pages.
                return CropInputSummaryYears.Count();
            }
        }

        public override Java.Lang.Object InstantiateItem(View container, int position)
        {
            // With a null root, layout parameters on the layout's root element are not applied
            // when inflating.
            View itemView = activity.LayoutInflater.Inflate(Resource.Layout.GridItemCropInputSummaryYear, null);

            pager.AddView(itemView);

            TextView cropInputSummarYearText = itemView.FindViewById<TextView>(Resource.Id.ViewCropInputSummaryYear);
            cropInputSummarYearText.Text = CropInputSummaryYears[position].ToString();

            return itemView;
        }

        public override void DestroyItem(View container, int position, Java.Lang.Object @object)
        {
            // The object passed in is the view that InstantiateItem returned, so removing it
            // detaches that page.
            pager.RemoveView((View)@object);
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object)
        {
            // This is a reference comparison that works because InstantiateItem returns the page
            // view itself as the key.
            if (view == (View)@object)
            {
                return true;
            }

            return false;
        }
    }
}
