/*
 * Supplies the three pages of a soil sampling job pager and picks grid or zone fragments by the
 * job type given to the constructor. When the pager asks GetItem for a page, it returns the
 * fragment cached under that position or creates one and caches it. DestroyItem removes the cached
 * entry before the base class destroys the page, so a later request for that position creates a
 * new fragment. The page count comes from the static NUMBER_OF_PAGES.
 */
using Android.Content;
using Fragment = AndroidX.Fragment.App.Fragment;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;
using FragmentStatePagerAdapter = AndroidX.Fragment.App.FragmentStatePagerAdapter;
using Java.Util;
using Mitevex.Core.ViewModel;

using Android.Runtime;
using Android.Views;
using Object = Java.Lang.Object;
using Integer = Java.Lang.Integer;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    public class SoilSamplingAdapter : FragmentStatePagerAdapter
    {
        #region Fields
        /// <summary>
        /// Count reads this on each call, so changing it changes the page count for every adapter,
        /// while GetItem only creates fragments for positions 0 to 2.
        /// </summary>
        public static int NUMBER_OF_PAGES = 3;
        private FragmentManager _fragmentManager;
        private Context _context;
        readonly SoilSamplingJobViewModel.JobTypes _jobType;
        /// <summary>
        /// Maps a page position to its fragment; a null fragment for an unknown position is stored
        /// too.
        /// </summary>
        private HashMap _fragmentsTags = new HashMap();
        #endregion

        #region Methods

        public SoilSamplingAdapter(FragmentManager fm, Context context, SoilSamplingJobViewModel.JobTypes jobType) : base(fm)
        {
            _fragmentManager = fm;
            _context = context;
            _jobType = jobType;
        }

        /// <summary>
        /// Fragments are cached by position so the pager gets back the same instance while the page
        /// is alive; the entry is dropped when the pager destroys the page.
        /// </summary>
        public override Fragment GetItem(int position)
        {
            if (_fragmentsTags.ContainsKey(position))
            {
                return (Fragment)_fragmentsTags.Get(position);
            }

            Fragment targetFragment = null;
            // Grid jobs get the grid pages and every other job type gets the zone pages; positions
            // outside 0–2 store and return null.
            switch (position)
            {
                case 0:
                    targetFragment = _jobType == SoilSamplingJobViewModel.JobTypes.GRID_JOB
                        ? new EditGridFragment()
                        : new EditZoneGridFragment();
                    break;
                case 1:
                    targetFragment = _jobType == SoilSamplingJobViewModel.JobTypes.GRID_JOB
                                ? new EditGridPointFragment()
                                : new EditZoneGridPointFragment();
                    break;
                case 2:
                    targetFragment = _jobType == SoilSamplingJobViewModel.JobTypes.GRID_JOB
                        ? new GridAttributeFragment()
                        : new GridZoneAttributeFragment();
                    break;
            }

            // The result is cached even when it is null, so a position is built at most once until
            // DestroyItem drops it.
            _fragmentsTags.Put(position, targetFragment);
            return targetFragment;
        }

        public override int Count => NUMBER_OF_PAGES;

        public override void DestroyItem(ViewGroup container, int position, Object @object)
        {
            // Removing the entry first means a later GetItem for this position creates a new
            // fragment instead of returning the one being destroyed.
            _fragmentsTags.Remove(position);
            base.DestroyItem(container, position, @object);
        }

        #endregion
    }
}
