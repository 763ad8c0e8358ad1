using System;
using Mitevex.Core;

namespace Mitevex.Droid.Util
{
    /// <summary>
    /// Writes a caught exception to the app's default logger.
    /// </summary>
    public static class ExceptionExtensions
    {
        public static void LogException(this Exception ex)
        {
            BraverixLogger.DefaultLogger.LogException(ex);
        }
    }
}
