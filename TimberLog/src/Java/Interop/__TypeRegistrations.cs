/*
 * Lets the runtime type manager resolve Java classes in the timber/log package to managed types.
 * RegisterPackages hands it a lookup delegate, which finds the managed name paired with a Java
 * name and loads it with Type.GetType, returning null when no pair matches.
 */
using System;

namespace Java.Interop {

	internal class __TypeRegistrations {

		private static string[] package_timber_log_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[] { "timber/log" },
				new Converter<string, Type>[] { new Converter<string, Type> (lookup_timber_log_package) });
		}

		private static Type Lookup (string[] mappings, string javaType)
		{
			string managedTypeName = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedTypeName == null)
				return null;
			return Type.GetType (managedTypeName);
		}

		private static Type lookup_timber_log_package (string klass)
		{
			// The pair table is filled on the first lookup and reused on later calls.
			if (package_timber_log_mappings == null) {
				package_timber_log_mappings = new string[] {
					"timber/log/BuildConfig:TimberLog.BuildConfig",
					"timber/log/Timber:TimberLog.Timber",
					"timber/log/Timber$DebugTree:TimberLog.Timber/DebugTree",
					"timber/log/Timber$Tree:TimberLog.Timber/Tree",
				};
			}
			return Lookup (package_timber_log_mappings, klass);
		}

		public __TypeRegistrations ()
		{
		}
	}
}
