using System;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// Marks a view-model property that must have a value; ErrorMessage is the string key the
    /// validator shows when it has none.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class Required : Attribute
    {
        public Required(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        public string ErrorMessage { get; private set; }
    }
}
