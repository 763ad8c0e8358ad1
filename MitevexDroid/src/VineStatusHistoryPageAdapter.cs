/*
 * Supplies one history page for each entry in the status list. Each page is a
 * VineStatusHistoryFragment for the same crop, with that entry as its observation type. Tab titles
 * come from a separate list indexed by the same position, so both lists must be the same length.
 */
using System;
using Android.App;
using Android.Runtime;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Java.Lang;
using ICharSequence = Java.Lang.ICharSequence;
using String = Java.Lang.String;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;
using View = Android.Views.View;
using ViewGroup = Android.Views.ViewGroup;
using System.Collections.Generic;
using Mitevex.Core.ViewModel;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;
using Android.Widget;
using Mitevex.Core;

namespace Mitevex.Droid
{

    public class VineStatusHistoryPageAdapter : AndroidX.Fragment.App.FragmentPagerAdapter
    {
        Activity activity;
        long PermanentCropId;
        List<int> Status;
        List<string> TabTitles = new List<string>();

        public VineStatusHistoryPageAdapter(FragmentManager fm, Activity activity, List<int> status, long permanentCropId, List<string> tabTitles) : base(fm)
        {
            this.activity = activity;
            this.Status = status;
            this.PermanentCropId = permanentCropId;
            this.TabTitles = tabTitles;
        }

        /// <summary>
        /// The Xamarin runtime uses this constructor when it wraps an existing Java object. The
        /// fields stay unset here.
        /// </summary>
        public VineStatusHistoryPageAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            return new SpannableString(TabTitles[position]);
        }

        public override int Count
        {
            get
            {
                // The page count comes from Status alone. TabTitles is indexed with the same
                // positions.
                return Status.Count;
            }
        }

        public override AndroidX.Fragment.App.Fragment GetItem(int position)
        {
            // A new fragment is created here. FragmentPagerAdapter calls GetItem only when it
            // holds no fragment for that position.
            return new VineStatusHistoryFragment(PermanentCropId, Status[position]);
        }
    }
}
