/*
 * Wraps a CFLastModifiedEntity data row that holds an entity name, a farm Id and a last-updated
 * UTC time. ToViewModel copies the row's columns into the properties and FromViewModel copies them
 * back. The CRUD methods act on the wrapped model field, so Get, Insert or the model constructor
 * must set it before Update or Delete touch a stored row. The static Reset methods delete groups
 * of these rows through data-model queries.
 */
using System;
using Mitevex.Core.ViewModel;
using Newtonsoft.Json;

namespace Mitevex.Core
{
    public class CFLastModifiedEntityViewModel : IViewModel
    {
        /// <summary>
        /// Kept across calls: Get replaces it, Insert creates one when it is null, and Update and
        /// Delete act on whatever it holds.
        /// </summary>
        private Mitevex.Core.DataModel.IDataModel model { get; set; }
        
        public int Id { get; set; }
        public int FarmId { get; set; }
        public string EntityName { get; set; }
        public DateTime LastUpdatedUTC { get; set; }
        
        public CFLastModifiedEntityViewModel()
        {
            this.model = new Mitevex.Core.DataModel.CFLastModifiedEntity();
        }

        public CFLastModifiedEntityViewModel(Mitevex.Core.DataModel.IDataModel model)
        {
            this.model = model;
            this.ToViewModel(model);
        }

        public Mitevex.Core.DataModel.IDataModel FromViewModel()
        {

            Mitevex.Core.DataModel.CFLastModifiedEntity mod = new Mitevex.Core.DataModel.CFLastModifiedEntity();
            FromViewModel(mod);
            return mod;
        }

        /// <summary>
        /// Does nothing unless the model is a CFLastModifiedEntity, and leaves any other IDataModel
        /// unchanged.
        /// </summary>
        public void FromViewModel(Mitevex.Core.DataModel.IDataModel model)
        {
            Mitevex.Core.DataModel.CFLastModifiedEntity tempmod = model as Mitevex.Core.DataModel.CFLastModifiedEntity;
            if (tempmod != null)
            {
                Mitevex.Core.DataModel.CFLastModifiedEntity mod = tempmod;
                mod.cflm_id = this.Id;
                mod.cflm_farm_id = this.FarmId;
                mod.cflm_entity = this.EntityName;
                mod.cflm_lastUpdatedUTC = this.LastUpdatedUTC;

            }
        }
 
        /// <summary>
        /// Follows the same type rule as FromViewModel: any other model leaves the properties as
        /// they were.
        /// </summary>
        public void ToViewModel(Mitevex.Core.DataModel.IDataModel model)
        {
            Mitevex.Core.DataModel.CFLastModifiedEntity tempmod = model as Mitevex.Core.DataModel.CFLastModifiedEntity;
            if (tempmod != null)
            {
                Mitevex.Core.DataModel.CFLastModifiedEntity mod = tempmod;
                this.Id = mod.cflm_id;
                this.FarmId = mod.cflm_farm_id;
                this.EntityName = mod.cflm_entity;
                this.LastUpdatedUTC = mod.cflm_lastUpdatedUTC;

            }
        }

        public void Get(int id)
        {
            this.model = new Mitevex.Core.DataModel.CFLastModifiedEntity().Get(id);
            this.ToViewModel(model);
        }

        public void Insert()
        {
            if (this.model == null)
                this.model = new Mitevex.Core.DataModel.CFLastModifiedEntity();
            // Every insert takes a fresh Id from the database for this table and column, replacing
            // any Id already set, and copies it into the model before the row is written.
            this.Id = Mitevex.Core.DataModel.Database.Instance.GetNextNegativeId("CFLastModifiedEntity", "cflm_id");
            this.FromViewModel(this.model);
            this.model.Insert();
        }
        public void Delete()
        {
            this.model.Delete();
        }

        public void Update()
        {
            this.FromViewModel(model);
            this.model.Update();
        }

        public static void ResetTaskTimes()
        {
            foreach (var item in Mitevex.Core.DataModel.CFLastModifiedEntity.GetTaskEntities())
            {
                item.Delete();
            }
        }

        public static void ResetAssetTimes()
        {
            foreach (var item in Mitevex.Core.DataModel.CFLastModifiedEntity.GetAssetEntities())
            {
                item.Delete();
            }
        }

        public static void ResetImageryTimes()
        {
            foreach (var item in Mitevex.Core.DataModel.CFLastModifiedEntity.GetImageryEntities())
            {
                item.Delete();
            }
            // Besides the imagery timestamp rows, this also removes every FieldImageryOrder row.
            Mitevex.Core.DataModel.FieldImageryOrder.DeleteAll();
        }
    }
}
