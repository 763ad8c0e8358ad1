/*
 * Shows the crop data questions for one field report inside FieldReportActivity and saves the
 * answers the user picks. On a fresh start, OnCreateView runs Init and then Bind. Init finds the
 * views, takes the current report from ViewModelBag or builds one from the stored id and crop
 * year, sets the title by orientation and checks access. Bind loads the questions of the first
 * parent question group with one answer per question and hands both lists to FieldCropDataAdapter.
 * Save reads the edited answers back from the adapter, writes those that have an option selected,
 * and pops the fragment. When restored from saved state, the fragment skips binding and instead
 * clears the activity's cropData flag and calls GenerateFragments(0).
 */
using System;
using System.Collections.Generic;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Field
{
	[Activity(Label = "@string/cropData", ParentActivity = typeof(FieldReportActivity), ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation)]
	public class FieldCropDataFragment : AndroidX.Fragment.App.Fragment, IFieldReport
	{
		public FieldCropDataFragment()
		{
		}

		public FieldCropDataFragment(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Report whose answers are loaded. Init sets it either to ViewModelBag.CurrentFieldReport
		/// or to a new model holding only FieldReportId and CropYear.
		/// </summary>
		private FieldReportViewModel fieldReport;
		/// <summary>
		/// Parallel to answers: answers[i] belongs to questions[i]. Both stay null when Bind finds
		/// no question group, and the adapter then receives null lists.
		/// </summary>
		private List<FieldReportQuestionViewModel> questions;
		private List<FieldReportQuestionAnswerViewModel> answers;

		private View view;
		private LinearLayout llParentLayout;
		private ListView lvCropData;

		private AuthorizationManager authorizationManager;
		private AccessType accessType;

		private IMenu menu;
		private MenuInflater inflater;
		private ImageView ivSave;
		private LinearLayout llOptions;

		private void Init()
		{
			llParentLayout = view.FindViewById<LinearLayout>(Resource.Id.fieldReportLayout);

			lvCropData = ActivityHelper.HookUpListView(view, this.lvCropData_ItemClick, null, Resource.Id.cropDataList);

			ivSave = view.FindViewById<ImageView>(Resource.Id.save);
			llOptions = view.FindViewById<LinearLayout>(Resource.Id.optionsLayout);

			if (ViewModelBag.CurrentFieldReport == null)
			{
				fieldReport = new FieldReportViewModel();
				fieldReport.Id = ViewModelBag.FieldReportId;
				fieldReport.CropYear = ViewModelBag.CropYear;
			}
			else
			{
				fieldReport = ViewModelBag.CurrentFieldReport;
			}

			// Portrait hides the options layout and uses the cropData title. Landscape shows it
			// and uses the noCrop title. Any other orientation value leaves both unchanged.
			if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
			{
				((FieldReportActivity)Activity).Title = GetString(Resource.String.cropData);
				llOptions.Visibility = ViewStates.Gone;
			}
			else if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
			{
				((FieldReportActivity)Activity).Title = Context.GetString(Resource.String.noCrop);
				llOptions.Visibility = ViewStates.Visible;
			}

			// Must run after view is assigned, because VerifyAccessType looks up fieldReportLayout
			// inside it.
			VerifyAccessType();
		}

		private void Bind()
		{
			// A null FieldReportViewId is passed as 0. Only the first returned group supplies
			// questions.
			List<FieldReportQuestionGroupViewModel> cropNutrientManagementGroup = FieldReportQuestionGroupViewModel.GetParentGroups(fieldReport.FieldReportViewId.GetValueOrDefault(), true);
			if (cropNutrientManagementGroup != null && cropNutrientManagementGroup.Count > 0)
			{
				questions = FieldReportQuestionViewModel.GetFieldReportQuestionsByGroupId(cropNutrientManagementGroup[0].Id, false);
				answers = new List<FieldReportQuestionAnswerViewModel>();

				// Every question gets exactly one entry, either its first stored answer or a blank
				// model, so list indexes stay aligned for the adapter.
				foreach (FieldReportQuestionViewModel n in questions)
				{
					List<FieldReportQuestionAnswerViewModel> answerList = FieldReportQuestionAnswerViewModel.GetByQuestionIdAndReportId(n.Id, fieldReport.Id);
					if (answerList != null && answerList.Count > 0)
					{
						answers.Add(answerList[0]);
					}
					else
					{
						answers.Add(new FieldReportQuestionAnswerViewModel());
					}
				}
			}

			// The save image is wired only for edit access, so it does nothing for read-only
			// users.
			if (accessType == AccessType.Edit)
			{
				ivSave.Click += (sender, e) =>
				{
					Save();
				};
			}

			SetListViewAdapter();
		}

		private void ReBind()
		{
			Bind();
		}

		private void Refresh()
		{
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			HasOptionsMenu = true;
			view = inflater.Inflate(Resource.Layout.FieldCropData, container, false);

			// On restore, the activity is told to rebuild its fragments, and the base view is
			// returned instead of the inflated layout. Init and Bind never run, so the fields stay
			// unset.
			if (savedInstanceState != null)
			{
				((FieldReportActivity)(object)Activity).cropData = false;

				((FieldReportActivity)(object)Activity).GenerateFragments(0);

				return base.OnCreateView(inflater, container, savedInstanceState);
			}
			else
			{
				Init();
				Bind();
				return view;
			}
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			if (savedInstanceState != null)
			{
				((FieldReportActivity)(object)Activity).cropData = false;

				((FieldReportActivity)(object)Activity).GenerateFragments(0);
			}
		}

		public override void OnStart()
		{
			base.OnStart();
		}

		public override void OnResume()
		{
			base.OnResume();

			Refresh();
		}

		public override void OnPause()
		{
			base.OnPause();
		}

		public override void OnDestroy()
		{
			// Makes the activity's field map layout visible again when this fragment goes away.
			base.OnDestroy();

			((FieldReportActivity)(object)Activity).llFieldMap.Visibility = ViewStates.Visible;
		}

		/// <summary>
		/// Menu items are addressed by position, so this relies on the item order in Save_Menu and
		/// Add_Previous_Next_Menu. In portrait, a non-edit user sees the save icon dimmed to alpha
		/// 100 of 255. In landscape, all three items are disabled and dimmed, and action_save is
		/// removed.
		/// </summary>
		public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
		{
			menu.Clear();
			base.OnCreateOptionsMenu(menu, inflater);

			this.menu = menu;
			this.inflater = inflater;

			if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
			{
				inflater.Inflate(Resource.Menu.Save_Menu, menu);

				menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Save));

				VerifyAccessType();

				if (accessType != AccessType.Edit)
				{
					menu.GetItem(0).Icon.SetAlpha(100);
				}
				else
				{
					menu.GetItem(0).Icon.SetAlpha(255);
				}
			}
			else if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
			{
				inflater.Inflate(Resource.Menu.Add_Previous_Next_Menu, menu);

				menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.IconCaretThinRight));
				menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Save));
				menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.IconCaretThinLeft));

				menu.GetItem(0).SetEnabled(false);
				menu.GetItem(1).SetEnabled(false);
				menu.GetItem(2).SetEnabled(false);

				menu.GetItem(0).Icon.SetAlpha(100);
				menu.GetItem(1).Icon.SetAlpha(100);
				menu.GetItem(2).Icon.SetAlpha(100);

				menu.RemoveItem(Resource.Id.action_save);
			}
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case Android.Resource.Id.Home:
					OnBackPressed();
					return true;
				case Resource.Id.action_save:
					Save();
					return true;
			}
			return base.OnOptionsItemSelected(item);
		}

		public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
		{
			// The activity declares orientation changes, so it is not recreated on rotation. This
			// handler therefore re-checks access and rebuilds the adapter so the adapter gets the
			// current accessType.
			base.OnConfigurationChanged(newConfig);

			VerifyAccessType();

			SetListViewAdapter();

			if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
			{
				((FieldReportActivity)Activity).Title = GetString(Resource.String.cropData);
			}
			else if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
			{
				((FieldReportActivity)Activity).Title = Context.GetString(Resource.String.noCrop);
			}
		}

		private void Save()
		{
			FieldCropDataAdapter adapter = ((FieldCropDataAdapter)lvCropData.Adapter);
			List<FieldReportQuestionAnswerViewModel> updatedAnswers = adapter.answers;
			// If any answer fails HasValidData, nothing is written and the fragment stays open.
			List<FieldReportQuestionAnswerViewModel> entriesMissingOptionSelection = updatedAnswers.FindAll(obj => !obj.HasValidData);

			if (entriesMissingOptionSelection != null && entriesMissingOptionSelection.Count == 0)
			{
				for (int i = 0; i < updatedAnswers.Count; i++)
				{
					// Answers with no OptionId are skipped. An answer with FieldReportId 0 has not
					// been stored yet: it is tied to ViewModelBag.CurrentFieldReport's id with
					// score 0 and inserted. Any other answer is updated.
					if (updatedAnswers[i].OptionId != null)
					{
						if (updatedAnswers[i].FieldReportId == 0)
						{
							updatedAnswers[i].FieldReportId = ViewModelBag.CurrentFieldReport.Id;
							updatedAnswers[i].Score = 0;

							updatedAnswers[i].Insert();
						}
						else
						{
							updatedAnswers[i].Update();
						}
					}
				}

				OnBackPressed();
			}
		}

		public void SetListViewAdapter()
		{
			// The adapter receives these same lists, and Save reads the edited answers back
			// through adapter.answers.
			lvCropData.Adapter = new FieldCropDataAdapter(Activity, questions, answers, accessType);
		}

		public void OnBackPressed()
		{
			// Hides the soft keyboard for this view, clears the activity's cropData flag, then
			// pops this fragment off the back stack.
			InputMethodManager inputManager = (InputMethodManager)Context.GetSystemService(Context.InputMethodService);
			inputManager.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
			((FieldReportActivity)(object)Activity).cropData = false;
			Activity.SupportFragmentManager.PopBackStack();
		}

		private void lvCropData_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
		}

		private void VerifyAccessType()
		{
			authorizationManager = new AuthorizationManager();
			// Access is checked for the Fields resource using account name, crop year, farm
			// master, company id (0 when null) and field detail id. A new manager is created on
			// every call.
			accessType = authorizationManager.CheckAccountAndResourceAccess((int)ResourceType.Fields, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), ViewModelBag.FieldDetailId);

			// Any result other than Edit puts the whole fieldReportLayout into read-only mode.
			if (accessType != AccessType.Edit)
			{
				view.FindViewById<LinearLayout>(Resource.Id.fieldReportLayout).SetViewForReadOnly();
			}
		}
	}
}
