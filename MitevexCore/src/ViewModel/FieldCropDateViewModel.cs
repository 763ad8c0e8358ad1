/*
 * Lists a field's crop dates for a crop year by pairing each date category for the crop with the
 * field's stored date, if there is one. ToViewModel accepts either a stored FieldCropDate or a
 * FieldCropDateCategory. For a category, it builds an unsaved FieldCropDate placeholder for the
 * field and crop year held in ViewModelBag. GetByFieldId produces one view model per category,
 * while Insert, Update and Delete act on the held model. The ISearchable members expose the
 * category description and the date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    public class FieldCropDateViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// Public, and replaced by ToViewModel when a category is loaded, so after that call it
        /// holds the new unsaved placeholder record.
        /// </summary>
        public IDataModel model;

        public int Id { get; set; }
        public int FldId { get; set; }
        public int FcaId { get; set; }
        public int CropYear { get; set; }
        public string CropDateDescription { get; set; }
        public int Order { get; set; }
        public DateTime? CropDate { get; set; }

        public FieldCropDateViewModel()
        {

        }

        public FieldCropDateViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            if (model is FieldCropDate)
            {
                var _FieldCropDate = model as FieldCropDate;
                if (_FieldCropDate != null)
                {
                    Id = _FieldCropDate.fcd_id;
                    FldId = _FieldCropDate.fcd_fld_id;
                    FcaId = _FieldCropDate.fcd_fca_id;
                    CropYear = _FieldCropDate.fcd_crop_year;
                    CropDate = _FieldCropDate.fcd_value;
                    // Description and order come from the category list cached in ViewModelBag. If
                    // FcaId is not in that list, both keep their earlier values.
                    var fieldcropdatecategory = ViewModelBag.GetSessionCropDateCategories().FirstOrDefault(x => x.fca_id == FcaId);
                    if (fieldcropdatecategory != null)
                    {
                        CropDateDescription = fieldcropdatecategory.fca_description;
                        Order = fieldcropdatecategory.fca_order;
                    }
                }
            }
            else if (model is FieldCropDateCategory)
            {
                var _FieldCropDateCategory = model as FieldCropDateCategory;
                if (_FieldCropDateCategory != null)
                {
                    // A category has no stored date yet, so Id is 0. The field and crop year are
                    // taken from ViewModelBag rather than from arguments.
                    Id = 0;
                    FldId = ViewModelBag.FieldDetailId;
                    FcaId = _FieldCropDateCategory.fca_id;
                    CropYear = ViewModelBag.CropYear;
                    CropDate = null;
                    CropDateDescription = _FieldCropDateCategory.fca_description;
                    Order = _FieldCropDateCategory.fca_order;
                    this.model = new FieldCropDate()
                    {
                        fcd_id = 0,
                        fcd_fld_id = FldId,
                        fcd_crop_year = CropYear,
                        fcd_fca_id = FcaId,
                        fcd_value = CropDate
                    };
                }
            }
        }


        public IDataModel FromViewModel()
        {
            FieldCropDate _FieldCropDate = new FieldCropDate();
            FromViewModel(_FieldCropDate);
            return _FieldCropDate;
        }

        public void FromViewModel(IDataModel model)
        {
            var _FieldCropDate = model as FieldCropDate;
            if (_FieldCropDate != null)
            {
                _FieldCropDate.fcd_id = Id;
                _FieldCropDate.fcd_fld_id = FldId;
                _FieldCropDate.fcd_fca_id = FcaId;
                _FieldCropDate.fcd_crop_year = CropYear;
                _FieldCropDate.fcd_value = CropDate;
            }
        }

        public void Get(int id)
        {
        }

        /// <summary>
        /// Example: if the crop has three categories and the field has a stored date for one of
        /// them, the result holds three entries. One carries the stored row's Id and date; the
        /// other two have Id 0 and no date. Entries follow the order in which the categories are
        /// returned.
        /// </summary>
        public static List<FieldCropDateViewModel> GetByFieldId(int fldId, int cropYear, int cropId, int cmpId)
        {
            List<FieldCropDateViewModel> list = new List<FieldCropDateViewModel>();
            var allCropCategories = FieldCropDateCategory.GetForCropType(cmpId, cropId);
            // Falls back to the categories stored under company -1 only when the company's own
            // list comes back empty.
            if (allCropCategories != null && allCropCategories.Count == 0)
            {               
                allCropCategories = FieldCropDateCategory.GetForCropType(-1, cropId);
            }
            var fieldCropDates = FieldCropDate.GetByFieldId(fldId, cropYear);

            foreach (var category in allCropCategories)
            {
                var fcd = fieldCropDates.FirstOrDefault(x => x.fcd_fca_id == category.fca_id);
                if (fcd != null)
                {
                    // Description, order and FcaId are taken from the category here, overriding
                    // whatever the ViewModelBag lookup in ToViewModel set.
                    FieldCropDateViewModel fvm = new FieldCropDateViewModel(fcd);
                    fvm.Order = category.fca_order;
                    fvm.CropDateDescription = category.fca_description;
                    fvm.FcaId = category.fca_id;
                    list.Add(fvm);
                }
                else
                {
                    list.Add(new FieldCropDateViewModel(category));
                }
            }
            return list;

        }

        public void Update()
        {
            FromViewModel(model);
            model.Update();
        }


        public void Insert()
        {
            // Id, FldId and CropYear are all overwritten before saving: the id with the next
            // negative fcd_id, and the field and crop year with the values in ViewModelBag.
            Id = Database.Instance.GetNextNegativeId("FieldCropDate", "fcd_id");
            FldId = ViewModelBag.FieldDetailId;
            CropYear = ViewModelBag.CropYear;
                      
            if (model == null)
            {
                model = new FieldCropDate();
            }

            FromViewModel(model);
            model.Insert();
        }

        public void Delete()
        {
            model.Delete();
        }

        /// <summary>
        /// The ISearchable display text is the category description alone; the second and third
        /// display values are always empty strings.
        /// </summary>
        public string DisplayValue1
        {
            get
            {
                return CropDateDescription;
            }
        }
        public string DisplayValue2
        {
            get
            {
                return "";
            }
        }
        public string DisplayValue3
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Reading and setting SearchDate read and set CropDate directly.
        /// </summary>
        public System.DateTime? SearchDate
        {
            get
            {
                return CropDate;
            }
            set
            {
                CropDate = value;
            }
        }
    }
}
