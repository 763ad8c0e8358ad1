/*
 * Supplies rows to a RecyclerView from a list of time-tracker display items. Each row is an
 * Adaptor_Track_Note layout filled with a title, timestamp and total hours. Comment items show
 * their text, hidden when empty, and one icon. Other item types hide the text and show another
 * icon in a lighter colour. A tap goes from the view holder to the adapter as a position, and the
 * adapter turns it into the item's Id and ItemType for the owner's ItemClickAction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.TimeTrack
{
    public class TimeTrackNotesAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Set by the owner. A null list counts as zero rows.
        /// </summary>
        public List<TimeTrackerItemDisplayViewModel> Items;

        /// <summary>
        /// Receives the tapped item's Id and ItemType. While it is null, taps are ignored.
        /// </summary>
        public Action<int, Type> ItemClickAction;

        public class NotesAdaptorViewHolder : RecyclerView.ViewHolder
        {
            /// <summary>
            /// OnCreateViewHolder sets this to the adapter's ItemClick.
            /// </summary>
            public Action<int> ItemClickAction;
            private TextView title;
            private TextView time;
            private TextView txtNoteInformation;
            private TextView totalTime;
            private ImageView typeIcon;

            private Context context;

            public NotesAdaptorViewHolder(View itemView) : base(itemView)
            {
                title = itemView.FindViewById<TextView>(Resource.Id.txtTrackTime);
                time = itemView.FindViewById<TextView>(Resource.Id.txtTime);
                txtNoteInformation = itemView.FindViewById<TextView>(Resource.Id.txtInfo);
                totalTime = itemView.FindViewById<TextView>(Resource.Id.txtTotalTrackTimeValue);
                typeIcon = itemView.FindViewById<ImageView>(Resource.Id.imgNoteTakenFrom);

                itemView.Click += ItemView_Click;
                context = itemView.Context;
            }

            void ItemView_Click(object sender, EventArgs e)
            {
                // The position is read when the click happens rather than stored at bind time, so
                // a recycled holder reports its current row.
                if (ItemClickAction != null)
                    ItemClickAction(base.AdapterPosition);
            }

            public void Bind(TimeTrackerItemDisplayViewModel contactTimer)
            {
                title.Text = contactTimer.Title;
                time.Text = contactTimer.TimeStamp;
                totalTime.Text = contactTimer.TotalHourDisplayValue;
                // The type comparison is exact, so any other type takes the else branch.
                if(contactTimer.ItemType == typeof(TimeTrackerCommentViewModel))
                {
                    if (String.IsNullOrEmpty(contactTimer.Comment))
                    {
                        txtNoteInformation.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        txtNoteInformation.Visibility = ViewStates.Visible;
                        txtNoteInformation.Text = contactTimer.Comment;
                    }
                    // Draws the icon glyph at size 125, tinted with the secondary text colour.
                    typeIcon.SetImageDrawable(BitmapUtils.GetActionBarImage(context,
                                                                  "\uE93F", null, null,
                                                                  new Color(ContextCompat.GetColor(context, Resource.Color.secondaryTextColor)), 125));
                }
                else
                {
                    txtNoteInformation.Visibility = ViewStates.Gone;
                    typeIcon.SetImageDrawable(BitmapUtils.GetActionBarImage(context,
                                                                 "\uEA18", null, null,
                                                                 new Color(ContextCompat.GetColor(context, Resource.Color.secondaryLightTextColor)), 125));
                }

            }                      
        }

        public override int ItemCount
        {
            get
            {
                return Items?.Count() ?? 0;
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // When Items is null or the position is past its end, the holder keeps its old
            // content.
            if (position < Items?.Count())
            {
                // The cast relies on every holder coming from OnCreateViewHolder below.
                var vh = holder as TimeTrackNotesAdapter.NotesAdaptorViewHolder;
                vh.Bind(Items[position]);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).
                Inflate(Resource.Layout.Adaptor_Track_Note, parent, false);

            var vh = new TimeTrackNotesAdapter.NotesAdaptorViewHolder(itemView);
            vh.ItemClickAction = ItemClick;
            return vh;
        }

        void ItemClick(int position)
        {
            // Guards against a click that arrives after Items shrank. Items must not be null here,
            // and a position of -1 (NoPosition) is ignored.
            if (position >= 0 && position < Items.Count())
            {
                if (ItemClickAction != null)
                    ItemClickAction(Items[position].Id, Items[position].ItemType);
            }
        }
    }
}
