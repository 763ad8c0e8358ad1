/*
 * Shows on a map the locations recorded for one kind of scout-report comment: nematode, weed,
 * insect or disease. OnCreate runs FindViews, GetData and Bind in that order. FindViews locates
 * the map fragment. GetData reads the comment type from the intent and turns each matching record
 * of ViewModelBag.CurrentFieldReport into a DisplayObject. Bind sets the title and prepares the
 * fragment through its drag view, refresh and setup calls. RefreshList repeats the data load and
 * asks the fragment to repopulate. Back or Home returns Result.Ok to the caller, while the delete
 * item returns Result.Canceled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Field
{
    [Activity(Label = "@string/weedComments", ParentActivity = typeof(FieldInsectListFragment), ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class FieldScoutReportMapActivity : MitevexMapActivity
    {
        /// <summary>
        /// Intent extra key that carries the report date as DateTime ticks.
        /// </summary>
        public static string ReportDate = "Report-Date";

        private FieldScoutReportMapFragment detailsMap;

        private string title;

        public CommentType commentType;


        /// <summary>
        /// Common shape for the four comment types: map position, colour, display name, record id
        /// and comment type.
        /// </summary>
        public class DisplayObject
        {
            /// <summary>
            /// Null when the record lacks a latitude or a longitude.
            /// </summary>
            public LatLng position;
            public string Color;
            public string Name;
            public int Id;
            public CommentType commentType;
        }

        /// <summary>
        /// Starts empty and is replaced on each GetData. A comment type outside the four handled
        /// ones leaves the previous list in place and the title null.
        /// </summary>
        public List<DisplayObject> DisplayObjects = new List<DisplayObject>();

        public void FindViews()
        {
            view = this.PerformDefaultActivityFunctions(Resource.Layout.scout_report_map_activity);
            detailsMap = SupportFragmentManager.FindFragmentById(Resource.Id.map_fragment) as FieldScoutReportMapFragment;
            detailsMap.CanStopExternalReciver = false;
        }
        public void GetData()
        {
            // Without the extra, the current time is used.
            long datetime = Intent.GetLongExtra(ReportDate, DateTime.Now.Ticks);
            var dateValue = new DateTime(datetime);


            // Read with the details screen's extra key, using 0 when the extra is absent.
            commentType = (CommentType)this.Intent.GetIntExtra(FieldScoutReportDetailsActivity.Type, 0);

            if (commentType == CommentType.Nematode)
            {
                title = GetString(Resource.String.nematode);
                // Requires ViewModelBag.CurrentFieldReport to be set before this screen opens.
                List<FieldReportNematodeViewModel> nematodes = FieldReportNematodeViewModel.GetAllByFieldReportId(ViewModelBag.CurrentFieldReport.Id);

                DisplayObjects = nematodes.Select(f => new DisplayObject
                {
                    position = f.Latitutde == null || f.Longitude == null ? null : new LatLng((double)f.Latitutde, (double)f.Longitude),
                    Color = f.Color,
                    Name = f.DisplayValue1,
                    Id = f.Id,
                    commentType = this.commentType
                }).ToList();
            }
            else if (commentType == CommentType.Weed)
            {
                title = GetString(Resource.String.weed);
                List<FieldReportWeedViewModel> weeds = FieldReportWeedViewModel.GetAllByFieldReportId(ViewModelBag.CurrentFieldReport.Id);

                DisplayObjects = weeds.Select(f => new DisplayObject
                {
                    position = f.Latitutde == null || f.Longitude == null ? null : new LatLng((double)f.Latitutde, (double)f.Longitude),
                    Color = f.Color,
                    Name = f.DisplayValue1,
                    Id = f.Id,
                    commentType = this.commentType
                }).ToList();
            }

            else if (commentType == CommentType.Insect)
            {
                title = GetString(Resource.String.insect);
                List<FieldReportInsectViewModel> insects = FieldReportInsectViewModel.GetAllByFieldReportId(ViewModelBag.CurrentFieldReport.Id);

                DisplayObjects = insects.Select(f => new DisplayObject
                {
                    position = f.Latitutde == null || f.Longitude == null ? null : new LatLng((double)f.Latitutde, (double)f.Longitude),
                    Color = f.Color,
                    Name = f.DisplayValue1,
                    Id = f.Id,
                    commentType = this.commentType
                }).ToList();
            }
            else if (commentType == CommentType.Disesase)
            {
                title = GetString(Resource.String.disease);
                List<FieldReportDiseaseViewModel> Diseases = FieldReportDiseaseViewModel.GetAllByFieldReportId(ViewModelBag.CurrentFieldReport.Id);

                DisplayObjects = Diseases.Select(f => new DisplayObject
                {
                    position = f.Latitutde == null || f.Longitude == null ? null : new LatLng((double)f.Latitutde, (double)f.Longitude),
                    Color = f.Color,
                    Name = f.DisplayValue1,
                    Id = f.Id,
                    commentType = this.commentType
                }).ToList();
            }
        }

        public void Bind()
        {
            // Relies on FindViews for view and detailsMap and on GetData for title, hence the
            // order in OnCreate.
            Title = title;
            detailsMap.InitiateDragView(view);
            detailsMap.Refresh();
            detailsMap.SetupMapFragment(false);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                case Resource.Id.delete:
                    {
                        // Closing with Canceled lets the caller tell this apart from a normal back
                        // press, which returns Ok.
                        SetResult(Result.Canceled);
                        Finish();

                        return true;
                    }
            }

            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            // Does not call the base handler; the caller receives Ok and the screen closes.
            SetResult(Result.Ok);
            Finish();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            FindViews();
            GetData();
            Bind();
        }
        
        public override void AllowPermission(string permissions)
        {
            // Only a fine-location grant is forwarded, and only once the map fragment has been
            // found.
            if (permissions.Equals(Android.Manifest.Permission.AccessFineLocation) && detailsMap != null)
            {
                detailsMap.onAllowPermission(permissions);
            }
        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            // Because the activity declares orientation and screen-size changes, it is not
            // recreated on rotation; this handler adapts the map buttons instead.
            base.OnConfigurationChanged(newConfig);
            UpdateMapBasedonConfig(newConfig.Orientation);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            MenuInflater.Inflate(Resource.Menu.load_with_delete_menu, menu);
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.xmark_light_2, null, null));
            menu.GetItem(1).SetVisible(false);
            return base.OnCreateOptionsMenu(menu);
        }

        private void UpdateMapBasedonConfig(Android.Content.Res.Orientation orientation)
        {
            // Orientations other than landscape and portrait leave the button layout unchanged.
            if (orientation == Android.Content.Res.Orientation.Landscape)
            {
                detailsMap.UpdateButtonLayoutOrientation(true);
            }
            else if (orientation == Android.Content.Res.Orientation.Portrait)
            {
                detailsMap.UpdateButtonLayoutOrientation(false);
            }
        }

        internal void RefreshList()
        {
            // Rebuilds DisplayObjects from storage first, so the fragment repopulates from freshly
            // loaded records.
            GetData();


            detailsMap.PopulateBenchmarks();
        }
    }
}
