/*
 * Lists every farm with a search box so one can be picked for a new note. Typing filters the
 * adaptor, and the search icon narrows the list to the checked rows. Tapping a farm stores its id
 * in ViewModelBag.FarmMasterId, opens CRMNotesActivity with this screen's class name, and closes
 * this list. ReBind runs Bind again over the same farm list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.CRMNotes
{
    [Activity(Label = "@string/growerTitle",
        ParentActivity = (typeof(CRMNotesMainActivity)), 
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class GrowerListActivity : MitevexActivity
    {
        List<FarmMasterViewModel> farmMasters;

        /// <summary>
        /// Used to hide the keyboard once the search box is emptied.
        /// </summary>
        InputMethodManager imm;

        GenericSimpleSingleTextWithSearchAdaptor adaptor;
        ListView lvGrowers;
        EditText etSearchText;
        private ImageView ivSearch;

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.listview_with_input_box);
            this.imm = (InputMethodManager)this.GetSystemService(Context.InputMethodService);
        }

        public override void GetData()
        {
            // Every farm is loaded; Bind builds the list only when at least one comes back.
            farmMasters = FarmMasterViewModel.GetAll();
        }

        public override void Bind()
        {
            // With no growers the adaptor and list view are never created, so the search handlers
            // below check for a null adaptor and list view.
            if (farmMasters != null && farmMasters.Count > 0)
            {
                this.adaptor = new GenericSimpleSingleTextWithSearchAdaptor(this, farmMasters.ToArray());
                // Rows show the farm's address as well.
                this.adaptor.shouldShowAddress = true;

                lvGrowers = ActivityHelper.HookUpListView(view,
                    (sender, e) =>
                    {
                        listView_ItemClick(sender, e);
                    },
                    this.adaptor,
                    Resource.Id.listview);
            }

            etSearchText = ActivityHelper.HookUpEditText(view, null, Resource.Id.et_inputString);
            this.etSearchText.TextChanged += new EventHandler<TextChangedEventArgs>(InputSearchOnTextChanged);

            this.ivSearch = view.FindViewById<ImageView>(Resource.Id.iv_search);
            this.ivSearch.Click += ivSearch_Click;
        }

        private void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The adaptor's item id becomes the farm the new note is written for. CropYear is
            // reset to 0.
            ViewModelBag.FarmMasterId = Convert.ToInt32(e.Id);
            ViewModelBag.CropYear = 0;

            var intent = new Android.Content.Intent(this, typeof(CRMNotesActivity));
            // CRMNotesActivity resolves this name with Class.ForName. Finish removes the list, so
            // going back from the note does not return here.
            intent.PutExtra(CRMNotesMainActivity.CRM_EDIT_PREVIOUS_ACTIVITY, this.Class.Name);
            StartActivity(intent);
            Finish();
        }

        private void InputSearchOnTextChanged(object sender, TextChangedEventArgs args)
        {
            if (this.adaptor != null)
            {
                // FilterText and the filter run are both given the new text. Clearing the box also
                // hides the keyboard, even when there is no adaptor.
                this.adaptor.FilterText = this.etSearchText.Text;
                this.adaptor.Filter.InvokeFilter(this.etSearchText.Text);
            }
            if (String.IsNullOrEmpty(etSearchText.Text))
            {
                imm.HideSoftInputFromWindow(this.view.WindowToken, 0);
            }
        }

        private void ivSearch_Click(object sender, EventArgs e)
        {
            var selectedStrings = new List<FarmMasterViewModel>();

            // With no growers the list view is never created, so the null-conditional yields null
            // and nothing happens.
            SparseBooleanArray checkedItems = lvGrowers?.CheckedItemPositions;

            if (checkedItems == null)
            {
                return;
            }
            for (int i = 0; i < checkedItems.Size(); i++)
            {
                int key = checkedItems.KeyAt(i);

                // A SparseBooleanArray can also hold entries for positions that were unchecked, so
                // only keys whose value is true are used.
                if (checkedItems.Get(key))
                {
                    // Positions index adaptor.matchItems, the currently filtered rows. For
                    // example, checking positions 0 and 2 of a filtered list yields just those two
                    // farms.
                    var growerData = (FarmMasterViewModel)adaptor.matchItems[checkedItems.KeyAt(i)];
                    if (growerData != null)
                    {
                        selectedStrings.Add(growerData);
                    }
                }
            }

            this.RefreshAdaptor(selectedStrings);
        }

        private void RefreshAdaptor(List<FarmMasterViewModel> selectedStrings)
        {
            // The list is replaced by one holding only the selected farms; typing again filters
            // this smaller adaptor.
            this.adaptor = new GenericSimpleSingleTextWithSearchAdaptor(this, selectedStrings.ToArray());
            lvGrowers.Adapter = this.adaptor;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                //Up Title Bar Navigation Id is 'Android.Resource.Id.Home'
                case Android.Resource.Id.Home:
                    {
                        this.Finish();
                        return true;

                    }
                default:
                    {
                        return base.OnOptionsItemSelected(item);
                    }
            }
        }

        public override void GetRefreshableData()
        {
            
        }

        public override void ReBind()
        {
            // Rebuilds the list from the farms loaded in GetData, since GetRefreshableData loads
            // nothing new.
            Bind();
        }

        public override void Refresh()
        {
           
        }
    }
}
