/*
 * Extends the work order list with one extra trailing row that lists pesticide recommendations,
 * each as a product name beside its rate. Positions that fall within items go to the base
 * WorkOrderListAdapter, and the one position after them is built here from
 * PesticideRecommendation. Count decides whether that extra row exists.
 */
using System;
using Android.App;
using Android.Widget;
using Android.Views;
using Mitevex.Core.ViewModel;
using System.Collections.Generic;
using Android.Text;
using Mitevex.Droid.Activities.Misc;
using Mitevex.Core;
using System.Linq;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class RecommendationWorkOrderAdapter : WorkOrderListAdapter
    {
        Activity context;
        public List<PesticideApplicationViewModel> PesticideRecommendation;

        public RecommendationWorkOrderAdapter(Activity context, List<WorkOrderSummaryViewModel> items, List<PesticideApplicationViewModel> productRecItems, 
            Action<LinearLayout> imageClicked, AccessType accessType, bool hideEditEpsilon = false) : base(context, items, imageClicked, accessType, hideEditEpsilon)
        {
            this.context = context;
            this.items = items;
            this.PesticideRecommendation = productRecItems;
        }
        public override long GetItemId(int position)
        {
            // The recommendation row sits past the end of items, so it gets id 0, as does every
            // position when items is null.
            return items?.Count > position ? items[position].SessionId : 0;
        }
        public override WorkOrderSummaryViewModel this[int position]
        {
            get
            {
                // The recommendation row has no work order, so its item is null.
                return items?.Count > position ? items[position] : null; ;
            }
        }
        public override int Count
        {
            get
            {
                // For example, 3 work orders and 2 recommendations give 4 rows, with position 3
                // holding the recommendations; 3 work orders and none give 3 rows; no work orders
                // and 2 recommendations give a single row.
                if(PesticideRecommendation != null && PesticideRecommendation.Count > 0 && items != null && items.Count > 0)
                {
                    return items.Count + 1;
                }
                else if(items != null && items.Count > 0)
                {
                    return items.Count;
                }
                else if(PesticideRecommendation != null && PesticideRecommendation.Count > 0)
                {
                    return 1;
                }
                return 0;
            }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Any position inside items is a work order row, so only the extra position reaches
            // the code below.
            if (items != null && position < items.Count)
            {
                return base.GetView(position, convertView, parent);
            }

            // Product names longer than this many characters are cut and marked with an ellipsis.
            var prodNameLength = 13;


            // convertView is not reused here; the recommendation row is inflated fresh on each
            // call.
            var view = context.LayoutInflater.Inflate(Resource.Layout.RecommendationWorkOrderRow, null);
            var txtProdName = view.FindViewById<TextView>(Resource.Id.txtProdName);
            var txtProdRate = view.FindViewById<TextView>(Resource.Id.txtProdRate);

            if (PesticideRecommendation != null && PesticideRecommendation.Count > 0)
            {
                foreach (var pestRec in PesticideRecommendation)
                {
                    // For example, a 16-character name keeps its first 13 characters followed by
                    // "...", while a name of 13 characters or fewer is shown whole.
                    if (pestRec.DisplayValue1.Length > prodNameLength)
                    {
                        txtProdName.Text += pestRec.DisplayValue1.Substring(0, prodNameLength) + "...\n\n";
                    }
                    else
                    {
                        txtProdName.Text += pestRec.DisplayValue1 + "\n\n";
                    }
                    // Names and rates are appended with the same blank-line separator, so each
                    // rate lines up with its product.
                    txtProdRate.Text += pestRec.DisplayValue2 + "\n\n";
                }
            }
            else
            {
                // With no recommendations the row is hidden instead of being left empty.
                view.Visibility = ViewStates.Gone;
            }

            return view;
        }
    }
}
