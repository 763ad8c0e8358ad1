// Stand-in for Java.Interop.TypeManager of Mono.Android (stubs/Android): the Java-to-managed type map a binding registers.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public static partial class TypeManager
    {
        static readonly List<KeyValuePair<string, Converter<string, Type>>> packages = new List<KeyValuePair<string, Converter<string, Type>>>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            lock (TypeManager.packages)
                for (int i = 0; i < packages.Length; i++)
                    TypeManager.packages.Add(new KeyValuePair<string, Converter<string, Type>>(packages[i], lookups[i]));
        }

        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            string prefix = javaType + ":";
            foreach (string m in mappings)
                if (m.StartsWith(prefix, StringComparison.Ordinal))
                    return m.Substring(prefix.Length);
            return null;
        }

        /// <summary>The managed type a registered package maps the Java class to, or null.</summary>
        internal static Type Lookup(string javaType)
        {
            KeyValuePair<string, Converter<string, Type>>[] all;
            lock (packages)
                all = packages.ToArray();
            foreach (var p in all)
                if (javaType.StartsWith(p.Key + "/", StringComparison.Ordinal)) {
                    Type t = p.Value(javaType);
                    if (t != null)
                        return t;
                }
            return null;
        }
    }
}
