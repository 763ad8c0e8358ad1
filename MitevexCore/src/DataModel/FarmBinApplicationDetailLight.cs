/*
 * A read-only projection that joins application details to their products and pesticide names. Its
 * IDataModel lookup and write members all throw NotSupportedException, so it can only be loaded
 * through GetByFarmBinId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class FarmBinApplicationDetailLight:IDataModel
	{
		public int fbd_id { get; set; }
		public int fbd_fbn_id { get; set; }
		public int fbd_crop_year { get; set; }
		public string fbd_lot_number { get; set; }

		//product
		public int fbp_id { get; set; }
		public string pst_name { get; set; }
		public DateTime fbd_datetime_start { get; set; }
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }

		public FarmBinApplicationDetailLight ()
		{
		}

		public static List<FarmBinApplicationDetailLight> GetByFarmBinId(int farmBinId, int cropYear)
		{
			// Inner joins give one row per product, so a detail with two products appears twice
			// with the same fbd_id, and a detail with no products does not appear. The query does
			// not select fbd_crop_year, sys_row_id or sys_row_version, so they keep their default
			// values.
			return Database.Instance.Query<FarmBinApplicationDetailLight>(
				"select fbd.fbd_id, fbd.fbd_fbn_id, fbp.fbp_id, fbd.fbd_lot_number,p.pst_name,fbd.fbd_datetime_start from " +
				"FarmBinApplicationDetail fbd join FarmBinApplicationProduct fbp on fbp.fbp_fbd_id = fbd.fbd_id " +
				"join Pesticide p on p.pst_id = fbp.fbp_pst_id where fbd.fbd_fbn_id = ? and fbd.fbd_crop_year = ?", farmBinId, cropYear);
		}

		public IDataModel Get (int Id)
		{
			throw new NotSupportedException ();
		}

		public void Insert ()
		{
			throw new NotSupportedException ();
		}

		public void Update ()
		{
			throw new NotSupportedException ();
		}

		public void Delete ()
		{
			throw new NotSupportedException ();
		}
	}
}
