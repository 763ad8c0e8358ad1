/*
 * Maps Java class names in one package to managed types. RegisterPackages hands the runtime a
 * lookup for that package; the lookup builds its name table on first use and resolves a match
 * through Type.GetType.
 */
using System;
using System.Runtime.CompilerServices;

namespace Java.Interop {
	class __TypeRegistrations {

		static string[] package_com_oblador_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[]{"com/oblador"}, new Converter <string,Type>[] { lookup_com_oblador_package });
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			// Each mapping entry pairs a Java name and a managed name, separated by a colon; if no
			// entry matches javaType, null is returned.
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			return Type.GetType (type);
		}

		static Type lookup_com_oblador_package (string klass)
		{
			// The table is built on the first lookup and kept for later calls.
			if (package_com_oblador_mappings == null) {
				package_com_oblador_mappings = new string[]{"com/oblador/IObladorDevice$Stub:Com.Oblador.ObladorDeviceStub", "com/oblador/IObladorDevice$Stub$Proxy:Com.Oblador.ObladorDeviceStub/Proxy"};
			}
			return Lookup (package_com_oblador_mappings, klass);
		}
	}
}
