/*
 * Event data that carries a drawer view, its slide offset and a new state value.
 */
using Android.Views;
using System;

namespace Mitevex.Droid.Activities.Misc
{
    public class ActionBarDrawerEventArgs : EventArgs
    {
        public View DrawerView { get; set; }

        public float SlideOffset { get; set; }

        public int NewState { get; set; }
    }
}
