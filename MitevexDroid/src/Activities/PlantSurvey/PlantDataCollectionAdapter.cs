/*
 * Serves a caller-supplied list of plant data tab fragments to a view pager and passes host
 * actions on to them. Broadcast actions, such as distance flags, new crop values, split-row resets
 * and saving answers, loop over the list and often filter it by fragment type. Per-tab actions
 * index the list with the pager's current position and do nothing when that tab is of another
 * type. Tabs reach their host through IAdapterRoot and keep shared state in the abstract base
 * fragment.
 */
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using AndroidX.Fragment.App;
using Java.Lang;

namespace Mitevex.Droid.Activities.PlantSurvey
{
    public class PlantDataCollectionAdapter : FragmentPagerAdapter
    {
        List<BasePlantDataFragment> _tabs;

        public PlantDataCollectionAdapter(System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public PlantDataCollectionAdapter(FragmentManager fm, List<BasePlantDataFragment> tabs) : base(fm)
        {
            this._tabs = tabs;
        }

        public override int Count => _tabs.Count;

        public override Fragment GetItem(int position)
        {
            return _tabs[position];
        }

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            // A null title is shown as an empty tab label.
            return new Android.Text.SpannableString(_tabs[position].Title ?? string.Empty);
        }

        public void UpdateDistanceParameters(bool isGpsValid, bool isDistanceValid)
        {
            foreach (var fragment in _tabs)
            {
                fragment.UpdateDistanceParameters(isGpsValid, isDistanceValid);
            }
        }

        public void UpdateFragmentsWithNewValues(PermanentCropViewModel crop, long selectedVineId, Dictionary<ObservationTypeViewModel, List<ObservationResponseViewModel>> observationResponses, IAdapterRoot root)
        {
            foreach (var tab in _tabs)
            {
                if(tab is PlantDataObservationGridFragment)
                {
                    var observationGridFragment = (PlantDataObservationGridFragment)tab;
                    var id = observationGridFragment.currentObservationType.Id;
                    // Each observation grid tab is matched to its dictionary entry by observation
                    // type Id and receives that entry's responses; Keys and ElementAt enumerate
                    // the same dictionary in the same order, so the index lines up. Question tabs
                    // get null responses, and other tab types are left untouched.
                    var index = observationResponses.Keys.ToList().FindIndex(x => x.Id == id);
                    tab.UpdateFragmentValues(crop, selectedVineId, observationResponses.ElementAt(index).Value);
                }
                else if(tab is PlantDataMultipleSelectQuestionsFragment)
                {
                    tab.UpdateFragmentValues(crop, selectedVineId, null);
                }
                else if(tab is PlantDataSingleSelectQuestionsFragment)
                {
                    tab.UpdateFragmentValues(crop, selectedVineId, null);
                }
            }
        }

        public void RestSplitRowSelection()
        {
            foreach (var pickGridFragment in _tabs.OfType<VineDataPickGridFragment>())
            {
                pickGridFragment.ResetSplitRowSelection();
            }
        }

        public bool SaveAnswers()
        {
            // Stops at the first single-select tab whose Save fails, leaving later tabs unsaved;
            // returns true when all succeed or there are none. Multiple-select tabs are not saved
            // here.
            foreach (var fragment in _tabs.OfType<PlantDataSingleSelectQuestionsFragment>())
            {
                if(!fragment.Save())
                {
                    return false;
                }
            }
            return true;
        }

        public void AskToSaveTab(int currentTab)
        {
            // The index is the pager's current tab; for a tab of another type this is a no-op, as
            // in AddNewForm and DeleteForm.
            var tab = _tabs[currentTab] as PlantDataSingleSelectQuestionsFragment;
            if (tab != null)
            {
                tab.TryToSaveTab();
            }
        }

        public void AddNewForm(int currentTab)
        {
            var tab = _tabs[currentTab] as PlantDataMultipleSelectQuestionsFragment;
            if (tab != null)
            {
                tab.AddNew();
            }
        }

        public void DeleteForm(int currentTab)
        {
            var tab = _tabs[currentTab] as PlantDataMultipleSelectQuestionsFragment;
            if (tab != null)
            {
                tab.DeleteSelected();
            }
        }

        public bool BackPressed(int currentTab)
        {
            // True means the current tab reports pending input; the editable fragment then asks
            // whether to save before leaving.
            return _tabs[currentTab].BackPressed();
        }

        /// <summary>
        /// Callbacks a tab uses to reach its host screen.
        /// </summary>
        public interface IAdapterRoot
        {
            void DialogShown(bool dialogShown);
            void SetVisibilityStatus(bool isVisible, params int[] list);
        }

        public abstract class BasePlantDataFragment : Fragment
        {
            public BasePlantDataFragment(PermanentCropViewModel crop, int typeId, long selectedVineId, AccessType accessType, IAdapterRoot root)
            {
                permanentCrop = crop;
                _typeId = typeId;
                _selectedVineId = selectedVineId;
                accessTypeForPermanentCropSurvey = accessType;
                _root = root;
            }

            protected PermanentCropViewModel permanentCrop;
            protected int _typeId;
            protected long _selectedVineId;
            protected readonly AccessType accessTypeForPermanentCropSurvey;
            protected IAdapterRoot _root;
            protected string distanceErrorString;
            /// <summary>
            /// Both flags start true and change only when the adapter pushes new values through
            /// UpdateDistanceParameters.
            /// </summary>
            protected bool isGpsValid = true;
            protected bool isDistanceValid = true;

            public string Title { get; set; }

            public virtual bool BackPressed()
            {
                // Base tabs report nothing pending, so they never trigger the save prompt.
                return false;
            }

            public virtual void UpdateFragmentValues(PermanentCropViewModel crop, long selectedVineId, List<ObservationResponseViewModel> responses) { }

            public void UpdateDistanceParameters(bool isGpsValid, bool isDistanceValid)
            {
                this.isGpsValid = isGpsValid;
                this.isDistanceValid = isDistanceValid;
            }

            protected bool IsWorkOrderInProgress()
            {
                // False only when the session task's status id is 2 and its end date falls on the
                // date of DateTime.MaxValue; any other combination counts as in progress.
                return !(ViewModelBag.CurrentSessionTask.StsId == 2
                         && ViewModelBag.CurrentSessionTask.EndDateTimeLocal.Date.Equals(System.DateTime.MaxValue.Date));
            }
        }
    }
}
