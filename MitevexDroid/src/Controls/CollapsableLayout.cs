/*
 * Shows or hides the layout's content by animating its layout height between zero and the natural
 * height recorded while expanded. Opener and closer views, named by resource ids in XML
 * attributes, are found in the hosting Activity during the first measure pass, and their clicks go
 * to one toggle handler. Each click loads start and end heights into a shared ValueAnimator. The
 * animator's update events write each animated value into the shared LayoutParams, and its end
 * event settles the expanded flag. When opener and closer are the same view it acts as a single
 * toggle; otherwise only one of the two is visible at a time.
 */
using System;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Math = System.Math;

namespace Mitevex.Droid.Controls
{
    public class CollapsableLayout : LinearLayout
    {
        private View opener;
        private View closer;
        private bool expanding;
        private bool expanded = true;
        private bool contracting;
        /// <summary>
        /// Natural height in pixels, taken from the measured height while expanded; it is where
        /// expansion ends and collapse begins.
        /// </summary>
        private int maxHeight;
        private int toHeight;
        private int currentHeight;
        private int openerId;
        private int closerId;
        public ValueAnimator animator;
        /// <summary>
        /// Layout params shared by OnMeasure and the animator; they are set on the first measure,
        /// which is also when clicks are hooked up, so they exist before any animation runs.
        /// </summary>
        Android.Widget.LinearLayout.LayoutParams lpms;
        private bool hookedUp;

        [Android.Runtime.RegisterAttribute(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public CollapsableLayout(Android.Content.Context context, IAttributeSet attrs) : base(context, attrs)
        {

            // Attribute indices 2, 0 and 1 of the styleable give the opener id, the closer id and
            // the initial expanded state; a missing id reads as 0 and expanded defaults to true.
            var ta = this.Context.ObtainStyledAttributes(attrs, Resource.Styleable.CollapsableLayout);
            this.openerId = ta.GetResourceId(2, 0);
            this.closerId = ta.GetResourceId(0, 0);
            this.expanded = ta.GetBoolean(1, true);

            // The 0 to 100 range is only a placeholder; each click replaces it with real heights
            // before starting.
            this.animator = ValueAnimator.OfInt(0, 100);
            this.animator.SetDuration(500);
            this.animator.Update += this.animator_Update;
            this.animator.AnimationEnd += this.animator_AnimationEnd;
            GC.KeepAlive(context);
            GC.KeepAlive(attrs);

        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Restores wrap-content before measuring so the base pass can report the content's
            // natural height rather than the last animated one.
            if (lpms != null)
                lpms.Height = LayoutParams.WrapContent;
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            if (this.expanded)
            {
                if (this.Height != 0)
                {
                    this.maxHeight = MeasuredHeight;
                }
            }
            else
            {
                // While collapsed, the params height is forced back to 0 on every measure.
                lpms = (LayoutParams)LayoutParameters;
                lpms.Height = 0;
                LayoutParameters = lpms;
            }

            // Runs once: the hookedUp guard keeps repeated measure passes from subscribing the
            // click handler again.
            if (!this.hookedUp)
            {
                lpms = (LayoutParams)LayoutParameters;
                this.maxHeight = this.MeasuredHeight;
                // The Context must be an Activity, and the ids are looked up in its whole view
                // hierarchy, not just among this layout's children.
                this.opener = ((Activity)this.Context).FindViewById(this.openerId);
                this.closer = ((Activity)this.Context).FindViewById(this.closerId);

                this.opener.Click += this.b_Click;
                if (this.opener != this.closer)
                {
                    this.closer.Click += this.b_Click;
                }

                if (!this.expanded)
                {
                    lpms.Height = 0;
                    LayoutParameters = lpms;
                }
                else if (this.opener != this.closer)
                {
                    // When the layout starts expanded with separate views, only the closer should
                    // show.
                    this.opener.Visibility = ViewStates.Invisible;

                }
                this.hookedUp = true;
            }
        }

        protected override void MeasureChildren(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.MeasureChildren(widthMeasureSpec, heightMeasureSpec);
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
        }

        void b_Click(object sender, EventArgs e)
        {
            // Collapse path, e.g. a maxHeight of 300 animates from 300 down to 0 over 500 ms and
            // swaps to showing the opener.
            if (this.expanded)
            {
                this.currentHeight = this.maxHeight;
                this.toHeight = 0;
                this.contracting = false;
                this.expanded = false;
                if (this.opener != this.closer)
                {
                    this.opener.Visibility = ViewStates.Visible;
                    this.closer.Visibility = ViewStates.Invisible;
                }
            }
            else
            {
                // Expand path animates from 0 up to maxHeight; expanding stays set so that
                // AnimationEnd can mark the layout expanded once the height is reached.
                this.currentHeight = 0;
                this.toHeight = this.maxHeight;
                this.expanded = false;
                this.expanding = true;
                if (this.opener != this.closer)
                {
                    this.opener.Visibility = ViewStates.Invisible;
                    this.closer.Visibility = ViewStates.Visible;
                }
            }

            this.animator.SetIntValues(this.currentHeight, this.toHeight);
            this.animator.Start();
        }

        void animator_Update(object sender, ValueAnimator.AnimatorUpdateEventArgs e)
        {
            // Assigning LayoutParameters again requests a new layout, so each frame's height takes
            // effect.
            lpms.Height = (int)e.Animation.AnimatedValue;
            LayoutParameters = lpms;
        }

        void animator_AnimationEnd(object sender, EventArgs e)
        {
            // expanded becomes true here, after the expand animation ends.
            if (this.expanding)
            {
                this.expanding = false;
                this.expanded = true;
            }

            if (this.contracting)
            {
                this.contracting = false;
                this.expanded = false;
            }
        }
    }
}
