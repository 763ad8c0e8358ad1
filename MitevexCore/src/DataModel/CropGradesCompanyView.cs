/*
 * Maps a CropGradesCompanyView row to an object that can be read, written and listed through
 * ISearchable.
 */
using System;
using System.Linq;
using SQLite.Net.Attributes;


namespace Mitevex.Core.DataModel
{
    public class CropGradesCompanyView : IDataModel, Mitevex.Core.ViewModel.ISearchable
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public int cgc_cgd_id { get; set; }
        public int cgc_cmp_id { get; set; }
        public int cgc_Order { get; set; }

        public CropGradesCompanyView() { }

        public IDataModel Get(int id)
        {
            // Looks up by cgc_cgd_id rather than the sys_row_id key and returns the first match.
            // With no match, the [0] index throws instead of returning null.
            return Database.Instance.Query<CropGradesCompanyView>("select * from CropGradesCompanyView where cgc_cgd_id = ?", id)[0];
        }

        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        public void Update()
        {
            Database.Instance.Update(this);
        }

        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        public int Id
        {
            get
            {
                // Id reports cgc_cgd_id, the same column Get searches on.
                return cgc_cgd_id;
            }
        }

        public string DisplayValue1
        {
            get
            {
                // cgc_cmp_id as text is the only display value. DisplayValue2 and DisplayValue3
                // return empty strings, and SearchDate returns null.
                return cgc_cmp_id.ToString();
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

        public DateTime? SearchDate
        {
            get { return null; }
        }

        
    }
}
