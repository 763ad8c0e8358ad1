/*
 * Supplies a ViewPager with one page per entry of YearIds. Each page is inflated from a summary
 * layout and shows its year in the title. Pages are added to and removed from the stored pager,
 * not the container argument. The page view itself is the key object, and IsViewFromObject
 * compares it by reference.
 */
using System;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Mitevex.Droid.Util;
using Mitevex.Core.DataModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class ContractListPagerAdaptor : PagerAdapter
    {
        private Activity activity;
        private ViewPager pager;
        public int[] YearIds;

        public ContractListPagerAdaptor(Activity context, ViewPager vp, int[] fieldYearIds)
            : base()
        {
            activity = context;
            YearIds = fieldYearIds;
            pager = vp;
        }

        public override int Count
        {
            get
            {
                return YearIds.Count();
            }
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            View v = activity.LayoutInflater.Inflate(Resource.Layout.CropListsSummaryHolder, null);
            pager.AddView(v);

            TextView yearTitle = v.FindViewById<TextView>(Resource.Id.txtYear);
            yearTitle.Text = YearIds[position].ToString();

            return v;
        }

        /// <summary>
        /// Mirrors InstantiateItem: the object returned there is the page view itself, so it is
        /// cast straight back to View for removal.
        /// </summary>
        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            pager.RemoveView((View)@object);
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object)
        {
            return view == ((View)@object);
        }
    }
}
