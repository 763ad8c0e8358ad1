/*
 * Binds an array of soil placement rows to an Android list, inflating one row layout per item and
 * caching the row's views in a nested holder. RefreshData first records the positions where the
 * tank number changes. For zone rows at those positions, GetView computes a weighted average rate
 * across the zone group's prescriptions. GetView then gathers display strings, an average cost
 * over all items and weighted nutrients, and passes them to the holder's Bind, which arranges them
 * according to the item's Analysis value. Check box changes set the bound item's IsSelected flag
 * and are forwarded to the callback given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Mitevex.Core.DataModel;
using Android.Graphics;
using Android.Media;
using Android.Views;
using Android.Widget;
using Mitevex.Droid.Util;
using Square.Picasso;
using Mitevex.Core.ViewModel;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class FieldMaterialsFertilizerAdaptor : BaseAdapter<SoilPlacementActualLightViewModel>
    {
        /// <summary>
        /// Count, the indexer, GetView and RefreshData all read this array. After its contents are
        /// replaced or reordered, RefreshData has to run again so that the tank positions match.
        /// </summary>
        public SoilPlacementActualLightViewModel[] items;
        public Android.Graphics.Color TextColor;
        Android.App.Activity context;
        /// <summary>
        /// Handed to each holder when its row is inflated, and called with the row's check box
        /// after the holder has updated the item's IsSelected.
        /// </summary>
        public Action<CheckBox> ItemWasChecked;
        /// <summary>
        /// Holds item positions, not tank numbers, where a new tank run starts; RefreshData fills
        /// it. GetView computes zone-group rates only for these positions, and Bind shows the
        /// material, zone and prescription label panels of zone rows only for them.
        /// </summary>
        public List<int> tanks;
        public string FontToUse = "OpenSans-Regular.ttf";
        /// <summary>
        /// Zero keeps the text sizes from the row layout. A positive value overrides the four
        /// txtVar views, and only when a row is first inflated.
        /// </summary>
        public int TextSize = 0;
        /// <summary>
        /// Any access type other than Editable makes rows read-only.
        /// </summary>
        private bool isReadOnly;

        /// <summary>
        /// RefreshData runs last, after items and the empty tanks list are in place, so tank
        /// positions are ready before the first GetView.
        /// </summary>
        public FieldMaterialsFertilizerAdaptor(Android.App.Activity context, SoilPlacementActualLightViewModel[] items, Action<CheckBox> checkChanged, AccessType accessType) : base()
        {
            this.ItemWasChecked = checkChanged;
            this.context = context;
            this.items = items;
            tanks = new List<int>();
            TextSize = 0;
            if (accessType == AccessType.Editable)
            {
                this.isReadOnly = false;
            }
            else
            {
                this.isReadOnly = true;
            }
            RefreshData();
        }

        /// <summary>
        /// Returns the view model's Id, the same value GetView assigns to the row view's Id.
        /// </summary>
        public override long GetItemId(int position)
        {
            return items[position].Id;
        }

        public override SoilPlacementActualLightViewModel this[int position]
        {
            get { return items[position]; }
        }

        public override bool AreAllItemsEnabled()
        {
            return true;
        }

        public override bool IsEnabled(int position)
        {
            return true;
        }

        /// <summary>
        /// Returns the number of materials in the collection.
        /// </summary>
        /// <value>The count.</value>
        public override int Count
        {
            get { return items.Length; }
        }

        /// <summary>
        /// Gets a View containing the material details for a specified position
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {


            SoilPlacementActualLightViewModel item = items[position];
            ViewHolder holder = null;
            View view = convertView;
            // Only a newly inflated row is set up here: its views are looked up once and stored in
            // Tag, and in read-only mode its access layout is passed to SetViewForReadOnly. A
            // recycled row reuses the holder from Tag and is only rebound below.
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.FieldMaterial_Row, null);
                holder = new ViewHolder();

                holder.Initialize(view, FontToUse, ItemWasChecked, TextSize);
                view.Tag = holder;
                if (isReadOnly)
                {
                    var linearLayoutAccessLayout = view.FindViewById<LinearLayout>(Resource.Id.llAccess);
                    Mitevex.Droid.Util.ActivityHelper.SetViewForReadOnly(linearLayoutAccessLayout);
                }
            }
            else
            {
                holder = view.Tag as ViewHolder;
            }

            view.Id = item.Id;

            decimal? weightedAvgRate = null;
            decimal zoneDisplayArea = 0;
            string weightedNutrientValue;
            decimal? averageCost;

            // A zone-group rate is computed only for zone rows that start a tank run. Every other
            // row uses its own DisplayArea, or 0 when that is null.
            if (item.ZonId != null && tanks != null && tanks.Contains(position))
            {
                var collectionOfApplications = new List<SoilPlacementActualViewModel>();

                // Finds the item's zone for the current crop year, then fetches every zone that
                // shares its zon_fzn_id. Their zon_area values are summed with null counted as 0
                // (12.5, null and 7.5 give 20) and then converted to the display unit.
                var zones = FieldZoneDetail.GetByFieldZone(FieldZoneDetail.GetByIdAndCropYear(item.ZonId.Value, ViewModelBag.CropYear).zon_fzn_id);
                if (zones != null && zones.Count > 0)
                {
                    zoneDisplayArea = zones.Sum(x => x.zon_area ?? 0M);
                }
                else
                {
                    zoneDisplayArea = 0;
                }

                zoneDisplayArea = Mitevex.Core.Util.Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), zoneDisplayArea);

                foreach (var zone in zones)
                {
                    // Only the first prescription record matching the item's session id is kept
                    // for each zone, so a zone without one adds nothing to the weighted average.
                    var sessionApplications = SoilPlacementActualViewModel.GetSoilPlacementPrescription(ViewModelBag.FieldDetailId, ViewModelBag.CropYear, item.TankNum, item.PassNum, zone.zon_id).Where(x => x.SessionId == item.SessionId).ToList();
                    if (sessionApplications != null && sessionApplications.Count > 0)
                    {
                        collectionOfApplications.Add(sessionApplications[0]);
                    }
                }

                weightedAvgRate = SoilPlacementActualViewModel.CalculateWeightedAverageZoneRate(collectionOfApplications);
            }
            else
            {
                zoneDisplayArea = item.DisplayArea ?? 0;
            }

            var firstAppliedProduct = item.ActualApplications?.FirstOrDefault()?.ProductString;
            // The non-null costs are summed but divided by the full item count, so rows without a
            // cost pull the average down: costs 10, null and 20 give 30 / 3 = 10. With no items
            // the result is null; with items but no costs it is 0.
            averageCost = items.Any() ? items.Where(x => x.Cost != null).Sum(x => x.Cost) / items.Length : null;
            // A null tank, pass, field or crop year is passed as 0.
            weightedNutrientValue = SoilPlacementActualLightViewModel.CalculateWeightedNutrients(item.TankNum.GetValueOrDefault(), item.PassNum.GetValueOrDefault(), item.FldId.GetValueOrDefault(), item.CropYear.GetValueOrDefault(), item.SessionId);
            string SessionDisplayValue1, SessionDisplayValue2, SessionDisplayValue3;
            ActivityHelper.FillMaterialDisplayValues(item, item.MaterialId, out SessionDisplayValue1, out SessionDisplayValue2, out SessionDisplayValue3);
            
            // For Analysis 1, Bind's second display slot gets the rate text, the third gets the
            // zone display area with its unit, and the fourth gets the currency symbol with the
            // item cost. Other rows take these three slots from FillMaterialDisplayValues. In both
            // branches the first slot is item.DisplayValue2, and the rate text is DisplayRate, a
            // space and the unit, or null when there is no rate.
            if (item.Analysis == 1)
            {
                holder.Bind(weightedNutrientValue, firstAppliedProduct, item.DisplayValue2, ((item.DisplayRate != null) ? (item.DisplayRate?.ToString() + " " + item.AcutalUnitOfMeasureString) : null), ((item.DisplayRate != null) ? (item.DisplayRate?.ToString() + " " + item.AcutalUnitOfMeasureString) : null), weightedAvgRate, zoneDisplayArea + " " + ViewModelBag.GetAreaUnit(), ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + item.Cost, averageCost, item, context, position, tanks);
            }
            else
            {
                holder.Bind(weightedNutrientValue, firstAppliedProduct, item.DisplayValue2, SessionDisplayValue1, ((item.DisplayRate != null) ? (item.DisplayRate?.ToString() + " " + item.AcutalUnitOfMeasureString) : null), weightedAvgRate, SessionDisplayValue2, SessionDisplayValue3, averageCost, item, context, position, tanks);
            }


            return view;
        }

        void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (this.ItemWasChecked != null)
            {
                this.ItemWasChecked((CheckBox)sender);
            }
        }

        /// <summary>
        /// Walks the items once. It records the first position that has a TankNum, plus every later
        /// position whose TankNum is non-null and differs from the last one recorded. Null entries
        /// are skipped without ending a run. For TankNums null, 1, 1, 2, 1 this gives positions 1,
        /// 3 and 4; with no TankNum at all the list stays empty.
        /// </summary>
        public void RefreshData()
        {
            int tankIndex = items.ToList().FindIndex(x => x.TankNum != null);
            int? tankNum = null;
            // Cleared first so that repeated calls rebuild the list instead of appending to it.
            tanks.Clear();
            if (tankIndex >= 0)
            {
                for (int index = 0; index < items.Count(); index++)
                {
                    // True only on the first pass. That pass records the first tank position, and
                    // its TankNum becomes the value later items are compared against.
                    if (!tanks.Contains(tankIndex))
                    {
                        tanks.Add(tankIndex);
                        tankNum = items[tankIndex].TankNum;
                    }
                    if (items[index].TankNum != null && tankNum != null && items[index].TankNum != tankNum && !tanks.Contains(index))
                    {
                        tanks.Add(index);
                        tankNum = items[index].TankNum;
                    }
                }
            }
        }


        /// <summary>
        /// Caches one row's views. It derives from Java.Lang.Object so that it can be stored in the
        /// row view's Tag.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            LinearLayout llMaterialLayout;
            LinearLayout llZone;
            LinearLayout llZonePrescription;
            LinearLayout llPrescriptionLabel;
            LinearLayout llPrescriptionData;

            TextView txtIcon, txtVar1, txtVar2, txtVar3, txtVar4, txtTextViewDivider, txtTextViewDivider1, txtZone, txtZoneCode, txtArea, txtRate, txtNutrient, txtCostLabel, txtCost;

            ImageView ivIcon;

            CheckBox box;
            Action<CheckBox> Checked;

            /// <summary>
            /// The item most recently bound to this row. The check box handler writes to it, so it
            /// follows the row through recycling.
            /// </summary>
            SoilPlacementActualLightViewModel Sp;

            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd, int TextSize)
            {
                llMaterialLayout = view.FindViewById<LinearLayout>(Resource.Id.llMaterial);
                llZone = view.FindViewById<LinearLayout>(Resource.Id.llZone);
                llZonePrescription = view.FindViewById<LinearLayout>(Resource.Id.llZonePres);
                llPrescriptionLabel = view.FindViewById<LinearLayout>(Resource.Id.llPresLabel);
                llPrescriptionData = view.FindViewById<LinearLayout>(Resource.Id.llPresData);

                txtIcon = view.FindViewById<TextView>(Resource.Id.txtViewHeaderBlankIcon);
                txtVar1 = view.FindViewById<TextView>(Resource.Id.txtVar1);
                txtVar2 = view.FindViewById<TextView>(Resource.Id.txtVar2);
                txtVar3 = view.FindViewById<TextView>(Resource.Id.txtVar3);
                txtVar4 = view.FindViewById<TextView>(Resource.Id.txtVar4);
                txtTextViewDivider = view.FindViewById<TextView>(Resource.Id.textViewDivider);
                txtTextViewDivider1 = view.FindViewById<TextView>(Resource.Id.textViewDivider1);
                txtZone = view.FindViewById<TextView>(Resource.Id.txtZone);
                txtZoneCode = view.FindViewById<TextView>(Resource.Id.txtZoneCode);
                txtArea = view.FindViewById<TextView>(Resource.Id.txtArea);
                txtRate = view.FindViewById<TextView>(Resource.Id.txtRate);
                txtNutrient = view.FindViewById<TextView>(Resource.Id.txtNutrient);
                txtCostLabel = view.FindViewById<TextView>(Resource.Id.txtCostLabel);
                txtCost = view.FindViewById<TextView>(Resource.Id.txtCost);

                ivIcon = view.FindViewById<ImageView>(Resource.Id.imgLfm);

                box = view.FindViewById<CheckBox>(Resource.Id.cb);
                Checked = chkd;

                // Subscribed once per inflated row. Later rebinds only replace Sp, so handlers do
                // not pile up.
                box.CheckedChange += box_CheckedChange;

                if (TextSize > 0)
                {
                    txtVar1.TextSize = TextSize;
                    txtVar2.TextSize = TextSize;
                    txtVar3.TextSize = TextSize;
                    txtVar4.TextSize = TextSize;
                }
            }

            public void Bind(string weightedNutrientValue, string productName, string SessionDisplayValue1, string SessionDisplayValue2, string Rate, decimal? weightedAvgRate, string SessionDisplayValue3, string SessionDisplayValue4, decimal? averageCost, SoilPlacementActualLightViewModel sp, Android.App.Activity context, int currentIndex, List<int> tanks)
            {
                Sp = sp;

                txtIcon.Visibility = ViewStates.Gone;
                ivIcon.Visibility = ViewStates.Visible;

                ivIcon.SetImageDrawable(BitmapUtils.GetActionBarImage(context, '\uE93E'.ToString(), Resource.Color.black, null, new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(context, Resource.Color.black)), 125));
                // The separator is added only when both parts are non-empty: "Urea" and "46-0-0"
                // give "Urea  •  46-0-0", while an empty nutrient leaves just "Urea".
                txtVar1.Text = productName + (string.IsNullOrEmpty(productName) || string.IsNullOrEmpty(weightedNutrientValue) ? string.Empty : "  •  ") + weightedNutrientValue;
                txtVar2.Text = SessionDisplayValue2;
                txtVar3.Text = SessionDisplayValue3;

                if (sp.ZonId != null)
                {
                    llZonePrescription.Visibility = ViewStates.Visible;
                    llPrescriptionLabel.Visibility = ViewStates.Visible;
                    llPrescriptionData.Visibility = ViewStates.Visible;
                    // The label reads as the Cost string, a slash and the current area unit.
                    txtCostLabel.Text = context.Resources.GetString(Resource.String.Cost) + "/" + ViewModelBag.GetAreaUnit();

                    var zone = FieldZone.GetById(sp.ZonFznId);
                    txtZone.Text = zone.fzn_name;
                    txtZoneCode.Text = sp.ZonCode;

                    // ZonColor must be in a format Color.ParseColor accepts, such as #RRGGBB. A
                    // null or empty value falls back to white.
                    if (!string.IsNullOrEmpty(sp.ZonColor))
                    {
                        txtZoneCode.SetBackgroundColor(Android.Graphics.Color.ParseColor(sp.ZonColor));
                    }
                    else
                    {
                        txtZoneCode.SetBackgroundColor(Android.Graphics.Color.White);
                    }


                    txtArea.Text = Mitevex.Core.Util.Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), sp.ZonArea) + " " + ViewModelBag.GetAreaUnit();
                    // A null weighted rate shows as 0.00, and 12.346 shows as 12.35.
                    txtVar2.Text = weightedAvgRate.GetValueOrDefault().ToString("#0.00") + " " + sp.AcutalUnitOfMeasureString;
                    // Formatted with the current culture's separators, so 1234.5 shows as 1,234.5
                    // in an English culture. A null average leaves the text empty.
                    txtVar4.Text = ((averageCost != null) ? (ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + averageCost?.ToString("#,##0.##")) : string.Empty);
                    txtRate.Text = Rate;
                    txtNutrient.Text = SessionDisplayValue1;
                    txtCost.Text = null;

                    if (!string.IsNullOrEmpty(sp.CostAreaUnit))
                    {
                        // The units are compared ignoring case. When they match, the stored cost
                        // is shown as it is.
                        if (sp.CostAreaUnit.Equals(ViewModelBag.GetAreaUnit(), StringComparison.OrdinalIgnoreCase))
                        {
                            if (sp.Cost != null)
                            {
                                txtCost.Text = sp.Cost?.ToString("#,##0.##");
                            }
                            else
                            {
                                txtCost.Text = null;
                            }
                        }
                        else
                        {
                            // The cost is rescaled by the ratio of the area in the cost unit to
                            // the area in the display unit, to give cost per display area. If
                            // either area is null or the display area is zero, the cost stays
                            // blank.
                            var cost = Mitevex.Core.Util.Unit.ConvertToDisplayArea(sp.CostAreaUnit, sp.Area);
                            var displayArea = Mitevex.Core.Util.Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), sp.Area);

                            if (cost != null && displayArea != null && displayArea != 0)
                            {
                                // With a cost of 10, a converted cost-unit area of 2 and a display
                                // area of 5, the row shows 10 * 2 / 5 = 4.
                                txtCost.Text = ((sp.Cost * cost) / displayArea).GetValueOrDefault().ToString("#,##0.##");
                            }
                        }
                    }

                    // Every pass makes the same assignment, because only whether currentIndex is
                    // in tanks matters. Zone rows that start a tank run show their material, zone
                    // and label panels, and the rest of the run hides them. With an empty tanks
                    // list this loop changes no visibility.
                    for (int index = 0; index < tanks.Count; index++)
                    {
                        if (tanks.Contains(currentIndex))
                        {
                            llMaterialLayout.Visibility = ViewStates.Visible;
                            llZone.Visibility = ViewStates.Visible;
                            llPrescriptionLabel.Visibility = ViewStates.Visible;
                        }
                        else
                        {
                            llMaterialLayout.Visibility = ViewStates.Gone;
                            llZone.Visibility = ViewStates.Gone;
                            llPrescriptionLabel.Visibility = ViewStates.Gone;
                        }
                    }

                    // Without cost access, the cost texts, their dividers and the cost label are
                    // hidden for zone rows.
                    if (!AccessCheckHelper.CostComponentsAccessEnabled)
                    {
                        txtVar3.Visibility = ViewStates.Gone;
                        txtTextViewDivider1.Visibility = ViewStates.Gone;
                        txtVar4.Visibility = ViewStates.Gone;
                        txtTextViewDivider.Visibility = ViewStates.Gone;
                        txtCostLabel.Visibility = ViewStates.Gone;
                        txtCost.Visibility = ViewStates.Gone;
                    }
                }
                else
                {
                    if (!AccessCheckHelper.CostComponentsAccessEnabled)
                    {
                        txtVar3.Visibility = ViewStates.Gone;
                        txtTextViewDivider1.Visibility = ViewStates.Gone;
                    }

                    // Non-zone rows replace the txtVar1 text set above, joining the product with
                    // the first session value instead of the nutrient value, under the same
                    // separator rule.
                    txtVar1.Text = productName + (string.IsNullOrEmpty(productName) || string.IsNullOrEmpty(SessionDisplayValue1) ? string.Empty : "  •  ") + SessionDisplayValue1;
                    txtVar4.Text = SessionDisplayValue4;

                    llZonePrescription.Visibility = ViewStates.Gone;
                    llPrescriptionLabel.Visibility = ViewStates.Gone;
                    llPrescriptionData.Visibility = ViewStates.Gone;
                    llMaterialLayout.Visibility = ViewStates.Visible;
                    llZone.Visibility = ViewStates.Visible;
                }

                // Sp is already set at this point. When this assignment changes the box state,
                // Android raises CheckedChange, which writes back to this item and also invokes
                // the Checked callback during binding.
                if (sp.IsSelected)
                {
                    box.Checked = true;
                }
                else
                {
                    box.Checked = false;
                }
            }

            /// <summary>
            /// Copies the box state to the bound item before calling the callback, so the callback
            /// already sees IsSelected updated.
            /// </summary>
            void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                if (box.Checked)
                {
                    Sp.IsSelected = true;
                }
                else
                {
                    Sp.IsSelected = false;
                }

                if (Checked != null)
                {
                    Checked((CheckBox)sender);
                }
            }
        }
    }
}
