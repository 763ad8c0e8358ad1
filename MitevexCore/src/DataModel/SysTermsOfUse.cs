/*
 * Keeps a terms-of-use status per account in the database behind Database.SystemInstance, separate
 * from Database.Instance, with Id assigned by auto-increment.
 */
using SQLite.Net.Attributes;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    public class SysTermsOfUse : ISystemModel
    {
        #region Members & property
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public int AccountId { get; set; }
        public int TermsOfUseStatus { get; set; }

        #endregion

        #region Contructor
        public SysTermsOfUse()
        {
        }
        #endregion

        #region Public Method

        public void Insert()
        {
            Database.SystemInstance.Insert(this);
        }

        public void Update()
        {
            Database.SystemInstance.Update(this);
        }

        /// <summary>
        /// Looks up by AccountId, not by Id, and returns the first match or null; unlike the other
        /// members it is static.
        /// </summary>
        public static SysTermsOfUse Get(int accountId)
        {
            var result = Database.SystemInstance.Query<SysTermsOfUse>("Select * from SysTermsOfUse where AccountId = ?", accountId);
            if (result != null && result.Count > 0)
            {
                return result[0];
            }
            return null;
        }

        #endregion

    }
}
