/*
 * Drives the category RecyclerView: the adapter holds the item list and the chosen id, and the
 * view holder shows one category and reports taps back as adapter positions. OnCreateViewHolder
 * connects each holder's two Action<int> delegates to Category_Selected and DropDownClick. A row
 * tap moves the isSelected flag and raises CategorySelected. The action button opens an options
 * list and stores the position in SelectedPosition; the edit option then runs UpdateCategory
 * through a text modal, and the remove option runs DeleteCategory after a confirmation. Users with
 * None access never see the action button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Square.Picasso;

namespace Mitevex.Droid.Activities.TimeTrack
{
	class TimeTrackCategoryAdapter : RecyclerView.Adapter
    {		
		Context context;
        private AccessType accessTypeForTimeTrackerAdmin;
        /// <summary>
        /// Id of the last tapped category; the activity reads it when it builds its result.
        /// </summary>
        public int selectedCategoryId;
        /// <summary>
        /// Raised after every row tap, including taps whose position was out of range.
        /// </summary>
        public Action CategorySelected;
        /// <summary>
        /// Position captured when the options list opens, used later by the edit and delete
        /// callbacks.
        /// </summary>
        int SelectedPosition;
        /// <summary>
        /// Must be assigned before the adapter is attached, because ItemCount reads it directly.
        /// </summary>
        public List<TimeTrackerCategoryViewModel> Items;
        public TimeTrackCategoryAdapter(Context context, AccessType timeTrackerAdmin)
        {
			this.context = context;
            accessTypeForTimeTrackerAdmin = timeTrackerAdmin;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var ItemsHolder = holder as TimeTrackCategoryAdapterViewHolder;
            // The cast assumes every holder was built by OnCreateViewHolder below.
            ItemsHolder.Bind(Items[position]);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.TimeTrackCategoryItem, parent, false);
            return new TimeTrackCategoryAdapterViewHolder(view, context, accessTypeForTimeTrackerAdmin) { ItemClickAction = Category_Selected, DropDownClick = DropDownClick };
        }

        public override int ItemCount
        {
            get
            {
                return Items.Count();
            }
        }

        void Category_Selected(int position)
        {
            //When its not last item
            if (position >= 0 && position < Items.Count)
            {
                selectedCategoryId = Items[position].Id;
                // Clearing the old flag keeps at most one item selected; no redraw follows,
                // because the activity's handler finishes right away.
                var item = Items.Find(x => x.isSelected);
                if (item != null)
                    item.isSelected = false;
                Items[position].isSelected = true;
            }
            CategorySelected?.Invoke();
        }

        void DropDownClick(int position)
        {
            SelectedPosition = position;
            // The options come from the TimeTrackCategoryEditRowItem array, and ShowCategoryOption
            // receives the tapped row; the last callback logs an edit-tapped event with an empty
            // name.
            ActivityHelper.SpawnGenericList(context as Activity, context.GetString(Resource.String.modalopts), Resource.Array.TimeTrackCategoryEditRowItem, ShowCategoryOption, null, () =>
            {
                var analyticsProps = AnalyticsManager.TimeTrackerCategoryEditTapped(ViewModelBag.CurrentFarm?.CfOrgId, string.Empty, false);
                FAService.GetGASInstance().Track_App_Event(analyticsProps);
            });
        }

        void ShowCategoryOption(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Option 0 edits and option 1 removes; a null event argument matches neither.
            if (e?.Position == 0)
            {
                string categoryEditText = string.Empty;
                // When the stored position is out of range, the modal opens with empty text.
                if(Items != null && SelectedPosition >= 0 && SelectedPosition < Items.Count())
                {
                    categoryEditText = Items[SelectedPosition].Description;
                }
                ActivityHelper.SpawnTextEntryModal(context as Activity, UpdateCategory, context.GetString(Resource.String.arg_edit_category), categoryEditText, 0, InputTypes.Null, () =>
                {
                    var analyticsProps = AnalyticsManager.TimeTrackerCategoryEditTapped(ViewModelBag.CurrentFarm?.CfOrgId, string.Empty, false);
                    FAService.GetGASInstance().Track_App_Event(analyticsProps);
                });
            }
            else if (e?.Position == 1) // remove
            {
                // DeleteCategory runs only as the confirm callback of this dialog.
                ActivityHelper.ShowAlertDialog(context as Activity, DeleteCategory, null, context.GetString(Resource.String.error), context.GetString(Resource.String.timetrack_delete_category));
            }
        }

        void DeleteCategory()
        {
            if (SelectedPosition >= 0 && SelectedPosition < Items.Count)
            {
                var item = Items[SelectedPosition];
                item?.Delete();
                // Only items whose isDeleted flag is still false are kept, so the row disappears
                // only if Delete set that flag.
                Items = Items.FindAll(x => x.isDeleted == false);
                NotifyDataSetChanged();
                // If the item was null, -1 is logged as its id.
                var analyticsProps = AnalyticsManager.TimeTrackerCategoryDeletedTapped(ViewModelBag.CurrentFarm?.CfOrgId, item?.Id ?? -1);
                FAService.GetGASInstance().Track_App_Event(analyticsProps);
            }
        }

        void UpdateCategory(string categoryDescription)
        {
            if (SelectedPosition >= 0 && SelectedPosition < Items.Count)
            {
                var item = Items[SelectedPosition];
                try
                {
                    item.Description = categoryDescription;
                    // The list is not re-sorted after the change, so the row keeps its place until
                    // the activity reloads the list.
                    item?.Update();
                    NotifyDataSetChanged();
                    var analyticsProps = AnalyticsManager.TimeTrackerCategoryEditTapped(ViewModelBag.CurrentFarm?.CfOrgId,categoryDescription, true);
                    FAService.GetGASInstance().Track_App_Event(analyticsProps);
                }
                catch (BRAVERIXArgumentNullException ane) when (ane.ParameterName == "Description")
                {
                    ActivityHelper.ShowAlertDialog(context as Activity, null, context.GetString(Resource.String.error_empty_description_category), ane.DisplayMessage);
                }
                catch (Exception ex)
                {
                    ErrorLogger.Error(ex);
                }
            }            
        }
    }

    public class TimeTrackCategoryAdapterViewHolder : RecyclerView.ViewHolder
    {
        TextView txtCategory;
        RadioButton radioButtonCategory;
        Context context;
        private AccessType accessTypeForTimeTrackerAdmin;
        public Action<int> ItemClickAction, DropDownClick;
        public TimeTrackCategoryAdapterViewHolder(View view, Context context, AccessType timeTrackerAdmin) : base(view)
        {
            this.context = context;
            this.accessTypeForTimeTrackerAdmin = timeTrackerAdmin;
            txtCategory = view.FindViewById<TextView>(Resource.Id.txtCategory);
            radioButtonCategory = view.FindViewById<RadioButton>(Resource.Id.radioButtonCategory);            
            var actionView = view.FindViewById(Resource.Id.action);
            // With None access the button is hidden and never gets a click handler.
            if (accessTypeForTimeTrackerAdmin == AccessType.None)
            {
                actionView.Visibility = ViewStates.Gone;
            }
            else
            {
                actionView.Click += ActionView_Click;
                actionView.Visibility = ViewStates.Visible;
            }
            // Both the radio button and the whole row report the same tap, using AdapterPosition
            // at the time of the click.
            radioButtonCategory.Click += Item_Click;
            view.Click += Item_Click;
        }

        void Item_Click(object sender, EventArgs e)
        {            
            ItemClickAction?.Invoke(AdapterPosition);
        }

        void RadioButtonCategory_Click(object sender, EventArgs e)
        {
            ItemClickAction?.Invoke(AdapterPosition);
        }

        void ActionView_Click(object sender, EventArgs e)
        {
            DropDownClick?.Invoke(AdapterPosition);
        }

        public void Bind(TimeTrackerCategoryViewModel category)
        {
            txtCategory.Text = category.Description;
            // The radio button mirrors the model's isSelected flag, so a checked state survives
            // when views are recycled.
            radioButtonCategory.Checked = category.isSelected;
        }
    }
}
