/*
 * Shows and edits the list of products on one bin application detail record. The constructor wires
 * the themed add icon, the list view and read-only mode. BindData reloads applicationProducts for
 * binApplication.Id and builds a new adapter over them. The adapter reports checkbox changes so a
 * hosting BinApplicationDetailsActivity can show or hide its delete action. RemoveItems deletes
 * the checked rows and rebinds. Row clicks index applicationProducts by position, so the list and
 * the adapter must come from the same BindData call.
 */
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using System;
using System.Collections.Generic;
using System.Linq;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Bin
{
    public class BinApplicationMaterialController
    {
        Activity activity;
        View view;
        ImageView ivAddMaterial;
        FarmBinApplicationDetailViewModel binApplication;
        ListView lvMaterial;
        BinApplicationMaterialAdaptor materialAdaptor;

        /// <summary>
        /// Starts as full access and drops to ReadOnly when hasAccess is false; the value is handed
        /// to every adapter that BindData builds.
        /// </summary>
        AccessType accessType = AccessType.FullAccess;
        /// <summary>
        /// Replaced rather than cleared on each BindData, so positions always match the rows of the
        /// current adapter.
        /// </summary>
        public List<FarmBinApplicationProductViewModel> applicationProducts = new List<FarmBinApplicationProductViewModel>();
        public BinApplicationMaterialController(Activity activity, View view, bool hasAccess, FarmBinApplicationDetailViewModel binApplication)
        {
            this.activity = activity;
            this.view = view;
            if (!hasAccess)
            {
                accessType = AccessType.ReadOnly;
            }
            this.binApplication = binApplication;
            ivAddMaterial = view.FindViewById<ImageView>(Resource.Id.ivAddMaterial);

            // The add icon is drawn orange under MitevexTheme and red under any other theme.
            if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
            {
                Color orangeColor = new Color(ContextCompat.GetColor(activity, Resource.Color.orange));
                ivAddMaterial.SetImageDrawable(BitmapUtils.GetActionBarImage(activity, ((char)TabsFontIconSymbols.PlusCircleO).ToString(), Resource.Color.orange, null, orangeColor));

            }
            else
            {
                Color redColor = new Color(ContextCompat.GetColor(activity, Resource.Color.red));
                ivAddMaterial.SetImageDrawable(BitmapUtils.GetActionBarImage(activity, ((char)TabsFontIconSymbols.PlusCircleO).ToString(), Resource.Color.red, null, redColor));

            }
            // Sends ProductId 0 to the details activity, not the Id of an existing product as a
            // row click does.
            ivAddMaterial.Click += delegate
            {
                Intent intent = new Intent(activity, typeof(BinApplicationMaterialDetailsActivity));
                intent.PutExtra("ProductId", 0);
                activity.StartActivity(intent);
            };

            lvMaterial = ActivityHelper.HookUpListView(view, listView_ItemClick, null, Resource.Id.lvMaterials);
            // Multiple choice lets several rows be checked at once for RemoveItems.
            lvMaterial.ChoiceMode = ChoiceMode.Multiple;

            // In read-only mode the icon is grayed and disabled after its click handler is
            // attached, so the handler cannot fire.
            if (accessType == AccessType.ReadOnly)
            {
                ivAddMaterial.SetColorFilter(Color.SlateGray, PorterDuff.Mode.SrcAtop);
                ivAddMaterial.Enabled = false;
                ActivityHelper.SetViewForReadOnly(view as ViewGroup);
            }
        }

        //function to go to details page when row is selected
        private void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The click position indexes the list directly: the third row opens
            // applicationProducts[2].
            FarmBinApplicationProductViewModel applicationProduct = applicationProducts[e.Position];
            Intent intent = new Intent(activity, typeof(BinApplicationMaterialDetailsActivity));
            intent.PutExtra("ProductId", applicationProduct.Id);
            activity.StartActivity(intent);
        }

        //Remove items on click of delete icon
        public void RemoveItems()
        {
            // Only the visible child rows are scanned, and child index i is offset by the first
            // visible position to give the list index; walking
            // backwards keeps lower indices valid after each removal.
            for (int i = lvMaterial.ChildCount - 1; i >= 0; i--)
            {
                var checkBox = lvMaterial.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.chckSelect);
                if (checkBox.Checked)
                {
                    // For example, FirstVisiblePosition 5 and child 2 give list index 7.
                    var applicatinProduct = applicationProducts[lvMaterial.FirstVisiblePosition + i];
                    applicationProducts.Remove(applicatinProduct);
                    applicatinProduct.Delete();
                    // Unchecks the reused row view so it does not carry a checked state into the
                    // rebound list.
                    checkBox.Checked = false;
                }
            }
            // Reloads from storage so the adapter no longer shows the deleted products.
            BindData();

        }

        //Function to bind data in Application Product list view
        public void BindData()
        {
            // A new adapter is built on every call instead of updating the old one.
            applicationProducts = FarmBinApplicationProductViewModel.GetByApplicationDetailId(binApplication.Id);
            materialAdaptor = new BinApplicationMaterialAdaptor(activity, applicationProducts.ToArray(), RecievedListItemCheckClick, accessType);
            lvMaterial.Adapter = this.materialAdaptor;
        }
        //Check for checkbox click and shows hides the delete icon
        void RecievedListItemCheckClick(CheckBox sender)
        {
            try {
                bool showDelete = false;
                // Stops at the first visible checked row; one is enough to show the delete action.
                for (int i = 0; i < lvMaterial.ChildCount; i++)
                {
                    if (lvMaterial.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.chckSelect).Checked)
                    {
                        showDelete = true;
                        break;
                    }
                }
                // Only a BindData host of this type receives the toggle; with any other activity
                // the result is dropped.
                if(activity is BinApplicationDetailsActivity)
                    (activity as BinApplicationDetailsActivity).ShowOrHideDelete(showDelete);
            } catch (Java.Lang.Exception ex) {
                // Java exceptions are logged at Info level and not rethrown.
                BraverixLogger.DefaultLogger.Info(ex.Message);
            }
        }
        //Set visibility for view passed as parameter
        public void SetVisibility(bool visibility)
        {
            if (visibility)
            {
                view.Visibility = ViewStates.Visible;
            }
            else
            {
                view.Visibility = ViewStates.Gone;
            }
        }
        //Check if applicaton product is added or not
        public bool IsMaterialAdded()
        {
            // Counts the list from the last BindData without querying storage again.
            return applicationProducts.Count > 0;
        }
        //Remove all the added materials on click of cancel 
        public void RemoveAddedMaterials()
        {
            // Deletes each stored product but leaves applicationProducts and the adapter as they
            // are until BindData runs again.
            foreach (FarmBinApplicationProductViewModel application in applicationProducts)
            {
                application.Delete();
            }
        }
    }
}
