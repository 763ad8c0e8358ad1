/*
 * Applies the same row-to-view-model pattern to FarmBinTransactionUnitType, with an id, a farm id,
 * a name and a deleted flag copied between the row and the properties. The stored model reference
 * ties Update and Delete to the row that Get or the constructor loaded, or that Insert created.
 * Listing by farm always yields a list, which may be empty. Insert stamps a new id and the current
 * farm from ViewModelBag before it writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    public class FarmBinTransactionUnitTypeViewModel : IViewModel
    {
        #region PRIVATE

        /// <summary>
        /// Backing row shared by Insert, Update and Delete; it is null until a constructor, Get,
        /// ToViewModel or Insert sets it.
        /// </summary>
        private IDataModel model { get; set; }

        #endregion //PRIVATE

        #region PUBLIC

        public int Id { get; set; }
        public int FrmId { get; set; }
        public string Name { get; set; }
        public bool Deleted { get; set; }

        #endregion //PUBLIC

        #region CONSTRUCTORS
        /// <summary>
        /// Default Constructor
        /// </summary>
        public FarmBinTransactionUnitTypeViewModel()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model"></param>
        public FarmBinTransactionUnitTypeViewModel(IDataModel model)
            : this()
        {
            this.model = model;
            this.ToViewModel(model);
        }
        #endregion //CONSTRUCTORS

        #region IViewModel Implementation
        public IDataModel FromViewModel()
        {
            // Builds a new detached row from the current values, without touching the stored
            // model.
            IDataModel result = new FarmBinTransactionUnitType();
            FromViewModel(result);
            return result;
        }

        /// <summary>
        /// Convert the data from model to view model
        /// </summary>
        /// <param name="model">IDataModel object</param>
        public void ToViewModel(IDataModel model)
        {
            // Rows of any other type are ignored, and the stored model keeps its previous value.
            FarmBinTransactionUnitType _model = model as FarmBinTransactionUnitType;
            if (_model != null)
            {
                this.model = _model;
                Id = _model.btu_id;
                FrmId = _model.btu_frm_id;
                Name = _model.btu_name;
                Deleted = _model.btu_deleted;
            }
        }

        /// <summary>
        /// Convert the data from view model to data model
        /// </summary>
        /// <param name="model">IDataModel object</param>
        public void FromViewModel(IDataModel model)
        {
            FarmBinTransactionUnitType _model = model as FarmBinTransactionUnitType;

            if (_model != null)
            {
                _model.btu_id = Id;
                _model.btu_frm_id = FrmId;
                _model.btu_name = Name;
                _model.btu_deleted = Deleted;
            }
        }
        #endregion //IViewModel Implementation

        #region Default Operations

        public void Get(int Id)
        {
            // The parameter named Id hides the property; ToViewModel fills the property afterwards
            // from the loaded row.
            this.model = new FarmBinTransactionUnitType().Get(Id);
            ToViewModel(this.model);
        }
        public static List<FarmBinTransactionUnitTypeViewModel> GetAllContainerTypesByFarmId(int farmId)
        {
            List<FarmBinTransactionUnitType> model = FarmBinTransactionUnitType.GetAllContainerTypesByFarmId(farmId);
            // Unlike the asset lookup, a null result and an empty result both become an empty
            // list, so callers need no null check.
            if (model != null && model.Count > 0)
            {
                return model.Select(x => new FarmBinTransactionUnitTypeViewModel(x)).ToList();
            }
            return new List<FarmBinTransactionUnitTypeViewModel>();
        }
        public void Insert()
        {
            // A fresh id from GetNextNegativeId for this table and column replaces any Id set
            // earlier.
            this.Id = Mitevex.Core.DataModel.Database.Instance.GetNextNegativeId("FarmBinTransactionUnitType", "btu_id");
            // The farm is taken from ViewModelBag.FarmMasterId, so any FrmId the caller assigned
            // is overwritten.
            this.FrmId = ViewModelBag.FarmMasterId;
            if (this.model == null)
            {
                this.model = new FarmBinTransactionUnitType();
            }
            this.FromViewModel(this.model);
            this.model.Insert();
        }

        public void Update()
        {
            // Values are copied into the stored row before Update, whereas Delete uses the row as
            // it stands, without copying.
            this.FromViewModel(this.model);
            this.model.Update();
        }

        public void Delete()
        {
            this.model.Delete();
        }
        #endregion //Default Operations
    }
}
