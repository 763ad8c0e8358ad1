/*
 * Shows tank-mix ingredients in a list, one row per ingredient, through a view holder cached in
 * each row's Tag. GetView inflates the row layout only when no recycled view is passed and sets
 * fonts once at that point. It then binds the item on every call. Bind first asks the view model
 * to compute its summary values, then copies them into the row and picks a localized type label
 * from the material type. Each row carries the ingredient Id both as its item id and as its view
 * id.
 */
using System;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Graphics;
using System.Collections.Generic;
using Mitevex.Droid.Util;
using Mitevex.Core;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// Plain list of tank-mix ingredients showing type, name, average rate, quantity and unit cost.
    /// </summary>
    public class TankMixIngredientsAdaptor : BaseAdapter<TankMixIngredientViewModel>
    {
        /// <summary>
        /// Count, the indexer and GetView read this list on every call. After the list changes,
        /// NotifyDataSetChanged must be raised for the list view to redraw.
        /// </summary>
        public List<TankMixIngredientViewModel> items;
        public Android.Graphics.Color TextColor;

        Activity context;
        public string FontToUse = "OpenSans-Regular.ttf";

        public TankMixIngredientsAdaptor(Activity context, List<TankMixIngredientViewModel> items) : base()
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return items[position].Id;
        }

        public override TankMixIngredientViewModel this[int position]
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

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            TankMixIngredientViewModel item = items[position];


            ViewHolder holder;
            var view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.tankmix_material_single_item, null);

                holder = new ViewHolder();
                holder.Initialize(view, FontToUse);

                view.Tag = holder;
            }

            // A recycled view already holds the holder placed in its Tag when it was first
            // inflated, so this cast holds for every view this adapter created.
            holder = (ViewHolder)view.Tag;

            // The view id is reassigned on every bind, so a recycled view never keeps the id of
            // the row it showed before.
            view.Id = item.Id;
            holder.Bind(item, context);

            return view;
        }

        private class ViewHolder : Java.Lang.Object
        {
            TextView txtMaterialType;
            TextView txtMaterial;
            TextView txtRate;
            TextView txtQuantity;
            TextView txtCost;

            /// <summary>
            /// Runs once per inflated view. The fonts set here stay on the row's text views through
            /// every later recycle.
            /// </summary>
            public void Initialize(View view, string fontToUse)
            {
                this.txtMaterialType = view.FindViewById<TextView>(Resource.Id.txtMaterialType);
                ActivityHelper.SetFont(txtMaterialType, fontToUse);

                this.txtMaterial = view.FindViewById<TextView>(Resource.Id.txtMaterial);
                ActivityHelper.SetFont(txtMaterial, fontToUse);

                this.txtRate = view.FindViewById<TextView>(Resource.Id.txtRate);
                ActivityHelper.SetFont(txtRate, fontToUse);

                this.txtQuantity = view.FindViewById<TextView>(Resource.Id.txtQuantity);
                ActivityHelper.SetFont(txtQuantity, fontToUse);

                this.txtCost = view.FindViewById<TextView>(Resource.Id.txtCost);
                ActivityHelper.SetFont(txtCost, fontToUse);
            }
            public void Bind(TankMixIngredientViewModel tankMixIngredient, Activity context)
            {
                // Runs before the summary properties below are read, since AvgRate, Quantity and
                // UnitCost are shown right after it.
                tankMixIngredient.GetMaterialsSummaryValues();

                // Visibility is reset first because recycled rows may have been hidden by the
                // default branch.
                txtMaterialType.Visibility = ViewStates.Visible;
                // A null Material gives a null TypeID, which matches no case and falls to the
                // default branch, so the type label is hidden.
                switch (tankMixIngredient.Material?.TypeID)
                {
                    case MaterialType.Product:
                        txtMaterialType.Text = context.GetString(Resource.String.Product);
                        break;
                    case MaterialType.PlantVariety:
                        txtMaterialType.Text = context.GetString(Resource.String.Variety);
                        break;
                    case MaterialType.Fertiliser:
                        txtMaterialType.Text = context.GetString(Resource.String.Fertiliser);
                        break;
                    // Material types without a label hide the type text entirely, so no empty
                    // label is shown.
                    default:
                        txtMaterialType.Visibility = ViewStates.Gone;
                        break;
                }

                // The rate, quantity and cost strings are shown exactly as the view model formats
                // them.
                txtMaterial.Text = tankMixIngredient.Name;
                txtRate.Text = tankMixIngredient.AvgRate;
                txtQuantity.Text = tankMixIngredient.Quantity;
                txtCost.Text = tankMixIngredient.UnitCost;
            }
        }
    }
}
