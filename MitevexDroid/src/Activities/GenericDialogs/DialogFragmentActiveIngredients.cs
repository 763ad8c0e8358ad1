/*
 * Shows a read-only list of active ingredients in a dialog, optionally with a concentration
 * column, and closes on its dismiss button. The list, the column flag and the title are written to
 * the saved state, the list as JSON. They are read back before the view is built, so a recreated
 * dialog shows the same content.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Mitevex.Core;
using Mitevex.Droid.Activities.Adaptors;

using AndroidX.RecyclerView.Widget;

using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    public class DialogFragmentActiveIngredients : MitevexDialogFragment
    {
        private List<ActiveIngridientViewModel> _ingredients;
        private bool _showConcentration;
        public string Title { get; set; }

        private View _view;
        private Button _dismiss;

        /// <summary>
        /// Used when the platform recreates the fragment; the empty list is then replaced from
        /// saved state in OnCreateView.
        /// </summary>
        public DialogFragmentActiveIngredients()
        {
            _ingredients = new List<ActiveIngridientViewModel>();
        }

        public DialogFragmentActiveIngredients(List<ActiveIngridientViewModel> ingredients, bool showConcentration)
        {
            _ingredients = ingredients;
            _showConcentration = showConcentration;
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            var json = JsonConvert.SerializeObject(_ingredients);
            outState.PutString("_ingredients", json);
            outState.PutBoolean("_showConcentration", this._showConcentration);
            outState.PutString("Title", this.Title);
        }

        /// <summary>
        /// With no saved state, the fields keep what a constructor set. With saved state, every
        /// field is overwritten, including the list deserialized from the JSON string that
        /// OnSaveInstanceState wrote.
        /// </summary>
        private void RestoreState(Bundle savedInstanceState)
        {
            if (null != savedInstanceState)
            {
                this._ingredients =
                    JsonConvert.DeserializeObject<List<ActiveIngridientViewModel>>(
                        savedInstanceState.GetString("_ingredients"));
                this._showConcentration = savedInstanceState.GetBoolean("_showConcentration");
                this.Title = savedInstanceState.GetString("Title");
            }

        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Restoring first matters because the title set below and the list handed to the
            // adapter both come from the restored fields.
            RestoreState(savedInstanceState);

            base.OnCreateView(inflater, container, savedInstanceState);

            ActivityHelper.setTitle(Dialog.Window, this.Title);
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);
            FAService.GetGASInstance().Track_App_Page(Title);
            _view = inflater.Inflate(Resource.Layout.fragment_active_ingredient_menu, container, true);

            var myList = _view.FindViewById<RecyclerView>(Resource.Id.list);
            myList.SetLayoutManager(new LinearLayoutManager(inflater.Context, LinearLayoutManager.Vertical, false));
            myList.SetAdapter(new IngredientListAdapter(_ingredients, _showConcentration));
            var dividerItemDecoration = new DividerItemDecoration(inflater.Context, DividerItemDecoration.Vertical);
            // The divider uses the divider colour resource instead of the default divider
            // drawable.
            dividerItemDecoration.Drawable = new Android.Graphics.Drawables.ColorDrawable(new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(inflater.Context, Resource.Color.divider)));
            myList.AddItemDecoration(dividerItemDecoration);

            _dismiss = ActivityHelper.HookUpButton(_view, (sender, e) => Dismiss(), Resource.Id.btn_dismiss);

            var lblConcentration = _view.FindViewById<TextView>(Resource.Id.header_concentration);
            var lblEpaNumber = _view.FindViewById<TextView>(Resource.Id.header_epanumber);
            // With the concentration column visible, the EPA number header is centred; without it,
            // the header moves to the end edge.
            if (_showConcentration)
            {
                lblConcentration.Visibility = ViewStates.Visible;
                lblEpaNumber.Gravity = GravityFlags.Center;
            }
            else
            {
                lblConcentration.Visibility = ViewStates.Gone;
                lblEpaNumber.Gravity = GravityFlags.End;
            }

            return _view;
        }
           
    }
}
