using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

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
            lvList = ActivityHelper.HookUpListView(view, FieldClicked, new ArrayAdapter<string>(context ?? Activity, Android.Resource.Layout.SimpleListItem1, names), Resource.Id.lvListSelection);
            var dismiss = ActivityHelper.HookUpButton(view, (s, e) => Dismiss(), Resource.Id.dismiss);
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
