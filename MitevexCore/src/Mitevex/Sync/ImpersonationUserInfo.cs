/*
 * Plain property bag for an impersonated user's id, username, first name, last name and contact
 * id.
 */
namespace Mitevex.Sync
{
    public class ImpersonationUserInfo
    {
        public ImpersonationUserInfo()
        {
        }

        public string ID { get; set; }

        public string Username { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string ContactID { get; set; }
    }
}
