/*
 * Adds swipe-to-reveal delete to a RecyclerView. A left swipe, allowed only where the adapter's
 * EnableHide permits, is held open at a fixed width while a red button is drawn. The button is
 * drawn only when OnDraw is called from outside with the list's canvas. A chain of touch listeners
 * moves through the stages: release after swiping, next press, next release. A release inside the
 * button's last drawn rectangle calls the adapter's OnItemDismiss. The swipeBack and button-state
 * fields shared by these listeners stop ItemTouchHelper from finishing the swipe itself.
 */
using System;
using System.Linq;
using Mitevex.Core;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Java.Lang;
using Math = System.Math;
namespace Mitevex.Droid.Activities.Adaptors
{
    public class TankMixTouchHelperCallback: ItemTouchHelper.Callback
    {
        readonly AndroidX.RecyclerView.Widget.RecyclerView.Adapter recyclerAdapter;
        private readonly Droid.Util.ItemTouchHelperAdapter adapter;

        enum ButtonsState
        {
            GONE,
            VISIBLE
        }

        /// <summary>
        /// Width in pixels of the revealed button; a swipe must pass it for the button to stay
        /// shown.
        /// </summary>
        float buttonWidth = 180;
        RecyclerView.ViewHolder currentItemViewHolder;
        RectF buttonInstance;
        private ButtonsState buttonShowedState = ButtonsState.GONE;
        /// <summary>
        /// While true, ConvertToAbsoluteDirection reports no direction so the row springs back
        /// instead of being swiped away.
        /// </summary>
        private bool swipeBack = false;
        private readonly Activity activity;

        public TankMixTouchHelperCallback(Activity activity, Util.ItemTouchHelperAdapter adapter, AndroidX.RecyclerView.Widget.RecyclerView.Adapter recyclerAdapter)
        {
            this.activity = activity;
            this.adapter = adapter;
            this.recyclerAdapter = recyclerAdapter;
        }

        public override int GetMovementFlags(AndroidX.RecyclerView.Widget.RecyclerView p0, RecyclerView.ViewHolder p1)
        {
            if (this.adapter.EnableHide(p1.AdapterPosition))
            {
                // Left swipe only, and no drag moves.
                return MakeMovementFlags(0, ItemTouchHelper.Left);
            }
            return MakeMovementFlags(0, 0);
        }

        public override bool OnMove(AndroidX.RecyclerView.Widget.RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, RecyclerView.ViewHolder target)
        {
            return false;
        }
            

        public override void OnSwiped(RecyclerView.ViewHolder viewHolder, [GeneratedEnum] int direction)
        {
            // Rebinds the row so it is drawn in place.
            recyclerAdapter.NotifyItemChanged(viewHolder.AdapterPosition);
        }

        public override int ConvertToAbsoluteDirection(int flags, int layoutDirection)
        {
            if (swipeBack)
            {
                // Stays true while the button is shown, so later gestures keep being blocked until
                // the up listener resets it.
                swipeBack = buttonShowedState != ButtonsState.GONE;
                return 0;
            }
            return base.ConvertToAbsoluteDirection(flags, layoutDirection);
        }

        public override void OnChildDraw(Canvas c, AndroidX.RecyclerView.Widget.RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, float dX, float dY, [GeneratedEnum] int actionState, bool isCurrentlyActive)
        {
            if (actionState == ItemTouchHelper.ActionStateSwipe)
            {
                if (buttonShowedState != ButtonsState.GONE)
                {
                    // Clamps the offset so an open row stays shifted at least one button width
                    // left.
                    if (buttonShowedState == ButtonsState.VISIBLE) dX = Math.Min(dX, -buttonWidth);
                    base.OnChildDraw(c, recyclerView, viewHolder, dX, dY, actionState, isCurrentlyActive);
                }
                else
                {
                    // The listener captures this frame's dX, so the release decides on the last
                    // offset drawn.
                    SetTouchListener(c, recyclerView, viewHolder, dX, dY, actionState, isCurrentlyActive);
                }
            }

            if (buttonShowedState == ButtonsState.GONE)
            {
                base.OnChildDraw(c, recyclerView, viewHolder, dX, dY, actionState, isCurrentlyActive);
            }
            // Remembered so OnDraw knows which row to draw the button beside.
            currentItemViewHolder = viewHolder;
        }

        void SetTouchListener(Canvas c, AndroidX.RecyclerView.Widget.RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, float dX, float dY, [GeneratedEnum] int actionState, bool isCurrentlyActive)
        {
            recyclerView.SetOnTouchListener(new CustomTouchListner((var, ev) =>
            {
                swipeBack = ev.Action == MotionEventActions.Cancel || ev.Action == MotionEventActions.Up;
                if (swipeBack)
                {
                    // For example, a row dragged to dX -200 passes -180 and leaves the button
                    // shown.
                    if (dX < -buttonWidth) buttonShowedState = ButtonsState.VISIBLE;

                    if (buttonShowedState != ButtonsState.GONE)
                    {
                        SetTouchDownListener(c, recyclerView, viewHolder, dX, dY, actionState, isCurrentlyActive);
                        // Row clicks are turned off while the button is open so a tap is handled
                        // by the up listener instead.
                        SetItemsClickable(recyclerView, false);
                    }
                }
                return false;
            }));
        }

        void SetTouchDownListener(Canvas c, AndroidX.RecyclerView.Widget.RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, float dX, float dY, int actionState, bool isCurrentlyActive)
        {
            // Waits for the next press and then hands over to the listener that handles its
            // release.
            recyclerView.SetOnTouchListener(new CustomTouchListner((var, ev) =>
            {
                if (ev.Action == MotionEventActions.Down)
                {
                    SetTouchUpListener(c, recyclerView, viewHolder, dX, dY, actionState, isCurrentlyActive);
                }
                return false;
            }));
        }

        void SetTouchUpListener(Canvas c, AndroidX.RecyclerView.Widget.RecyclerView recyclerView, RecyclerView.ViewHolder viewHolder, float dX, float dY, int actionState, bool isCurrentlyActive)
        {
            recyclerView.SetOnTouchListener(new CustomTouchListner((var, ev) =>
            {
                if (ev.Action == MotionEventActions.Up)
                {
                    buttonShowedState = ButtonsState.GONE;
                    currentItemViewHolder = null;
                    // Redraws the row at offset 0, closing it before the listener is replaced by
                    // one that ignores touches.
                    OnChildDraw(c, recyclerView, viewHolder, 0F, dY, actionState, isCurrentlyActive);
                    recyclerView.SetOnTouchListener(new CustomTouchListner((v, a) => { return false; }));
                    SetItemsClickable(recyclerView, true);
                    swipeBack = false;

                    // The delete runs only if the release falls inside the rectangle recorded by
                    // the last DrawButton.
                    if (buttonInstance != null && buttonInstance.Contains(ev.GetX(), ev.GetY()))
                    {
                        adapter.OnItemDismiss(viewHolder.AdapterPosition);
                    }
                }
                else
                {
                    if (ev.Action == MotionEventActions.Move)
                    {
                        // dX is the offset captured when the swipe listener was set.
                        if (dX > 0 && buttonShowedState == ButtonsState.VISIBLE)
                        {
                            buttonShowedState = ButtonsState.GONE;
                            OnChildDraw(c, recyclerView, viewHolder, 0F, dY, actionState, isCurrentlyActive);
                            SetItemsClickable(recyclerView, true);
                        }
                    }
                }
                return false;
            }));
        }

        /// <summary>
        /// Affects only rows currently attached as children of the RecyclerView.
        /// </summary>
        void SetItemsClickable(AndroidX.RecyclerView.Widget.RecyclerView recyclerView, bool isClickable)
        {
            for (int a = 0; a < recyclerView.ChildCount; ++a)
            {
                recyclerView.GetChildAt(a).Clickable = isClickable;
            }
        }

        public void OnDraw(Canvas c)
        {
            if (currentItemViewHolder != null)
            {
                DrawButton(c, currentItemViewHolder);
            }
        }

        /// <summary>
        /// The button spans the row's full height at its right edge, buttonWidth pixels wide.
        /// </summary>
        void DrawButton(Canvas c, RecyclerView.ViewHolder viewHolder)
        {
            float buttonWidthWithoutPadding = buttonWidth;
            var itemView = viewHolder.ItemView;

            Paint p = new Paint();
            RectF buttonDelete = new RectF(itemView.Right - buttonWidthWithoutPadding, itemView.Top, itemView.Right, itemView.Bottom);
            p.Color = Color.Red;
            c.DrawRect(buttonDelete, p);
            DrawText(activity.GetString(Resource.String.str_generic_txt___Genericdialog_deletedialog_yes), c, buttonDelete, p);

            // Kept for the hit test in the up listener.
            buttonInstance = buttonDelete;

        }

        private void DrawText(string text, Canvas c, RectF button, Paint p)
        {
            float textSize = 40;
            p.Color = Color.White;
            p.AntiAlias = true;
            p.TextSize = textSize;

            float textWidth = p.MeasureText(text);
            // Centres the text by its measured width, with the baseline half the text size below
            // the vertical centre.
            c.DrawText(text, button.CenterX() - (textWidth / 2), button.CenterY() + (textSize / 2), p);
        }

        /// <summary>
        /// Turns a delegate into an Android touch listener; every delegate here returns false, so
        /// the RecyclerView still handles each event.
        /// </summary>
        public class CustomTouchListner : Java.Lang.Object, View.IOnTouchListener
        {
            Func<View, MotionEvent, bool> OnTouchFunc;

            public CustomTouchListner(Func<View, MotionEvent, bool> OnTouch)
            {
                OnTouchFunc = OnTouch;
            }

            public bool OnTouch(View v, MotionEvent ev)
            {
                return OnTouchFunc(v, ev);
            }
        }
    }
}
