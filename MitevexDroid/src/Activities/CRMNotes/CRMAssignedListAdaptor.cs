/*
 * Feeds a list of BrireBexDisplayView contacts into an Android list, showing each as a name with
 * either a coloured initial or a rounded picture, and narrows the shown rows by name. The adapter
 * keeps the full list in items and the shown list in matchedItems, and every position-based member
 * reads matchedItems. GetView recycles rows through a ViewHolder stored in the view's Tag. The
 * nested filter builds a new matchedItems from items and tells the adapter to redraw. Results
 * cross the Java filter boundary wrapped by ToJavaObject and are unwrapped with ToNetObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Square.Picasso;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using AndroidX.Core.Content;

namespace Mitevex.Droid.Activities.CRMNotes
{
    public class CRMAssignedListAdaptor : BaseAdapter, IFilterable
    {
        /// <summary>
        /// Full, unfiltered list; the filter only reads it.
        /// </summary>
        public List<BrireBexDisplayView> items;
        /// <summary>
        /// Rows currently shown; it starts as the same list instance as items and is replaced on
        /// each filter publish.
        /// </summary>
        public List<BrireBexDisplayView> matchedItems;
        Activity context;
        string FontToUse;
        Android.Content.Res.Resources resources;

        public CRMAssignedListAdaptor(Activity context, Android.Content.Res.Resources resources, List<BrireBexDisplayView> items)
        {
            FontToUse = "OpenSans-Regular.ttf";
            this.context = context;
            this.items = items;
            matchedItems = items;
            this.resources = resources;
        }

        public override long GetItemId(int position)
        {
            // Uses the contact's own id as the row id, looked up by position in matchedItems, not
            // items.
            return matchedItems[position].getId();
        }
        public override Boolean AreAllItemsEnabled()
        {
            return true;
        }

        public override Boolean IsEnabled(int position)
        {
            return true;
        }

        //fill values in cell
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            BrireBexDisplayView item = (BrireBexDisplayView)GetItem(position);
            ViewHolder viewHolder;
            View view = convertView;
            // A null convertView means no row can be reused, so a new one is inflated, its font is
            // set and a ViewHolder is attached once; reused rows keep their holder and are only
            // rebound.
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.CRMAssigneedListRow, null);
                view.SetAllToFont(FontToUse);
                viewHolder = new ViewHolder();
                viewHolder.Initialize(view, resources);
                view.Tag = viewHolder;
            }

            // Reads the holder back for both new and recycled rows.
            viewHolder = (ViewHolder)view.Tag;
            viewHolder.Bind(item, context);
            return view;
        }

        public override int Count
        {
            get { return matchedItems.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return matchedItems[position];
        }

        Filter filter;

        public Filter Filter
        {
            get
            {
                    // Created on first access and cached, so the same filter instance serves every
                    // later call.
                    if (filter == null)
                        filter = new CRMAssignedListFilter(this);
                    return filter;
            }
        }

        /// <summary>
        /// Caches the row's child views so a recycled row does not look them up again.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            TextView txtContactPic;
            TextView tvAssigneeName;
            ImageView ivContactPic;

            Activity context;

            Android.Content.Res.Resources resources;

            public void Initialize(View view, Android.Content.Res.Resources resources)
            {
                ivContactPic = view.FindViewById<ImageView>(Resource.Id.ivAssigneeContact);
                txtContactPic = view.FindViewById<TextView>(Resource.Id.txtContactPic);
                tvAssigneeName = view.FindViewById<TextView>(Resource.Id.tvAssigneeName);
                this.resources = resources;
            }

            public void Bind(BrireBexDisplayView vm, Activity context)
            {
                // The context is refreshed on each bind because DisplayContactImage needs it for
                // colours and drawables.
                this.context = context;
                tvAssigneeName.Text = vm.getName();
                DisplayContactImage(vm.getName(), vm.getPicture());
            }

            void DisplayContactImage(string firstName, string picture)
            {
                // Target size for decoded and rounded bitmaps: 60dp converted to pixels for the
                // device density.
                int intDim = AndroidUtility.ConvertDpToPixels(resources, 60);

                // Picture files are looked for in a contacts folder under the phone data
                // directory, one folder per FarmMasterId.
                var folder = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/contacts/";

                // Visibility is reset on every bind because a recycled row may still be in the
                // picture state of its previous contact.
                txtContactPic.Visibility = ViewStates.Visible;
                ivContactPic.Visibility = ViewStates.Gone;

                if (firstName != null && !firstName.Trim().Equals(""))
                {
                    // A non-blank name shows its first letter in upper case, so "ann lee" shows
                    // "A", on a background coloured from the name; the background drawable must be
                    // a GradientDrawable or the cast fails.
                    txtContactPic.Text = firstName.ToUpper().First().ToString();
                    ((GradientDrawable)txtContactPic.Background).SetColor((int)BitmapUtils.GenerateRandomColor(context, firstName));
                }
                else
                {
                    // A null or whitespace-only name switches to the image view with the
                    // placeholder icon, which is loaded through Picasso and also set directly as a
                    // rounded bitmap.
                    txtContactPic.Visibility = ViewStates.Gone;
                    ivContactPic.Visibility = ViewStates.Visible;

                    Picasso.With(context).Load(Resource.Mipmap.ic_profile_placeholder_mbl).Into(ivContactPic);
                    Bitmap img = ((BitmapDrawable)context.GetDrawable(Resource.Mipmap.ic_profile_placeholder_mbl)).Bitmap;
                    if (img != null)
                    {
                        img = BitmapUtils.GetRoundedCornerBitmap(img, intDim, intDim);
                        if(img != null)
                        {
                            ivContactPic.SetImageBitmap(img);
                        }
                    }
                   
                }
                // A stored picture overrides either state above: the folder is scanned for a file
                // whose name equals picture exactly, and the row switches to the image view only
                // after decoding and rounding both return a bitmap.
                if (picture != null)
                {
                    if (MobileFileManager.DirExists(folder))
                    {
                        var directoryInfo = new System.IO.DirectoryInfo(folder);

                        foreach (var file in directoryInfo.GetFiles())
                        {
                            if (picture == file.Name)
                            {
                                Bitmap img = BitmapUtils.DecodeSampledBitmapFromFile(folder + "/" + file.Name, intDim, intDim);
                                if (img != null)
                                {
                                    img = BitmapUtils.GetRoundedCornerBitmap(img, intDim, intDim);
                                    if (img != null)
                                    {
                                        ivContactPic.Visibility = ViewStates.Visible;
                                        txtContactPic.Visibility = ViewStates.Gone;
                                        ivContactPic.SetImageBitmap(img);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Runs the name search for the adapter; Android calls PerformFiltering on a worker thread
        /// and PublishResults on the UI thread, and only PublishResults changes matchedItems.
        /// </summary>
        class CRMAssignedListFilter : Filter
        {
            CRMAssignedListAdaptor adaptor;

            public CRMAssignedListFilter(CRMAssignedListAdaptor adaptor)
            {
                this.adaptor = adaptor;
            }

            protected override FilterResults PerformFiltering(Java.Lang.ICharSequence constraint)
            {
                FilterResults results = new FilterResults();

                // A null or empty constraint returns every item, which restores the full list.
                if (constraint != null && constraint.Length() > 0)
                {
                    List<BrireBexDisplayView> tmpItems = new List<BrireBexDisplayView>();

                    for (int i = 0; i < adaptor.items.Count(); i++)
                    {
                        if (adaptor.items[i] != null)
                        {
                            // Case-insensitive substring match: the constraint "an" keeps "Ann
                            // Lee" and "Ryan Cole" but not "Mia Ford". Null entries are skipped.
                            if (adaptor.items[i].getName().ToLower().Contains(constraint.ToString().ToLower()))
                            {
                                tmpItems.Add(adaptor.items[i]);
                            }
                        }
                    }
                    results.Count = tmpItems.Count;
                    // Each match is wrapped in a JavaHolder so the list can travel as a Java
                    // object array.
                    results.Values = Java.Lang.Object.FromArray(tmpItems.Select(r => r.ToJavaObject()).ToArray());
                }
                else
                {
                    results.Values = Java.Lang.Object.FromArray(adaptor.items.Select(r => r.ToJavaObject()).ToArray());
                    results.Count = adaptor.items.Count;
                }
                return results;
            }

            protected override void PublishResults(Java.Lang.ICharSequence constraint, FilterResults results)
            {
                // ToNetObject disposes each holder as it unwraps it, and the using block disposes
                // the array afterwards.
                using (var values = results.Values)
                    adaptor.matchedItems = values.ToArray<Java.Lang.Object>()
                        .Select(r => r.ToNetObject<BrireBexDisplayView>()).ToList();
                // Makes the list redraw from the new matchedItems.
                adaptor.NotifyDataSetChanged();
            }
        }

    }
}
