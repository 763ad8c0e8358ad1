/*
 * Provides a generic dialog that lists tank-mix groups in a RecyclerView and lets the user pick
 * one or hide one; subclasses choose the adaptor type. OnCreateView builds the layout and header,
 * and the list is bound later, once, on the first OnResume after a short delay. Bind calls
 * CreateAdaptor, which must assign adapter, then wires click and hide events and an
 * ItemTouchHelper. Hiding asks for confirmation, records the hide on TankMixGroup and reloads the
 * list from the group's ordering.
 */
using Mitevex.Core;
using Mitevex.Core.Interfaces;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AndroidX.RecyclerView.Widget;
using Xamarin.Forms.Platform.Android;
using Android.Views.InputMethods;
using Mitevex.Droid.Activities.CRMNotes;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    public abstract class DialogFragmentTankMix<G, T, E> : MitevexDialogFragment where G : ITankMixGroup<T, E> where T : ITankMixViewModel<E> where E : IMaterialTankMix
    {
        /// <summary>
        /// context, TankMixGroup and OnTankMixClicked must be set before the first resume, since
        /// Bind uses all three.
        /// </summary>
        public Android.App.Activity context;
        public G TankMixGroup;
        public Action<T> OnTankMixClicked;
        public Action OnTankMixHidden;
        public string Title;

        protected TankMixAdaptor<G, T, E> adapter;

        private RecyclerView rvTankMix;
        private View view;
        protected View headerView;

        public abstract void CreateAdaptor(List<T> values);

        [Obsolete]
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ActivityHelper.setTitle(Dialog.Window, Title);
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);
            view = inflater.Inflate(Resource.Layout.dialog_tankmixcategory, container, true);

            headerView = inflater.Inflate(Resource.Layout.tankmix_header, container, true);
            // Subclasses get the header before it is inserted as the first child of the dialog's
            // children layout.
            OnHeaderCreated();
            
            var layout = view.FindViewById<LinearLayout>(Resource.Id.children);           

            // insert into main view
            layout.AddView(headerView, 0);

            rvTankMix = view.FindViewById<RecyclerView>(Resource.Id.rvListView);      

            ActivityHelper.HookUpButton(view, Cancel, Resource.Id.btn_dismiss);

            return view;
        }

        [Obsolete]
        private void Bind()
        {
            var values = new List<T>();

            foreach (var item in TankMixGroup.GroupsOrderedByFrequencyAndApplication)
            {
                values.Add(item);
            }

            CreateAdaptor(values);
            // These subscriptions need adapter to exist, which is why CreateAdaptor runs first.
            adapter.OnTankMixClicked += OnTankMixClicked;
            adapter.OnTankMixHidden += OnTankMixHideSelected;
            rvTankMix.SetLayoutManager(new LinearLayoutManager(context, LinearLayoutManager.Vertical, false));
            rvTankMix.SetItemAnimator(new DefaultItemAnimator());
            rvTankMix.SetAdapter(adapter);
            ItemTouchHelper.Callback callback = new TankMixTouchHelperCallback(Activity, adapter, adapter);
            var touchHelper = new ItemTouchHelper(callback);
            touchHelper.AttachToRecyclerView(rvTankMix);
            // The decoration draws through the touch callback's OnDraw, so the callback and the
            // decoration share one drawing routine.
            rvTankMix.AddItemDecoration(new SimpleItemDecoration(context, ((TankMixTouchHelperCallback)callback).OnDraw));
        }

        /// <summary>
        /// Keeps Bind from running again on a later resume, which would create a second adaptor and
        /// touch helper.
        /// </summary>
        private bool isFirstTime = true;

        public override async void OnResume()
        {
            base.OnResume();
            if (isFirstTime)
            {
                isFirstTime = false;
                // Bind runs about 100 ms after the first resume, in the continuation of this async
                // void method.
                await Task.Delay(100);
                Bind();
            }
        }

        private void ReBind()
        {
            var values = new List<T>();

            foreach (var item in TankMixGroup.GroupsOrderedByFrequencyAndApplication)
            {
                values.Add(item);
            }
            // rebind
            adapter.Items = values;
            adapter.NotifyDataSetChanged();
        }

        [Obsolete]
        public override void OnPause()
        {
            base.OnPause();
            Dismiss();
        }

        [Obsolete]
        private void Cancel(object sender, EventArgs e)
        {
            Dismiss();
        }

        [Obsolete]
        public void TankMixSelected(object obj, AdapterView.ItemClickEventArgs args)
        {
            // Rebuilds the same ordered list so the clicked position maps to the group shown at
            // that row.
            var values = new List<T>();

            foreach (var item in TankMixGroup.GroupsOrderedByFrequencyAndApplication)
            {
                values.Add(item);
            }

            OnTankMixClicked?.Invoke(values[args.Position]);
            Dismiss();
        }

        [Obsolete]
        private void OnTankMixHideSelected(T tankMixToBeHidden)
        {
            // Both answers end in ReBind, so the list matches the group when the prompt closes,
            // whether the group was hidden or not.
            ActivityHelper.ShowYesNoAlertDialog(
                this.context,
                () =>
                {
                    // save hide rate
                    TankMixGroup.HideGroupWithRate(tankMixToBeHidden);
                    // OnTankMixHidden is invoked without a null check, so it must be set before a
                    // hide is confirmed.
                    OnTankMixHidden.Invoke();
                    ReBind();
                },
                () => ReBind(),
                GetString(Resource.String.delete),
                GetString(Resource.String.tankmix_hide));
        }

        public virtual void OnHeaderCreated()
        {            
        }
    }
}
