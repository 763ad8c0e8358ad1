/*
 * Maps rows of a SQLite PesticideRateUnit table and runs lookups scoped by a company id. Rows with
 * pun_cmp_id -1 form a shared set. The joined queries return a shared row only when a row with the
 * same pun_id exists for the requested company and has no pun_deleted value. Insert, Update and
 * Delete write the instance through the shared Database instance.
 */
using SQLite.Net.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
	public class PesticideRateUnit : IDataModel
	{
		public PesticideRateUnit ()
		{
		}

		/// <summary>
		/// The primary key is what Insert, Update and Delete use to find the row. pun_id alone is
		/// not unique, because the joins expect the same pun_id under several pun_cmp_id values,
		/// including -1.
		/// </summary>
		[PrimaryKey]
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }

		public int pun_id { get; set; }
		public string pun_abrev { get; set; }
		public string pun_description { get; set; }
		public string pun_active { get; set; }
		public int pun_cmp_id { get; set; }
		public string pun_deleted { get; set; }
		public string pun_conversion_code { get; set; }

		#region IDataModel

		public IDataModel Get (int id)
		{
			return null;
		}

		public IDataModel Get (int id, int cmpId)
		{
			// Indexing the first result means a missing (id, cmpId) pair throws instead of
			// returning null.
			return Database.Instance.Query<PesticideRateUnit> ("Select * from PesticideRateUnit where pun_id = ? and pun_cmp_id = ?",
				new object[] { id, cmpId }) [0];
		}

		public static List<PesticideRateUnit> GetAll (int cmpId)
		{
			return Database.Instance.Query<PesticideRateUnit> ("Select * from PesticideRateUnit where pun_cmp_id = ? order by pun_id",
				new object[] { cmpId });
		}

		public static List<PesticideRateUnit> GetAllWithConversionCodes (int cmpId)
		{
			// Unlike the joined queries, this keeps empty-string conversion codes and reads only
			// the company's own rows.
			return Database.Instance.Query<PesticideRateUnit> ("Select * from PesticideRateUnit where pun_conversion_code is not null and pun_cmp_id = ? order by pun_id",
				new object[] { cmpId });
		}

		public static List<PesticideRateUnit> GetAllUnDeletedAbbrvsWithConversionCodes (int cmpId)
		{
			// Here a is the shared row and b is the company's row with the same pun_id. For
			// example, pun_id 7 with a -1 row coded "X" and a company 12 row whose pun_deleted is
			// null yields that -1 row when cmpId is 12.
			var result = Database.Instance.Query<PesticideRateUnit> (@"Select a.* from PesticideRateUnit a
                                                                        inner join PesticideRateUnit b on a.pun_id = b.pun_id
                                                                        where b.pun_cmp_id = ? and a.pun_cmp_id = -1 and a.pun_conversion_code is not null and a.pun_conversion_code is not '' and b.pun_deleted is null order by a.pun_id",
				new object[] { cmpId });

			// Returns null rather than an empty list when nothing matches, so callers must check
			// for null.
			if (result != null && result.Count > 0) {
				return result.ToList ();
			} else {
				return null;
			}
		}

		public static string [] GetAllAbbrvsWithConversionCodes (int cmpId)
		{
			var result = Database.Instance.Query<PesticideRateUnit> (@"Select a.* from PesticideRateUnit a
                                                                        inner join PesticideRateUnit b on a.pun_id = b.pun_id
                                                                        where b.pun_cmp_id = ? and a.pun_cmp_id = -1 and a.pun_conversion_code is not null and a.pun_conversion_code is not '' and b.pun_deleted is null order by a.pun_id",
				new object[] { cmpId });

			if (result != null && result.Count > 0) {
				return (from x in result
						select x.pun_abrev).ToArray ();
			} else {
				return null;
			}
		}

		public static string [] GetAllConCodes (int cmpId)
		{
			// Grouping by conversion code lists each code once, with its largest pun_id as the
			// sort key. Only this query also requires pun_active = 'Y' on the shared row.
			var result = Database.Instance.Query<PesticideRateUnit> (@"Select distinct Max(a.pun_id) as pun_id, a.pun_conversion_code from PesticideRateUnit a 
                                                                        inner join PesticideRateUnit b on a.pun_id = b.pun_id 
                                                                        where a.pun_active = 'Y' and a.pun_conversion_code is not null and a.pun_conversion_code != '' and a.pun_cmp_id = -1 and b.pun_cmp_id = ? and b.pun_deleted is null group by a.pun_conversion_code order by a.pun_id",
				new object[] { cmpId });

			if (result != null && result.Count > 0) {
				return (from x in result
						select x.pun_conversion_code).ToArray ();
			} else {
				return null;
			}
		}

		public static List<string> GetAllAbbreviationsForCropInputsPesticide (int cmpId)
		{
			// Only pun_conversion_code is selected, so the other properties keep their defaults.
			// Grouping removes duplicate codes, but no order is set.
			var list = Database.Instance.Query<PesticideRateUnit> (@"select a.pun_conversion_code from PesticideRateUnit a
                                                                       inner join PesticideRateUnit b on a.pun_id = b.pun_id
                                                                       where b.pun_cmp_id = ? and a.pun_cmp_id = -1 and a.pun_conversion_code is not null and a.pun_conversion_code is not '' and b.pun_deleted is null
                                                                       group by a.pun_conversion_code",
				new object [] { cmpId });

			if (list != null && list.Count > 0) {
				return (from x in list
						select x.pun_conversion_code).ToList ();
			} else {
				// Unlike the other helpers, this returns an empty list when nothing matches.
				return new List<string> ();
			}
		}

		public void Insert ()
		{
			Database.Instance.Insert (this);
		}

		public void Update ()
		{
			Database.Instance.Update (this);
		}

		public void Delete ()
		{
			Database.Instance.Delete(this);
		}

		#endregion

		public override string ToString ()
		{
			// sys_row_id and sys_row_version are left out of the text.
			return 
				string.Format ("pun_id = {0}, pun_abrev = {1}, pun_description = {2}, pun_active = {3}, pun_cmp_id = {4}, pun_deleted = {5}, pun_conversion_code = {6} ",
					this.pun_id, this.pun_abrev, this.pun_description, this.pun_active, this.pun_cmp_id, this.pun_deleted, this.pun_conversion_code
				);
		}
	}
}
