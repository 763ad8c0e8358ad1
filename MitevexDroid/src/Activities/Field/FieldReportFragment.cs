/*
 * Drives the edit screen for one field scouting report that sits inside FieldReportActivity. Init
 * loads the report or creates and inserts a new draft, and takes a snapshot of it. Bind wires the
 * views and tile handlers, and each OnResume runs Refresh and then ReBind. Child screens are
 * opened the same way: the current edits are copied in and saved, the report is parked in
 * ViewModelBag.CurrentFieldReport, a flag is set on the host, and GenerateFragments runs; Refresh
 * picks the parked report up again. accessType gates saving, photos, dialogs and menu icons, and
 * photos come back through OnActivityResult.
 */
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Activities.Field;
using Mitevex.Droid.Activities.Field.Dialogs;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using Java.IO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Braverix.CoreUi;
using AlertDialog = Android.App.AlertDialog;

namespace Mitevex.Droid.Activities.Field
{
	[Activity(Label = "@string/fieldScout", WindowSoftInputMode = SoftInput.StateHidden, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	public class FieldReportFragment : AndroidX.Fragment.App.Fragment, IFieldReport
	{
		const int PHOTO_DIALOG = 2;
		List<GrowthStageViewModel> growthStages;
		DateTime date;
		/// <summary>
		/// The report being edited. Refresh replaces this instance with
		/// ViewModelBag.CurrentFieldReport whenever a child screen or OnPause has parked a report
		/// there, so other screens work on this same object.
		/// </summary>
		FieldReportViewModel fieldReport;
		/// <summary>
		/// Snapshot cloned once at the end of Init. OnBackPressed and the remaining menu case copy
		/// the current weather values into it and then call fieldReport.compare against it to
		/// decide whether to ask about unsaved changes.
		/// </summary>
		FieldReportViewModel tempReport;
		FieldDetailViewModel fieldDetails;
		/// <summary>
		/// Work orders behind lvWorkOrders. lvWorkOrders_ItemClick opens a session for positions
		/// below its count and sends every later position to ProductRec_Click.
		/// </summary>
		List<WorkOrderSummaryViewModel> chemicalWorkOrders;
		File file;
		View view;
		TextView txtDiseases;
		TextView txtInsects;
		TextView txtNematodes;
		TextView txtWeeds;
		TextView txtComments;
		TextView txtCropStage;
		TextView txtCropCondition;
		ImageView ivPlants;
		ImageView ivSoil;
		ImageView ivRoots;
		ImageView ivDates;
		ImageView ivWeeds;
		ImageView ivInsects;
		ImageView ivDiseases;
		ImageView ivNematodes;
		ImageView ivCropData;
		ImageView ivAddWorkOrder;
		WeatherControl weatherControl;
		BitmapFactory.Options opts;
		/// <summary>
		/// True when Init created the report (Id 0) or cloned it for saveAsNew. It is mirrored onto
		/// the host activity, which is the copy DeleteOnCancelIfNew reads, and it survives
		/// recreation through OnSaveInstanceState.
		/// </summary>
		bool isNew;
		/// <summary>
		/// Public so the host can set it. Bind overwrites it from the "SaveAsNew" intent extra
		/// after Init has run, and OnBackPressed treats a true value as unsaved work.
		/// </summary>
		public bool saveAsNew;
		/// <summary>
		/// Result of the most recent Validate call. The save menu action reads it after Save to
		/// decide whether to finish the activity.
		/// </summary>
		bool valid;
		string scouterImageUrl;
		IMenu menu;
		RelativeLayout rlCropStage;
		RelativeLayout rlPlant;
		RelativeLayout rlCropData;
        ListView lvWorkOrders;
		public static View fieldReportView;
		ImageButton ibAddPic;
		ImageButton ibAttachPic;
		public bool withFieldReport;
		public bool onlyFieldReport;
		AuthorizationManager authorizationManager;
		AlertDialog.Builder builder;
		/// <summary>
		/// Both values are set in VerifyAccessType. accessTypeForWorkOrder is NoAccess unless the
		/// current farm grants work order access.
		/// </summary>
		AccessType accessType, accessTypeForWorkOrder;
		DialogFragmentGenericList cropConditionDialog;
		DialogFragmentPlant plantDialog;
		DialogFragmentRoots rootsDialog;
		DatePickerDialog datePickerDialog;
		TimePickerDialog timePickerDialog;
		DialogFragmentReportDates datesDialog;
		CancellationTokenSource _loadImagesCancellationTokenSource;
		/// <summary>
		/// Copied from the current farm in OnCreateView. CheckForViewLocked queries approval only
		/// when this is true.
		/// </summary>
		public bool HasFieldApprovalAccess;
        /// <summary>
        /// Recomputed on every resume by CheckForViewLocked. When true, OpenRecommendation shows a
        /// locked alert instead of opening anything.
        /// </summary>
        public bool isViewLocked;
		Color imageColor;
        ImageView ivCross;
		LinearLayout llLocationAlert;

		public FieldReportFragment()
		{
		}

		public FieldReportFragment(IntPtr javaReference, JniHandleOwnership transfer):
				base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The inflated view is kept in a field, so inflation, Init and Bind run only on the first
		/// call; later calls return the same view tree. Clearing ViewModelBag.CurrentFieldReport
		/// first makes the first Refresh reload the report by id instead of adopting one left over
		/// from another screen.
		/// </summary>
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			HasOptionsMenu = true;
			if (view == null)
			{
				view = inflater.Inflate(Resource.Layout.field_report, container, false);
				if (ViewModelBag.CurrentFarm != null)
				{
					HasFieldApprovalAccess = ViewModelBag.CurrentFarm.HasFieldApprovalAccess;
				}
				ViewModelBag.CurrentFieldReport = null;
				Init();
				Bind();
			}
			((FieldReportActivity)Activity).llFieldMap.Visibility = ViewStates.Visible;
			return view;
		}

		/// <summary>
		/// After recreation, isNew is restored from the bundle and pushed to the host. Without
		/// this, discarding a report created before recreation would not delete it, because
		/// DeleteOnCancelIfNew reads the host's flag.
		/// </summary>
		public override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			if (bundle != null)
			{
                isNew = bundle.GetBoolean("isNew");
                ((FieldReportActivity)Activity).isNew = isNew;
			}
		}

		public override void OnStart()
		{
			base.OnStart();
		}

		/// <summary>
		/// Order matters. Refresh may swap in a different fieldReport instance, ReBind then paints
		/// the views from it, and CheckForViewLocked recolors the work order icon. On first display
		/// this runs after OnCreateView, so Init and Bind have already happened.
		/// </summary>
		public override void OnResume()
		{
			base.OnResume();
			Refresh();
			ReBind();
            CheckForViewLocked();
		}

		/// <summary>
		/// The live report is parked so the next Refresh continues with the same in-memory
		/// instance, unsaved edits included, instead of reloading it from storage. Any pending
		/// image load is cancelled.
		/// </summary>
		public override void OnPause()
		{
			base.OnPause();
			ViewModelBag.CurrentFieldReport = fieldReport;
			_loadImagesCancellationTokenSource?.Cancel();
		
        }

		/// <summary>
		/// Public so the host can forward back presses to it. Weather values are copied into the
		/// snapshot, not into fieldReport, before the comparison. Leaving without a prompt still
		/// deletes a report created on this screen.
		/// </summary>
		public void OnBackPressed()
		{
			ReadWeatherValues(tempReport);

			if ((tempReport != null && fieldReport.compare(tempReport)) || saveAsNew)
			{
				var alertBuilder = new AlertDialog.Builder(Activity);

				alertBuilder.SetMessage(GetString(Resource.String.unsavedReport));
				alertBuilder.SetPositiveButton(GetString(Resource.String.cancel), (a, b) => { });
				// The button labelled save runs Validate first. On failure the dialog closes but
				// the activity stays open with the validation toast shown; on success the report
				// is saved and the activity finishes. Save validates again internally.
				alertBuilder.SetNegativeButton(GetString(Resource.String.save), (a, b) => { if (!Validate()) { return; } Save(); FinishActivity(); });
				// The button labelled no discards the report, which deletes it only when it is
				// new, and then leaves.
				alertBuilder.SetNeutralButton(GetString(Resource.String.no), (a, b) => { DeleteOnCancelIfNew(); FinishActivity(); });
				ActivityHelper.SetFont(alertBuilder.Show());
			}
			else
			{
				DeleteOnCancelIfNew();
				FinishActivity();
			}
		}

		/// <summary>
		/// Icons are assigned by menu position, not by id. The first three items get the save, add
		/// and email glyphs, fully opaque (255 out of 255). VerifyAccessType runs again so the
		/// dimming reflects the current farm.
		/// </summary>
		public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
		{
			base.OnCreateOptionsMenu(menu, inflater);
			inflater.Inflate(Resource.Menu.fieldreportmenu, menu);
			menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.save));
			menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.add));
			menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.email));
			menu.GetItem(0).Icon.SetAlpha(255);
			menu.GetItem(1).Icon.SetAlpha(255);
			menu.GetItem(2).Icon.SetAlpha(255);

			VerifyAccessType();
            if (accessType != AccessType.Allow)
			{
				// Without Allow access, all three icons drop to alpha 100 out of 255 as a visual
				// cue. The handlers in OnOptionsItemSelected enforce the restriction separately.
				menu.GetItem(0).Icon.SetAlpha(100);
				menu.GetItem(1).Icon.SetAlpha(100);
				menu.GetItem(2).Icon.SetAlpha(100);
			}
			else
			{
				menu.GetItem(0).Icon.SetAlpha(255);
				menu.GetItem(1).Icon.SetAlpha(255);
				menu.GetItem(2).Icon.SetAlpha(255);
			}
			// The newReport item is removed after the positional icon setup, so the icon indexes
			// above refer to the menu as inflated.
			menu.RemoveItem(Resource.Id.newReport);
		}

		/// <summary>
		/// Each action checks accessType itself. When access is denied, the tapped item is disabled
		/// and the event is still reported as handled.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case Resource.Id.saveReport:
					if (accessType == AccessType.Allow)
					{
						// Save returns early when validation fails. In that case valid is false
						// and the activity stays open, while IsDraft has already been cleared in
						// memory.
						fieldReport.IsDraft = false;
						Save();
						if (valid)
						{
							FinishActivity();
						}
					}
					else
					{
						item.SetEnabled(false);
					}
					return true;
				case Resource.Id.newReport:
					if (accessType == AccessType.Allow)
					{
						// A throwaway report receives the current screen values so validation can
						// run without writing into fieldReport. Validate itself checks the crop
						// stage and condition text views.
						var fieldReportTemp = new FieldReportViewModel();
						fieldReportTemp.GeneralAppearance = fieldReport.GeneralAppearance;
						fieldReportTemp.Stage = fieldReport.Stage;
						ReadValuesIntoReport(fieldReportTemp);
						if (!Validate(fieldReportTemp))
						{
							return false;
						}
						// The static Clone receives fieldReport, and then fieldReport.Id is
						// published as the current report id before the activity finishes. The
						// cached crop stage and comment values in ActivityHelper are cleared
						// afterwards.
						FieldReportViewModel.Clone(fieldReport);
						weatherControl.SetDate(fieldReport.Date.Value);
                        ViewModelBag.FieldReportId = fieldReport.Id;
                        FinishActivity();
						ActivityHelper.fieldScoutCropStage = null;
						ActivityHelper.fieldScoutComments = null;
						return true;
					}
					item.SetEnabled(false);
					return true;
				case Resource.Id.emailReport:
					if (accessType == AccessType.Allow)
					{
						EmailReport();
					}
					else
					{
						item.SetEnabled(false);
					}
					return true;
				// The remaining numeric id follows the same unsaved-changes flow as OnBackPressed,
				// with two differences: its save button does not finish the activity, and
				// saveAsNew is not considered. Without Allow access it simply finishes.
				case 16908332:
					if (accessType == AccessType.Allow)
					{
						ReadWeatherValues(tempReport);

						if ((tempReport != null && fieldReport.compare(tempReport)))
						{
							var alertBuilder = new AlertDialog.Builder(Activity);

							alertBuilder.SetMessage(GetString(Resource.String.unsavedReport));
							alertBuilder.SetPositiveButton(GetString(Resource.String.cancel), (a, b) => { });
							alertBuilder.SetNegativeButton(GetString(Resource.String.save), (a, b) => { if (!Validate()) { return; } Save(); });
							alertBuilder.SetNeutralButton(GetString(Resource.String.no), (a, b) => { DeleteOnCancelIfNew(); FinishActivity(); });
							ActivityHelper.SetFont(alertBuilder.Show());
						}
						else
						{
							DeleteOnCancelIfNew();
							FinishActivity();
						}
					}
					else
					{
						FinishActivity();
					}
					return true;
			}
			return base.OnOptionsItemSelected(item);
		}

		/// <summary>
		/// The host's map fragment, when present, is removed before the activity finishes.
		/// </summary>
		void FinishActivity()
		{
			var mapFragment = ((FieldReportActivity)Activity).fieldMap;
			if (mapFragment != null)
			{
				mapFragment.RemoveMapFragment();
			}
			Activity.Finish();
		}

		public override void OnSaveInstanceState(Bundle outState)
		{
			base.OnSaveInstanceState(outState);
			// Keeps isNew so that OnCreate can restore it after recreation.
			outState.PutBoolean("isNew", isNew);
		}

		/// <summary>
		/// Handles results from TakePhotoAsync (request 0) and SelectPhoto (request 2001). The
		/// report is marked changed and its per-report folder is created before the result code is
		/// examined. Errors are logged rather than thrown, and the map clusters are refreshed at
		/// the end.
		/// </summary>
		public override void OnActivityResult(int requestCode, int resultCode, Intent data)
		{
			try
			{
				base.OnActivityResult(requestCode, resultCode, data);
				// The report is re-tied to the field currently selected in ViewModelBag before any
				// photo is attached to it.
				fieldReport.FldId = ViewModelBag.FieldDetailId;
				fieldReport.ReportChanged = true;
				ReportChanged();

				MobileFileManager.CreateFieldReportDataDir(fieldReport.Sys_Row_Id);

                // Target folder for attached photos. For example, a PhoneDataDir of "/data/" with
                // FarmMasterId 12 and a Sys_Row_Id of "r1" gives "/data/12/r1/".
                var fileName = $"{ViewModelBag.PhoneDataDir}{ViewModelBag.FarmMasterId}/{fieldReport.Sys_Row_Id}/";

				FarmFile file = null;
				if (requestCode == 0)//from camera
				{
					// The camera wrote its image into BitmapUtils.TempFile, which TakePhotoAsync
					// chose before launching the capture.
					file = PhotoProcessUtil.PhotoTakenFromCameraFromFragment(this, BitmapUtils.TempFile, fileName, fieldId: ViewModelBag.FieldDetailId, reportId: ViewModelBag.FieldReportId, questionId: null, type: "FIELD_SCOUTER");
				}
				else if (requestCode == 2001)
				{
					try
					{
						// Returning here leaves the whole method, so the analytics event and the
						// cluster refresh at the end do not run for an empty pick.
						if (data == null)
						{
							return;
						}
						var uri = data.Data;

						if (data != null)
						{
							// A multi-select pick delivers its items in ClipData, and a single
							// pick delivers one Uri in Data. For a multi-select, file keeps only
							// the last item, so the analytics event below reports that one.
							if (data.ClipData != null)
							{
								for (var i = 0; i < data.ClipData.ItemCount; ++i)
								{
									var stringUrl = BitmapUtils.GetPathToImage(Activity, data.ClipData.GetItemAt(i).Uri) ?? new Uri(data.ClipData.GetItemAt(i).Uri.LastPathSegment).AbsoluteUri;
									// A resolved path containing "http" is fetched as a web image.
									// Anything else is read through the content resolver stream.
									if (stringUrl.Contains("http"))
									{
										file = PhotoProcessUtil.PhotoSelectedFromWeb(fileName, stringUrl, fieldId: ViewModelBag.FieldDetailId, reportId: ViewModelBag.FieldReportId, questionId: null, type: "FIELD_SCOUTER");
									}
									else
									{
										// One stream is opened per item and disposed as soon as
										// that item has been copied.
										using (var stream = Activity.ContentResolver.OpenInputStream(data.ClipData.GetItemAt(i).Uri))
										{
											file = PhotoProcessUtil.PhotoSelectedFromGallery(fileName, stringUrl, stream, fieldId: ViewModelBag.FieldDetailId, reportId: ViewModelBag.FieldReportId, questionId: null, type: "FIELD_SCOUTER");
										}
									}
								}
							}
							else
							{
								// A single pick takes the same fallback as each item above.
								var stringUrl = BitmapUtils.GetPathToImage(Activity, uri) ?? new Uri(uri.LastPathSegment).AbsoluteUri;
								// The single-pick branch uses the same web versus stream split as
								// the multi-pick loop.
								if (stringUrl.Contains("http"))
								{
									file = PhotoProcessUtil.PhotoSelectedFromWeb(fileName, stringUrl, fieldId: ViewModelBag.FieldDetailId, reportId: ViewModelBag.FieldReportId, questionId: null, type: "FIELD_SCOUTER");
								}
								else
								{
									using (var stream = Activity.ContentResolver.OpenInputStream(data.Data))
									{
										file = PhotoProcessUtil.PhotoSelectedFromGallery(fileName, stringUrl, stream, fieldId: ViewModelBag.FieldDetailId, reportId: ViewModelBag.FieldReportId, questionId: null, type: "FIELD_SCOUTER");
									}
								}
							}
						}
					}
					catch (Exception ex)
					{
						// A failure while handling the gallery result is logged here, and control
						// continues to the analytics check.
						BraverixLogger.DefaultLogger.LogException(ex);
					}
				}

				// The photo-added analytics event is sent only when processing produced a
				// FarmFile.
				if (file != null)
				{
					FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutPhotoAdded(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), fieldReport.Id, file.fil_id));
				}
			}
			catch (Exception ex)
			{
				BraverixLogger.DefaultLogger.LogException(ex);
			}
			// Runs after both branches and after any caught exception, but not after the early
			// return for empty data. Cluster items are rebuilt only when the host map already has
			// a cluster manager.
			if (((FieldReportActivity)Activity).fieldMap.clusterManager != null)
			{
				((FieldReportActivity)Activity).fieldMap.AddClusterItems();
			}
		}

		/// <summary>
		/// Loads the field details for the current field and crop year, makes sure a farm is
		/// loaded, and checks access. It then creates or loads the report, loads its lookup lists
		/// and child collections, publishes its id, and takes the snapshot used to detect unsaved
		/// changes. It runs once per cached view, from OnCreateView.
		/// </summary>
		void Init()
		{
			((FieldReportActivity)Activity).Title = Context.GetString(Resource.String.fieldReport);
			Android.Util.Log.Info("AgridataMobile", "Field report getting data: Fld_id = " + ViewModelBag.FieldDetailId.ToString() +
								 " crop year= " + ViewModelBag.CropYear.ToString() + " Fld_rpt_id = " + ViewModelBag.FieldReportId.ToString());
			fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
			fieldDetails.GetLocations();
			fieldReport = new FieldReportViewModel();

			if (ViewModelBag.CurrentFarm == null)
			{
				ViewModelBag.CurrentFarm = new FarmMasterViewModel();
				ViewModelBag.CurrentFarm.Get(ViewModelBag.FarmMasterId);
			}
			// VerifyAccessType reads ViewModelBag.CurrentFarm.CmpId, so it runs after the null
			// fallback above.
			VerifyAccessType();
			// The report view id is taken from the actual crop, then the intended crop, then 0.
			fieldReport.SetFieldReportViewId(fieldDetails.ActualCropId ?? fieldDetails.IntendedCropId ?? 0);
			fieldReport.Id = ViewModelBag.FieldReportId;
			// An id of 0 means there is no existing report. A new draft is leased an id and
			// inserted right away, so it exists in storage while the user edits; a later discard
			// removes it through DeleteOnCancelIfNew.
			if (fieldReport.Id == 0)
			{
				isNew = true;
				((FieldReportActivity)Activity).isNew = true;
				fieldReport.LeaseNewId();
				fieldReport.FldId = ViewModelBag.FieldDetailId;
				fieldReport.CropYear = ViewModelBag.CropYear;
				fieldReport.IsDraft = true;
				if (ViewModelBag.CurrentField != null)
				{
					fieldReport.DisplayArea = ViewModelBag.CurrentField.DisplayArea;
				}
				fieldReport.Insert();
				// New reports start at the current time, and Bind uses that time to fetch weather
				// from the server.
				date = DateTime.Now;
				fieldDetails.Reports.Add(fieldReport);

				FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutNewScoutClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), fieldReport.Id));
			}
			else
			{
				// An existing report is loaded with its pesticide recommendations, and the screen
				// date takes the stored report date when one exists.
				fieldReport.Get(ViewModelBag.FieldReportId);
				fieldReport.GetPesticideRecs();
				if (fieldReport.Date.HasValue)
				{
					if (fieldReport.Date.HasValue)
						date = fieldReport.Date.Value;
				}
			}

			scouterImageUrl = SysAppSettings.GetSettings().SyncServerUrl;


			// Growth stages come from the actual crop, or otherwise from the intended crop; a
			// missing company id is passed as -1. When neither crop is set the list stays null,
			// and OpenCropStorage then falls back to free-text entry.
			if (fieldDetails.ActualCropId != null)
			{
				growthStages = GrowthStageViewModel.GetAllForCropId(fieldDetails.ActualCropId.Value, ViewModelBag.CurrentFarm.CmpId ?? -1);
			}
			else if (fieldDetails.IntendedCropId != null)
			{
				growthStages = GrowthStageViewModel.GetAllForCropId(fieldDetails.IntendedCropId.Value, ViewModelBag.CurrentFarm.CmpId ?? -1);
			}
			opts = new BitmapFactory.Options();
			opts.InSampleSize = 24;

			// These child collections provide the counts that Bind shows on the weed, nematode,
			// disease, insect and soil tiles.
			fieldReport.GetWeeds();
			fieldReport.GetNematodes();
			fieldReport.GetDiseases();
			fieldReport.GetInsects();
			fieldReport.GetSoilReports();

			// The flag is consumed here: it is reset to false, the report is marked new, the
			// current time becomes the date, and recommendations are reloaded.
			if (saveAsNew)
			{
				saveAsNew = false;
				isNew = true;
				((FieldReportActivity)Activity).isNew = true;
				FieldReportViewModel.Clone(fieldReport);
				date = DateTime.Now;
				fieldReport.GetPesticideRecs();
				fieldDetails.Reports.Add(fieldReport);
			}

            // Publishes the id, whether leased or loaded, so that Refresh and the child screens
            // address this report.
            ViewModelBag.FieldReportId = fieldReport.Id;

			if (fieldReport != null)
			{
				fieldReport.GetFarmFiles();
			}

			// The snapshot is taken only while it is null, so a later Init keeps the first
			// baseline.
			if (tempReport == null)
			{
				tempReport = fieldReport.Clone();
			}
		}

		/// <summary>
		/// Resolves the views, draws the tile icons, and hooks every tile to its handler. It then
		/// builds the weather control and binds the report's values. Photo buttons are wired only
		/// with Allow access. It ends by marking the report unchanged.
		/// </summary>
		void Bind()
		{
			txtCropStage = ActivityHelper.FindTextView(view, Resource.Id.reportStageText);
			txtCropCondition = ActivityHelper.FindTextView(view, Resource.Id.reportCropConditionText);
			txtComments = ActivityHelper.FindTextView(view, Resource.Id.reportCommentsText);
			txtWeeds = view.FindViewById<TextView>(Resource.Id.reportWeedsText);
			txtInsects = view.FindViewById<TextView>(Resource.Id.reportInsectsText);
			txtDiseases = view.FindViewById<TextView>(Resource.Id.reportDiseasesText);
			txtNematodes = view.FindViewById<TextView>(Resource.Id.reportNematodesText);

			ibAddPic = view.FindViewById<ImageButton>(Resource.Id.reportAddPhoto);
			PhotoProcessUtil.SetPhotoIcon(Activity, ibAddPic, TabsFontIconSymbols.fa_camera_solid, Resource.Color.baseMitevex_WHITE);

			ibAttachPic = view.FindViewById<ImageButton>(Resource.Id.reportChooseFile);
			PhotoProcessUtil.SetPhotoIcon(Activity, ibAttachPic, TabsFontIconSymbols.fa_image, Resource.Color.baseMitevex_WHITE);

			ivPlants = view.FindViewById<ImageView>(Resource.Id.ivPlants);
			ivSoil = view.FindViewById<ImageView>(Resource.Id.ivSoil);
			ivRoots = view.FindViewById<ImageView>(Resource.Id.ivRoots);
			ivDates = view.FindViewById<ImageView>(Resource.Id.ivDates);
			ivWeeds = view.FindViewById<ImageView>(Resource.Id.ivWeeds);
			ivInsects = view.FindViewById<ImageView>(Resource.Id.ivInsects);
			ivDiseases = view.FindViewById<ImageView>(Resource.Id.ivDiseases);
			ivNematodes = view.FindViewById<ImageView>(Resource.Id.ivNematodes);
			ivCropData = view.FindViewById<ImageView>(Resource.Id.ivCropData);
            ivAddWorkOrder = view.FindViewById<ImageView>(Resource.Id.ivAddWorkOrder);

			GenerateIcons();

			llLocationAlert = view.FindViewById<LinearLayout>(Resource.Id.lLocationAlert);

            ivCross = ActivityHelper.HookUpImageView(view, () => { ShowLocationWarning(false); }, Resource.Id.iv_cross,null);

            var tvLocationAlertMessage = view.FindViewById<TextView>(Resource.Id.tv_locationAlertMessage);
            tvLocationAlertMessage.SetTypeface(tvLocationAlertMessage.Typeface, TypefaceStyle.Bold);

            // The close glyph for the location alert is drawn in the error color at opacity 125.
            // Tapping it hides the alert through ShowLocationWarning(false).
            ivCross.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.close).ToString(), Resource.Color.baseMitevex_errorColor, null, new Color(ContextCompat.GetColor(Activity, Resource.Color.baseMitevex_errorColor)), valueOpacity:125));

            rlCropStage = view.FindViewById<RelativeLayout>(Resource.Id.rlCropStage);

            lvWorkOrders = ActivityHelper.HookUpListView(view, lvWorkOrders_ItemClick,null, Resource.Id.lvWorkOrders);
            // Registering lvWorkOrders for a context menu lets ReceivedEditButtonClick open that
            // menu from a row's edit button.
            RegisterForContextMenu(lvWorkOrders);

            if (rlCropStage != null)
			{
				// A long press always opens free-text crop stage entry, even when a growth stage
				// list exists.
				rlCropStage.LongClick += (object s, View.LongClickEventArgs args) =>
				{
					ActivityHelper.SpawnTextEntryModalWithCharactersEnteredFieldScout(Activity, CropStageFilled, GetString(Resource.String.cropStage), txtCropStage.Text, accessType);

				};
			}

			rlPlant = view.FindViewById<RelativeLayout>(Resource.Id.rlPlant);
			rlCropData = view.FindViewById<RelativeLayout>(Resource.Id.rlCropData);

			// When the company and intended crop have setup data (a count above 0), the crop data
			// tile replaces the plant tile. Missing ids are passed as 0.
			if (FieldReportViewModel.GetSetupDataForCompanyAndCrop(fieldDetails.IntendedCropId ?? 0, ViewModelBag.CurrentFarm.CmpId ?? 0) > 0)
			{
				rlPlant.Visibility = ViewStates.Gone;
				rlCropData.Visibility = ViewStates.Visible;
			}
			else
			{
				rlPlant.Visibility = ViewStates.Visible;
				rlCropData.Visibility = ViewStates.Gone;
			}

			ActivityHelper.HookUpView(view, () => OpenCropStorage(), Resource.Id.rlCropStage);
			ActivityHelper.HookUpView(view, () => OpenCropCondition(), Resource.Id.rlCropCondition);
			ActivityHelper.HookUpView(view, () => OpenPlantDialog(), Resource.Id.rlPlant);
			ActivityHelper.HookUpView(view, () => OpenSoilDialog(), Resource.Id.rlSoil);
			ActivityHelper.HookUpView(view, () => OpenRootDialog(), Resource.Id.rlRoot);
			ActivityHelper.HookUpView(view, () => WeedIcon_Click(), Resource.Id.rlWeed);
			ActivityHelper.HookUpView(view, () => InsectIcon_Click(), Resource.Id.rlInsect);
			ActivityHelper.HookUpView(view, () => DiseaseIcon_Click(), Resource.Id.rlDisease);
			ActivityHelper.HookUpView(view, () => NematodeIcon_Click(), Resource.Id.rlNematode);
			ActivityHelper.HookUpView(view, () => ProductRec_Click(), Resource.Id.rlProduct);
			ActivityHelper.HookUpView(view, () => Dates_Click(), Resource.Id.rlDates);
			ActivityHelper.HookUpView(view, () => CropData_Click(), Resource.Id.rlCropData);
			ActivityHelper.HookUpView(view, () => OpenRecommendation(), Resource.Id.ivAddWorkOrder);

			// Without Allow access the photo buttons are left without handlers and are disabled,
			// so no capture or pick can start.
			if (accessType == AccessType.Allow)
			{
				ActivityHelper.HookUpImageButton(view, (a, b) => StartAddPhoto(AddPhotoType.FromCamera), Resource.Id.reportAddPhoto);
				ActivityHelper.HookUpImageButton(view, (a, b) => StartAddPhoto(AddPhotoType.FromGallery), Resource.Id.reportChooseFile);
			}
			else
			{
				ibAddPic.Enabled = false;
				ibAttachPic.Enabled = false;
			}

			ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnTextEntryModalFieldScout(Activity, CommentsFilled, GetString(Resource.String.reportComments), fieldReport.Comments, accessType), Resource.Id.rLComments);

			saveAsNew = Activity.Intent.GetBooleanExtra("SaveAsNew", false);

			weatherControl = new WeatherControl(Activity, view.FindViewById(Resource.Id.llWeather), accessType);
			new FieldHeaderControl(view.FindViewById(Resource.Id.llFieldHeader), fieldDetails, false, Activity, false, fieldReport.Date ?? DateTime.Now);
			weatherControl.fieldReport = fieldReport;
			weatherControl.SetLatLong(fieldDetails);
			// A new report asks the server for weather at its date. An existing report restores
			// its stored values, with temperature and wind speed converted to strings.
			if (isNew)
			{
				weatherControl.GetValuesFromServer(date);
			}
			else
			{
				weatherControl.SetWeatherValues(fieldReport.AirTemp.ToString(), fieldReport.AirTempUnits, fieldReport.Weather, fieldReport.WindSpeed.ToString(), fieldReport.WindSpeedUnits, fieldReport.WindDirection);
			}
			weatherControl.SetDate(date);
			// Saving the weather dialog only re-runs ReportChanged. The weather values reach the
			// report later, when they are read from weatherControl.
			weatherControl.DialogSaved = () => ReportChanged();

			// Taps on the day, month and date views share one date picker, and the two time views
			// share one time picker.
			weatherControl.dateViewDay.Click += (object s, EventArgs args) => OpenDatePickerDialog();
			weatherControl.dateViewMonth.Click += (object s, EventArgs args) => OpenDatePickerDialog();
			weatherControl.dayOfTheMonthView.Click += (object s, EventArgs args) => OpenDatePickerDialog();
			weatherControl.timeView.Click += (object s, EventArgs args) => OpenTimePickerDialog();
			weatherControl.timeView2.Click += (object s, EventArgs args) => OpenTimePickerDialog();

			ActivityHelper.BindTextView(txtCropStage, fieldReport.Stage);
			ActivityHelper.BindTextView(txtCropCondition, fieldReport.GeneralAppearance);
			ActivityHelper.BindTextView(txtComments, fieldReport.Comments);
			ActivityHelper.BindTextView(txtWeeds, fieldReport.Weeds.Count());
			ActivityHelper.BindTextView(txtInsects, fieldReport.Insects.Count());
			ActivityHelper.BindTextView(txtDiseases, fieldReport.Diseases.Count());
			ActivityHelper.BindTextView(txtNematodes, fieldReport.Nematodes.Count());

			SetPlantsDone();
			SetCropDataDone();
			SetRootsDone();
			SetSoilDone();
			SetProductRecDone();
			// SetProductRecDone has just set ReportChanged to true. Clearing it last leaves a
			// freshly bound report marked unchanged.
			fieldReport.ReportChanged = false;
			DisplayRecs();
			((FieldReportActivity)Activity).llFieldMap.Visibility = ViewStates.Visible;
		}

		/// <summary>
		/// Refreshes the text and counts on every resume. Images, status icons, recommendations and
		/// the work order list are refreshed inside a try, so a failure there is logged instead of
		/// aborting the resume.
		/// </summary>
		void ReBind()
		{
			ActivityHelper.BindTextView(txtCropStage, fieldReport.Stage);
			ActivityHelper.BindTextView(txtCropCondition, fieldReport.GeneralAppearance);
			ActivityHelper.BindTextView(txtComments, fieldReport.Comments);
			ActivityHelper.BindTextView(txtWeeds, fieldReport.Weeds.Count());
			ActivityHelper.BindTextView(txtInsects, fieldReport.Insects.Count());
			ActivityHelper.BindTextView(txtDiseases, fieldReport.Diseases.Count());
			ActivityHelper.BindTextView(txtNematodes, fieldReport.Nematodes.Count());

			try
			{
				DisplayImages();
				SetPlantsDone();
				SetCropDataDone();
				SetRootsDone();
				SetSoilDone();
				SetProductRecDone();
				DisplayRecs();
                SetWorkOrderList();
			}
			catch (Exception ex)
			{
				BraverixLogger.DefaultLogger.LogException(ex);
			}
		}

		/// <summary>
		/// When no report is parked in ViewModelBag, the current instance is reloaded by id.
		/// Otherwise the parked instance is adopted and the slot is cleared so it is consumed only
		/// once. Child collections are then reloaded.
		/// </summary>
		void Refresh()
		{
			if (ViewModelBag.CurrentFieldReport == null)
			{
				fieldReport.Get(ViewModelBag.FieldReportId);
			}
			else
			{
				fieldReport = ViewModelBag.CurrentFieldReport;
				ViewModelBag.CurrentFieldReport = null;
			}

			// When the report belongs to a field other than the current one, the shared
			// ViewModelBag field id is switched to the report's field.
			if (fieldReport.FldId != null && fieldReport.FldId != ViewModelBag.FieldDetailId)
			{
                ViewModelBag.FieldDetailId = (int)fieldReport.FldId;
			}
			ReportChanged();
			fieldReport.GetWeeds();
			fieldReport.GetNematodes();
			fieldReport.GetDiseases();
			fieldReport.GetInsects();
			fieldReport.GetPesticideRecs();
			fieldReport.GetSoilReports();
		}

		/// <summary>
		/// Copies the comments, weather, date, crop id, stage and condition from the screen into
		/// the given report without persisting it. Save and the newReport check both use it.
		/// </summary>
		void ReadValuesIntoReport(FieldReportViewModel fieldReport)
		{
			fieldReport.Comments = view.FindViewById<TextView>(Resource.Id.reportCommentsText).Text;
			fieldReport.Weather = weatherControl.weatherData.Condition;
			fieldReport.AirTempUnits = weatherControl.TempUnit;
			fieldReport.AirTemp = weatherControl.weatherData.AvgTemp;
			fieldReport.WindSpeed = weatherControl.weatherData.WindSpeed;
			fieldReport.WindSpeedUnits = weatherControl.WindUnit;
			fieldReport.WindDirection = weatherControl.weatherData.WindDirection16Pt;
			fieldReport.Humid = weatherControl.weatherData.AvgHumidity;
			fieldReport.Date = weatherControl.date;
			fieldReport.CropId = fieldDetails.ActualCropId ?? fieldDetails.IntendedCropId ?? 0;
			fieldReport.Stage = txtCropStage.Text;
			fieldReport.GeneralAppearance = txtCropCondition.Text;
		}

		/// <summary>
		/// Reads the screen, validates, and persists with Update. On failure it returns before
		/// Update, so nothing is written. The cached crop stage and comment values in
		/// ActivityHelper are cleared only after a successful write.
		/// </summary>
		void Save()
		{
			ReadValuesIntoReport(fieldReport);

			if (!Validate())
			{
				return;
			}

			fieldReport.Update();
			ActivityHelper.fieldScoutCropStage = null;
			ActivityHelper.fieldScoutComments = null;
		}

		private bool Validate()
		{
			return Validate(fieldReport);
		}


		/// <summary>
		/// Each empty required field gets an Error message on its text view, a non-empty field has
		/// its error cleared, and all messages are shown together in one long toast. For example,
		/// an empty stage and an empty condition give a two-line toast and return false.
		/// </summary>
		private bool Validate(FieldReportViewModel fieldReport)
		{
			valid = true;
			var message = "";
			if (string.IsNullOrEmpty(txtCropStage.Text))
			{
				txtCropStage.Error = GetString(Resource.String.reportValidationStage);
				message += txtCropStage.Error + "\n";
				valid = false;
			}
			else
			{
				txtCropStage.Error = null;
			}
			if (string.IsNullOrEmpty(txtCropCondition.Text))
			{
                txtCropCondition.Error = GetString(Resource.String.reportValidationGeneralAppearance);
                message += txtCropCondition.Error + "\n";
				valid = false;
			}
			else
			{
				txtCropCondition.Error = null;
			}
			if (!string.IsNullOrEmpty(message))
			{
				Toast.MakeText(Activity, message, ToastLength.Long).Show();
			}
			return valid;
		}

		/// <summary>
		/// Copies only the weather and date values, which is what the unsaved-change comparison
		/// receives before calling compare.
		/// </summary>
		void ReadWeatherValues(FieldReportViewModel fieldReport)
		{
			fieldReport.Weather = weatherControl.weatherData.Condition;
			fieldReport.AirTempUnits = weatherControl.TempUnit;
			fieldReport.AirTemp = weatherControl.weatherData.AvgTemp;
			fieldReport.WindSpeed = weatherControl.weatherData.WindSpeed;
			fieldReport.WindSpeedUnits = weatherControl.WindUnit;
			fieldReport.WindDirection = weatherControl.weatherData.WindDirection16Pt;
			fieldReport.Humid = weatherControl.weatherData.AvgHumidity;
			fieldReport.Date = weatherControl.date;
		}

		/// <summary>
		/// Callback from the comments text-entry modal. The text view and the report are updated
		/// together, and the change is flagged.
		/// </summary>
		void CommentsFilled(string value)
		{
			txtComments.Text = value;
			fieldReport.Comments = value;
			fieldReport.ReportChanged = true;
			ReportChanged();
		}

		/// <summary>
		/// When growth stages exist, a list dialog is shown, and only with Allow access. Otherwise
		/// a free-text modal opens, with accessType passed to it. Dismissing either one sends an
		/// analytics event with an empty value.
		/// </summary>
		void OpenCropStorage()
		{
			if (growthStages != null && growthStages.Count > 0)
			{
				// The item order matches growthStages, which lets spCropStage_ItemSelected index
				// that list by the clicked position. The previous choice is preselected from
				// DisplayValue2.
				var growthStatgeDialog = new DialogFragmentGenericList(accessType,false)
				{
					Title = GetString(Resource.String.cropStage),
					Items = growthStages.Select(x => x.EventDescription).ToArray(),
					ItemSelected = spCropStage_ItemSelected,
					SelectedItem = fieldReport.DisplayValue2,
					DismissClicked = () =>
					{
						FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutCropStageClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), fieldReport.Id, string.Empty, false));
					}
				};
				if (accessType == AccessType.Allow)
				{
					growthStatgeDialog.Show(Activity.FragmentManager, "dialog");
				}
			}
			else
			{
				ActivityHelper.SpawnTextEntryModalWithCharactersEnteredFieldScout(Activity, CropStageFilled, GetString(Resource.String.cropStage), fieldReport.Stage, accessType, () =>
				FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutCropStageClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), fieldReport.Id, string.Empty, false)));
			}
		}

		/// <summary>
		/// Callback from the free-text crop stage entry. The analytics event is sent before the
		/// report and the text view take the value.
		/// </summary>
		void CropStageFilled(string value)
		{
			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutCropStageClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), fieldReport.Id, value, true));
			fieldReport.Stage = value;
			txtCropStage.Text = fieldReport.Stage;
			fieldReport.ReportChanged = true;
			ReportChanged();
		}

		/// <summary>
		/// Items are resource names from Constants.CropConditionTags, each resolved to its
		/// localized string at runtime.
		/// </summary>
		void OpenCropCondition()
		{
			List<string> cropConditionsList = new List<string>();

			foreach (var i in Constants.CropConditionTags)
			{
				cropConditionsList.Add(Resources.GetString(Resources.GetIdentifier(i, "string", Activity.PackageName)));
			}

			// The dialog is built once and reused, so its items and preselected value stay as they
			// were on the first open.
			if (cropConditionDialog == null)
				cropConditionDialog = new DialogFragmentGenericList(accessType,false)
				{
					Title = GetString(Resource.String.cropCondition),
					Items = cropConditionsList.ToArray(),
					ItemSelected = spGeneralAppearance_ItemSelected,
					SelectedItem = fieldReport.GeneralAppearance,
					DismissClicked = () =>
					{
						FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutCropConditionClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), fieldReport.Id, string.Empty, false));
					}
				};

			// The isShowing flag keeps repeated taps from stacking a second copy of the dialog.
			if (accessType == AccessType.Allow && !cropConditionDialog.isShowing)
			{
				cropConditionDialog.Show(Activity.FragmentManager, "dialog");
				cropConditionDialog.isShowing = true;
			}
		}

		/// <summary>
		/// A new plant dialog is built on every tap. It receives the live report and calls
		/// PlantsEntered when it closes.
		/// </summary>
		void OpenPlantDialog()
		{
			plantDialog = new DialogFragmentPlant(accessType);
			plantDialog.CropType = fieldDetails.ActualCropId ?? fieldDetails.IntendedCropId ?? 0;
			plantDialog.fieldReportViewId = fieldReport.FieldReportViewId ?? fieldDetails.IntendedCropId ?? 0;
			plantDialog.SeededDate = fieldDetails.SeededDate;
			plantDialog.HarvestDate = fieldReport.ApproximateHarvestDate;
			plantDialog.CurrentActivity = Activity;
			plantDialog.FieldReport = fieldReport;
			plantDialog.OnClose = () => { PlantsEntered(); };
			plantDialog.Show(Activity.FragmentManager, "dialog");

			var elementName = fieldReport.GetCropNameById(fieldDetails.ActualCropId ?? fieldDetails.IntendedCropId ?? 0);
			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutPlantTileTapped(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), fieldReport.Id, elementName));
		}

		/// <summary>
		/// Like the other child screens: current edits are saved, the report is parked, a flag is
		/// set on the host, and GenerateFragments(0) switches the view.
		/// </summary>
		void OpenSoilDialog()
		{
			SaveWeatherValues();

			ViewModelBag.CurrentFieldReport = fieldReport;
			((FieldReportActivity)Activity).soilList = true;
			((FieldReportActivity)Activity).GenerateFragments(0);

			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutSoilClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), fieldReport.Id));
		}

		void OpenRootDialog()
		{
			rootsDialog = new DialogFragmentRoots(accessType);
			rootsDialog.FieldReport = fieldReport;
			rootsDialog.OnClose = () => { RootsEntered(); };
			rootsDialog.Show(Activity.FragmentManager, "dialog");

			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutRootTileTapped(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), fieldReport.Id));
		}

		/// <summary>
		/// Runs when the plant dialog closes. It flags a change and refreshes the plant status
		/// icon.
		/// </summary>
		void PlantsEntered()
		{
			fieldReport.ReportChanged = true;
			ReportChanged();
			SetPlantsDone();
		}


		/// <summary>
		/// The picker is created once, using the screen date from Init, and reports the chosen date
		/// to weatherControl.OnDateSet. The IsShowing check prevents a second show.
		/// </summary>
		private void OpenDatePickerDialog()
		{
			if (datePickerDialog == null)
			{
				datePickerDialog = ActivityHelper.CreateDatePickerDialog(Activity, weatherControl.OnDateSet, date);
			}
			if (!datePickerDialog.IsShowing)
			{
				datePickerDialog.Show();
			}
		}

		/// <summary>
		/// Like the date picker, it is created once from the hour and minute of the screen date and
		/// reports to weatherControl.OnTimeSet.
		/// </summary>
		private void OpenTimePickerDialog()
		{
			if (timePickerDialog == null)
			{
				timePickerDialog = ActivityHelper.CreateTimePickerDialog(Activity, weatherControl.OnTimeSet, date.Hour, date.Minute);
			}
			if (!timePickerDialog.IsShowing)
			{
				timePickerDialog.Show();
			}
		}

		/// <summary>
		/// The plant status icon is visible when the report says plant values are present. In the
		/// CF theme it is tinted with the secondary color.
		/// </summary>
		void SetPlantsDone()
		{
			if (fieldReport.getStatusOfPlantValue())
			{
				var plantsIcon = view.FindViewById<ImageView>(Resource.Id.ivPlantStatus);
				plantsIcon.Visibility = ViewStates.Visible;
				if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.CFTheme))
				{
					plantsIcon.SetColorFilter(new Color(ContextCompat.GetColor(Activity, Resource.Color.ior_MITEVEXSecondaryColor)), PorterDuff.Mode.SrcIn);
				}
			}
			else
			{
				view.FindViewById(Resource.Id.ivPlantStatus).Visibility = ViewStates.Gone;
			}
		}

		/// <summary>
		/// Same pattern as the plant status, driven by the crop data status.
		/// </summary>
		void SetCropDataDone()
		{
			if (fieldReport.GetStatusOfCropData())
			{
				var cropDataIcon = view.FindViewById<ImageView>(Resource.Id.ivCropDataStatus);
				cropDataIcon.Visibility = ViewStates.Visible;
				if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.CFTheme))
				{
					cropDataIcon.SetColorFilter(new Color(ContextCompat.GetColor(Activity, Resource.Color.ior_MITEVEXSecondaryColor)), PorterDuff.Mode.SrcIn);
				}
			}
			else
			{
				view.FindViewById(Resource.Id.ivCropDataStatus).Visibility = ViewStates.Gone;
			}
		}

		/// <summary>
		/// The soil tile shows the number of soil reports as text when that view exists in the
		/// layout.
		/// </summary>
		void SetSoilDone()
		{
			var ivSoilText = view.FindViewById<TextView>(Resource.Id.ivSoilText);
			if (ivSoilText != null)
			{
				ivSoilText.Text = fieldReport.SoilReports.Count.ToString();
			}
		}

		/// <summary>
		/// Runs when the roots dialog closes. It flags a change and updates the roots status icon.
		/// </summary>
		void RootsEntered()
		{
			fieldReport.ReportChanged = true;
			ReportChanged();
			SetRootsDone();
		}

		/// <summary>
		/// The roots status icon is shown, and tinted in the CF theme, only when RootDevelopment
		/// has text.
		/// </summary>
		void SetRootsDone()
		{
			if (!string.IsNullOrEmpty(fieldReport.RootDevelopment))
			{
				var rootsIcon = view.FindViewById<ImageView>(Resource.Id.ivRootsStatus);
				rootsIcon.Visibility = ViewStates.Visible;
				if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.CFTheme))
				{
					rootsIcon.SetColorFilter(new Color(ContextCompat.GetColor(Activity, Resource.Color.ior_MITEVEXSecondaryColor)), PorterDuff.Mode.SrcIn);
				}
			}
		}

		/// <summary>
		/// When a suggested date is set, the count label first reads "0". Any recommendations then
		/// replace that with their count. The report is always marked changed.
		/// </summary>
		void SetProductRecDone()
		{
			if (fieldReport.SuggestedDate.HasValue)
			{
				ActivityHelper.HookUpTextView(view, null, Resource.Id.tvRecommendationCount, "0");
			}

			if (fieldReport.PesticideRecs != null && fieldReport.PesticideRecs.Count > 0)
			{
				ActivityHelper.HookUpTextView(view, null, Resource.Id.tvRecommendationCount, fieldReport.PesticideRecs.Count());
			}
			fieldReport.ReportChanged = true;
			ReportChanged();
		}

		/// <summary>
		/// Builds two parallel columns, one line per recommendation. A name longer than 13
		/// characters is cut to 13 and "..." is added; for example, a 16-character name shows its
		/// first 13 characters and then "...".
		/// </summary>
		private void DisplayRecs()
		{
			int Truncate = 13;
			var lblRec = view.FindViewById<TextView>(Resource.Id.reportRecText);
			var lblAmount = view.FindViewById<TextView>(Resource.Id.reportAmtText);
			lblRec.Text = "";
			lblAmount.Text = "";
			if (fieldReport.PesticideRecs != null)
			{
				foreach (var rec in fieldReport.PesticideRecs)
				{
					if (rec.DisplayValue1.Length > Truncate)
					{
						lblRec.Text = lblRec.Text + rec.DisplayValue1.Substring(0, Truncate) + "...\n";
					}
					else
					{
						lblRec.Text = lblRec.Text + rec.DisplayValue1 + "\n";
					}

					lblAmount.Text = lblAmount.Text + rec.DisplayValue2 + "\n";
				}
			}
		}

		/// <summary>
		/// Reloads the report's file list and then loads the thumbnails on the UI thread. Tapping a
		/// photo saves the edits and opens the photos screen through the host, like the other child
		/// screens.
		/// </summary>
		void DisplayImages()
		{
			try
			{
				fieldReport.GetFarmFiles();
				Activity.RunOnUiThread(() =>
				{
					PhotoProcessUtil.LoadImages(Activity, view, fieldReport.FarmFiles, () =>
					{
						SaveWeatherValues();
                        ViewModelBag.CurrentFieldReport = fieldReport;
						((FieldReportActivity)Activity).photosFragment = true;
						((FieldReportActivity)Activity).GenerateFragments(0);
					});
				});
			}
			catch (Exception e)
			{
				BraverixLogger.DefaultLogger.LogException(e);
			}
		}

		/// <summary>
		/// Ensures the farm file folder exists first. The camera path parks the report and asks the
		/// host for camera permission; onAllowPermission continues once it is granted. Gallery
		/// picks need a media permission from API level 33 upward and go straight to SelectPhoto
		/// below that.
		/// </summary>
		void StartAddPhoto(AddPhotoType which)
		{
			builder = null;

			MobileFileManager.CreateFarmFileFolder();
			switch (which)
			{
				case AddPhotoType.FromCamera:
					if (AndroidUtility.IsThereAnAppToTakePictures(Activity.PackageManager))
					{
                        ViewModelBag.CurrentFieldReport = fieldReport;
						((FieldReportActivity)Activity).InitializePermissionlist(PermissionHelper.PermissionCamera);
						PermissionHelper.hasPermission(Activity, PermissionHelper.PermissionCamera);
					}
					else
					{
						// Shown when no app on the device can take pictures.
						Toast.MakeText(Activity, GetString(Resource.String.errorPhotoNoCamera), ToastLength.Short).Show();
					}
					break;
				case AddPhotoType.FromGallery:
					if ((int)Android.OS.Build.VERSION.SdkInt >= 33)
					{
						((FieldReportActivity)Activity).InitializePermissionlist(PermissionHelper.PermissionMediaStorage);
						PermissionHelper.hasPermission(Activity, PermissionHelper.PermissionMediaStorage);
					}
					else
					{
						SelectPhoto();
					}
					break;
			}
		}

		/// <summary>
		/// Only a row with a standard text view is accepted. Its position indexes growthStages, and
		/// the chosen description goes into both Stage and DisplayValue2, so the next open
		/// preselects it.
		/// </summary>
		void spCropStage_ItemSelected(object sender, AdapterView.ItemClickEventArgs e)
		{
			if (e.View != null && e.View.FindViewById<TextView>(Android.Resource.Id.Text1) != null)
			{
				var growthStage = growthStages[e.Position];
				fieldReport.Stage = growthStage.EventDescription;
				fieldReport.DisplayValue2 = growthStage.EventDescription;
				txtCropStage.Text = fieldReport.Stage;
				fieldReport.ReportChanged = true;
				ReportChanged();

				FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutCropStageClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), fieldReport.Id, fieldReport.Stage, true));
			}
		}

		/// <summary>
		/// The condition is taken from the clicked row's text, and the text view and report are
		/// updated together.
		/// </summary>
		void spGeneralAppearance_ItemSelected(object sender, AdapterView.ItemClickEventArgs e)
		{
			if (e.View != null)
			{
				var textView = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);
				if (textView != null)
				{
					fieldReport.GeneralAppearance = textView.Text;
					txtCropCondition.Text = fieldReport.GeneralAppearance;
					fieldReport.ReportChanged = true;
					ReportChanged();

					FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutCropConditionClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), fieldReport.Id, fieldReport.GeneralAppearance, true));
				}
			}
		}

		/// <summary>
		/// Besides the usual park-and-switch steps, it hands the weather control's date to the host
		/// before the weed list opens.
		/// </summary>
		public void WeedIcon_Click()
		{
			SaveWeatherValues();

            ViewModelBag.CurrentFieldReport = fieldReport;
			((FieldReportActivity)Activity).fieldReportDate = weatherControl.date;
			((FieldReportActivity)Activity).weedList = true;
			((FieldReportActivity)Activity).GenerateFragments(0);

            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutWeedListClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId));
		}

		void NematodeIcon_Click()
		{
			SaveWeatherValues();

            ViewModelBag.CurrentFieldReport = fieldReport;
			((FieldReportActivity)Activity).nematodeList = true;
			((FieldReportActivity)Activity).GenerateFragments(0);

			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutNematodeListClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId));
		}

		void DiseaseIcon_Click()
		{
			SaveWeatherValues();
            ViewModelBag.CurrentFieldReport = fieldReport;
			((FieldReportActivity)Activity).diseaseList = true;
			((FieldReportActivity)Activity).GenerateFragments(0);

			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutDiseaseListClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId));
		}

		void InsectIcon_Click()
		{
			SaveWeatherValues();

			ViewModelBag.CurrentFieldReport = fieldReport;
			((FieldReportActivity)Activity).insectList = true;
			((FieldReportActivity)Activity).GenerateFragments(0);

			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutInsectListClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId));
		}

		/// <summary>
		/// The analytics event depends on whether recommendations already exist. The product
		/// application context is set to Report before the host switches screens.
		/// </summary>
		void ProductRec_Click()
		{
			if (fieldReport.PesticideRecs.Any())
			{
				FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutOpenRecommendationWoNotPresent(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, ViewModelBag.ProductApplicationDetailsId));
			}
			else
			{
				FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutNewRecommendationLaunched(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, ViewModelBag.ProductApplicationDetailsId));
			}

			SaveWeatherValues();

            ViewModelBag.ProductApplicationContext = ProductAppContexts.Report;
            ViewModelBag.CurrentFieldReport = fieldReport;
			((FieldReportActivity)Activity).productApp = true;
			((FieldReportActivity)Activity).GenerateFragments(0);
		}

		/// <summary>
		/// The dates dialog is reused, but its crop id, activity and close callback are refreshed
		/// on each tap. The isShowing guard blocks a double open and its analytics event.
		/// </summary>
		void Dates_Click()
		{
			if (datesDialog == null)
			{
				datesDialog = new DialogFragmentReportDates();
			}
			datesDialog.CodeCropId = fieldDetails.ActualCropId ?? fieldDetails.IntendedCropId ?? 0;
			datesDialog.CurrentActivity = Activity;
			datesDialog.OnClose = () => { fieldReport.ReportChanged = true; ReportChanged(); };

			if (!datesDialog.isShowing)
			{
				datesDialog.Show(Activity.FragmentManager, "dialog");
				datesDialog.isShowing = true;

				FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutKeyDatesTapped(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId));
			}
		}

		void CropData_Click()
		{
			SaveWeatherValues();
            ViewModelBag.CurrentFieldReport = fieldReport;
			((FieldReportActivity)Activity).cropData = true;
			((FieldReportActivity)Activity).GenerateFragments(0);
		}

		/// <summary>
		/// The delete depends on the host's isNew flag, not this fragment's. The report row and its
		/// folder go together. The ActivityHelper caches are cleared in every case.
		/// </summary>
		void DeleteOnCancelIfNew()
		{
			if (((FieldReportActivity)Activity).isNew)
			{
				fieldReport.Delete();
				MobileFileManager.DeleteReportFolder(ViewModelBag.FarmMasterId, ViewModelBag.FieldDetailId, fieldReport.Sys_Row_Id);
			}
			ActivityHelper.fieldScoutCropStage = null;
			ActivityHelper.fieldScoutComments = null;
		}

		/// <summary>
		/// Emails a link for this one report. The subject joins the farm or grower name, the field
		/// name and the report date (or now), formatted as abbreviated weekday, abbreviated month
		/// with a period, and two-digit day.
		/// </summary>
		private void EmailReport()
		{
			ReportUrlGenerator.SendReportEmail(Context, new ReportUrlGenerator.ReportEmailObject[]
			{
				 new ReportUrlGenerator.ReportEmailObject
				 {
					 ReportId = fieldReport.Id,
					 FieldId = ViewModelBag.FieldDetailId
				 }
			},
			FarmMaster.GetFarmOrGrowerName(ViewModelBag.FarmMasterId) + " - " + fieldDetails.Name + " - " + (fieldReport.Date ?? DateTime.Now).ToString("ddd, MMM. dd"));

			FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutEmailReport(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId));
		}

		/// <summary>
		/// Once the report is flagged as changed, the newReport item is removed from the stored
		/// menu, but only when a menu has been stored.
		/// </summary>
		void ReportChanged()
		{
			if (fieldReport.ReportChanged && menu != null)
			{
				menu.RemoveItem(Resource.Id.newReport);
			}
		}

		/// <summary>
		/// Copies every editable screen value into the report, DisplayValue2 included, and persists
		/// it with Update. Every child screen calls this before switching, so the child and the
		/// next Refresh see the current edits.
		/// </summary>
		void SaveWeatherValues()
		{
			fieldReport.Comments = view.FindViewById<TextView>(Resource.Id.reportCommentsText).Text;
			fieldReport.Weather = weatherControl.weatherData.Condition;
			fieldReport.AirTempUnits = weatherControl.TempUnit;
			fieldReport.AirTemp = weatherControl.weatherData.AvgTemp;
			fieldReport.WindSpeed = weatherControl.weatherData.WindSpeed;
			fieldReport.WindSpeedUnits = weatherControl.WindUnit;
			fieldReport.WindDirection = weatherControl.weatherData.WindDirection16Pt;
			fieldReport.Humid = weatherControl.weatherData.AvgHumidity;
			fieldReport.Date = weatherControl.date;
			fieldReport.CropId = fieldDetails.ActualCropId ?? fieldDetails.IntendedCropId ?? 0;
			fieldReport.Stage = txtCropStage.Text;
            fieldReport.DisplayValue2 = txtCropStage.Text;
			fieldReport.GeneralAppearance = txtCropCondition.Text;
			fieldReport.Update();
		}

		/// <summary>
		/// Computes two access levels for the current account, crop year, farm, company and field.
		/// When the first is not Allow, the main layout is made read-only. Work order access is
		/// checked only when the farm grants it; otherwise it is NoAccess. CurrentFarm must be
		/// loaded before this runs.
		/// </summary>
		void VerifyAccessType()
		{
			authorizationManager = new AuthorizationManager();
			accessType = authorizationManager.CheckAccountAndResourceAccess(9, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0, ViewModelBag.FieldDetailId);
            if (accessType != AccessType.Allow)
			{
				ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.LinearLayout1));
			}
			if (ViewModelBag.CurrentFarm ?.GetWorkOrderAccess()??false)
			{
				accessTypeForWorkOrder = authorizationManager.CheckAccountAndResourceAccess(18, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0, ViewModelBag.FieldDetailId);
			}
			else
			{
				accessTypeForWorkOrder = AccessType.NoAccess;
			}
		}

		/// <summary>
		/// The photo is written to a file named with a new GUID plus ".jpg" in dir, exposed through
		/// the app's FileProvider authority. The result comes back to OnActivityResult as request
		/// 0, which reads the same TempFile.
		/// </summary>
		private void TakePhotoAsync(string dir)
		{
			var intent = new Intent(MediaStore.ActionImageCapture);
			BitmapUtils.TempFile = new File(dir, string.Format("{0}.jpg", System.Guid.NewGuid()));

			intent.PutExtra(MediaStore.ExtraOutput, AndroidX.Core.Content.FileProvider.GetUriForFile(Activity, $"{Activity.PackageName}.fileprovider", BitmapUtils.TempFile));
			StartActivityForResult(intent, 0);
		}
		/// <summary>
		/// Called from the permission flow with the granted permission name. Camera continues to
		/// capture, and the first media storage permission continues to the gallery pick.
		/// </summary>
		public void onAllowPermission(string permissions)
		{
			if (permissions.Equals(Android.Manifest.Permission.Camera))
			{
				TakePhotoAsync(PhotoProcessUtil.CacheDir);
			}
			if (permissions.Equals(PermissionHelper.PermissionMediaStorage[0]))
			{
				SelectPhoto();
			}
		}

		private void GenerateIcons()
		{
			var height2 = AndroidUtility.ConvertDpToPixels(Resources, 90);
			var width2 = AndroidUtility.ConvertDpToPixels(Resources, 40);

			// The Mitevex theme tints the icons with the main color, and other themes use the
			// secondary color. The same color also filters both photo buttons.
			if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
			{
				imageColor = new Color(ContextCompat.GetColor(Activity, Resource.Color.ior_MITEVEXMainColor));
			}
			else
			{
				imageColor = new Color(ContextCompat.GetColor(Activity, Resource.Color.ior_MITEVEXSecondaryColor));
			}
			
			ivPlants.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.plant).ToString(), Resource.Color.ior_MITEVEXMainColor, null, imageColor));
			ivSoil.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.soil).ToString(), Resource.Color.ior_MITEVEXMainColor, null, imageColor));
			ivRoots.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.roots).ToString(), Resource.Color.ior_MITEVEXMainColor, null, imageColor));
			ivDates.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.calendar).ToString(), Resource.Color.ior_MITEVEXMainColor, null, imageColor));
			ivWeeds.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.weed).ToString(), Resource.Color.ior_MITEVEXMainColor, null, imageColor));
			ivInsects.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.insect).ToString(), Resource.Color.ior_MITEVEXMainColor, null, imageColor));
			ivDiseases.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.disease).ToString(), Resource.Color.ior_MITEVEXMainColor, null, imageColor));
			ivNematodes.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.nematode).ToString(), Resource.Color.ior_MITEVEXMainColor, null, imageColor));
			ivCropData.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.plant).ToString(), Resource.Color.ior_MITEVEXMainColor, null, imageColor));
			ivAddWorkOrder.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, ((char)TabsFontIconSymbols.task).ToString(), Resource.Color.ior_MITEVEXMainColor, null, imageColor));

			ibAddPic.SetColorFilter(imageColor, PorterDuff.Mode.SrcAtop);
			ibAttachPic.SetColorFilter(imageColor, PorterDuff.Mode.SrcAtop);
		}
		/// <summary>
		/// Acts only with Allow access. A locked field shows an alert. Otherwise work order access
		/// decides between creating a work order and opening the product recommendation screen.
		/// </summary>
		private void OpenRecommendation()
        {
			if (accessType == AccessType.Allow)
			{
				if (!isViewLocked)
				{
					if (accessTypeForWorkOrder== AccessType.Allow)
					{
                        OpenCreateWorkOrder();
					}
					else
					{
                        ProductRec_Click();
					}
				}
				else
				{
					ActivityHelper.ShowAlertDialog(Activity, null, FieldTranslationHelper.TranslateFieldString("fieldLocked", Context), FieldTranslationHelper.TranslateFieldString("fieldLockedWarning", Context));
				}
            }
          
		}

		/// <summary>
		/// The work order field list is reset to just the current field before the spraying work
		/// order type dialog opens for this report.
		/// </summary>
		private void OpenCreateWorkOrder()
        {
			ViewModelBag.workOrderFieldIds = new List<int>();
			ViewModelBag.workOrderFieldIds.Add(ViewModelBag.FieldDetailId);
            ActivityHelper.SpawnDialogFragmentWorkOrderType(Activity, (int)WorkOrderOperationType.SPRAYING, ViewModelBag.FieldReportId);
		}

        /// <summary>
        /// Rebuilds the adapter from the current work orders and the report's recommendations on
        /// each ReBind.
        /// </summary>
        private void SetWorkOrderList()
        {
			chemicalWorkOrders = GetAllWorkOrdersForPesticide();
            lvWorkOrders.Adapter = new RecommendationWorkOrderAdapter(Activity, chemicalWorkOrders, fieldReport.PesticideRecs, ReceivedEditButtonClick, AccessType.Allow , true);
        }

      	/// <summary>
      	/// Loads the grouped work orders tied to the current report and crop year and loads
      	/// pesticides for each one it keeps. It also decides whether the list is visible.
      	/// </summary>
      	private List<WorkOrderSummaryViewModel> GetAllWorkOrdersForPesticide()
        {
            var workOrders = new List<WorkOrderSummaryViewModel>();
            var workOrdersList = WorkOrderSummaryViewModel.GroupWorkOrders(WorkOrderSummaryViewModel.GetAllWorkOrdersByFieldReportId(ViewModelBag.CropYear, ViewModelBag.FieldReportId));

            foreach (var item in workOrdersList)
            {
				if (item.TskType == "W" )
				{
					if (accessTypeForWorkOrder == AccessType.NoAccess)
						break;
				}
                item.GetPesticides();
                workOrders.Add(item);
            }
			// The list stays visible when there is at least one work order or one recommendation,
			// and is hidden otherwise.
			if(workOrders.Count>0 || fieldReport?.PesticideRecs?.Count>0)
            {
				lvWorkOrders.Visibility = ViewStates.Visible;
			}
			else
            {
				lvWorkOrders.Visibility = ViewStates.Gone;
			}
            return workOrders;
        }

		/// <summary>
		/// A work order row opens its current session in FieldTaskActivity for the account, passing
		/// the session and report ids.
		/// </summary>
		private void lvWorkOrders_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
			if (e.Position < (chemicalWorkOrders?.Count ?? 0))
			{
				var session = MultiSessionWOHelper.GetCurrentSession(chemicalWorkOrders[e.Position].OperationGroupId, ViewModelBag.AccountId);
				if (session != null)
				{
					SessionViewModel sessionViewModel = new SessionViewModel();
					sessionViewModel.Get(session.Item1);
					if (sessionViewModel != null)
					{
						Intent intent = new Intent(Activity, typeof(FieldTaskActivity));
						intent.PutExtra("SessionID", sessionViewModel.ID);
						ViewModelBag.FieldDetailId = sessionViewModel.FldId;
						// A "W" session gathers every field of its work order group with the same
						// status. Otherwise the session's field is appended to the existing shared
						// list.
						if (sessionViewModel.TskType == "W")
						{
							ViewModelBag.workOrderFieldIds = SessionViewModel.GetAllFieldIdsByWorkOrderGroupIdAndStatus(sessionViewModel.WorkOrderGroupId, sessionViewModel.StsId, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, sessionViewModel.FldId);
						}
                        else
                        {
							ViewModelBag.workOrderFieldIds.Add(sessionViewModel.FldId);
						}
						intent.PutExtra("FieldReportId", ViewModelBag.FieldReportId);

						StartActivity(intent);
					}
				}
			}
            else
            {
                ProductRec_Click();
			}
        }

		private void ReceivedEditButtonClick(LinearLayout image)
        {
            Activity.OpenContextMenu(image);
        }

       /// <summary>
       /// Called on each resume. Approval is looked up only with field approval access. A locked
       /// field greys the add-work-order icon; otherwise the icon is white.
       /// </summary>
       public  void CheckForViewLocked()
		{
			  if (HasFieldApprovalAccess == true)
			  {
				isViewLocked = FieldAuditViewModel.HasApproval(ViewModelBag.FieldDetailId, ViewModelBag.CropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.AccountAccessName);
				  if (isViewLocked)
				  {
					ivAddWorkOrder.SetColorFilter(Color.SlateGray, PorterDuff.Mode.SrcIn);
				  }
				  else
				  {
					ivAddWorkOrder.SetColorFilter(Color.White, PorterDuff.Mode.SrcIn);
				  }
			  }
            else
            {
				isViewLocked = false;
				ivAddWorkOrder.SetColorFilter(Color.White, PorterDuff.Mode.SrcIn);
			}
        }

        /// <summary>
        /// Internal so the host can raise the location alert. The cross icon calls it with false to
        /// hide the alert.
        /// </summary>
        internal void ShowLocationWarning(bool isShow)
        {
            if(isShow)
				llLocationAlert.Visibility = ViewStates.Visible;
            else
                llLocationAlert.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// The report is parked before an image pick that allows multiple selection. The result
        /// comes back as request 2001, and a toast appears when no app can handle the pick.
        /// </summary>
        void SelectPhoto()
		{
			ViewModelBag.CurrentFieldReport = fieldReport;
			Intent intent = new Intent();
			intent
				.SetAction(Intent.ActionPick)
				.PutExtra(Intent.ExtraAllowMultiple, true);

			var uri = Android.Net.Uri.Parse(PhotoProcessUtil.CacheDir);
			intent.SetDataAndType(uri, "image/*");
			if (intent.ResolveActivity(Activity.PackageManager) != null)
			{
				StartActivityForResult(intent, 2001);
			}
			else
			{
				Toast.MakeText(Activity, Activity.GetString(Resource.String.errorMessageCantPickPhoto), ToastLength.Short).Show();
			}
		}
	}
}
