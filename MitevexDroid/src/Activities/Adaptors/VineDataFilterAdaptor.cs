/*
 * Feeds a ListView of layer filters. Each row shows the filter's description, an optional colour
 * swatch, a check box and, when enabled, yield estimates taken from the field detail. The adapter
 * keeps the filters alongside a parallel selections array and reads the flag for each position
 * when binding. Rows are recycled through a nested holder kept in the view's Tag: Initialize finds
 * the child views and wires the check box once, and Bind refreshes them for the current filter.
 * Check box changes go to the constructor's callback together with the filter currently bound to
 * that row.
 */
using System;
using System.Linq;
using System.Text;
using Android.Util;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;

using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Mitevex.Droid.Activities.PlantSurvey;
using static Android.Views.ViewGroup;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// Represents the data source to the vine data filter ListView.
    /// </summary>
    public class VineDataFilterAdaptor : BaseAdapter<LayerFilterObject>
    {
        private class ViewHolder : Java.Lang.Object
        {
            TextView txtFilterName;
            TextView bulkAverageEstimate;
            TextView localizesEstimate;
            TextView vinesTextView;
            CheckBox cbOption;
            ImageView ivFilterImage;
            /// <summary>
            /// Callback supplied by the adapter. When none is given, the check box is hidden and no
            /// handler is attached.
            /// </summary>
            Action<CheckBox, LayerFilterObject> Checked;
            LinearLayout estimationContainer;
            LayerFilterObject item;
            /// <summary>
            /// Fixed for each holder at Initialize, so a recycled row keeps the estimation mode it
            /// was created with.
            /// </summary>
            bool DisplayEstimation;

            public void Initialize(View view, String fontToUse, Action<CheckBox, LayerFilterObject> chkd, bool displayEstimation = false)
            {
                this.txtFilterName = view.FindViewById<TextView>(Resource.Id.txtFilterName);
                this.ivFilterImage = view.FindViewById<ImageView>(Resource.Id.ivFilterImage);
                this.cbOption = view.FindViewById<CheckBox>(Resource.Id.cbOption);
                this.bulkAverageEstimate = view.FindViewById<TextView>(Resource.Id.txtBulkAverageEstimateTons);
                this.localizesEstimate = view.FindViewById<TextView>(Resource.Id.txtLocalizedEstimateTons);
                this.estimationContainer = view.FindViewById<LinearLayout>(Resource.Id.estimationContainer);
                this.vinesTextView = view.FindViewById<TextView>(Resource.Id.txtCountVines);
                if (chkd != null)
                {
                    this.Checked = chkd;
                    // The handler is attached once per inflated row and reads the item field when
                    // it runs, so it follows whichever filter was bound last.
                    cbOption.CheckedChange += box_CheckedChange;
                }
                else
                {
                    cbOption.Visibility = ViewStates.Gone;
                }

                ActivityHelper.SetFont(txtFilterName, fontToUse);
                DisplayEstimation = displayEstimation;
            }

            public void Bind(LayerFilterObject item, bool isSelected, Activity context, FieldDetailViewModel fieldDetail, double? averageClusters = 0)
            {
                // Because item is stored before the check box is set below, a CheckedChange raised
                // by that assignment reports this filter rather than the one previously bound to a
                // recycled row.
                this.item = item;
                this.txtFilterName.Text = item.Description;

                if (isSelected)
                {
                    cbOption.Checked = true;
                }
                else
                {
                    this.cbOption.Checked = false;
                }
                // The swatch is hidden but keeps its layout space unless the filter has a Color.
                this.ivFilterImage.Visibility = ViewStates.Invisible;
                if (item.Color != null)
                {
                    // A non-null Color is converted into the swatch's background colour through
                    // CalculateColor.
                    this.ivFilterImage.Visibility = ViewStates.Visible;
                    ((Android.Graphics.Drawables.GradientDrawable)this.ivFilterImage.Background).SetColor((int)CalculateColor(item.Color));
                }

                if (DisplayEstimation)
                {

                    if (fieldDetail != null)
                    {
                        // The estimate comes from the transaction whose Id equals the filter's Id;
                        // with no match the estimate fields are cleared.
                        var transaction = fieldDetail.Transactions.FirstOrDefault(x => x.Id == item.Id);
                        if (transaction != null)
                        {
                            double bulkAverageTxt = 0;

                            // The localized estimate uses the transaction's own average cluster
                            // value, while the block estimate uses the average passed in from the
                            // adapter.
                            var localizedTxt = transaction.GetLocalizedEstimate(transaction.PermanentCropAvgCluster);

                            bulkAverageTxt = transaction.GetBlockEstimate(averageClusters);
                            localizesEstimate.Text = localizedTxt + " Tons";
                            bulkAverageEstimate.Text = bulkAverageTxt + " Tons";
                            // Shows the transaction count followed by the localized "count vines"
                            // label.
                            vinesTextView.Text = transaction.PermanentCropTransactionCount + " " + context.GetString(Resource.String.count_vines);
                        }
                        else
                        {
                            localizesEstimate.Text = string.Empty;
                            bulkAverageEstimate.Text = string.Empty;
                            vinesTextView.Text = string.Empty;
                        }
                    }

                }
                else
                {
                    // Without estimation, the vine count and the estimate container are made
                    // Invisible, so they keep their layout space.
                    vinesTextView.Visibility = ViewStates.Invisible;
                    estimationContainer.Visibility = ViewStates.Invisible;
                }
            }

            private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                if (Checked != null)
                {
                    // Forwards the check box that raised the event together with the filter bound
                    // at that moment.
                    Checked((CheckBox)sender, item);
                }
            }

            private Android.Graphics.Color CalculateColor(string original)
            {
                // Non-empty values go through Color.ParseColor and must be in a form it accepts,
                // such as "#RRGGBB". Null or empty values use the vin_filter_view_default_color
                // resource.
                if (!string.IsNullOrEmpty(original))
                {
                    return Android.Graphics.Color.ParseColor(original);
                }
                return (new Android.Graphics.Color(ContextCompat.GetColor(Application.Context, Resource.Color.vin_filter_view_default_color)));
            }
        }

        public LayerFilterObject[] items;
        /// <summary>
        /// One flag per filter, indexed by position. When supplied, it needs at least as many
        /// entries as items, since GetView reads selections[position].
        /// </summary>
        public bool[] selections;
        Activity context;

        public Action<CheckBox, LayerFilterObject> ItemWasChecked;
        public string FontToUse = "OpenSans-Regular.ttf";
        public Android.Graphics.Color TextColor;
        /// <summary>
        /// Average cluster value that every row uses for its block estimate.
        /// </summary>
        private double? AverageClusters = 0;
        private bool DisplayEstimation;
        private FieldDetailViewModel fieldDetails;

        public VineDataFilterAdaptor(Activity context, LayerFilterObject[] items, bool[] selections, Action<CheckBox, LayerFilterObject> checkChanged, bool shouldDisplayEstimation = false, double? averageClusters = 0, FieldDetailViewModel model = null)
            : base()
        {
            ItemWasChecked = checkChanged;
            this.context = context;
            this.items = items;
            this.selections = selections;
            this.DisplayEstimation = shouldDisplayEstimation;
            this.AverageClusters = averageClusters;
            // A null selections array becomes all false, with one entry per filter; this step
            // needs items to be non-null.
            if (this.selections == null)
            {
                this.selections = new bool[items.Length];
            }
            this.fieldDetails = model;
        }

        #region implemented abstract members of BaseAdapter
        public override long GetItemId(int position)
        {
            // Row ids are the filters' own Ids, the same value GetView assigns to each row view's
            // Id.
            return items[position].Id;
        }

        public override LayerFilterObject this[int position]
        {
            get { return items[position]; }
        }

        public override bool AreAllItemsEnabled()
        {
            return true;
        }

        public override bool IsEnabled(int position)
        {
            return true;
        }
        #endregion
        #region implemented abstract members of BaseAdapter
        public override int Count
        {
            get { return items.Length; }
        }
        #endregion

        #region implemented abstract members of BaseAdapter
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];

            ViewHolder view;
            // New rows get a holder initialized with the adapter's callback, font and estimation
            // flag; recycled rows reuse the holder from their Tag.
            if (convertView == null)
            {
                convertView = context.LayoutInflater.Inflate(Resource.Layout.filter_list_cell, null);
                view = new ViewHolder();
                view.Initialize(convertView, FontToUse, ItemWasChecked, DisplayEstimation);
                convertView.Tag = view;
            }
            else
            {
                view = (ViewHolder)convertView.Tag;
            }
            // The row view's Id is reset to the filter Id on every bind, so it always matches the
            // filter now shown.
            convertView.Id = item.Id;
            view.Bind(item, selections[position], context, fieldDetails, AverageClusters);

            return convertView;
        }
        #endregion
    }
}
