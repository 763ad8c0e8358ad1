/*
 * Organization record whose lowercase properties feed ISearchable: name, type number and primary
 * flag become the three display values.
 */
using Mitevex.Core.ViewModel;
using System;

namespace Mitevex.Core
{
    public class Organization : ISearchable
    {
        public int id { get; set; }
        public string loginCapability { get; set; }
        public string name { get; set; }
        public bool isPrimary { get; set; }
        public int organizationType { get; set; }
        public string mfaExceptionUtc { get; set; }
        /// <summary>
        /// Id simply re-exposes id, and SearchDate is fixed at null.
        /// </summary>
        public int Id => id;

        public string DisplayValue1 => name;

        public string DisplayValue2 => organizationType.ToString();

        public string DisplayValue3 => isPrimary.ToString();

        public DateTime? SearchDate => null;
    }
}
