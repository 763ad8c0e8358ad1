/*
 * Fills one row of the status history list from an observation: the matching option's description,
 * an open marker when the observation has no expiry, and its date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Android.App;
using Android.Widget;
using Android.Animation;
using Android.Views;
using Android.Content;
using Android.Text;
using Android.Graphics;
using Square.Picasso;
using AndroidX.RecyclerView.Widget;

namespace Mitevex.Droid
{
    public class StatusHistoryHolder : RecyclerView.ViewHolder
    {
        TextView statusTextView, dateTextView;

       public StatusHistoryHolder(View itemView) : base(itemView)
        {
            statusTextView = itemView.FindViewById<TextView>(Resource.Id.statusTextView);
            dateTextView = itemView.FindViewById<TextView>(Resource.Id.dateTextView);
        }

        public void Bind(ObservationResponseViewModel position, List<ObservationTypeOptionViewModel> observationOptions, Activity activity, bool ismultiSelect)
        {
            // The option is matched on ObservationTypeOptionId; with no match the status text
            // starts empty.
            var type1 = observationOptions.FirstOrDefault(x => x.Id == position.ObservationTypeOptionId);

            statusTextView.Text = type1?.Description ?? string.Empty;

            // Visibility is set again on each bind because RecyclerView reuses holders for
            // different rows.
            dateTextView.Visibility = ViewStates.Visible;

            if (!position.ExpiredUTC.HasValue)
            {
                statusTextView.Text += " - " + activity.GetString(Resource.String.Status_Open);
            }

            // The UTC date is converted to device local time and then formatted as month/day/year.
            dateTextView.Text = position.DateUtc.ToLocalTime().ToString("MM/dd/yyyy");
        }
    }
}
