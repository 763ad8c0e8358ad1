/*
 * Maps between a FarmBinTransactionAsset data row and a flat view model holding its id,
 * transaction id and asset id, and forwards persistence to that row. The private model reference
 * is the object Update and Delete act on. It is set by the data-model constructor, Get,
 * ToViewModel or Insert, so one of those must run first. Every write copies the view-model values
 * into the row before the row's own Insert or Update is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    public class FarmBinTransactionAssetViewModel : IViewModel
    {

        #region PRIVATE

        /// <summary>
        /// Backing data row; Update and Delete work on this instance rather than on a new one.
        /// </summary>
        private IDataModel model { get; set; }

        #endregion //PRIVATE

        #region PUBLIC
        public int Id { get; set; }
        public int FbtId { get; set; }
        public long CfAssetId { get; set; }

        #endregion //PUBLIC

        #region CONSTRUCTORS

        /// <summary>
        /// Default Constructor
        /// </summary>
        public FarmBinTransactionAssetViewModel()
            : base()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="model"></param>
        public FarmBinTransactionAssetViewModel(IDataModel model)
            : this()
        {
            this.model = model;
            this.ToViewModel(model);
        }
        #endregion //CONSTRUCTORS

        #region IViewModel Implementation
        public IDataModel FromViewModel()
        {
            // Produces a fresh, detached row filled from the current values; the stored model is
            // not changed.
            IDataModel result = new FarmBinTransactionAsset();
            FromViewModel(result);
            return result;
        }

        /// <summary>
        /// Convert the data from model to view model
        /// </summary>
        /// <param name="model">IDataModel object</param>
        public void ToViewModel(IDataModel model)
        {
            // Objects of any other type are ignored, which leaves both the values and the stored
            // model untouched.
            FarmBinTransactionAsset _model = model as FarmBinTransactionAsset;
            if (_model != null)
            {
                this.model = _model;
                Id = _model.bta_id;
                FbtId = _model.bta_fbt_id;
                CfAssetId = _model.bta_cf_asset_id;
            }
        }

        /// <summary>
        /// Convert the data from view model to data model
        /// </summary>
        /// <param name="model">IDataModel object</param>
        public void FromViewModel(IDataModel model)
        {
            FarmBinTransactionAsset _model = model as FarmBinTransactionAsset;

            if (_model != null)
            {
                _model.bta_id = Id;
                _model.bta_fbt_id = FbtId;
                _model.bta_cf_asset_id = CfAssetId;
            }
        }
        #endregion //IViewModel Implementation

        #region Default Operations

        public void Get(int Id)
        {
            // Loads the row by id through the data model, then replaces both the stored model and
            // every property.
            this.model = new FarmBinTransactionAsset().Get(Id);
            ToViewModel(this.model);
        }
        #endregion //Default Operations

        /// <summary>
        /// Get Farm Bin Transaction Asset by Fbt Id
        /// </summary>
        /// <param name="fbtId">Farm Bin Transaction id</param>
        /// <returns></returns>
        public static List<FarmBinTransactionAssetViewModel> GetByFbtId(int fbtId)
        {
            var model = FarmBinTransactionAsset.GetByFbtId(fbtId);
            // A null from the data layer passes through as null, and an empty list gives an empty
            // list.
            if (model != null)
            {
                return model.Select(x => new FarmBinTransactionAssetViewModel(x)).ToList();
            }
            return null;
        }

        public void Insert()
        {
            // The id comes from Database.Instance.GetNextNegativeId for this table and column and
            // overwrites any Id set earlier, before the values are copied into the row.
            this.Id = Mitevex.Core.DataModel.Database.Instance.GetNextNegativeId("FarmBinTransactionAsset", "bta_id");
            if (this.model == null)
            {
                this.model = new FarmBinTransactionAsset();
            }
            this.FromViewModel(this.model);
            this.model.Insert();
        }

        public void Update()
        {
            // The current property values are copied into the stored row first, so the edits made
            // since loading are what gets saved.
            this.FromViewModel(this.model);
            this.model.Update();
        }

        public void Delete()
        {
            this.model.Delete();
        }
    }
}
