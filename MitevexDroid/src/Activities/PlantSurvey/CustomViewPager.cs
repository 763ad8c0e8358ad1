/*
 * A ViewPager whose swiping can be switched off: while disabled, both touch handlers return false
 * without calling the base pager.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using AndroidX.ViewPager.Widget;

namespace Mitevex.Droid.Activities.PlantSurvey
{
    public class CustomViewPager : ViewPager
    {

        /// <summary>
        /// Starts true in the constructor, and only setPagingEnabled changes it.
        /// </summary>
        private Boolean enabled;

        public CustomViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            this.enabled = true;
        }

        public override bool OnTouchEvent(MotionEvent eve)
        {
            if (!this.enabled)
            {
                return false;
            }

            return base.OnTouchEvent(eve);
        }

        public override bool OnInterceptTouchEvent(MotionEvent eve)
        {
            // Returning false means the pager never intercepts, so child views keep receiving the
            // gesture.
            if (!this.enabled)
            {
                return false;
            }

            return base.OnInterceptTouchEvent(eve);
        }

        public void setPagingEnabled(bool enabled)
        {
            this.enabled = enabled;
        }

        public bool isPagingEnabled()
        {
            return enabled;
        }

    }
}
