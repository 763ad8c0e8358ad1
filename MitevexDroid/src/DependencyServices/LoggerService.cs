using System;
using Mitevex.Core;

namespace Mitevex.Droid.DependencyServices
{
    /// <summary>
    /// Core's logging service, written through the app's default logger.
    /// </summary>
    public class LoggerService : ILoggerService
    {
        public void Info(string message)
        {
            BraverixLogger.DefaultLogger.Info(message);
        }

        public void Error(Exception exception)
        {
            BraverixLogger.DefaultLogger.LogException(exception);
        }
    }
}
