using System;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// Attribute used to decorate properties to be used in sorting menus
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class Sortable : Attribute
    {
        /// <summary>
        /// Text shown for the decorated property in a sorting menu.
        /// </summary>
        public string DisplayName { get; private set; }
        /// <summary>
        /// Never assigned by the only constructor, so it is always null unless a subclass sets it.
        /// </summary>
        public string TypeName { get; private set; }

        public Sortable(string displayName)
        {
            this.DisplayName = displayName;
        }
    }
}
