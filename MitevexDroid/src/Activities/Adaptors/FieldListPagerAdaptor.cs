using System.Linq;
using Android.App;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Field;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// The field header of a field screen, one page per crop year of the field (yearsList): the
    /// field's picture, name, crop, year and area (FieldHeaderControl). Swiping changes the year
    /// the screen shows (MitevexActivity.vp_PageSelected).
    /// </summary>
    public class FieldListPagerAdaptor : PagerAdapter
    {
        private readonly Activity activity;
        private readonly ViewPager pager;
        public FieldDetailViewModel[] FieldYears;

        public FieldListPagerAdaptor(Activity context, ViewPager vp, FieldDetailViewModel[] fieldYears)
        {
            activity = context;
            pager = vp;
            FieldYears = fieldYears;
        }

        public override int Count
        {
            get { return FieldYears.Count(); }
        }

        public override Java.Lang.Object InstantiateItem(View container, int position)
        {
            View itemView = activity.LayoutInflater.Inflate(Resource.Layout.FieldListPagerItem, null);
            pager.AddView(itemView);

            // The header of a page does not expand; its data is the year's field as loaded.
            new FieldHeaderControl(itemView, FieldYears[position], true, activity, false);
            return itemView;
        }

        public override void DestroyItem(View container, int position, Java.Lang.Object @object)
        {
            pager.RemoveView((View)@object);
        }

        public override bool IsViewFromObject(View view, Java.Lang.Object @object)
        {
            return view == (View)@object;
        }
    }
}
