/*
 * Wraps one OtherExpense record for editing and list display. ToViewModel copies the record's
 * fields into properties and converts area and cost-per-area into the farm's current display unit,
 * which it reads from ViewModelBag. FromViewModel converts back and writes the fields onto a
 * record. Insert, Update and Delete all go through the held model: the model constructor or Get
 * sets it, or Insert creates it. Static helpers load expenses by field and crop year or by
 * session, and total the per-area cost for a field. Clone, Compare and Revert let an editor
 * snapshot the values, detect a change and restore the snapshot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;


namespace Mitevex.Core.ViewModel
{
    public class OtherExpensesViewModel : IViewModel, ISearchable, IListDisplayItem
    {
        /// <summary>
        /// Record that ToViewModel read from and that Update and Delete act on; it stays null after
        /// the parameterless constructor until Get or Insert assigns it.
        /// </summary>
        private IDataModel model { get; set; }

        public int Id { get; set; }
        public Nullable<int> FldId { get; set; }
        public Nullable<int> CropYear { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
        public Nullable<decimal> CostAcre { get; set; }
        public string InvoiceId { get; set; }
        public Nullable<DateTime> Date { get; set; }
        public string ExpenseType { get; set; }
        public Nullable<int> SecondCrop { get; set; }
        public string Comments { get; set; }
        public Nullable<int> FplId { get; set; }
        public Nullable<int> FmeId { get; set; }
        public Nullable<decimal> CostHour { get; set; }
        public Nullable<decimal> Hours { get; set; }
        public Nullable<decimal> Area { get; set; }
        public string CostAreaUnit { get; set; }
         public Nullable<long> SessionId { get; set; }
        public Nullable<long> MaterialId { get; set; }
        /// <summary>
        /// Formats the date as abbreviated day, month and two-digit day of month in the current
        /// culture, and gives an empty string when there is no date.
        /// </summary>
        public string DisplayValue1
        {
            get
            {
                if (Date.HasValue)
                    return Date.Value.ToString("ddd, MMM. dd");
                return "";
            }
        }
        public string DisplayValue2
        {
            get
            {
                return GetDisplayValue2();
            }
        }
        public string DisplayValue3
        {
            get
            {
                return GetTotalTaskCost();
            }
        }

        #region Non Mapping Properties

        public Nullable<DateTime> SearchDate
        {
            get
            {
                return Date;
            }
        }

        #endregion

        #region Non Mapping Properties

        /// <summary>
        /// Area expressed in the current display unit; ConvertDisplayArea fills it from Area and
        /// ConvertDbArea converts it back into Area before saving.
        /// </summary>
        public Nullable<decimal> DisplayArea { get; set; }

        #endregion


        #region List Display Properties

        public bool IsSelected { get; set; }

        /// <summary>
        /// The interface takes a long, so the int Id is widened here.
        /// </summary>
        long IListDisplayItem.Id
        {
            get { return Id; }
        }

        string IListDisplayItem.DisplayName1
        {
            get
            {
                if (Date.HasValue)
                    return Date.Value.ToString("ddd, MMM. dd");
                return "";
            }
        }

        string IListDisplayItem.DisplayName2
        {
            get
            {
                return GetDisplayValue2();
            }
        }

        string IListDisplayItem.DisplayName3
        {
            get
            {
                return GetTotalTaskCost();
            }
        }

        string IListDisplayItem.DisplayName4
        {
            get
            {
                return ExpenseType;
            }
        }

        string IListDisplayItem.DisplayName5
        {
            get
            {
                return Description;
            }
        }

        Nullable<long> IListDisplayItem.SessionId
        {
            get
            {
                return SessionId;
            }
        }

        Nullable<DateTime> IListDisplayItem.Date
        {
            get
            {
                return Date;
            }
        }

        bool IListDisplayItem.ItemSelected
        {
            get
            {
                return IsSelected;
            }
            set
            {
                IsSelected = value;
            }
        }

        #endregion

        /// <summary>
        /// Defaults for a new, unsaved entry: the current time and expense type "2"; model stays
        /// null, so Insert will create the record.
        /// </summary>
        public OtherExpensesViewModel()
        {
            IsSelected = false;
            Date = DateTime.Now;
            ExpenseType = "2";
        }

        /// <summary>
        /// The record is kept even if it is not an OtherExpense; in that case ToViewModel copies
        /// nothing and the properties keep their defaults.
        /// </summary>
        public OtherExpensesViewModel(IDataModel model)
        {
            IsSelected = false;
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            // Any IDataModel that is not an OtherExpense, or a null, is silently ignored by the
            // null check below.
            OtherExpense oe = model as OtherExpense;

            if (oe != null)
            {
                this.Id = oe.exp_id;
                this.FldId = oe.exp_fld_id;
                this.CropYear = oe.exp_crop_year;
                this.Type = oe.exp_type;
                this.Description = oe.exp_description;
                this.CostAcre = oe.exp_cost_acre;
                this.InvoiceId = oe.exp_invoice_id;
                this.Date = oe.exp_date;
                this.ExpenseType = oe.exp_expense_type;
                // A null or whitespace-only type becomes empty, so GetDisplayValue2 returns ""
                // instead of searching the type list.
                if (string.IsNullOrWhiteSpace(this.ExpenseType))
                {
                    this.ExpenseType = string.Empty;
                }
                this.SecondCrop = oe.exp_second_crop;
                this.Comments = oe.exp_detail_comments;
                this.FplId = oe.exp_fpl_id;
                this.FmeId = oe.exp_fme_id;
                this.CostHour = oe.exp_cost_hour;
                this.Hours = oe.exp_hours;
                this.Area = oe.exp_area;
                this.CostAreaUnit = oe.exp_cost_area_unit;
                this.SessionId = oe.exp_ssn_id;
                this.MaterialId = oe.exp_snm_id;
                // Runs after Area, CostAreaUnit and CostAcre are assigned, because it rewrites
                // DisplayArea and CostAcre from those stored values.
                ConvertDisplayArea();
            }
        }

        public void FromViewModel(IDataModel model)
        {
            OtherExpense oe = model as OtherExpense;

            if (oe != null)
            {
                // Runs first so that the Area and CostAreaUnit written below come from DisplayArea
                // and the current unit, not from the values that were loaded.
                ConvertDbArea();
                oe.exp_id = this.Id;
                oe.exp_fld_id = this.FldId;
                oe.exp_crop_year = this.CropYear;
                oe.exp_type = this.Type;
                oe.exp_description = this.Description;
                oe.exp_cost_acre = this.CostAcre;
                oe.exp_invoice_id = this.InvoiceId;
                oe.exp_date = this.Date;
                // Reverses the load-time normalization: an empty type is stored as null.
                if (string.IsNullOrEmpty(ExpenseType))
                {
                    oe.exp_expense_type = null;
                }
                else
                {
                    oe.exp_expense_type = this.ExpenseType;
                }
                oe.exp_second_crop = this.SecondCrop;
                // Trims to 150 characters; the property on this object is shortened too, not only
                // the stored copy.
                if (this.Comments != null && this.Comments.Length > 150)
                {
                    this.Comments = this.Comments.Substring(0, 150);
                }
                oe.exp_detail_comments = this.Comments;
                oe.exp_fpl_id = this.FplId;
                oe.exp_fme_id = this.FmeId;
                oe.exp_cost_hour = this.CostHour;
                oe.exp_hours = this.Hours;
                oe.exp_area = Area;
                oe.exp_cost_area_unit = this.CostAreaUnit;
                oe.exp_ssn_id = this.SessionId;
                oe.exp_snm_id = this.MaterialId;
            }
        }

        /// <summary>
        /// Builds a new detached record from the current values; the held model is not changed.
        /// </summary>
        public IDataModel FromViewModel()
        {
            OtherExpense oe = new OtherExpense();

            FromViewModel(oe);

            return (oe);
        }

        /// <summary>
        /// Replaces the held model with the loaded record, so later Update and Delete act on that
        /// row.
        /// </summary>
        public void Get(int id)
        {
            model = new OtherExpense().Get(id);
            ToViewModel(model);
        }

        public static List<OtherExpensesViewModel> GetAllByFieldAndCropYear(int fieldId, int cropYear)
        {
            return OtherExpense.GetAllByFieldIdAndCropYear(fieldId, cropYear).Select(x => new OtherExpensesViewModel(x)).ToList();
        }

        /// <summary>
        /// Adds up one per-area cost for each expense of the field and crop year. An expense tied
        /// to a session gets its cost by dividing that session's full cost by the session area in
        /// display units. An expense without a session adds its stored cost per acre directly. An
        /// exception on a session expense skips that entry. The total is a plain sum of per-area
        /// figures, not weighted by area.
        /// </summary>
        public static decimal GetExpenseByFieldAndCropYear(int fieldId, int cropYear)
        {
            List<OtherExpenseDetailLight> otherExpenses = OtherExpenseDetailLight.GetExpensesByFieldIdAndCropYear(fieldId, cropYear);
            decimal initialValue = 0.0M;

            List<SessionImplementViewModel> siveData = SessionImplementViewModel.GetImplementExpensesByFieldIdAndCropYear(fieldId, cropYear);

            foreach (OtherExpenseDetailLight otherExpense in otherExpenses)
            {
               
                decimal? expenseSumByArea;
                decimal? displayArea;

                decimal? completeCost;

                if (otherExpense.ExpenseSessionId != null)
                {
                    try
                    {
                        // The cost of implements from the same session is counted in this
                        // expense's total.
                        var impByArea = siveData.Where(x => x.SessionID == otherExpense.ExpenseSessionId).ToList();
                        expenseSumByArea = impByArea == null ? null : impByArea.Sum(imp => imp.DisplayUnitCost * imp.DisplayArea);

                        // Converts the cost per area to the display unit and multiplies it by the
                        // converted expense area; a missing area counts as zero.
                        displayArea = Unit.ConvertToDisplayAreaCost(ViewModelBag.GetAreaUnit(), otherExpense.ExpenseCostAreaUnit, otherExpense.ExpenseCostAcre) * Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), otherExpense.ExpenseArea??0);


                        // Example: asset 100, operator 50, implements 30 × 10 = 300 and area cost
                        // 5 × 20 = 100 give a complete cost of 550.
                        completeCost = MitevexConvert.ToDecimal(otherExpense.AssetCost.GetValueOrDefault(0).ToString()) +
                                       MitevexConvert.ToDecimal(otherExpense.OperatorCost.GetValueOrDefault(0).ToString()) +
                                       expenseSumByArea.GetValueOrDefault(0) + displayArea.GetValueOrDefault(0);


                        // A session area of zero yields null, which adds nothing below; otherwise,
                        // with the 550 example and a converted area of 50, 11 is added.
                        var costPerAcre = otherExpense.SessionArea == 0 ? null : completeCost / Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), otherExpense.SessionArea);

                        initialValue += costPerAcre.GetValueOrDefault(0);

                        // Session expenses stop here, so their stored cost per acre is not added a
                        // second time.
                        continue;
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }

                // An expense without a session and without a stored cost per acre adds nothing.
                if (otherExpense.ExpenseCostAcre != null)
                {
                    initialValue += otherExpense.ExpenseCostAcre.Value;
                }
            }

            return initialValue;
        }

        /// <summary>
        /// Loads the types of group "O" and moves the entry with type "11" to the front. If no such
        /// entry exists, First throws, and the catch reloads the list in its stored order.
        /// </summary>
        public static List<ExpenseType>  GetExpenseTypeByExpenseGroup()
        {
           List<ExpenseType> expensesType = Mitevex.Core.DataModel.ExpenseType.GetByGroup("O");

           try
           {
               var item = expensesType.Where(x => x.ext_type == "11").Select(x => x).First();
               expensesType.Remove(item);
               expensesType.Insert(0, item);
               
           }
           catch
           {
               expensesType =  Mitevex.Core.DataModel.ExpenseType.GetByGroup("O");
           }

           return expensesType;  
        }

        public static List<FarmMechanicalExpense> GetFarmMechanicalExpenseByFarmId()
        {
            return FarmMechanicalExpense.GetByFarmId(ViewModelBag.FarmMasterId);
        }
        /// <summary>
        /// Returns null instead of an empty list when the record query returns null.
        /// </summary>
        public static List<OtherExpensesViewModel> GetBySessionId(long sessionId)
        {
            if (OtherExpense.GetBySessionId(sessionId) != null)
            {
                return OtherExpense.GetBySessionId(sessionId).Select(x => new OtherExpensesViewModel(x)).ToList();
            }
            return null;           
        }

        /// <summary>
        /// Assigns a negative id from the database helper and the crop year from ViewModelBag. It
        /// sets the field only when none is already set, and derives Type from the current session
        /// task: "W" and "I" pass through, and anything else, or no task, gives "A".
        /// </summary>
        public void Insert()
        {
            Id = Database.Instance.GetNextNegativeId("OtherExpense", "exp_id");
            CropYear = ViewModelBag.CropYear;
            if (FldId == null)
            {
                FldId = ViewModelBag.FieldDetailId;
            }
            if (ViewModelBag.CurrentSessionTask != null)
            {
                if (ViewModelBag.CurrentSessionTask.TskType == "W")
                {
                    Type = "W";
                }
                else if (ViewModelBag.CurrentSessionTask.TskType == "I")
                {
                    Type = "I";
                }
                else
                {
                    Type = "A";
                }
            }
            else
            {
                Type = "A";
            }
            // The record is created and inserted only when none is held; if a model is already
            // held, the values above change on this object but nothing is written.
            if (model == null)
            {
                model = new OtherExpense();
                FromViewModel(model);
                model.Insert();
            }
        }

        /// <summary>
        /// Needs a held model; writes the current values onto it, which also converts the area to
        /// database units first.
        /// </summary>
        public void Update()
        {
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            model.Delete();
        }

        private string GetTotalTaskCost()
        {
            return GetOtherExpenseCost();
        }

        /// <summary>
        /// Builds the currency symbol, the cost formatted with "N", and the area unit; in an en-US
        /// culture 1234.5 formats as "1,234.50". It gives an empty string when there is no cost.
        /// </summary>
        private string GetOtherExpenseCost()
        {
            if (CostAcre != null)
            {
                return (ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + CostAcre.GetValueOrDefault().ToString("N")) + " /" + ViewModelBag.GetAreaUnit();
            }
            else
            {
                return "";
            }
        }
        public static decimal GetAverageCostPerAcre(int fieldId, int cropYear)
        {
            return OtherExpensesViewModel.GetExpenseByFieldAndCropYear(fieldId, cropYear);
        }

        /// <summary>
        /// Reloads the expense type list on every call and matches on the trimmed type code; First
        /// throws when no type matches.
        /// </summary>
        public string GetDisplayValue2()
        {
            if (!String.IsNullOrEmpty(ExpenseType))
            {
                return GetExpenseTypeByExpenseGroup().Where(x => x.ext_type == ExpenseType.Trim()).First().ext_name;
            }
            else
            {
                return "";
            }
        }

        public void GetCostArea()
        {
        }

        /// <summary>
        /// After this, Area is in database units and CostAreaUnit names the current display unit.
        /// </summary>
        public void ConvertDbArea()
        {
            Area = Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(), DisplayArea);
            CostAreaUnit = ViewModelBag.GetAreaUnit();
        }

        /// <summary>
        /// CostAcre is converted from CostAreaUnit, and CostAreaUnit itself is left unchanged, so
        /// CostAcre must still hold the stored value when this runs.
        /// </summary>
        public void ConvertDisplayArea()
        {
            DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), Area);
            ConvertDisplayCostPerArea();
        }

        public void ConvertDisplayCostPerArea()
        {
            CostAcre = Unit.ConvertToDisplayAreaCost(ViewModelBag.GetAreaUnit(), CostAreaUnit, CostAcre);
        }

        /// <summary>
        /// Copies the editable values; Id, Area, DisplayArea and IsSelected are left at their
        /// defaults on the copy.
        /// </summary>
        public OtherExpensesViewModel Clone()
        {
            return new OtherExpensesViewModel()
            {
                FldId = FldId,
                CropYear = CropYear,
                Type = Type,
                Description = Description,
                CostAcre = CostAcre,
                InvoiceId = InvoiceId,
                Date = Date,
                ExpenseType = ExpenseType,
                SecondCrop = SecondCrop,
                Comments = Comments,
                FplId = FplId,
                FmeId = FmeId,
                CostHour = CostHour,
                Hours = Hours,
                CostAreaUnit = CostAreaUnit,
                SessionId = SessionId,
                MaterialId = MaterialId
            };
        }

        /// <summary>
        /// Returns true as soon as one of the listed fields differs from the snapshot and false
        /// otherwise, including when o is null. An empty Description or Comments on this object
        /// counts as unchanged. Date, InvoiceId, Type, FldId and CropYear are not compared.
        /// </summary>
        public bool Compare(OtherExpensesViewModel o)
        {
            bool ret = false;

            if (o != null)
            {
                // need to convert to database area/cost area/unit
                ConvertDbArea();

                // Description
                if ((this.Description == o.Description) || (Description == string.Empty))
                {
                    ret = false;
                }
                else
                {
                    return (true);
                }

                // CostAcre
                if (this.CostAcre == o.CostAcre)
                {
                    ret = false;
                }
                else
                {
                    return (true);
                }

                // ExpenseType
                if (this.ExpenseType == o.ExpenseType)
                {
                    ret = false;
                }
                else
                {
                    return (true);
                }

                // SecondCrop
                if (this.SecondCrop == o.SecondCrop)
                {
                    ret = false;
                }
                else
                {
                    return (true);
                }

                // Comments
                if ((this.Comments == o.Comments) || (Comments == string.Empty))
                {
                    ret = false;
                }
                else
                {
                    return (true);
                }

                // FplId
                if (this.FplId == o.FplId)
                {
                    ret = false;
                }
                else
                {
                    return (true);
                }

                // FmeId
                if (this.FmeId == o.FmeId)
                {
                    ret = false;
                }
                else
                {
                    return (true);
                }

                // CostHour
                if (this.CostHour == o.CostHour)
                {
                    ret = false;
                }
                else
                {
                    return (true);
                }

                // Hours
                if (this.Hours == o.Hours)
                {
                    ret = false;
                }
                else
                {
                    return (true);
                }
            }

            return (ret);
        }

        /// <summary>
        /// Restores the snapshot's editable values onto this object; Date, Id, Area and DisplayArea
        /// are not copied back.
        /// </summary>
        public void Revert(OtherExpensesViewModel o)
        {
            if (o != null)
            {

                this.FldId = o.FldId;
                this.CropYear = o.CropYear;
                this.Type = o.Type;
                this.Description = o.Description;
                this.CostAcre = o.CostAcre;
                this.InvoiceId = o.InvoiceId;                
                this.ExpenseType = o.ExpenseType;
                this.SecondCrop = o.SecondCrop;
                this.Comments = o.Comments;
                this.FplId = o.FplId;
                this.FmeId = o.FmeId;
                this.CostHour = o.CostHour;
                this.Hours = o.Hours;
                this.CostAreaUnit = o.CostAreaUnit;
                this.SessionId = o.SessionId;
                this.MaterialId = o.MaterialId;

            }
        }
    }
}
