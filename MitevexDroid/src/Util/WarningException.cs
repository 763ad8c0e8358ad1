/*
 * An exception type that carries only a message.
 */
using System;

namespace Mitevex.Droid.Util
{
    public class WarningException: Exception
    {
        public WarningException(string message) : base(message)
        {
        }
    }
}
