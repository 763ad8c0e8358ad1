/*
 * Maps a per-zone seed rate row keyed by zsr_id, with lookups by id and by seed, and single-row
 * writes through Database.Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
    public class ZoneSeedRate: IDataModel
    {
        [PrimaryKey]
        public int zsr_id { get; set; }
        public int zsr_sed_id { get; set; }
        public int zsr_zon_id { get; set; }
        public string zsr_crop_year { get; set; }
        public string zsr_rate { get; set; }
        public decimal? zsr_unit { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }     

        public IDataModel Get( int id )
        {
            // Indexes the first row directly, so an unknown id throws ArgumentOutOfRangeException
            // rather than returning null.
            return Database.Instance.Query<ZoneSeedRate>( "Select * from ZoneSeedRate where zsr_id = ?", id )[0];
        }

        /// <summary>
        /// Returns an empty list instead of null when the seed has no rates, so callers can iterate
        /// without a null check.
        /// </summary>
        public static List<ZoneSeedRate> GetBySeedId( int sedId )
        {
            var data =  Database.Instance.Query<ZoneSeedRate>( "Select * from ZoneSeedRate where zsr_sed_id = ?", sedId );
            if ( data != null && data.Count > 0 )
            {
                return data;
            }
            else
            {
                return new List<ZoneSeedRate>();
            }
        }

        public void Insert()
        {
            Database.Instance.Insert( this );
        }

        public void Update()
        {
            Database.Instance.Update( this );
        }

        public void Delete()
        {
            Database.Instance.Delete( this );
        }   
    }
}
