/*
 * Holds one user's identity, credentials, permissions and a free-form key and value store in
 * memory. Constructors and accessors copy the password array and rebuild the dates, so later
 * changes to a caller's array or values do not reach the profile. The permission set handed out by
 * GetPermissions, however, is the live internal one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    public class UserProfile
    {
        private HashSet<string> permissions;
        private Dictionary<string, object> data;

        private readonly long id;
        private readonly Guid uuid;

        private DateTime created;
        private DateTime lastLogin;

        private string name;
        private byte[] password;
        private string lastName;
        private string firstName;
        private int operatorType;

        private long userId;

        private bool persistent;
        private byte[] portrait;

        /// <summary>
        /// Copies permissions into a new set, so UnionWith throws ArgumentNullException if
        /// permissions is null. Rebuilding created and lastLogin from Ticks keeps the tick count
        /// but resets Kind to Unspecified.
        /// </summary>
        public UserProfile(long id, String name, byte[] password, DateTime created, DateTime lastLogin, Guid uuid, string lastName, string firstName, int operatorType, HashSet<string> permissions,long userId)
        {
            this.id = id;
            this.userId = userId;
            this.uuid = uuid;
            this.name = name;
            this.password = (byte[])(password == null ? null : password.Clone());
            this.created = new DateTime(created.Ticks);
            this.lastLogin = new DateTime(lastLogin.Ticks);
            this.permissions = new HashSet<string>();
            this.permissions.UnionWith(permissions);
            this.data = new Dictionary<string, object>();
            this.lastName = lastName;
            this.firstName = firstName;
            this.operatorType = operatorType;
        }

        /// <summary>
        /// Makes the same copies as the fuller constructor, but userId is set to -1, the names stay
        /// null and operatorType stays 0.
        /// </summary>
        public UserProfile(long id, String name, byte[] password, DateTime created, DateTime lastLogin, Guid uuid, HashSet<string> permissions)
        {
            this.id = id;
            this.uuid = uuid;
            this.name = name;
            this.password = (byte[])(password == null ? null : password.Clone());
            this.created = new DateTime(created.Ticks);
            this.lastLogin = new DateTime(lastLogin.Ticks);
            this.permissions = new HashSet<string>();
            this.permissions.UnionWith(permissions);
            this.userId = -1;
            this.data = new Dictionary<string, object>();
        }

        /// <summary>
        /// This constructor leaves permissions and data null and id at 0. Calling SetUserData,
        /// GetUserData, GetDataKeys or SetPermissions on such a profile throws a
        /// NullReferenceException, while HasPermission returns false because no permission set is held.
        /// </summary>
        public UserProfile(String name, byte[] password, DateTime created, Guid uuid, string lastName, string firstName, Int32 operatorType, byte[] portrait)
        {
            // lastLogin keeps its default, the minimum DateTime, and userId stays 0. portrait is
            // kept by reference, unlike password, so later changes to the caller's array show
            // through GetPortrait.
            this.uuid = uuid;
            this.name = name;
            this.password = (byte[])(password == null ? null : password.Clone());
            this.created = new DateTime(created.Ticks);
            this.lastName = lastName;
            this.firstName = firstName;
            this.operatorType = operatorType;
            this.portrait = portrait;
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException for a key already present and
        /// ArgumentNullException for a null key, so each key can be set only once.
        /// </summary>
        public void SetUserData(String key, Object value)
        {
            this.data.Add(key, value);
        }

        /// <summary>
        /// Returns null both for a missing key and for a key stored with a null value.
        /// </summary>
        public Object GetUserData(String key)
        {
            object value;
            this.data.TryGetValue(key, out value);
            return value;
        }

        /// <summary>
        /// The key collection is a live view: keys added later appear in it, and adding a key while
        /// enumerating it throws InvalidOperationException.
        /// </summary>
        public Dictionary<string, object>.KeyCollection GetDataKeys()
        {
            return this.data.Keys;
        }

        /// <summary>
        /// Clear runs before the copy, so passing the very set returned by GetPermissions leaves
        /// the profile with no permissions.
        /// </summary>
        public void SetPermissions(HashSet<string> permissions)
        {
            this.permissions.Clear();
            this.permissions.UnionWith(permissions);
        }

        public DateTime GetDateCreated()
        {
            return new DateTime(this.created.Ticks);
        }

        public DateTime GetLastLogin()
        {
            return new DateTime(this.lastLogin.Ticks);
        }

        public void SetName(String name)
        {
            this.name = name;
        }

        public void SetPassword(byte[] password)
        {
            this.password = (byte[])(password == null ? null : password.Clone());
        }

        /// <summary>
        /// Returns a new copy on each call, so changing the returned array does not touch the
        /// stored password; null stays null.
        /// </summary>
        public byte[] GetPassword()
        {
            return (byte[])(this.password == null ? null : this.password.Clone());
        }

        public String GetName()
        {
            return name;
        }

        /// <summary>
        /// The "f" format gives the long date with a short time in the current culture.
        /// </summary>
        public String GetInfo()
        {
            return "Last login: " + string.Format("{0:f}", this.lastLogin);
        }

        public long GetID()
        {
            return id;
        }

        public Guid GetUUID()
        {
            return uuid;
        }

        public bool HasPermission(string permission)
        {
            // A profile without a permission set fails every check; one with id 0 and a set passes
            // every permission check, whatever that set holds.
            return this.permissions != null && (this.id == 0 || this.permissions.Contains(permission));
        }

        /// <summary>
        /// Returns the internal set itself, so a caller that changes it changes this profile's
        /// permissions.
        /// </summary>
        public HashSet<string> GetPermissions()
        {
            return this.permissions;
        }

        public String GetLastName()
        {
            return this.lastName;
        }

        public void SetLastName(String lastName)
        {
            this.lastName = lastName;
        }

        public Int32 GetOperatorType()
        {
            return this.operatorType;
        }

        public void SetOperatorType(Int32 operatorType)
        {
            this.operatorType = operatorType;
        }

        public String GetFirstName()
        {
            return this.firstName;
        }

        public void SetFirstName(String firstName)
        {
            this.firstName = firstName;
        }

        public long UserId { get { return this.userId; } }

        public long GetUserId()
        {
            return this.userId;
        }

        public void SetUserId(long userId)
        {
            this.userId = userId;
        }

        public bool IsPersistent()
        {
            return this.persistent;
        }

        public void SetPersistent(bool persistent)
        {
            this.persistent = persistent;
        }

        public Byte[] GetPortrait()
        {
            return this.portrait;
        }

        public void setPortrait(Byte[] portrait)
        {
            this.portrait = portrait;
        }
    }
}
