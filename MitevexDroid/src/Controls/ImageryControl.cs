/*
 * Drives a previous/next navigator over a list of imagery orders inside an existing view. The
 * constructor stores the list and the load callback, then InitView looks up the labels and arrows
 * and draws the arrow icons from font glyphs. UpdateImageryInfo moves the current position to a
 * given order id and refreshes the name, position and date labels. The arrow clicks step the
 * position, pass the new order's OrderId and GroupId to the callback, and refresh arrow
 * visibility. The click handlers never touch the labels, which change only through
 * UpdateImageryInfo.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using AndroidX.Core.Content;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Braverix.CoreUi;
using Math = System.Math;
using Action = System.Action;
using Color = Android.Graphics.Color;

namespace Mitevex.Droid.Controls
{
    public class ImageryControl
    {
        private Android.App.Activity activity;
        private View view;
        private View rlNextItemView;
        private View rlPreviousItemView;
        private ImageView previous;
        private ImageView next;
        private TextView txtImageryInfo;
        private TextView txtItemPosition;
        private TextView txtImageryDate;

        /// <summary>
        /// Index into imageryOrderList; -1 means no order is selected.
        /// </summary>
        int CurrentPosition = -1;
        /// <summary>
        /// Called with an order's OrderId and GroupId whenever the user steps to that order.
        /// </summary>
        private Action<string, string> LoadImagery;
        List<FieldImageryOrderViewModel> imageryOrderList;
        public ImageryControl(Android.App.Activity activity, View view, Action<string, string> action, List<FieldImageryOrderViewModel> imageryList)
        {
            this.view = view;
            LoadImagery = action;
            imageryOrderList = imageryList;
            this.activity = activity;
            InitView();
        }

        public void UpdateImageryInfo(string imageryId)
        {
            // FindIndex returns -1 when no order has this id; the labels then keep their old text,
            // while UpdateIcon still runs.
            CurrentPosition = imageryOrderList.FindIndex(x => x.OrderId == imageryId);
            if(CurrentPosition!=-1 && CurrentPosition<=imageryOrderList.Count)
            {
                txtImageryInfo.Text = imageryOrderList[CurrentPosition].NameInList;
                // The position is shown one-based: index 1 of 3 orders passes 2 and 3 to the
                // format string.
                txtItemPosition.Text = string.Format(activity.GetString(Resource.String.indexincountstring), CurrentPosition + 1, imageryOrderList.Count);
                if (imageryOrderList[CurrentPosition].ShouldShowAcquiredDate())
                {
                    txtImageryDate.Visibility = ViewStates.Visible;
                    // The date label is hidden with Gone, so it takes no space when the order has
                    // no date to show.
                    txtImageryDate.Text = imageryOrderList[CurrentPosition].AcquiredDate.ToString("yyyy-MM-dd");
                }
                else
                    txtImageryDate.Visibility = ViewStates.Gone;

            }
            UpdateIcon();
        }

        private void UpdateIcon()
        {
            // Arrows use Invisible rather than Gone so the layout keeps their space. With 3
            // orders, index 0 hides previous, index 2 hides next, and index 1 shows both.
            if (CurrentPosition <= 0)
                rlPreviousItemView.Visibility = ViewStates.Invisible;
            else
                rlPreviousItemView.Visibility = ViewStates.Visible;

            if (CurrentPosition >= imageryOrderList.Count - 1)
                rlNextItemView.Visibility = ViewStates.Invisible;
            else
                rlNextItemView.Visibility = ViewStates.Visible;
        }
        void InitView()
        {
            txtImageryInfo = view.FindViewById<TextView>(Resource.Id.imagerylistname);
            txtItemPosition = view.FindViewById<TextView>(Resource.Id.itemposition);
            txtImageryDate = view.FindViewById<TextView>(Resource.Id.imagerylistdate);

            previous = view.FindViewById<ImageView>(Resource.Id.previous_Image);
            next = view.FindViewById<ImageView>(Resource.Id.next_Image);

            rlNextItemView = view.FindViewById(Resource.Id.right_arrow_view);
            rlPreviousItemView = view.FindViewById(Resource.Id.left_arrow_view);

            // Both the arrow image and its surrounding view are wired to the same handler, so a
            // tap on either one steps.
            next.Click += Next_Click;
            previous.Click += Previous_Click;
            rlNextItemView.Click += Next_Click;
            rlPreviousItemView.Click += Previous_Click;
            txtImageryInfo.SetTypeface(txtImageryInfo.Typeface, Android.Graphics.TypefaceStyle.Bold);

            // The icons are glyphs from the bundled icon font, drawn into 40 dp square drawables.
            var typeface = Android.Graphics.Typeface.CreateFromAsset(activity.Assets, "fonts/" + TabsFontIcons.FontFileName);
            string next_Icon = char.ConvertFromUtf32(0xE913);
            string previous_Icon = char.ConvertFromUtf32(0xE912);

            var width = AndroidUtility.ConvertDpToPixels(activity.Resources, 40);
            var height = AndroidUtility.ConvertDpToPixels(activity.Resources, 40);

            var iconColor = new Color(ContextCompat.GetColor(activity, Resource.Color.transparent_background));
            next.SetImageDrawable(BitmapUtils.GetDrawable(new string[] { next_Icon }, activity, width, height, new int[] { height }, typeface, new int[] { 4 }, null, Color.Transparent, iconColor));
            previous.SetImageDrawable(BitmapUtils.GetDrawable(new string[] { previous_Icon }, activity, width, height, new int[] { height }, typeface, new int[] { 4 }, null, Color.Transparent, iconColor));
        }

        private void Previous_Click(object sender, EventArgs e)
        {
            // Steps back one order and asks the callback to load it; UpdateIcon then hides the
            // previous arrow at the first order.
            CurrentPosition--;
            LoadImagery(imageryOrderList[CurrentPosition].OrderId, imageryOrderList[CurrentPosition].GroupId);
            UpdateIcon();
        }

        private void Next_Click(object sender, EventArgs e)
        {
            // Steps forward one order and asks the callback to load it; UpdateIcon then hides the
            // next arrow at the last order.
            CurrentPosition++;
            LoadImagery(imageryOrderList[CurrentPosition].OrderId, imageryOrderList[CurrentPosition].GroupId);
            UpdateIcon();
        }
    }
}
