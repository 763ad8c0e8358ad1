using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.DependencyServices
{
    /// <summary>
    /// Picks one field from a list of fields (by name); the choice goes back to ItemSelected as the
    /// field's id and crop year. The caller hands its activity in context, as the dialog may be
    /// built before the fragment is attached.
    /// </summary>
    public class DialogFragmentFieldList : DialogFragment
    {
        View view;
        ListView lvList;

        public Context context { get; set; }
        public string Title { get; set; }
        public List<FieldDetailLightViewModel> Items { get; set; }
        public Action<int, int> ItemSelected { get; set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.DialogFragmentGenericList, container, true);
            if (!string.IsNullOrEmpty(Title))
                Dialog?.Window?.SetTitle(Title);
            else
                Dialog?.Window?.RequestFeature(WindowFeatures.NoTitle);

            var names = (Items ?? new List<FieldDetailLightViewModel>()).Select(x => x.Name).ToArray();
            lvList = view.FindViewById<ListView>(Resource.Id.lvListSelection);
            lvList.Adapter = new ArrayAdapter<string>(context ?? Activity, Android.Resource.Layout.SimpleListItem1, names);
            lvList.ItemClick += FieldClicked;
            var dismiss = view.FindViewById<Button>(Resource.Id.dismiss);
            if (dismiss != null)
                dismiss.Click += (s, e) => Dismiss();
            var clear = view.FindViewById<Button>(Resource.Id.clear);
            if (clear != null)
                clear.Visibility = ViewStates.Gone;
            return view;
        }

        void FieldClicked(object sender, AdapterView.ItemClickEventArgs e)
        {
            var field = Items[e.Position];
            Dismiss();
            ItemSelected?.Invoke(field.Id, field.CropYear);
        }
    }
}
