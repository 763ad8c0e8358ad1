/*
 * Shows the crop zones for one field as a grouped, expandable list with a live text filter, and
 * acts on taps on its non-plan rows. The field id comes from saved state or the launching intent,
 * and the view model built from it feeds the list adapter. Typing in the search box reruns the
 * view model's search and pushes the filtered rows to the adapter. A tap either opens field
 * details and waits for its result, or writes the chosen field into shared ViewModelBag state and
 * finishes. After the first layout pass, the list scrolls to the row of any field already held in
 * ViewModelBag.
 */
using System;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Activities.Client;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.Clients;
using AndroidX.Core.Content;
using Braverix.CoreUi;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.Field
{
    [Activity(ParentActivity = typeof(ClientListActivity), ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]	
    public class CropZoneListActivity : MitevexActivity, ViewTreeObserver.IOnGlobalLayoutListener
    {
        /// <summary>
        /// Key under which the field id is read from the launching intent and saved to and restored
        /// from instance state.
        /// </summary>
        public const string CF_FIELD_ID = "CFFieldId";

        private ExpandableListView listView;
        private CropZoneListViewModel viewModel;
        private CropZoneItemAdaptor _adapter;
        private ImageView ivBackSpace;
        private ImageView ivSearch;
        private InputMethodManager imm;
        private EditText etSearchText;

        /// <summary>
        /// Zero means no field id is known yet; GetData then falls back to the intent extra.
        /// </summary>
        private int cfFieldId;
        AuthorizationManager authorizationManager = new AuthorizationManager();

        protected override void OnCreate(Bundle savedInstanceState)
        {            
            // The saved id is read before base.OnCreate, so it is already set when base setup
            // runs.
            if (savedInstanceState != null)
            {
                cfFieldId = savedInstanceState.GetInt(CF_FIELD_ID, 0);
            }

            base.OnCreate(savedInstanceState);

            imm = (InputMethodManager)GetSystemService(InputMethodService);
        }

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.crop_list);
            listView = FindViewById<ExpandableListView>(Resource.Id.cropsListView);

            etSearchText = ActivityHelper.FindEditText(this.view, Resource.Id.etSearchCrops);

            etSearchText.TextChanged += SearchTextChanged;

            ivBackSpace = ActivityHelper.HookUpImageView(this.view, clear_search_text, Resource.Id.imageBackSpace, null);
            ivBackSpace.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.Back).ToString(), Resource.Dimension.action_bar_icon_size, null, new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.primary)), 125));

            ivSearch = ActivityHelper.HookUpImageView(this.view, CloseKeyboard, Resource.Id.imageview_search, null);
            ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.Search).ToString(), Resource.Dimension.action_bar_icon_size, null, new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.primary)), 125));
            view.ViewTreeObserver.AddOnGlobalLayoutListener(this);
        }
     
        public override void GetData()
        {
            // A restored nonzero id wins over the intent extra, so recreation keeps the same
            // field; if both are missing the view model gets 0.
            cfFieldId = (cfFieldId != 0) ? cfFieldId : Intent.GetIntExtra(CF_FIELD_ID, 0);
            // Initialize is called before Bind reads Title and DisplayItems from this view model.
            viewModel = new CropZoneListViewModel(ViewModelBag.FarmMasterId, cfFieldId);
            viewModel.Initialize();
        }

        public override void GetRefreshableData()
        {
            // no-op - not currently needed
        }
        
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
             base.OnActivityResult(requestCode, resultCode, data);

             switch(requestCode)
             {
                // Request code 2007 is the one used when the field details screen is opened from a
                // row tap. Clearing CurrentField here lets the next tap take the open-details path
                // again instead of finishing.
                case 2007: 
                    ViewModelBag.CurrentField = null;
                    break;
             }
        }

        public override void Bind()
        {
            Title = viewModel.Title;
            _adapter = new CropZoneItemAdaptor(viewModel.DisplayItems, this);
            listView.SetAdapter(_adapter);

            var drawable = AndroidX.Core.Content.ContextCompat.GetDrawable(this, Resource.Drawable.expander_ic_maximized);

            // The expander icon is tinted with the group header colour only outside the Mitevex
            // theme; otherwise it keeps its own colours.
            if (!AppTheme.Instance.IsMitevexTheme)
            {
                var desiredColor = new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(this, Mitevex.Droid.Resource.Color.group_header_text));
                drawable.SetColorFilter(desiredColor, PorterDuff.Mode.SrcAtop);
            }

            listView.SetGroupIndicator(drawable);
            ActivityHelper.FixExpandableListViewArrow(view, listView);
            // Groups start expanded, so every child row is visible and clickable at once.
            ActivityHelper.ExpandExpandableListViewGroups(listView);
            
            listView.ChildClick += (sender, args) =>
                {
                    // Both work order id collections are emptied on every child tap, even when the
                    // tapped row is a plan and nothing else happens.
                    ViewModelBag.fieldListWorkOrderFieldIds.Clear();
                    ViewModelBag.workOrderFieldIds.Clear();
                    CropZoneItemViewModel itemViewModel = _adapter.Items[args.GroupPosition].Items[args.ChildPosition];
                    if (!itemViewModel.IsPlan)
                    {
                        var field = FieldDetailViewModel.GetByIdAndYear(itemViewModel.Id, itemViewModel.CropYear);
                        // A null CmpId is passed as 0 through GetValueOrDefault.
                        var authorizationResult = authorizationManager.CheckAccountAndResourceAccess(-1, ViewModelBag.AccountAccessName, field.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), field.Id);

                        // With no current field, the tap opens field details, but only when access
                        // is not None. With a current field already set, the tap replaces it and
                        // finishes, so the chosen field goes back through ViewModelBag.
                        if (ViewModelBag.CurrentField == null)
                        {
                            if (authorizationResult != AccessType.None)
                            {
                                ViewModelBag.CurrentField = field;
                                ViewModelBag.FieldDetailId = field.Id;
                                ViewModelBag.CropYear = field.CropYear;
                                var intent = new Intent(this, typeof(FieldDetailsActivity));
                                StartActivityForResult(intent, 2007);
                            }
                        }
                        else
                        {
                            ViewModelBag.CurrentField = field;
                            ViewModelBag.FieldDetailId = field.Id;
                            ViewModelBag.CropYear = field.CropYear;
                            Finish();
                        }
                    }
                };
        }

        /// <summary>
        /// The view model is initialized again and its rows are pushed into the existing adapter,
        /// so the adapter is not replaced.
        /// </summary>
        public override void ReBind()
        {
            viewModel.Initialize();

            _adapter.Items = viewModel.DisplayItems;
            _adapter.NotifyDataSetChanged();
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // The id is written so OnCreate can restore it when the activity is recreated.
            outState.PutInt(CF_FIELD_ID, cfFieldId);
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Setting the text to empty fires SearchTextChanged, which hides the keyboard and resets
        /// the filter. ShowSoftInput then runs after that and opens the keyboard again.
        /// </summary>
        private void clear_search_text()
        {
            this.etSearchText.Text = "";
            // Force open.
            imm.ShowSoftInput(etSearchText, ShowFlags.Implicit);
        }

        /// <summary>
        /// Nothing happens when the box is already empty. Otherwise the keyboard is hidden and the
        /// cleared text reruns the filter with an empty query.
        /// </summary>
        private void CloseKeyboard()
        {
            if (!string.IsNullOrEmpty(this.etSearchText.Text))
            {
                imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
                // Clear search text  
                this.etSearchText.Text = "";
            }
        }


        /// <summary>
        /// On empty text the back-space icon is hidden and the plain search icon is shown. On
        /// non-empty text the back-space icon appears and the opaque search icon is shown. In both
        /// cases the filter then runs.
        /// </summary>
        private void SearchTextChanged(object sender, TextChangedEventArgs args)
        {
            if (string.IsNullOrEmpty(this.etSearchText.Text))
            {
                imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
                this.ivBackSpace.Visibility = ViewStates.Gone;
                ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.Search).ToString(), Resource.Dimension.action_bar_icon_size, null, new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.primary)), 125));
            }
            else
            {
                this.ivBackSpace.Visibility = ViewStates.Visible;
                ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, ((char)TabsFontIconSymbols.SearchIconOpaque).ToString(), Resource.Dimension.action_bar_icon_size, null, new Android.Graphics.Color(ContextCompat.GetColor(this, Resource.Color.primary)), 125));
            }
            InvokeSearchFilter();
        }

        /// <summary>
        /// The adapter gets the view model's DisplayItems after the search, so the list always
        /// shows the latest filtered rows.
        /// </summary>
        private void InvokeSearchFilter()
        {
            this.viewModel.InvokeSearch(this.etSearchText.Text);
            this._adapter.UpdateItems(this.viewModel.DisplayItems);
        }

        public override void Refresh()
        {
        }

        public void OnGlobalLayout()
        {
            // The listener is removed first so the scroll runs only on the first layout, when
            // listView.Height has a real value.
            view.ViewTreeObserver.RemoveGlobalOnLayoutListener(this);

            if (ViewModelBag.CurrentField != null)
            {
                var fieldId = ViewModelBag.CurrentField.Id;
                var cropYear = ViewModelBag.CurrentField.CropYear;

                int groupIndex = -1;
                int childIndex = -1;

                Tuple<int,int> result = viewModel.GetMatchedRowSection(fieldId, cropYear);
                groupIndex = result.Item1;
                childIndex = result.Item2;

                // Either index being -1 means the current field is not in this list, so no scroll
                // happens.
                if (groupIndex != -1 && childIndex != -1)
                {
                    var index = 0;

                    // The flat list position counts one header plus all children for each earlier
                    // group. Example: groups 0 and 1 with 3 and 2 children, target group 2 child
                    // 1, gives (3+1)+(2+1)+1 = 8.
                    for(int i = 0; i < groupIndex; i++)
                    {
                        index += _adapter.GetChildrenCount(i);
                        index++;
                    }
                    //note header count in list
                    index += childIndex;
                    // The target row is placed 200 pixels above the vertical middle. For example,
                    // a list 1000 pixels tall gives a top offset of 300.
                    listView.SmoothScrollToPositionFromTop(index, (listView.Height / 2) - 200);
                }
            }          
        }
    }
}
