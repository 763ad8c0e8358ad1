/*
 * Declares two exception types: a bare Exception subclass, and an ArgumentNullException subclass
 * carrying a parameter name and display message.
 */
using System;
using LinkOS.Plugin;

namespace Mitevex.Core.Util
{
    public class BRAVERIXExceptions : Exception
    {
        public BRAVERIXExceptions()
            : base()
        {

        }
    }

    public class BRAVERIXArgumentNullException : ArgumentNullException
    {
        public string ParameterName { get; set; }
        public string DisplayMessage { get; set; }

        /// <summary>
        /// Only these two properties hold the values; the base parameterless constructor leaves the
        /// inherited ParamName unset.
        /// </summary>
        public BRAVERIXArgumentNullException(string _paramName, string _message)
        {
            this.ParameterName = _paramName;
            this.DisplayMessage = _message;
        }
    }
}
