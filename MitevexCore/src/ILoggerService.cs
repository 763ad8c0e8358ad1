/*
 * A smaller logger: an info message and an exception-based error call.
 */
using System;

namespace Mitevex.Core
{
    public interface ILoggerService
    {
        void Info(string message);

        void Error(Exception exception);
    }
}
