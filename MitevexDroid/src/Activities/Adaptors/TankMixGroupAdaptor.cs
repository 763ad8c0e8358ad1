/*
 * Shows tank-mix groups in a RecyclerView for two kinds of data: pesticide product applications
 * and seed treatments. The generic TankMixGroupAdaptor holds the group list and the callbacks,
 * hands holder creation and binding to its two subclasses, and reports a swipe through
 * OnGroupTankMixHidden. Each holder turns a tap into its adapter position, and the closure set by
 * the adapter maps that position back to Items[position] and fires either the rate callback or the
 * plain callback. The pesticide holder fills a main name and rate line from the first material and
 * multi-line child columns from the rest, while the seed holder inflates one row per seed.
 */
using Mitevex.Core.Interfaces;
using Mitevex.Core;
using Mitevex.Droid.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.ViewModel;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// Its holders decide for themselves between the rate callback and the plain callback, based on
    /// whether their rate row is visible.
    /// </summary>
    public class PesticideTankMixGroupAdaptor : TankMixGroupAdaptor<ProductApplicationTankMixGroupViewModel, ProductApplicationTankMixViewModel, PesticideApplicationViewModel>
    {
        public PesticideTankMixGroupAdaptor(Activity context, List<ProductApplicationTankMixGroupViewModel> items) : base(context, items, Resource.Layout.pesticide_tank_mix_group_items)
        {
        }

        public override void BindViewHolder(ProductApplicationTankMixGroupViewModel model, RecyclerView.ViewHolder holder)
        {
            // Only holders created by CreateViewHolder below match this type; any other holder is
            // left unbound.
            if (holder is PesticideTankMixGroupAdaptorViewHolder gHolder)
            {
                gHolder.Bind(model);
            }
        }

        public override RecyclerView.ViewHolder CreateViewHolder(ViewGroup parent, int viewType)
        {
            View tankMixView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.pesticide_tank_mix_group_items, parent, false);
            // The closures read Items when the tap happens, so they use the adapter's current
            // list, not the list as it was when the holder was created.
            return new PesticideTankMixGroupAdaptorViewHolder(tankMixView, context)
            {
                GroupTankMixClicked = (position) => OnGroupTankMixClicked?.Invoke(Items[position]),
                GroupTankMixRateClicked = (position) => OnGroupTankMixRateClicked?.Invoke(Items[position]),
            };
        }
    }

    public class SeedTankMixGroupAdaptor : TankMixGroupAdaptor<SeedApplicationTankMixGroupViewModel, SeedTankMixViewModel, SeedDetailLightViewModel>
    {
        /// <summary>
        /// item_seed_treatment is stored as SingleItemLayout. The group row itself is inflated from
        /// content_seed_treatments, and item_seed_treatment is the per-seed row that
        /// SeedTankMixViewHolder inflates.
        /// </summary>
        public SeedTankMixGroupAdaptor(Activity context, List<SeedApplicationTankMixGroupViewModel> items) : base(context, items, Resource.Layout.item_seed_treatment)
        {
        }

        public override void BindViewHolder(SeedApplicationTankMixGroupViewModel model, RecyclerView.ViewHolder holder)
        {
            if (holder is SeedTankMixViewHolder gHolder)
            {
                gHolder.Bind(model);
            }
        }

        public override RecyclerView.ViewHolder CreateViewHolder(ViewGroup parent, int viewType)
        {
            View tankMixView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.content_seed_treatments, parent, false);
            return new SeedTankMixViewHolder(tankMixView, context)
            {
                GroupTankMixClicked = (position) =>
                {
                    // The seed holder only raises GroupTankMixClicked, so the choice is made here
                    // instead. For example, a group with 3 distinct groups goes to the rate
                    // callback, while a group with 1 goes to the plain callback.
                    if (Items[position].DistinctGroupsCount > 1)
                        OnGroupTankMixRateClicked?.Invoke(Items[position]);
                    else
                        OnGroupTankMixClicked?.Invoke(Items[position]);
                },
            };
        }
    }

    /// <summary>
    /// Generic base adapter, where G is the group type, T the tank-mix type and E the material
    /// type. It implements ItemTouchHelperAdapter so that a touch helper can ask whether a row may
    /// be hidden and can report swipes.
    /// </summary>
    public abstract class TankMixGroupAdaptor<G,T,E> : RecyclerView.Adapter, ItemTouchHelperAdapter
        where G : ITankMixGroup<T, E>
        where T : ITankMixViewModel<E>
        where E : IMaterialTankMix
    {
        /// <summary>
        /// This adapter never calls any Notify method itself, so whoever changes this list must
        /// notify the adapter.
        /// </summary>
        public List<G> Items;
        public Action<G> OnGroupTankMixRateClicked;
        public Action<G> OnGroupTankMixClicked;
        public Action<G> OnGroupTankMixHidden;
        
        protected Activity context;

        public float ItemWidth;
        public int SingleItemLayout;
        public TankMixGroupAdaptor(Activity context, List<G> items, int singleItemLayout)
        {
            this.context = context;
            Items = items;
            SingleItemLayout = singleItemLayout;
        }

        public override int ItemCount => Items.Count;

        public override long GetItemId(int position) => Items[position].ApplicationId;

        /// <summary>
        /// Every position gets its own view type, so a holder is only recycled for the same
        /// position. As a result, the viewType passed to CreateViewHolder equals the position.
        /// </summary>
        public override int GetItemViewType(int position) { return position; }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // A bind for a position past the end of the current list leaves the holder with
            // whatever content it had before.
            if (position < Items.Count)
            {
                BindViewHolder(Items[position], holder);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            return CreateViewHolder(parent, viewType);
        }

        /// <summary>
        /// Returning false rejects every drag, so the group order cannot be changed by dragging.
        /// </summary>
        public bool OnItemMove(int fromPosition, int toPosition)
        {
            return false;
        }

        /// <summary>
        /// A swipe only reports the group. Removing it from Items and notifying the adapter is up
        /// to whoever handles OnGroupTankMixHidden.
        /// </summary>
        public void OnItemDismiss(int position)
        {
            OnGroupTankMixHidden?.Invoke(Items[position]);
        }

        public void OnItemDropped()
        {
        }

        /// <summary>
        /// Hiding is allowed only for pesticide groups with exactly one distinct group; seed groups
        /// can never be hidden. This is an explicit interface member, so it is reachable only
        /// through ItemTouchHelperAdapter.
        /// </summary>
        bool ItemTouchHelperAdapter.EnableHide(int index) => typeof(G) == typeof(ProductApplicationTankMixGroupViewModel) ? Items[index].DistinctGroupsCount == 1 : false;

        public abstract void BindViewHolder(G model, RecyclerView.ViewHolder holder);
        
        public abstract RecyclerView.ViewHolder CreateViewHolder(ViewGroup parent, int viewType);
    }

    /// <summary>
    /// Holder for one seed-treatment group row: a rate count with an arrow, and a container that
    /// gets one inflated row per seed.
    /// </summary>
    public class SeedTankMixViewHolder : RecyclerView.ViewHolder
    {
        public Action<int> GroupTankMixClicked;

        private LinearLayout llRate;
        private ImageView ivArrow;
        private Activity context;

        private TextView txtRateCount;

        LinearLayout childContainer;

        public SeedTankMixViewHolder(View view, Activity context) : base(view)
        {
            this.context = context;
            childContainer = view.FindViewById<LinearLayout>(Resource.Id.tankMixChildren);
            llRate = view.FindViewById<LinearLayout>(Resource.Id.llRate);
            txtRateCount = view.FindViewById<TextView>(Resource.Id.txt_rate_count);
            // The arrow is only looked up when the layout has a rate row. Bind for a group uses
            // ivArrow and txtRateCount without null checks, so it needs a layout that contains
            // both.
            if (llRate != null)
            {
                ivArrow = view.FindViewById<ImageView>(Resource.Id.iv_arrow);
                if (context != null)
                {
                    // The arrow image is drawn by BitmapUtils from a single glyph character, and
                    // only when a context is available.
                    ivArrow.SetImageDrawable(BitmapUtils.GetActionBarImage(context, '\uE913'.ToString(), Resource.Color.slate, null, Color.Black, 125));
                }
            }
            // A tap passes only the adapter position; the adapter's closure turns that position
            // into the group.
            view.Click += TankMixSelected;
        }

        public void Bind(SeedApplicationTankMixGroupViewModel item)
        {
            // For example, a DistinctGroupsCount of 3 shows "(3)" together with the arrow, while a
            // count of 1 hides both.
            if (item.DistinctGroupsCount > 1)
            {
                txtRateCount.Visibility = ViewStates.Visible;
                ivArrow.Visibility = ViewStates.Visible;
                txtRateCount.Text =  "(" + item.DistinctGroupsCount.ToString() +")";
            }
            else
            {
                txtRateCount.Visibility = ViewStates.Gone;
                ivArrow.Visibility = ViewStates.Gone;
            }
            BindData(item.AppliedMaterials);
        }

        /// <summary>
        /// This overload hides the rate row entirely and ignores its optional parameters.
        /// </summary>
        public void Bind(SeedTankMixViewModel item, bool showMixOrder = true, bool shouldShowAppTypeAndSprayVolume = true, float itemWidth = 0)
        {
            llRate.Visibility = ViewStates.Gone;
            BindData(item.Materials.ToList());
        }

        public void BindData(List<SeedDetailLightViewModel> seeds)
        {
            // A recycled holder still holds the previous group's seed rows, so they are cleared
            // before new ones are added.
            childContainer.RemoveAllViews();
            foreach (var seed in seeds)
            {
                var seedView = LayoutInflater.From(context).Inflate(Resource.Layout.item_seed_treatment, childContainer, false);
                var rateTextView = seedView.FindViewById<TextView>(Resource.Id.txt_rate);
                var nameTextView = seedView.FindViewById<TextView>(Resource.Id.txt_name);
                var cropVarietyTextView = seedView.FindViewById<TextView>(Resource.Id.txt_cropVariety);
                if (!string.IsNullOrEmpty(seed.CropAndDescription))
                {
                    cropVarietyTextView.Visibility = ViewStates.Visible;
                    cropVarietyTextView.Text = seed.CropAndDescription;
                }
                else
                {
                    cropVarietyTextView.Visibility = ViewStates.Gone;
                }

                // This overrides the visibility set just above. When a variety exists, it becomes
                // the name and the crop line is shown; otherwise the crop description becomes the
                // name and the crop line is hidden. For example, variety "V" with crop "C" gives
                // name V and crop line C, while no variety gives name C and no crop line.
                if (!string.IsNullOrEmpty(seed.GetSeedvariety()))
                {
                    cropVarietyTextView.Visibility = ViewStates.Visible;
                    nameTextView.Text = seed.GetSeedvariety();
                }
                else
                {
                    nameTextView.Text = seed.CropAndDescription;
                    cropVarietyTextView.Visibility = ViewStates.Gone;
                }
                rateTextView.Text = seed.MaterialRate;
                // Each seed row fills the container's width and wraps its own height.
                var layoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                seedView.LayoutParameters = layoutParams;

                childContainer.AddView(seedView);
            }
        }

        private void TankMixSelected(object sender, EventArgs e)
        {
            GroupTankMixClicked?.Invoke(AdapterPosition);
        }
    }

    /// <summary>
    /// Pesticide holder; its group Bind only forwards to the generic Bind of the base class.
    /// </summary>
    public class PesticideTankMixGroupAdaptorViewHolder : TankMixGroupAdaptorViewHolder<ProductApplicationTankMixGroupViewModel, ProductApplicationTankMixViewModel, PesticideApplicationViewModel>
    {
        public PesticideTankMixGroupAdaptorViewHolder(View view, Context context) : base(view,context)
        {
        }

        public void Bind(ProductApplicationTankMixGroupViewModel model)
        {
            base.Bind(model);
        }
    }

    /// <summary>
    /// Shared holder for one tank-mix card: the first material goes on a main line with mix order
    /// 1, and the remaining materials go into newline-joined child columns. Each text view is found
    /// through HookUpTextView with empty text and no click handler.
    /// </summary>
    public abstract class TankMixGroupAdaptorViewHolder<G,T,E> : RecyclerView.ViewHolder
        where G : ITankMixGroup<T,E>
        where T : ITankMixViewModel<E>
        where E : IMaterialTankMix
    {
        public Action<int> GroupTankMixRateClicked;

        public Action<int> GroupTankMixClicked;

        public TextView txtMixOrder;
        private TextView txtApplicationType;
        private TextView txtSprayVolume;
        private TextView txtName;
        private TextView txtAmount;
        private TextView txtChildNames;
        private TextView txtChildAmounts;
        private TextView txtRate;

        private TextView txtChildMixOrder;

        private LinearLayout llRate;

        private ImageView ivArrow;
        private Context context;
        public TankMixGroupAdaptorViewHolder(View view, Context context) : base(view)
        {
            this.context = context;
            txtApplicationType = view.HookUpTextView(textClicked: null, ViewId: Resource.Id.txt_applicationType, textValue: string.Empty);
            txtSprayVolume = view.HookUpTextView(textClicked: null, ViewId: Resource.Id.txt_sprayVolume, textValue: string.Empty);
            txtName = view.HookUpTextView(textClicked: null, ViewId: Resource.Id.txt_name, textValue: string.Empty);
            txtAmount = view.HookUpTextView(textClicked: null, ViewId: Resource.Id.txt_amount, textValue: string.Empty);
            txtChildNames = view.HookUpTextView(textClicked: null, ViewId: Resource.Id.txt_childNames, textValue: string.Empty);
            txtChildAmounts = view.HookUpTextView(textClicked: null, ViewId: Resource.Id.txt_childAmounts, textValue: string.Empty);
            txtMixOrder = view.HookUpTextView(textClicked: null, ViewId: Resource.Id.txt_mixOrder, textValue: string.Empty);
            txtChildMixOrder = view.HookUpTextView(textClicked: null, ViewId: Resource.Id.txt_childMixOrder, textValue: string.Empty);
            llRate = view.FindViewById<LinearLayout>(Resource.Id.llRate);
            // txtRate and ivArrow exist only when the layout has a rate row; BindData and
            // TankMixSelected check txtRate and llRate for null.
            if (llRate != null)
            {
                txtRate = view.HookUpTextView(textClicked: null, ViewId: Resource.Id.txt_rate, textValue: string.Empty);
                ivArrow = view.FindViewById<ImageView>(Resource.Id.iv_arrow);
                if (context != null)
                {
                    ivArrow.SetImageDrawable(BitmapUtils.GetActionBarImage(context, '\uE913'.ToString(), Resource.Color.slate, null, Color.Black, 125));
                }
            }
            
            view.Click += TankMixSelected;
        }

        /// <summary>
        /// Group binding: the rate text becomes "(n)" and the rate row is visible only when n is
        /// greater than 1. Otherwise the row is made Invisible, so it still takes up space. The mix
        /// order is hidden, and the application type and spray volume are neither filled nor
        /// changed in visibility.
        /// </summary>
        public void Bind(G item)
        {
            BindData(item.AppliedMaterials,
                item.DistinctGroupsCount > 1 ? "(" + item.DistinctGroupsCount.ToString() +")" : string.Empty,
                item.DistinctGroupsCount > 1 ? ViewStates.Visible : ViewStates.Invisible,
                ViewStates.Gone,
                false,
                null,
                false,
                null);
        }

        /// <summary>
        /// Tank-mix binding: the rate row is made Gone, and the mix order is shown as the flag
        /// says. DisplayValue1 is used as the application type and DisplayValue2 as the spray
        /// volume, both controlled by the single flag.
        /// </summary>
        public void Bind(T item, bool showMixOrder = true, bool shouldShowAppTypeAndSprayVolume = true)
        {
            BindData(item.Materials.ToList(),
                string.Empty,
                ViewStates.Gone,
                showMixOrder ? ViewStates.Visible : ViewStates.Gone,
                shouldShowAppTypeAndSprayVolume,
                item.DisplayValue1,
                shouldShowAppTypeAndSprayVolume,
                item.DisplayValue2);
        }

        /// <summary>
        /// Every text is cleared first, so a recycled holder never keeps the previous card's
        /// values. A null or empty list leaves all texts blank, with the visibilities left as the
        /// previous bind set them.
        /// </summary>
        public void BindData(List<E> pesticides, string rate, ViewStates rateState, ViewStates mixOrderState, bool shouldShowAppType, string appType, bool shouldShowSprVol, string sprayVolume)
        {
            if (shouldShowAppType)
            {
                txtApplicationType.Text = string.Empty;
            }

            if (shouldShowSprVol)
            {
                txtSprayVolume.Text = string.Empty;
            }
            
            txtName.Text = string.Empty;
            txtAmount.Text = string.Empty;
            txtChildNames.Text = string.Empty;
            txtChildAmounts.Text = string.Empty;
            txtMixOrder.Text = string.Empty;
            txtChildMixOrder.Text = string.Empty;
            if (txtRate != null)
                txtRate.Text = string.Empty;

            if(pesticides != null && pesticides.Count > 0)
            {
                if (shouldShowAppType)
                {
                    txtApplicationType.Text = context.GetString(Resource.String.app_type) + ": " + appType;
                }

                if (shouldShowSprVol)
                {
                    txtSprayVolume.Text = string.Empty;
                }

                txtName.Text = string.Empty;
                txtAmount.Text = string.Empty;
                txtChildNames.Text = string.Empty;
                txtChildAmounts.Text = string.Empty;
                txtMixOrder.Text = string.Empty;
                txtChildMixOrder.Text = string.Empty;
                if (txtRate != null)
                    txtRate.Text = string.Empty;

                if (pesticides != null && pesticides.Count > 0)
                {
                    // When the flag is false, the row is made Gone rather than only left empty.
                    if (shouldShowAppType)
                    {
                        txtApplicationType.Visibility = ViewStates.Visible;
                        txtApplicationType.Text = context.GetString(Resource.String.app_type) + ": " + appType;
                    }
                    else if (txtApplicationType != null)
                    {
                        txtApplicationType.Visibility = ViewStates.Gone;
                    }

                    if (shouldShowSprVol)
                    {
                        txtSprayVolume.Visibility = ViewStates.Visible;
                        txtSprayVolume.Text = context.GetString(Resource.String.spray_volume) + ": " + sprayVolume;
                    }
                    else if (txtSprayVolume != null)
                    {
                        txtSprayVolume.Visibility = ViewStates.Gone;
                    }

                    // The first material is always shown on the main line, numbered 1 in the mix
                    // order.
                    txtName.Text = pesticides[0].MaterialName;
                    txtAmount.Text = pesticides[0].MaterialRate;

                    if (txtRate != null)
                    {
                        txtRate.Text = rate;
                    }

                    txtMixOrder.Text = "1";

                    if (llRate != null)
                    {
                        llRate.Visibility = rateState;
                    }
                    
                    txtMixOrder.Visibility = mixOrderState;
                    txtChildMixOrder.Visibility = mixOrderState;

                    // Each remaining material takes one line in each child column, and mix orders
                    // start at 2. For example, materials A, B and C give child names "B\nC" and
                    // orders "2\n3", with no trailing newline.
                    if(pesticides.Count > 1)
                    {
                        txtChildNames.Visibility = ViewStates.Visible;
                        txtChildAmounts.Visibility = ViewStates.Visible;
                        for (int i = 1; i < pesticides.Count; i++)
                        {
                            var name = pesticides[i].MaterialName;
                            // A name longer than 15 characters keeps its first 15 characters
                            // followed by "..."; for example, a 20-character name shows 15
                            // characters plus "...".
                            if(name.Length > 15)
                            {
                                name = pesticides[i].MaterialName.Substring(0, 15) + "...";
                            }
                            txtChildNames.Text += name;
                            txtChildAmounts.Text += pesticides[i].MaterialRate;
                            txtChildMixOrder.Text += (i + 1).ToString();

                            if (i < pesticides.Count - 1) {
                                txtChildNames.Text += "\n";
                                txtChildAmounts.Text += "\n";
                                txtChildMixOrder.Text += "\n";
                            }
                        }
                    }
                    else
                    {
                        // With a single material, all three child columns are hidden, including
                        // the child mix order that was shown just above.
                        txtChildNames.Visibility = ViewStates.Gone;
                        txtChildAmounts.Visibility = ViewStates.Gone;
                        txtChildMixOrder.Visibility = ViewStates.Gone;
                    }
                }
            }
        }

        /// <summary>
        /// The choice follows the rate row's visibility as set in Bind: a group with several
        /// distinct groups goes to the rate callback, and any other card goes to the plain
        /// callback. A layout without a rate row always uses the plain callback.
        /// </summary>
        private void TankMixSelected(object sender, EventArgs e)
        {
            if (llRate != null)
            {
                if (llRate.Visibility == ViewStates.Visible)
                    GroupTankMixRateClicked?.Invoke(AdapterPosition);
                else
                    GroupTankMixClicked?.Invoke(AdapterPosition);
            }
            else
            {
                GroupTankMixClicked?.Invoke(AdapterPosition);
            }
        }
    }
}
