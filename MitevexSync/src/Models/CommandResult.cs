namespace Mitevex.Sync.Models
{
	/// <summary>
	/// Specific result of a specific command
	/// inherit this class and the ICommand to use the API and make new commands
	/// </summary>
    public class CommandResult<T> where T : new()
    {
        public CommandResult()
        {
        }

		public bool IsSuccess { get; set; }
		public T Value { get; set; }
    }
}
