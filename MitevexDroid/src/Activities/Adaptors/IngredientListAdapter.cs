/*
 * Binds a fixed list of ingredients to a RecyclerView. A row is inflated once per view holder and
 * filled by position on each bind. The holder keeps nothing but the item view, so every bind looks
 * its text views up again and overwrites all three. A null list gives an empty RecyclerView.
 */
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// The active ingredients of a product: name and percent, and with showConcentration the
    /// concentration as well.
    /// </summary>
    public class IngredientListAdapter : RecyclerView.Adapter
    {
        private readonly List<ActiveIngridientViewModel> ingredients;
        private readonly bool showConcentration;

        public IngredientListAdapter(List<ActiveIngridientViewModel> ingredients, bool showConcentration)
        {
            this.ingredients = ingredients ?? new List<ActiveIngridientViewModel>();
            this.showConcentration = showConcentration;
        }

        public override int ItemCount => ingredients.Count;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Passing the parent with false gives the row the parent's layout parameters without
            // attaching it. RecyclerView attaches the row itself.
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.IngredientListItem, parent, false);
            return new IngredientViewHolder(itemView);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var ingredient = ingredients[position];
            var view = holder.ItemView;
            view.FindViewById<TextView>(Resource.Id.tvIngredientName).Text = ingredient.IngredientName;
            view.FindViewById<TextView>(Resource.Id.tvIngredientPercent).Text =
                ingredient.Percent.HasValue ? ingredient.Percent.Value.ToString("0.###") + " %" : string.Empty;
            var concentration = view.FindViewById<TextView>(Resource.Id.tvIngredientConcentration);
            concentration.Text = ingredient.Concentration;
            // The concentration shows only when enabled and non-empty. Otherwise Gone removes its
            // space from the row.
            concentration.Visibility = showConcentration && !string.IsNullOrEmpty(ingredient.Concentration) ? ViewStates.Visible : ViewStates.Gone;
        }

        private class IngredientViewHolder : RecyclerView.ViewHolder
        {
            public IngredientViewHolder(View itemView) : base(itemView)
            {
            }
        }
    }
}
