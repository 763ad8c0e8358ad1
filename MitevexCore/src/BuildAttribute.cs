using System;

namespace Mitevex.Core
{
    /// <summary>
    /// Marks a database patch method with the build (schema version) it belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class BuildAttribute : Attribute
    {
        public BuildAttribute(int build)
        {
            Build = build;
        }

        public int Build { get; private set; }
    }
}
