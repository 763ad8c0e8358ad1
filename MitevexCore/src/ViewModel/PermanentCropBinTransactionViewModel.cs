/*
 * Wraps a PermanentCropBinTransaction record that links a permanent crop to a farm bin
 * transaction. ToViewModel and FromViewModel copy the id, both foreign keys and both timestamps
 * between record and properties. Get(Int64), Insert, Update and Delete work on the held model. The
 * static helpers count links per farm bin transaction, load one link by both keys, and bulk-delete
 * links together with their vines.
 */
using Mitevex.Core.DataModel;
using LinkOS.Plugin;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
    public class PermanentCropBinTransactionViewModel : IViewModel
    {
        private IDataModel model { get; set; }
        public int Id { get; set; }
        public long ID { get; set; }
        public long PermanentCropId { get; set; }
        public int FarmBinTransactionId { get; set; }
        public DateTime InsertUTC { get; set; }
        public DateTime UpdateUTC { get; set; }

        /// <summary>
        /// This constructor leaves the model null. Insert creates one, but Update and Delete need a
        /// model from the other constructor or from Get(Int64).
        /// </summary>
        public PermanentCropBinTransactionViewModel() { }

        public PermanentCropBinTransactionViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            PermanentCropBinTransaction permanentCropBinTransactionModel = model as PermanentCropBinTransaction;
            if (permanentCropBinTransactionModel != null)
            {
                ID = permanentCropBinTransactionModel.pct_id;
                PermanentCropId = permanentCropBinTransactionModel.pct_pcr_id;
                FarmBinTransactionId = permanentCropBinTransactionModel.pct_fbt_id;
                InsertUTC = permanentCropBinTransactionModel.pct_insert_utc;
                UpdateUTC = permanentCropBinTransactionModel.pct_update_utc;
            }
        }

        public void FromViewModel(IDataModel model)
        {
            PermanentCropBinTransaction permanentCropBinTransactionModel = model as PermanentCropBinTransaction;
            if (permanentCropBinTransactionModel != null)
            {
                permanentCropBinTransactionModel.pct_id = ID;
                permanentCropBinTransactionModel.pct_pcr_id = PermanentCropId;
                permanentCropBinTransactionModel.pct_fbt_id = FarmBinTransactionId;
                permanentCropBinTransactionModel.pct_insert_utc = InsertUTC;
                permanentCropBinTransactionModel.pct_update_utc = UpdateUTC;
            }
        }

        public IDataModel FromViewModel()
        {
            PermanentCropBinTransaction model = new PermanentCropBinTransaction();
            FromViewModel(model);
            return model;
        }

        public void Get(int id)
        { }

        public void Get(Int64 id)
        {
            model = new PermanentCropBinTransaction().Get(id);
            ToViewModel(model);
        }

        public void Insert()
        {
            //  get next negative id
            ID = Database.Instance.GetNextNegativeId("PermanentCropBinTransaction", "pct_id");
            // Both timestamps get the same UTC moment on insert.
            InsertUTC = UpdateUTC = DateTime.UtcNow;
            if (model == null)
            {
                model = new PermanentCropBinTransaction();
            }
            // The copy runs after the id and timestamps are set, so they reach the record.
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            // Current values are copied first, so the record deleted carries this object's ID.
            FromViewModel(model);
            model.Delete();
        }

        public static int GetTotalCountByFarmBinTrasactionId(int fbtId)
        {
            return PermanentCropBinTransaction.GetTotalCountByFarmBinTrasactionId(fbtId);
        }

        public static PermanentCropBinTransactionViewModel GetByPermanentCropIdAndFarmBinTransactionId(long permanentCropId, int farmBinTransactionId)
        {
            // If the lookup returns null, ToViewModel skips the copy and the result holds default
            // values.
            return new PermanentCropBinTransactionViewModel(PermanentCropBinTransaction.GetByPermanentCropIdAndFarmBinTransactionId(permanentCropId, farmBinTransactionId));
        }

        public static void DeleteAllTransactions(List<int> TransactionIds)
        {
            // An empty list returns at once, and so does a null lookup below, so nothing is
            // deleted in either case.
            if (TransactionIds.Count == 0)
                return;
            var cropBinTransactions = PermanentCropBinTransaction.GetVinesAddedToTransactions(TransactionIds);
            if (cropBinTransactions == null)
                return;

            // Vines linked to these transactions are deleted first, and then the link records
            // themselves.
            PermanentCropBinTransaction.DeleteVinesAddedToTransaction(TransactionIds);
            Database.Instance.DeleteAll(new List<IDataModel>(cropBinTransactions));
        }

        public static void DeleteCropTransactions(List<PermanentCropBinTransaction> cropBinTransactions)
        {
            if (!cropBinTransactions.Any())
                return;
            // The pct_id of every record is gathered so its vines can be deleted before the
            // records are removed.
            var cropBinTransactionIds = cropBinTransactions.Select(cropBinTransaction => cropBinTransaction.pct_id).ToList();
            PermanentCropBinTransaction.DeleteVinesByIds(cropBinTransactionIds);
            Database.Instance.DeleteAll(new List<IDataModel>(cropBinTransactions));
        }
    }

}
