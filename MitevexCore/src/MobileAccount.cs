/*
 * Holds one account's name and status together with the name of its database file.
 */
namespace Mitevex.Core
{
	public class MobileAccount
	{
		public string DatabaseFileName { get; set; }
		public string AccountName { get; set; }
		public AccountStatus AccountType { get; set; }
	}
}
