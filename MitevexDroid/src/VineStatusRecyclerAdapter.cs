/*
 * Adapts a list of observation responses to a RecyclerView. Each row is inflated from
 * VineStatusHistoryViewItem, wrapped in a StatusHistoryHolder and bound to the observation at its
 * position, along with the shared option list.
 */
using System.Collections.Generic;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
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
    public class VineStatusRecyclerAdapter: RecyclerView.Adapter
    {

        private Activity activity;

        private bool IsMultiSelect;
        private List<ObservationTypeOptionViewModel> ObservationOptions = new List<ObservationTypeOptionViewModel>();
        private List<ObservationResponseViewModel> Observations = new List<ObservationResponseViewModel>();

        public VineStatusRecyclerAdapter(Activity _activity, List<ObservationResponseViewModel> observations,
            List<ObservationTypeOptionViewModel> observationOptions,
            bool isMultiSelect)
        {
            // The lists are stored by reference, so the row count follows later changes made to
            // the observations list.
            this.Observations = observations;
            this.activity = _activity;
            this.ObservationOptions = observationOptions;
            this.IsMultiSelect = isMultiSelect;
        }

        #region implemented abstract members of RecyclerView.Adapter

        public override int ItemCount
        {
            get
            {
                return Observations.Count;
            }
        }

        /// <summary>
        /// The holder is cast to StatusHistoryHolder, which holds because OnCreateViewHolder
        /// returns only that type; position indexes Observations directly.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            ((StatusHistoryHolder)holder).Bind(Observations[position], ObservationOptions, this.activity, IsMultiSelect);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Inflated with no parent, so the row is not attached here; the RecyclerView adds it
            // itself.
            View view = this.activity.LayoutInflater.Inflate(Resource.Layout.VineStatusHistoryViewItem, null);
            var vh = new StatusHistoryHolder(view);
            // The holder is also stored on the view's Tag.
            view.Tag = vh;
            return vh;
        }

        #endregion


    }
}
