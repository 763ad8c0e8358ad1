/*
 * Kinds of row change, numbered from 1.
 */
namespace Mitevex.Sync.Models
{
	public enum DataEventType
	{
		Insert = 1,
		Update = 2,
		Delete = 3
	}
}
