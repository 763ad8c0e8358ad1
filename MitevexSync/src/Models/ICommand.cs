using System;
namespace Mitevex.Sync.Models
{
    /// <summary>
    /// basic base class for commands
    /// meant to enforce a consistent API for commands
    /// </summary>
    public class ICommand
    {
        public ICommand()
        {
        }

        public Guid RequestId { get; set; }
    }
}
