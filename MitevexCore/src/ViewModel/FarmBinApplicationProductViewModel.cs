/*
 * Maps a farm bin application product record to an editable view model and back, copying each fbp_
 * column to a property and looking up the pesticide name for display. A view model built from a
 * record, or filled by Get, keeps that record in the model field, so Update and Delete act on it;
 * Insert creates a record if none is held. GetByApplicationDetailId wraps every product of one
 * application detail, while Clone and Compare let callers copy an entry and test whether it was
 * edited.
 */
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    public class FarmBinApplicationProductViewModel : IViewModel
    {
        /// <summary>
        /// Record this view model reads from and writes to; it stays null after the parameterless
        /// constructor until Get or Insert sets it.
        /// </summary>
        IDataModel model = null;
        public int Id { get; set; }
        public int ApplicationDetailId { get; set; }
        public int PesticideId { get; set; }
        public decimal Rate { get; set; }
        public string RateUnit { get; set; }
        public string Comments { get; set; }
        public decimal? Cost { get; set; }
        public decimal? CostPerUnit { get; set; }
        public string CostUnit { get; set; }
        public decimal? TotalMaterial { get; set; }
        public string TargetPest { get; set; }
        public string ProductName { get; set; }

        /// <summary>
        /// UI-only flag: it is never copied to or from the record, and neither cloned nor compared.
        /// </summary>
        public bool IsSelected { get; set; }

        public FarmBinApplicationProductViewModel() { }
        /// <summary>
        /// Stores the record before loading it, so later Update or Delete calls work on this same
        /// instance.
        /// </summary>
        public FarmBinApplicationProductViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        /// <summary>
        /// Builds a fresh record holding the current values without touching the held model field.
        /// </summary>
        public IDataModel FromViewModel()
        {
            FarmBinApplicationProduct product = new FarmBinApplicationProduct();
            FromViewModel(product);
            return product;
        }
        public void FromViewModel(IDataModel model)
        {
            // Input of any other type is ignored silently; ProductName and IsSelected have no
            // column and are not written.
            FarmBinApplicationProduct target = model as FarmBinApplicationProduct;
            if (target != null)
            {
                target.fbp_id = Id;
                target.fbp_fbd_id = ApplicationDetailId;
                target.fbp_pst_id = PesticideId;
                target.fbp_rate = Rate;
                target.fbp_rate_unit = RateUnit;
                target.fbp_comments = Comments;
                target.fbp_cost = Cost;
                target.fbp_cost_per_unit = CostPerUnit;
                target.fbp_cost_unit = CostUnit;
                target.fbp_total_material = TotalMaterial;
                target.fbp_target_pest = TargetPest;
            }
        }
        public void ToViewModel(IDataModel model)
        {
            // If the input is not a FarmBinApplicationProduct, every property keeps its previous
            // value and no name lookup happens.
            FarmBinApplicationProduct target = model as FarmBinApplicationProduct;
            if (target != null)
            {
                Id = target.fbp_id;
                ApplicationDetailId = target.fbp_fbd_id;
                PesticideId = target.fbp_pst_id;
                Rate = target.fbp_rate;
                RateUnit = target.fbp_rate_unit;
                Comments = target.fbp_comments;
                Cost = target.fbp_cost;
                CostPerUnit = target.fbp_cost_per_unit;
                CostUnit = target.fbp_cost_unit;
                TotalMaterial = target.fbp_total_material;
                TargetPest = target.fbp_target_pest;

                //get the product name
                GetProductName();
            }
        }

        /// <summary>
        /// Looks up the pesticide by PesticideId, so it must run after PesticideId is assigned;
        /// ToViewModel calls it last for that reason.
        /// </summary>
        void GetProductName()
        {
            Pesticide pesticide = new Pesticide().Get(PesticideId) as Pesticide;
            ProductName = pesticide.pst_name;
        }

        public void Get(int id)
        {
            // Replaces any held record with the one loaded for id, then refreshes every property
            // from it.
            model = new FarmBinApplicationProduct().Get(id);
            ToViewModel(model);
        }
        public void Insert()
        {
            // The Id is taken from Database.Instance.GetNextNegativeId before FromViewModel runs,
            // so the record's fbp_id receives it; a held record is reused rather than replaced.
            Id = Database.Instance.GetNextNegativeId("FarmBinApplicationProduct", "fbp_id");
            if (model == null)
            {
                model = new FarmBinApplicationProduct();
            }
            FromViewModel(model);
            model.Insert();
        }
        public void Update()
        {
            // Copies current property values into the held record first; that record must already
            // exist from the constructor, Get or Insert.
            FromViewModel(model);
            model.Update();
        }
        public void Delete()
        {
            // With no held record, nothing is deleted.
            if (model != null)
            {
                model.Delete();
            }
        }
        public static List<FarmBinApplicationProductViewModel> GetByApplicationDetailId(int id)
        {
            List<FarmBinApplicationProduct> products = FarmBinApplicationProduct.GetByApplicationDetailId(id);

            // A null or empty result gives an empty list, so callers never receive null.
            if (products != null && products.Count > 0)
            {
                return products.Select(x => new FarmBinApplicationProductViewModel(x)).ToList();
            }
            else
            {
                return new List<FarmBinApplicationProductViewModel>();
            }
        }

        public FarmBinApplicationProductViewModel Clone()
        {
            // The clone holds no record and leaves Id, ProductName and IsSelected at their
            // defaults, so it is an unsaved entry carrying the same values.
            FarmBinApplicationProductViewModel target = new FarmBinApplicationProductViewModel
            {
                ApplicationDetailId =this.ApplicationDetailId,
                PesticideId=this.PesticideId,
                Rate=this.Rate,
                RateUnit=this.RateUnit,
                Comments=this.Comments,
                Cost=this.Cost,
                CostPerUnit=this.CostPerUnit,
                CostUnit=this.CostUnit,
                TotalMaterial=this.TotalMaterial,
                TargetPest=this.TargetPest
            };

            return target;
        }

        /// <summary>
        /// Returns true as soon as any compared field differs and false when all match, so true
        /// means changed. Id, ApplicationDetailId, ProductName and IsSelected are ignored. Nullable
        /// decimals treat null and null as equal but null and 0 as different; decimal equality
        /// ignores scale, so a Rate of 1.0 equals 1.00. Strings compare by value and
        /// case-sensitively.
        /// </summary>
        public bool Compare(FarmBinApplicationProductViewModel target)
        {
            // Only returned when every field matched; each matching branch just keeps it false.
            bool returnValue = false;

            if (this.PesticideId == target.PesticideId)
            {
                returnValue = false;
            }
            else
            {
                return true;
            }
            if (this.Rate == target.Rate)
            {
                returnValue = false;
            }
            else
            {
                return true;
            }
            if (this.RateUnit == target.RateUnit)
            {
                returnValue = false;
            }
            else
            {
                return true;
            }
            if (this.Comments == target.Comments)
            {
                returnValue = false;
            }
            else
            {
                return true;
            }
            if (this.Cost == target.Cost)
            {
                returnValue = false;
            }
            else
            {
                return true;
            }
            if (this.CostPerUnit == target.CostPerUnit)
            {
                returnValue = false;
            }
            else
            {
                return true;
            }
            if (this.CostUnit == target.CostUnit)
            {
                returnValue = false;
            }
            else
            {
                return true;
            }
            if (this.TotalMaterial == target.TotalMaterial)
            {
                returnValue = false;
            }
            else
            {
                return true;
            }
            if (this.TargetPest == target.TargetPest)
            {
                returnValue = false;
            }
            else
            {
                return true;
            }
            return returnValue;
        }
	}
}
