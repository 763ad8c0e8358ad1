/*
 * Feeds an expandable list in which each group is a crop year and each child is a crop zone of
 * that year. Group rows show the year and the sum of positive child areas in display units. Child
 * rows show field name, crop, seeded date, grade, area and perennial value; they are tinted by
 * plan versus crop and dimmed with a lock icon when field manager approval applies. Both kinds of
 * row reuse recycled views through holder objects kept in View.Tag. UpdateItems swaps the whole
 * list and asks the list to redraw.
 */
using Android.App;
using Android.Views;
using Java.Lang;
using Android.Widget;
using System;
using Mitevex.Core.ViewModel.Clients;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;
using System.Collections.Generic;
using Mitevex.Core.Util;
using Android.Graphics;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class CropZoneItemAdaptor : BaseExpandableListAdapter
    {
        /// <summary>
        /// The outer list index is the group position and each entry's Items index is the child
        /// position. Every lookup below indexes straight into both without range checks.
        /// </summary>
        public List<CropZoneHeaderItemViewModel> Items;
        private readonly Activity _context;
        /// <summary>
        /// This is the font name passed to SetFont in each holder's Initialize. Changing it affects
        /// only rows inflated afterwards, because recycled rows keep the font set when they were
        /// created.
        /// </summary>
        public string FontToUse = "OpenSans-Regular.ttf";

        public CropZoneItemAdaptor(List<CropZoneHeaderItemViewModel> items, Activity context)
        {
            Items = items;
            _context = context;
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            // Child ids are the crop zone Id and group ids are the CropYear. Because HasStableIds
            // returns true, the list expects these to be unique and to stay the same across
            // refreshes.
            return Items[groupPosition].Items[childPosition].Id;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return (Items[groupPosition].Items.Count);
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            CropZoneItemViewModel vm = Items[groupPosition].Items[childPosition];
            CropZoneViewHolder holder;
            View view = convertView;

            // A new row is inflated and its holder stored in Tag only when no recycled view is
            // given. Otherwise the existing holder is taken from Tag and rebound to the new zone.
            if (view == null)
            {
                view = _context.LayoutInflater.Inflate(Resource.Layout.cropzone_item_child, null);

                holder = new CropZoneViewHolder();
                holder.Initialize(view, FontToUse, _context);
                view.Tag = holder;
            }
            else
            {
                holder = (CropZoneViewHolder)view.Tag;
            }

            // The view id is reset to the crop zone Id on every bind, because a recycled row may
            // have shown another zone.
            view.Id = vm.Id;
            holder.Bind(vm);
            // Both alphas are set in each branch because a recycled row may still carry the
            // previous zone's state. When approval applies, the image is at 60% opacity and the
            // lock is shown; otherwise the image is opaque and the lock is hidden.
            if (vm.FieldManagerApproval(ViewModelBag.FarmMasterId, ViewModelBag.AccountId, ViewModelBag.AccountAccessName))
            {
                holder.Image.Alpha = 0.6f;
                holder.ivLocked.Alpha = 1;
            }
            else
            {
                holder.Image.Alpha = 1;
                holder.ivLocked.Alpha = 0;
            }



            return view;
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            return Items[groupPosition].CropYear;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            GroupViewHolder holder;
            var vm = Items[groupPosition];
            View view = convertView;

            if (view == null)
            {
                view = _context.LayoutInflater.Inflate(Resource.Layout.cropzone_item_group, null);

                holder = new GroupViewHolder();
                holder.Initialize(view, FontToUse);
                view.Tag = holder;
            }
            else
            {
                holder = (GroupViewHolder)view.Tag;
            }

            // Only zones with Area above zero are added. Each is converted from its own unit by
            // Unit.ConvertToDisplayArea, so zones in mixed units are summed in one display unit.
            decimal totalArea = 0;

            foreach (CropZoneItemViewModel item in vm.Items)
            {
                if (item.Area > 0)
                {
                    totalArea += Unit.ConvertToDisplayArea(item._areaUnit, item.Area);
                }
            }

            // "G29" prints the decimal without trailing zeros, so converted areas 10.0 and 2.50
            // sum to 12.50 and show as "12.5".
            holder.Bind(vm.CropYear.ToString(), totalArea.ToString("G29"), _context);


            return view;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public override int GroupCount
        {
            get
            {
                return Items.Count;
            }
        }

        public override bool HasStableIds
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Replaces the list reference and raises the change notification, so groups and children
        /// are read again from the new list.
        /// </summary>
        public void UpdateItems(List<CropZoneHeaderItemViewModel> items)
        {
            Items = items;
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Holders derive from Java.Lang.Object because View.Tag only holds Java objects.
        /// </summary>
        private class GroupViewHolder : Java.Lang.Object
        {
            TextView Text1;
            TextView txtArea;
            TextView txtAreaLabel;

            public void Initialize(View view, string fontToUse)
            {
                Text1 = view.FindViewById<TextView>(Resource.Id.Text1);
                Text1.SetFont(fontToUse);

                txtArea = view.FindViewById<TextView>(Resource.Id.txtArea);
                txtAreaLabel = view.FindViewById<TextView>(Resource.Id.txtAreaLabel);
            }

            public void Bind(string title, string area, Activity context)
            {
                Text1.Text = title;
                txtArea.Text = area + " ";
                // The label is found by resource name at runtime: the tag from
                // ViewModelBag.GetAreaTag is looked up as a string resource in the app package. It
                // must name an existing string, or GetString throws for the zero id.
                txtAreaLabel.Text = context.Resources.GetString(context.Resources.GetIdentifier(ViewModelBag.GetAreaTag("unit_ac"), "string", context.PackageName));
            }
        }

        private class CropZoneViewHolder : Java.Lang.Object
        {
            CropZoneItemViewModel Vm;

            TextView txtFieldName;
            TextView txtFieldInfo;
            TextView txtSeededDate;
            TextView txtGrade;
            TextView txtArea;
            TextView txtAreaLabel;
            TextView txtLegalLand;
            public ImageView Image;
            public ImageView PlanImage;
            public ImageView ivLocked;

            Activity context;
            LinearLayout llParentLayout;

            public void Initialize(View view, string fontToUse, Activity context)
            {
                llParentLayout = view.FindViewById<LinearLayout>(Resource.Id.llParentLayout);

                txtFieldName = view.FindViewById<TextView>(Resource.Id.txtFieldName);
                txtFieldName.SetFont(fontToUse);

                txtFieldInfo = view.FindViewById<TextView>(Resource.Id.txtFieldInfo);
                txtFieldInfo.SetFont(fontToUse);

                txtSeededDate = view.FindViewById<TextView>(Resource.Id.txtSeededDate);
                txtSeededDate.SetFont(fontToUse);
                txtGrade = view.FindViewById<TextView>(Resource.Id.txtGrade);
                txtGrade.SetFont(fontToUse);

                txtArea = view.FindViewById<TextView>(Resource.Id.txtArea);
                txtArea.SetFont(fontToUse);

                txtAreaLabel = view.FindViewById<TextView>(Resource.Id.txtAreaLabel);
                // The per-child area label is hidden, so the area text from the view model stands
                // alone.
                txtAreaLabel.Visibility = ViewStates.Gone;

                txtLegalLand = view.FindViewById<TextView>(Resource.Id.txtLegalLand);
                txtLegalLand.SetFont(fontToUse);

                Image = view.FindViewById<ImageView>(Resource.Id.imgField);
                PlanImage = view.FindViewById<ImageView>(Resource.Id.PlanImage);
                ivLocked = view.FindViewById<ImageView>(Resource.Id.ivLocked);
                // The lock icon is built from a glyph through BitmapUtils and tinted white with
                // SrcIn, which keeps the glyph's shape and replaces its colour.
                ivLocked.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(context, '\uEA41'.ToString()));

                ivLocked.SetColorFilter(Color.White, PorterDuff.Mode.SrcIn);

                // The context is kept because Bind needs it for colours and drawables.
                this.context = context;
            }

            public void Bind(CropZoneItemViewModel vm)
            {
                Vm = vm;
                txtFieldName.Text = vm.Name;
                txtFieldInfo.Text = vm.DisplayCrop;
                txtSeededDate.Text = vm.SeededDateString;
                txtGrade.Text = vm.DisplayGrade;
                txtArea.Text = vm.DisplayArea;
                txtLegalLand.Text = vm.PerennialCropDisplayValue;

                context.ObtainStyledAttributes(null, Resource.Styleable.CustomTheme);
                // The background colour resource is picked by IsPlan, so plan rows and crop rows
                // have different tints.
                var color = context.GetColor(vm.IsPlan ? Resource.Color.fieldPlanBackgroundColor : Resource.Color.fieldCropBackgroundColor);
                llParentLayout.SetBackgroundColor(new Color(color));

                // Plan rows hide the field image and show the fallback plan drawable. Crop rows do
                // the reverse and load a thumbnail by zone Id, image path and crop year through
                // ActivityHelper. Both visibilities are set so that recycled rows switch cleanly.
                if (vm.IsPlan == true)
                {
                    Image.Visibility = ViewStates.Gone;
                    PlanImage.Visibility = ViewStates.Visible;
                    PlanImage.SetImageDrawable(context.Resources.GetDrawable(Resource.Drawable.plan_fallback));
                }
                else
                {
                    Image.Visibility = ViewStates.Visible;
                    PlanImage.Visibility = ViewStates.Gone;
                    ActivityHelper.SetFieldThumbnail(Image, vm.Id, vm.ImageSourcePath, vm.CropYear);
                }
            }
        }
    }
}
