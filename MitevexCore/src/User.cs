/*
 * Settable user record of identifiers, first and last name, email, country and contact id, with no
 * logic.
 */
namespace Mitevex.Core
{
    public class User
    {
        public int id { get; set; }
        public string uuid { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string email { get; set; }
        public string country { get; set; }
        public string contactId { get; set; }
    }
}
