/*
 * Lists the saved collection forms of one form type for the current crop, opens a tapped form or a
 * blank one in PlantDataFormQuestionsActivity, and deletes the checked forms after the user
 * confirms. SetAdapter rebuilds the view model and the adapter from storage. It runs when the view
 * is created, when the host passes new crop values, and when the questions activity returns Ok.
 * Checkbox changes reported by the adapter, and this fragment becoming visible or hidden, decide
 * whether the root shows its add and delete buttons. DialogShown(true) is sent before a tapped
 * form is opened, and DialogShown(false) when the result comes back.
 */
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.Plant;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Droid.Activities.PlantSurvey
{
    public class PlantDataMultipleSelectQuestionsFragment : PlantDataCollectionAdapter.BasePlantDataFragment
    {
        /// <summary>
        /// The request code that OnActivityResult checks; both opening a form and adding a new one
        /// use it.
        /// </summary>
        private const int MULTI_SCREEN_REQUEST_CODE = 2004;

        /// <summary>
        /// Given to the view model and sent to the questions activity as FORM_TYPE_ID.
        /// </summary>
        private readonly int _formTypeId;

        private ListView lvQuestions;
        private PlantDataFormViewModel viewModel;
        private PlantDataFormsAdapter adapter;

        public PlantDataMultipleSelectQuestionsFragment(PermanentCropViewModel crop, int typeId, int formTypeId,
            long selectedVineId, AccessType accessType, PlantDataCollectionAdapter.IAdapterRoot root)
            : base(crop, typeId, selectedVineId, accessType, root)
        {
            _formTypeId = formTypeId;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.plant_survey_observation_collection_forms_grid, container,
                false);
            lvQuestions = view.FindViewById<ListView>(Resource.Id.lvQuestions);

            // Resolves the theme's ListGridColor attribute and uses its data as an ARGB colour for
            // the list divider.
            var typedValue = new TypedValue();
            Context.Theme.ResolveAttribute(Resource.Attribute.ListGridColor, typedValue, true);
            var resourceId = typedValue.Data;
            lvQuestions.Divider = new ColorDrawable(new Android.Graphics.Color(resourceId));
            // The divider height is the scaled density cast to int. For example, a density of 3.0
            // gives 3 px, and 2.625 truncates to 2 px.
            lvQuestions.DividerHeight = (int)Context.Resources.DisplayMetrics.ScaledDensity;
            SetAdapter();

            return view;
        }

        /// <summary>
        /// Only the crop and vine are kept here; the responses argument is not used before the list
        /// reloads.
        /// </summary>
        public override void UpdateFragmentValues(PermanentCropViewModel crop, long selectedVineId, List<ObservationResponseViewModel> responses)
        {
            permanentCrop = crop;
            _selectedVineId = selectedVineId;
            SetAdapter();
        }

        public override bool UserVisibleHint
        {
            get => base.UserVisibleHint;
            // When the fragment becomes visible, add is always shown and delete only if some form
            // is checked. When it is hidden, both buttons are hidden.
            set
            {
                base.UserVisibleHint = value;

                if (value)
                {
                    // Adapter is null before OnCreateView; delete stays hidden until it exists.
                    _root.SetVisibilityStatus(adapter != null && adapter.Items.Any(x => x.Selected),
                        Resource.Id.btnPlantDataCollectionGridDelete);
                    _root.SetVisibilityStatus(true, Resource.Id.btnPlantDataCollectionGridAdd);
                }
                else
                {
                    _root.SetVisibilityStatus(false, Resource.Id.btnPlantDataCollectionGridDelete,
                        Resource.Id.btnPlantDataCollectionGridAdd);
                }
            }
        }

        public override void OnStart()
        {
            base.OnStart();
            // Subscribed in OnStart and removed in OnStop, so the handler is attached exactly once
            // while the fragment is started.
            lvQuestions.ItemClick += LvQuestionsOnItemClick;
        }

        public override void OnStop()
        {
            base.OnStop();
            lvQuestions.ItemClick -= LvQuestionsOnItemClick;
        }

        private void LvQuestionsOnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            _root.DialogShown(true);
            var intent = new Intent(Context, typeof(PlantDataFormQuestionsActivity));
            intent.PutExtra("PERMANENT_CROP_ID", permanentCrop.ID);
            intent.PutExtra("FORM_TYPE_ID", _formTypeId);
            // The form id is read from the list's current adapter at the tapped position.
            intent.PutExtra("COLLECTION_FORM_ID", ((PlantDataFormsAdapter)lvQuestions.Adapter).Items[e.Position].Id);
            StartActivityForResult(intent, MULTI_SCREEN_REQUEST_CODE);
        }

        /// <summary>
        /// Does the same as opening a tapped form but sends no COLLECTION_FORM_ID extra and does
        /// not call DialogShown(true).
        /// </summary>
        public void AddNew()
        {
            var intent = new Intent(Context, typeof(PlantDataFormQuestionsActivity));
            intent.PutExtra("PERMANENT_CROP_ID", permanentCrop.ID);
            intent.PutExtra("FORM_TYPE_ID", _formTypeId);
            StartActivityForResult(intent, MULTI_SCREEN_REQUEST_CODE);
        }

        public void DeleteSelected()
        {
            var deleteDialogBuilder = new AlertDialog.Builder(Activity);
            deleteDialogBuilder.SetMessage(GetString(Resource.String.DeleteMessage));
            deleteDialogBuilder.SetPositiveButton(GetString(Resource.String.PlantSurveyObservationForm_Delete_SelectedForms),
                (a, b) =>
                {
                    // ToList takes a snapshot, so removing from adapter.Items inside the loop does
                    // not break the enumeration. Each form's answers are deleted through the view
                    // model before its row is dropped.
                    foreach (var item in adapter.Items.Where(x => x.Selected).ToList())
                    {
                        viewModel.DeleteAnswers(item);
                        adapter.Items.Remove(item);
                        adapter.NotifyDataSetChanged();
                    }

                    // The delete button is hidden here only once no forms remain.
                    if (!adapter.Items.Any())
                    {
                        _root.SetVisibilityStatus(false, Resource.Id.btnPlantDataCollectionGridDelete);
                    }
                });
            deleteDialogBuilder.SetNegativeButton(GetString(Resource.String.DeleteDialogButtonNegative), (a, b) => { });

            // SetFont is applied to the dialog returned by Show.
            ActivityHelper.SetFont(deleteDialogBuilder.Show());
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            View.RequestFocus();

            if (requestCode == MULTI_SCREEN_REQUEST_CODE)
            {
                _root.DialogShown(false);

                // Only an Ok result reloads; any other result keeps the current list and its
                // checkmarks.
                if (resultCode == (int)Android.App.Result.Ok)
                {
                    SetAdapter();
                }
            }
        }

        private void SetAdapter()
        {
            // A null CmpId becomes 0.
            viewModel = new PlantDataFormViewModel(permanentCrop.ID, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault(), _formTypeId, true);
            // The adapter shares viewModel.Forms, so the rows removed in DeleteSelected also leave
            // the view model's list.
            adapter = new PlantDataFormsAdapter(viewModel.Forms, Activity, CheckboxSelected);
            lvQuestions.Adapter = adapter;
        }

        private void CheckboxSelected()
        {
            // Called by the adapter after each checkbox change.
            _root.SetVisibilityStatus(adapter.Items.Any(x => x.Selected), Resource.Id.btnPlantDataCollectionGridDelete);
        }
    }
}
