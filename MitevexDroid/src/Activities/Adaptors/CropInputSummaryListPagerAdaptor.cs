/*
 * Supplies one pager page per crop input summary year. Each page is inflated from the summary
 * child-list layout, added to the pager, and labelled with its year. The page view itself is the
 * key object the pager tracks, which is why IsViewFromObject compares by reference and DestroyItem
 * removes that same view.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using System.Linq;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class CropInputSummaryListPagerAdaptor: PagerAdapter
    {
        Activity activity;
        ViewPager pager;
        public int[] CropInputSummaryYears;

        public CropInputSummaryListPagerAdaptor(Activity context, ViewPager vp, int[] cropInputSummaryYears)
        {
            this.activity = context;
            this.CropInputSummaryYears = cropInputSummaryYears;
            this.pager = vp;
        }

        public override int Count => CropInputSummaryYears.Count();

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            var view = activity.LayoutInflater.Inflate(Resource.Layout.crop_input_summary_child_list, null);
            // The page is added to the pager given to the constructor, not to the container
            // argument.
            pager.AddView(view);
            view.FindViewById<TextView>(Resource.Id.CropInputExpenseYear).Text = CropInputSummaryYears[position].ToString();

            return view;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            // The object passed in is the view returned by InstantiateItem.
            pager.RemoveView((View)@object);
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object)
        {
            return view == @object;
        }
    }
}
