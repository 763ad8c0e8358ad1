/*
 * Maps Java class names in the com/zebra packages to managed Type objects, one package table at a
 * time, through converters that are handed to TypeManager. RegisterPackages passes 22 package
 * names and 22 converter delegates as two parallel arrays. When a converter runs, it fills its own
 * static string[] the first time and then passes that table and the requested Java name to Lookup.
 * Lookup gets the paired managed name from TypeManager.LookupTypeMapping and loads it with
 * Type.GetType, returning null when either step comes up empty. Each table stays null until its
 * own converter is first called, so registering builds no tables at all.
 */
using System;

namespace Java.Interop {
	/// <summary>
	/// Type registration logic. Used to register Java=>C# mappings so that when a Java type
	/// is requested the Java-to-Managed code will be able to create the correct C# type.
	/// </summary>
	/// <remarks>
	/// Each Java package keeps its mappings in a separate string[], filled the first time
	/// a type of that package is looked up.
	/// </remarks>
	class __TypeRegistrations {

		/// <summary>
		/// Table for "com/zebra/android/comm". It is null until
		/// lookup_com_zebra_android_comm_package first runs and afterwards holds 4 "java:managed"
		/// pairs. Nothing in this class sets it back to null, so it is built only once.
		/// </summary>
		static string[] package_com_zebra_android_comm_mappings;
		/// <summary>
		/// Holds the 6 entries of "com/zebra/android/discovery" once its converter has run. Until
		/// then it is null, and that null is the only sign the converter uses to decide whether to
		/// build the array.
		/// </summary>
		static string[] package_com_zebra_android_discovery_mappings;
		/// <summary>
		/// Holds 8 entries for "com/zebra/android/printer". Seven of its simple class names, such
		/// as PrinterStatus, also occur in the com/zebra/sdk/printer table, but there they have a
		/// different Java package and a different managed namespace.
		/// </summary>
		static string[] package_com_zebra_android_printer_mappings;
		/// <summary>
		/// Holds 9 entries for "com/zebra/android/printer/internal". Its package string begins with
		/// the parent package string, but RegisterPackages lists it as a separate package, so its
		/// names live only in this array.
		/// </summary>
		static string[] package_com_zebra_android_printer_internal_mappings;
		/// <summary>
		/// Holds a single entry for "com/zebra/android/sgd". Even one mapping gets its own array,
		/// its own null check and its own converter.
		/// </summary>
		static string[] package_com_zebra_android_sgd_mappings;
		/// <summary>
		/// Holds 17 entries for "com/zebra/sdk/comm", built on the first request that reaches that
		/// package's converter.
		/// </summary>
		static string[] package_com_zebra_sdk_comm_mappings;
		/// <summary>
		/// Holds 23 entries for "com/zebra/sdk/comm/internal", including two nested classes that
		/// are written with "$" on the Java side.
		/// </summary>
		static string[] package_com_zebra_sdk_comm_internal_mappings;
		/// <summary>
		/// Holds 8 entries for "com/zebra/sdk/comm/snmp/internal". Like every field here, its name
		/// is the package path with each "/" turned into "_".
		/// </summary>
		static string[] package_com_zebra_sdk_comm_snmp_internal_mappings;
		/// <summary>
		/// Holds 5 entries for "com/zebra/sdk/device", filled lazily by
		/// lookup_com_zebra_sdk_device_package.
		/// </summary>
		static string[] package_com_zebra_sdk_device_mappings;
		/// <summary>
		/// Holds 3 entries for "com/zebra/sdk/device/internal", which is one of the smaller tables.
		/// </summary>
		static string[] package_com_zebra_sdk_device_internal_mappings;
		/// <summary>
		/// Holds the single entry for "com/zebra/sdk/graphics".
		/// </summary>
		static string[] package_com_zebra_sdk_graphics_mappings;
		/// <summary>
		/// Holds 10 entries for "com/zebra/sdk/graphics/internal".
		/// </summary>
		static string[] package_com_zebra_sdk_graphics_internal_mappings;
		/// <summary>
		/// Holds 23 entries for "com/zebra/sdk/printer". Its subpackages discovery, internal and
		/// operations/internal each have their own field.
		/// </summary>
		static string[] package_com_zebra_sdk_printer_mappings;
		/// <summary>
		/// Holds 14 entries for "com/zebra/sdk/printer/discovery", two of which are nested classes
		/// of BluetoothDiscoverer.
		/// </summary>
		static string[] package_com_zebra_sdk_printer_discovery_mappings;
		/// <summary>
		/// Holds 24 entries for "com/zebra/sdk/printer/discovery/internal".
		/// </summary>
		static string[] package_com_zebra_sdk_printer_discovery_internal_mappings;
		/// <summary>
		/// Holds 57 entries for "com/zebra/sdk/printer/internal", the largest table in this class.
		/// The whole table is allocated on the first request for any one of its classes.
		/// </summary>
		static string[] package_com_zebra_sdk_printer_internal_mappings;
		/// <summary>
		/// Holds 23 entries for "com/zebra/sdk/printer/operations/internal".
		/// </summary>
		static string[] package_com_zebra_sdk_printer_operations_internal_mappings;
		/// <summary>
		/// Holds 7 entries for "com/zebra/sdk/settings".
		/// </summary>
		static string[] package_com_zebra_sdk_settings_mappings;
		/// <summary>
		/// Holds 18 entries for "com/zebra/sdk/settings/internal".
		/// </summary>
		static string[] package_com_zebra_sdk_settings_internal_mappings;
		/// <summary>
		/// Holds 23 entries for "com/zebra/sdk/util/fileConversion/internal". The field name keeps
		/// the Java segment's mixed case "fileConversion", while the managed names use
		/// "FileConversion".
		/// </summary>
		static string[] package_com_zebra_sdk_util_fileConversion_internal_mappings;
		/// <summary>
		/// Holds 40 entries for "com/zebra/sdk/util/internal", the second largest table.
		/// </summary>
		static string[] package_com_zebra_sdk_util_internal_mappings;
		/// <summary>
		/// Holds 7 entries for "com/zebra/sdk/weblink". It is the last of the 22 tables and matches
		/// position 21 in both arrays passed by RegisterPackages.
		/// </summary>
		static string[] package_com_zebra_sdk_weblink_mappings;

		/// <summary>
		/// Register each complete set of Java-to-Managed type mappings currently loaded.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays pair by index: the package name at position i is served by the
			// converter at position i. So "com/zebra/android/comm" at 0 goes with
			// lookup_com_zebra_android_comm_package, and "com/zebra/sdk/weblink" at 21 goes with
			// lookup_com_zebra_sdk_weblink_package. Adding, removing or reordering a package must
			// change both arrays at the same position; otherwise a package's classes would be
			// searched in another package's table. Each method group fits Converter<string, Type>
			// because it takes one string and returns a Type. Nothing is built or looked up at
			// this point.
			TypeManager.RegisterPackages (
					new[]{"com/zebra/android/comm", "com/zebra/android/discovery", "com/zebra/android/printer", "com/zebra/android/printer/internal", "com/zebra/android/sgd", "com/zebra/sdk/comm", "com/zebra/sdk/comm/internal", "com/zebra/sdk/comm/snmp/internal", "com/zebra/sdk/device", "com/zebra/sdk/device/internal", "com/zebra/sdk/graphics", "com/zebra/sdk/graphics/internal", "com/zebra/sdk/printer", "com/zebra/sdk/printer/discovery", "com/zebra/sdk/printer/discovery/internal", "com/zebra/sdk/printer/internal", "com/zebra/sdk/printer/operations/internal", "com/zebra/sdk/settings", "com/zebra/sdk/settings/internal", "com/zebra/sdk/util/fileConversion/internal", "com/zebra/sdk/util/internal", "com/zebra/sdk/weblink"},
					new Converter<string, Type>[]{lookup_com_zebra_android_comm_package, lookup_com_zebra_android_discovery_package, lookup_com_zebra_android_printer_package, lookup_com_zebra_android_printer_internal_package, lookup_com_zebra_android_sgd_package, lookup_com_zebra_sdk_comm_package, lookup_com_zebra_sdk_comm_internal_package, lookup_com_zebra_sdk_comm_snmp_internal_package, lookup_com_zebra_sdk_device_package, lookup_com_zebra_sdk_device_internal_package, lookup_com_zebra_sdk_graphics_package, lookup_com_zebra_sdk_graphics_internal_package, lookup_com_zebra_sdk_printer_package, lookup_com_zebra_sdk_printer_discovery_package, lookup_com_zebra_sdk_printer_discovery_internal_package, lookup_com_zebra_sdk_printer_internal_package, lookup_com_zebra_sdk_printer_operations_internal_package, lookup_com_zebra_sdk_settings_package, lookup_com_zebra_sdk_settings_internal_package, lookup_com_zebra_sdk_util_fileConversion_internal_package, lookup_com_zebra_sdk_util_internal_package, lookup_com_zebra_sdk_weblink_package}
			);
		}

		/// <summary>
		/// Shared final step of every converter: it takes one package table and a Java class name
		/// in slash form and returns a managed Type or null. Matching javaType against the
		/// "java:managed" strings is left to TypeManager.LookupTypeMapping; this method only turns
		/// the resulting managed name into a Type. For example, in the weblink table the entry
		/// whose Java half is "com/zebra/sdk/weblink/WeblinkConfigurator" has
		/// "Zebra.Sdk.Weblink.WeblinkConfigurator" as its managed half.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// A null result here is treated as "no mapping in this table" and ends the lookup at
			// once.
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			// Returning early keeps a null name away from Type.GetType, whose string overload
			// throws ArgumentNullException for null. An unmapped class therefore comes back as
			// null instead of an exception.
			if (managedType == null) {
				return null;
			}
			// Without an assembly part, Type.GetType searches the calling assembly and the core
			// library. This one-argument overload returns null instead of throwing when no type by
			// that name is found, so a mapped name that does not load also yields null.
			return Type.GetType (managedType);
		}

		/// <summary>
		/// Converter for "com/zebra/android/comm". It builds the 4-entry table on its first call
		/// and then passes the table and klass to Lookup. Later calls find the field non-null and
		/// skip building the array. For example, klass
		/// "com/zebra/android/comm/TcpPrinterConnection" is paired in the table with
		/// "Zebra.Android.Comm.TcpPrinterConnection".
		/// </summary>
		static Type lookup_com_zebra_android_comm_package (string klass)
		{
			// This null test is the only guard and takes no lock. If two threads arrive before the
			// first build, each may create an array, and the field keeps whichever assignment
			// happens last. Both arrays hold the same strings.
			if (package_com_zebra_android_comm_mappings == null) {
				// Each string has the form "JavaName:ManagedName". The left half uses slashes and
				// the full package path. In the right half the leading "com" segment is dropped
				// and each package segment is capitalized, so "com/zebra/android/comm" becomes
				// "Zebra.Android.Comm", while class names are copied unchanged.
				package_com_zebra_android_comm_mappings = new string[]{
					"com/zebra/android/comm/BluetoothPrinterConnection:Zebra.Android.Comm.BluetoothPrinterConnection",
					"com/zebra/android/comm/TcpPrinterConnection:Zebra.Android.Comm.TcpPrinterConnection",
					"com/zebra/android/comm/ZebraPrinterConnectionA:Zebra.Android.Comm.ZebraPrinterConnectionA",
					"com/zebra/android/comm/ZebraPrinterConnectionException:Zebra.Android.Comm.ZebraPrinterConnectionException",
				};
			}
			// First and later calls alike go through Lookup, and its result, null included, is
			// returned unchanged as this converter's result.
			return Lookup (package_com_zebra_android_comm_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/android/discovery", with 6 entries. All six simple names also
		/// exist under com/zebra/sdk/printer/discovery. For example, DiscoveryException maps to
		/// Zebra.Android.Discovery.DiscoveryException here and to
		/// Zebra.Sdk.Printer.Discovery.DiscoveryException in that table, because the full Java
		/// names differ.
		/// </summary>
		static Type lookup_com_zebra_android_discovery_package (string klass)
		{
			if (package_com_zebra_android_discovery_mappings == null) {
				package_com_zebra_android_discovery_mappings = new string[]{
					"com/zebra/android/discovery/BluetoothDiscoverer:Zebra.Android.Discovery.BluetoothDiscoverer",
					"com/zebra/android/discovery/DiscoveredPrinter:Zebra.Android.Discovery.DiscoveredPrinter",
					"com/zebra/android/discovery/DiscoveredPrinterBluetooth:Zebra.Android.Discovery.DiscoveredPrinterBluetooth",
					"com/zebra/android/discovery/DiscoveredPrinterNetwork:Zebra.Android.Discovery.DiscoveredPrinterNetwork",
					"com/zebra/android/discovery/DiscoveryException:Zebra.Android.Discovery.DiscoveryException",
					"com/zebra/android/discovery/NetworkDiscoverer:Zebra.Android.Discovery.NetworkDiscoverer",
				};
			}
			return Lookup (package_com_zebra_android_discovery_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/android/printer", with 8 entries. Every simple name in it
		/// recurs elsewhere: seven in com/zebra/sdk/printer and ZebraIllegalArgumentException in
		/// com/zebra/sdk/device. A request for "com/zebra/android/printer/PrinterStatus" is matched
		/// in this table against "Zebra.Android.Printer.PrinterStatus", not against the
		/// Zebra.Sdk.Printer one.
		/// </summary>
		static Type lookup_com_zebra_android_printer_package (string klass)
		{
			if (package_com_zebra_android_printer_mappings == null) {
				package_com_zebra_android_printer_mappings = new string[]{
					"com/zebra/android/printer/FieldDescriptionData:Zebra.Android.Printer.FieldDescriptionData",
					"com/zebra/android/printer/PrinterLanguage:Zebra.Android.Printer.PrinterLanguage",
					"com/zebra/android/printer/PrinterStatus:Zebra.Android.Printer.PrinterStatus",
					"com/zebra/android/printer/PrinterStatusMessages:Zebra.Android.Printer.PrinterStatusMessages",
					"com/zebra/android/printer/ZebraIllegalArgumentException:Zebra.Android.Printer.ZebraIllegalArgumentException",
					"com/zebra/android/printer/ZebraPrinterFactory:Zebra.Android.Printer.ZebraPrinterFactory",
					"com/zebra/android/printer/ZebraPrinterLanguageUnknownException:Zebra.Android.Printer.ZebraPrinterLanguageUnknownException",
					"com/zebra/android/printer/ZplPrintMode:Zebra.Android.Printer.ZplPrintMode",
				};
			}
			return Lookup (package_com_zebra_android_printer_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/android/printer/internal", with 9 entries, every one of whose
		/// class names contains "Legacy". The table is built independently of the parent package's
		/// table, so a first request here allocates only these 9 strings.
		/// </summary>
		static Type lookup_com_zebra_android_printer_internal_package (string klass)
		{
			if (package_com_zebra_android_printer_internal_mappings == null) {
				package_com_zebra_android_printer_internal_mappings = new string[]{
					"com/zebra/android/printer/internal/FileUtilLegacy:Zebra.Android.Printer.Internal.FileUtilLegacy",
					"com/zebra/android/printer/internal/FormatUtilLegacy:Zebra.Android.Printer.Internal.FormatUtilLegacy",
					"com/zebra/android/printer/internal/GraphicsUtilLegacy:Zebra.Android.Printer.Internal.GraphicsUtilLegacy",
					"com/zebra/android/printer/internal/LegacyDiscoveryHandlerConverter:Zebra.Android.Printer.Internal.LegacyDiscoveryHandlerConverter",
					"com/zebra/android/printer/internal/MagCardReaderLegacy:Zebra.Android.Printer.Internal.MagCardReaderLegacy",
					"com/zebra/android/printer/internal/PrinterStatusLegacy:Zebra.Android.Printer.Internal.PrinterStatusLegacy",
					"com/zebra/android/printer/internal/SmartcardReaderLegacy:Zebra.Android.Printer.Internal.SmartcardReaderLegacy",
					"com/zebra/android/printer/internal/ToolsUtilLegacy:Zebra.Android.Printer.Internal.ToolsUtilLegacy",
					"com/zebra/android/printer/internal/ZebraPrinterLegacyDelegator:Zebra.Android.Printer.Internal.ZebraPrinterLegacyDelegator",
				};
			}
			return Lookup (package_com_zebra_android_printer_internal_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/android/sgd", with a single entry. The package segment becomes
		/// "Sgd" in the managed half, but the class name keeps its capitals:
		/// "com/zebra/android/sgd/SGD" pairs with "Zebra.Android.Sgd.SGD", which is a different
		/// type from Zebra.Sdk.Printer.SGD.
		/// </summary>
		static Type lookup_com_zebra_android_sgd_package (string klass)
		{
			if (package_com_zebra_android_sgd_mappings == null) {
				package_com_zebra_android_sgd_mappings = new string[]{
					"com/zebra/android/sgd/SGD:Zebra.Android.Sgd.SGD",
				};
			}
			return Lookup (package_com_zebra_android_sgd_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/sdk/comm", with 17 entries. For example, klass
		/// "com/zebra/sdk/comm/UsbConnection" has "Zebra.Sdk.Comm.UsbConnection" as its managed
		/// half. The comm/internal and comm/snmp/internal subpackages are separate registrations
		/// with their own converters.
		/// </summary>
		static Type lookup_com_zebra_sdk_comm_package (string klass)
		{
			if (package_com_zebra_sdk_comm_mappings == null) {
				package_com_zebra_sdk_comm_mappings = new string[]{
					"com/zebra/sdk/comm/BluetoothConnection:Zebra.Sdk.Comm.BluetoothConnection",
					"com/zebra/sdk/comm/BluetoothConnectionInsecure:Zebra.Sdk.Comm.BluetoothConnectionInsecure",
					"com/zebra/sdk/comm/BluetoothStatusConnection:Zebra.Sdk.Comm.BluetoothStatusConnection",
					"com/zebra/sdk/comm/BluetoothStatusConnectionInsecure:Zebra.Sdk.Comm.BluetoothStatusConnectionInsecure",
					"com/zebra/sdk/comm/ConnectionA:Zebra.Sdk.Comm.ConnectionA",
					"com/zebra/sdk/comm/ConnectionBuilder:Zebra.Sdk.Comm.ConnectionBuilder",
					"com/zebra/sdk/comm/ConnectionChannel:Zebra.Sdk.Comm.ConnectionChannel",
					"com/zebra/sdk/comm/ConnectionException:Zebra.Sdk.Comm.ConnectionException",
					"com/zebra/sdk/comm/ConnectionStatusA:Zebra.Sdk.Comm.ConnectionStatusA",
					"com/zebra/sdk/comm/LogStreamException:Zebra.Sdk.Comm.LogStreamException",
					"com/zebra/sdk/comm/MultichannelBluetoothConnection:Zebra.Sdk.Comm.MultichannelBluetoothConnection",
					"com/zebra/sdk/comm/MultichannelConnection:Zebra.Sdk.Comm.MultichannelConnection",
					"com/zebra/sdk/comm/MultichannelTcpConnection:Zebra.Sdk.Comm.MultichannelTcpConnection",
					"com/zebra/sdk/comm/TcpConnection:Zebra.Sdk.Comm.TcpConnection",
					"com/zebra/sdk/comm/TcpStatusConnection:Zebra.Sdk.Comm.TcpStatusConnection",
					"com/zebra/sdk/comm/UsbConnection:Zebra.Sdk.Comm.UsbConnection",
					"com/zebra/sdk/comm/UsbNativeCodeConnectionException:Zebra.Sdk.Comm.UsbNativeCodeConnectionException",
				};
			}
			return Lookup (package_com_zebra_sdk_comm_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/sdk/comm/internal", with 23 entries. It is the first table here
		/// to contain nested classes.
		/// </summary>
		static Type lookup_com_zebra_sdk_comm_internal_package (string klass)
		{
			if (package_com_zebra_sdk_comm_internal_mappings == null) {
				package_com_zebra_sdk_comm_internal_mappings = new string[]{
					"com/zebra/sdk/comm/internal/BluetoothConnectionReestablisher:Zebra.Sdk.Comm.Internal.BluetoothConnectionReestablisher",
					"com/zebra/sdk/comm/internal/BluetoothHelper:Zebra.Sdk.Comm.Internal.BluetoothHelper",
					"com/zebra/sdk/comm/internal/BluetoothInsecureZebraConnectorImpl:Zebra.Sdk.Comm.Internal.BluetoothInsecureZebraConnectorImpl",
					"com/zebra/sdk/comm/internal/BluetoothUuids:Zebra.Sdk.Comm.Internal.BluetoothUuids",
					"com/zebra/sdk/comm/internal/BluetoothZebraConnectorImpl:Zebra.Sdk.Comm.Internal.BluetoothZebraConnectorImpl",
					"com/zebra/sdk/comm/internal/BtServiceDiscoverer:Zebra.Sdk.Comm.Internal.BtServiceDiscoverer",
					"com/zebra/sdk/comm/internal/ConnectionAttributeProvider:Zebra.Sdk.Comm.Internal.ConnectionAttributeProvider",
					"com/zebra/sdk/comm/internal/ConnectionAttributes:Zebra.Sdk.Comm.Internal.ConnectionAttributes",
					"com/zebra/sdk/comm/internal/ConnectionBuilderInternal:Zebra.Sdk.Comm.Internal.ConnectionBuilderInternal",
					"com/zebra/sdk/comm/internal/ConnectionInfo:Zebra.Sdk.Comm.Internal.ConnectionInfo",
					"com/zebra/sdk/comm/internal/ConnectionReestablisherBase:Zebra.Sdk.Comm.Internal.ConnectionReestablisherBase",
					"com/zebra/sdk/comm/internal/FTP:Zebra.Sdk.Comm.Internal.FTP",
					"com/zebra/sdk/comm/internal/FtpFileHolder:Zebra.Sdk.Comm.Internal.FtpFileHolder",
					"com/zebra/sdk/comm/internal/MultichannelTcpConnectionReestablisher:Zebra.Sdk.Comm.Internal.MultichannelTcpConnectionReestablisher",
					"com/zebra/sdk/comm/internal/NotMyConnectionDataException:Zebra.Sdk.Comm.Internal.NotMyConnectionDataException",
					"com/zebra/sdk/comm/internal/PrinterCommandImpl:Zebra.Sdk.Comm.Internal.PrinterCommandImpl",
					"com/zebra/sdk/comm/internal/TcpConnectionReestablisher:Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher",
					"com/zebra/sdk/comm/internal/TcpConnectionReestablisher$FullSubnetDiscoveryHandler:Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher/FullSubnetDiscoveryHandler",
					"com/zebra/sdk/comm/internal/TcpConnectionReestablisher$SinglePrinterDiscoveryHandler:Zebra.Sdk.Comm.Internal.TcpConnectionReestablisher/SinglePrinterDiscoveryHandler",
					"com/zebra/sdk/comm/internal/UsbConnectionReestablisher:Zebra.Sdk.Comm.Internal.UsbConnectionReestablisher",
					"com/zebra/sdk/comm/internal/ZebraBluetoothSocket:Zebra.Sdk.Comm.Internal.ZebraBluetoothSocket",
					"com/zebra/sdk/comm/internal/ZebraNetworkSocket:Zebra.Sdk.Comm.Internal.ZebraNetworkSocket",
					"com/zebra/sdk/comm/internal/ZebraUrlParser:Zebra.Sdk.Comm.Internal.ZebraUrlParser",
				};
			}
			return Lookup (package_com_zebra_sdk_comm_internal_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/sdk/comm/snmp/internal", with 8 entries. All six path segments
		/// after "com" carry into the namespace, giving "Zebra.Sdk.Comm.Snmp.Internal"; for
		/// example, "com/zebra/sdk/comm/snmp/internal/SnmpGet" pairs with
		/// "Zebra.Sdk.Comm.Snmp.Internal.SnmpGet".
		/// </summary>
		static Type lookup_com_zebra_sdk_comm_snmp_internal_package (string klass)
		{
			if (package_com_zebra_sdk_comm_snmp_internal_mappings == null) {
				package_com_zebra_sdk_comm_snmp_internal_mappings = new string[]{
					"com/zebra/sdk/comm/snmp/internal/OidNotFoundException:Zebra.Sdk.Comm.Snmp.Internal.OidNotFoundException",
					"com/zebra/sdk/comm/snmp/internal/Snmp:Zebra.Sdk.Comm.Snmp.Internal.Snmp",
					"com/zebra/sdk/comm/snmp/internal/SnmpGet:Zebra.Sdk.Comm.Snmp.Internal.SnmpGet",
					"com/zebra/sdk/comm/snmp/internal/SnmpGetNext:Zebra.Sdk.Comm.Snmp.Internal.SnmpGetNext",
					"com/zebra/sdk/comm/snmp/internal/SnmpPreferences:Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences",
					"com/zebra/sdk/comm/snmp/internal/SnmpSet:Zebra.Sdk.Comm.Snmp.Internal.SnmpSet",
					"com/zebra/sdk/comm/snmp/internal/SnmpTimeoutException:Zebra.Sdk.Comm.Snmp.Internal.SnmpTimeoutException",
					"com/zebra/sdk/comm/snmp/internal/SnmpV1:Zebra.Sdk.Comm.Snmp.Internal.SnmpV1",
				};
			}
			return Lookup (package_com_zebra_sdk_comm_snmp_internal_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/sdk/device", with 5 entries. Its ZebraIllegalArgumentException
		/// maps to Zebra.Sdk.Device.ZebraIllegalArgumentException, a different entry from the one
		/// in the com/zebra/android/printer table.
		/// </summary>
		static Type lookup_com_zebra_sdk_device_package (string klass)
		{
			if (package_com_zebra_sdk_device_mappings == null) {
				package_com_zebra_sdk_device_mappings = new string[]{
					"com/zebra/sdk/device/MagCardReaderFactory:Zebra.Sdk.Device.MagCardReaderFactory",
					"com/zebra/sdk/device/Profile:Zebra.Sdk.Device.Profile",
					"com/zebra/sdk/device/ProfileToMirrorServer:Zebra.Sdk.Device.ProfileToMirrorServer",
					"com/zebra/sdk/device/SmartcardReaderFactory:Zebra.Sdk.Device.SmartcardReaderFactory",
					"com/zebra/sdk/device/ZebraIllegalArgumentException:Zebra.Sdk.Device.ZebraIllegalArgumentException",
				};
			}
			return Lookup (package_com_zebra_sdk_device_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/sdk/device/internal", with 3 entries. It follows the same
		/// first-call build and Lookup hand-off as every other converter.
		/// </summary>
		static Type lookup_com_zebra_sdk_device_internal_package (string klass)
		{
			if (package_com_zebra_sdk_device_internal_mappings == null) {
				package_com_zebra_sdk_device_internal_mappings = new string[]{
					"com/zebra/sdk/device/internal/NullProgressMonitor:Zebra.Sdk.Device.Internal.NullProgressMonitor",
					"com/zebra/sdk/device/internal/ProfileAssembler:Zebra.Sdk.Device.Internal.ProfileAssembler",
					"com/zebra/sdk/device/internal/ProfileDisassembler:Zebra.Sdk.Device.Internal.ProfileDisassembler",
				};
			}
			return Lookup (package_com_zebra_sdk_device_internal_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/sdk/graphics". Its only entry pairs
		/// "com/zebra/sdk/graphics/ZebraImageFactory" with "Zebra.Sdk.Graphics.ZebraImageFactory",
		/// so any other class name in this package has no entry here.
		/// </summary>
		static Type lookup_com_zebra_sdk_graphics_package (string klass)
		{
			if (package_com_zebra_sdk_graphics_mappings == null) {
				package_com_zebra_sdk_graphics_mappings = new string[]{
					"com/zebra/sdk/graphics/ZebraImageFactory:Zebra.Sdk.Graphics.ZebraImageFactory",
				};
			}
			return Lookup (package_com_zebra_sdk_graphics_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/sdk/graphics/internal", with 10 entries. Class names such as
		/// CompressedBitmapOutputStreamZpl are copied into the managed half exactly as spelled in
		/// Java.
		/// </summary>
		static Type lookup_com_zebra_sdk_graphics_internal_package (string klass)
		{
			if (package_com_zebra_sdk_graphics_internal_mappings == null) {
				package_com_zebra_sdk_graphics_internal_mappings = new string[]{
					"com/zebra/sdk/graphics/internal/CompressedBitmapOutputStreamA:Zebra.Sdk.Graphics.Internal.CompressedBitmapOutputStreamA",
					"com/zebra/sdk/graphics/internal/CompressedBitmapOutputStreamCpcl:Zebra.Sdk.Graphics.Internal.CompressedBitmapOutputStreamCpcl",
					"com/zebra/sdk/graphics/internal/CompressedBitmapOutputStreamZpl:Zebra.Sdk.Graphics.Internal.CompressedBitmapOutputStreamZpl",
					"com/zebra/sdk/graphics/internal/CpclCrcHeader:Zebra.Sdk.Graphics.Internal.CpclCrcHeader",
					"com/zebra/sdk/graphics/internal/DitheredImageProvider:Zebra.Sdk.Graphics.Internal.DitheredImageProvider",
					"com/zebra/sdk/graphics/internal/Ditherer:Zebra.Sdk.Graphics.Internal.Ditherer",
					"com/zebra/sdk/graphics/internal/DitheringStream:Zebra.Sdk.Graphics.Internal.DitheringStream",
					"com/zebra/sdk/graphics/internal/GrfToPngConverterAndroid:Zebra.Sdk.Graphics.Internal.GrfToPngConverterAndroid",
					"com/zebra/sdk/graphics/internal/PngToGrfConverterAndroid:Zebra.Sdk.Graphics.Internal.PngToGrfConverterAndroid",
					"com/zebra/sdk/graphics/internal/ZebraImageAndroid:Zebra.Sdk.Graphics.Internal.ZebraImageAndroid",
				};
			}
			return Lookup (package_com_zebra_sdk_graphics_internal_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/sdk/printer", with 23 entries. It shares seven simple names
		/// with com/zebra/android/printer, but each is resolved only against this table when this
		/// converter runs. For example, "com/zebra/sdk/printer/ZplPrintMode" pairs with
		/// "Zebra.Sdk.Printer.ZplPrintMode".
		/// </summary>
		static Type lookup_com_zebra_sdk_printer_package (string klass)
		{
			if (package_com_zebra_sdk_printer_mappings == null) {
				package_com_zebra_sdk_printer_mappings = new string[]{
					"com/zebra/sdk/printer/CsvPrinter:Zebra.Sdk.Printer.CsvPrinter",
					"com/zebra/sdk/printer/DriveType:Zebra.Sdk.Printer.DriveType",
					"com/zebra/sdk/printer/FieldDescriptionData:Zebra.Sdk.Printer.FieldDescriptionData",
					"com/zebra/sdk/printer/FileDeletionOption:Zebra.Sdk.Printer.FileDeletionOption",
					"com/zebra/sdk/printer/FontConverterZpl:Zebra.Sdk.Printer.FontConverterZpl",
					"com/zebra/sdk/printer/LinkOsInformation:Zebra.Sdk.Printer.LinkOsInformation",
					"com/zebra/sdk/printer/NotALinkOsPrinterException:Zebra.Sdk.Printer.NotALinkOsPrinterException",
					"com/zebra/sdk/printer/PrinterAlert:Zebra.Sdk.Printer.PrinterAlert",
					"com/zebra/sdk/printer/PrinterLanguage:Zebra.Sdk.Printer.PrinterLanguage",
					"com/zebra/sdk/printer/PrinterObjectProperties:Zebra.Sdk.Printer.PrinterObjectProperties",
					"com/zebra/sdk/printer/PrinterStatus:Zebra.Sdk.Printer.PrinterStatus",
					"com/zebra/sdk/printer/PrinterStatusMessages:Zebra.Sdk.Printer.PrinterStatusMessages",
					"com/zebra/sdk/printer/PrinterUtil:Zebra.Sdk.Printer.PrinterUtil",
					"com/zebra/sdk/printer/SettingsSetter:Zebra.Sdk.Printer.SettingsSetter",
					"com/zebra/sdk/printer/SGD:Zebra.Sdk.Printer.SGD",
					"com/zebra/sdk/printer/SnmpException:Zebra.Sdk.Printer.SnmpException",
					"com/zebra/sdk/printer/SnmpPrinter:Zebra.Sdk.Printer.SnmpPrinter",
					"com/zebra/sdk/printer/StorageInfo:Zebra.Sdk.Printer.StorageInfo",
					"com/zebra/sdk/printer/TcpPortStatus:Zebra.Sdk.Printer.TcpPortStatus",
					"com/zebra/sdk/printer/XmlPrinter:Zebra.Sdk.Printer.XmlPrinter",
					"com/zebra/sdk/printer/ZebraPrinterFactory:Zebra.Sdk.Printer.ZebraPrinterFactory",
					"com/zebra/sdk/printer/ZebraPrinterLanguageUnknownException:Zebra.Sdk.Printer.ZebraPrinterLanguageUnknownException",
					"com/zebra/sdk/printer/ZplPrintMode:Zebra.Sdk.Printer.ZplPrintMode",
				};
			}
			return Lookup (package_com_zebra_sdk_printer_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/sdk/printer/discovery", with 14 entries. BluetoothDiscoverer
		/// appears three times: once as itself and twice as the outer class of BtRadioMonitor and
		/// BtReceiver, which are written with "$" in Java and "/" in managed form.
		/// </summary>
		static Type lookup_com_zebra_sdk_printer_discovery_package (string klass)
		{
			if (package_com_zebra_sdk_printer_discovery_mappings == null) {
				package_com_zebra_sdk_printer_discovery_mappings = new string[]{
					"com/zebra/sdk/printer/discovery/BluetoothDiscoverer:Zebra.Sdk.Printer.Discovery.BluetoothDiscoverer",
					"com/zebra/sdk/printer/discovery/BluetoothDiscoverer$BtRadioMonitor:Zebra.Sdk.Printer.Discovery.BluetoothDiscoverer/BtRadioMonitor",
					"com/zebra/sdk/printer/discovery/BluetoothDiscoverer$BtReceiver:Zebra.Sdk.Printer.Discovery.BluetoothDiscoverer/BtReceiver",
					"com/zebra/sdk/printer/discovery/DiscoveredPrinter:Zebra.Sdk.Printer.Discovery.DiscoveredPrinter",
					"com/zebra/sdk/printer/discovery/DiscoveredPrinterBluetooth:Zebra.Sdk.Printer.Discovery.DiscoveredPrinterBluetooth",
					"com/zebra/sdk/printer/discovery/DiscoveredPrinterNetwork:Zebra.Sdk.Printer.Discovery.DiscoveredPrinterNetwork",
					"com/zebra/sdk/printer/discovery/DiscoveredPrinterUsb:Zebra.Sdk.Printer.Discovery.DiscoveredPrinterUsb",
					"com/zebra/sdk/printer/discovery/DiscoveryException:Zebra.Sdk.Printer.Discovery.DiscoveryException",
					"com/zebra/sdk/printer/discovery/DiscoveryHandlerLinkOsOnly:Zebra.Sdk.Printer.Discovery.DiscoveryHandlerLinkOsOnly",
					"com/zebra/sdk/printer/discovery/DiscoveryPacketDecodeException:Zebra.Sdk.Printer.Discovery.DiscoveryPacketDecodeException",
					"com/zebra/sdk/printer/discovery/DiscoveryUtil:Zebra.Sdk.Printer.Discovery.DiscoveryUtil",
					"com/zebra/sdk/printer/discovery/NetworkDiscoverer:Zebra.Sdk.Printer.Discovery.NetworkDiscoverer",
					"com/zebra/sdk/printer/discovery/UrlPrinterDiscoverer:Zebra.Sdk.Printer.Discovery.UrlPrinterDiscoverer",
					"com/zebra/sdk/printer/discovery/UsbDiscoverer:Zebra.Sdk.Printer.Discovery.UsbDiscoverer",
				};
			}
			return Lookup (package_com_zebra_sdk_printer_discovery_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/sdk/printer/discovery/internal", with 24 entries. It is kept
		/// apart from both com/zebra/sdk/printer and com/zebra/sdk/printer/discovery, so a request
		/// in this package builds only this array.
		/// </summary>
		static Type lookup_com_zebra_sdk_printer_discovery_internal_package (string klass)
		{
			if (package_com_zebra_sdk_printer_discovery_internal_mappings == null) {
				package_com_zebra_sdk_printer_discovery_internal_mappings = new string[]{
					"com/zebra/sdk/printer/discovery/internal/BroadcastA:Zebra.Sdk.Printer.Discovery.Internal.BroadcastA",
					"com/zebra/sdk/printer/discovery/internal/DirectedBroadcast:Zebra.Sdk.Printer.Discovery.Internal.DirectedBroadcast",
					"com/zebra/sdk/printer/discovery/internal/DiscoveredPrinterLanguage:Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterLanguage",
					"com/zebra/sdk/printer/discovery/internal/DiscoveredPrinterNetworkFactory:Zebra.Sdk.Printer.Discovery.Internal.DiscoveredPrinterNetworkFactory",
					"com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecoderAdvanced:Zebra.Sdk.Printer.Discovery.Internal.DiscoveryPacketDecoderAdvanced",
					"com/zebra/sdk/printer/discovery/internal/DiscoveryPacketDecoderLegacy:Zebra.Sdk.Printer.Discovery.Internal.DiscoveryPacketDecoderLegacy",
					"com/zebra/sdk/printer/discovery/internal/FindPrinters:Zebra.Sdk.Printer.Discovery.Internal.FindPrinters",
					"com/zebra/sdk/printer/discovery/internal/IPAquisitionProtocol:Zebra.Sdk.Printer.Discovery.Internal.IPAquisitionProtocol",
					"com/zebra/sdk/printer/discovery/internal/LegacyDiscoveryUnicast:Zebra.Sdk.Printer.Discovery.Internal.LegacyDiscoveryUnicast",
					"com/zebra/sdk/printer/discovery/internal/LocalBroadcast:Zebra.Sdk.Printer.Discovery.Internal.LocalBroadcast",
					"com/zebra/sdk/printer/discovery/internal/MulticastBroadcast:Zebra.Sdk.Printer.Discovery.Internal.MulticastBroadcast",
					"com/zebra/sdk/printer/discovery/internal/NetworkProtocol:Zebra.Sdk.Printer.Discovery.Internal.NetworkProtocol",
					"com/zebra/sdk/printer/discovery/internal/PrinterError:Zebra.Sdk.Printer.Discovery.Internal.PrinterError",
					"com/zebra/sdk/printer/discovery/internal/PrinterInterface:Zebra.Sdk.Printer.Discovery.Internal.PrinterInterface",
					"com/zebra/sdk/printer/discovery/internal/PrinterMediaType:Zebra.Sdk.Printer.Discovery.Internal.PrinterMediaType",
					"com/zebra/sdk/printer/discovery/internal/PrinterNameSearch:Zebra.Sdk.Printer.Discovery.Internal.PrinterNameSearch",
					"com/zebra/sdk/printer/discovery/internal/PrinterPortStatus:Zebra.Sdk.Printer.Discovery.Internal.PrinterPortStatus",
					"com/zebra/sdk/printer/discovery/internal/PrinterWarning:Zebra.Sdk.Printer.Discovery.Internal.PrinterWarning",
					"com/zebra/sdk/printer/discovery/internal/PrintMethod:Zebra.Sdk.Printer.Discovery.Internal.PrintMethod",
					"com/zebra/sdk/printer/discovery/internal/PrintMode:Zebra.Sdk.Printer.Discovery.Internal.PrintMode",
					"com/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage:Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage",
					"com/zebra/sdk/printer/discovery/internal/SubnetSearch:Zebra.Sdk.Printer.Discovery.Internal.SubnetSearch",
					"com/zebra/sdk/printer/discovery/internal/ZbiState:Zebra.Sdk.Printer.Discovery.Internal.ZbiState",
					"com/zebra/sdk/printer/discovery/internal/ZebraDiscoSocketImpl:Zebra.Sdk.Printer.Discovery.Internal.ZebraDiscoSocketImpl",
				};
			}
			return Lookup (package_com_zebra_sdk_printer_discovery_internal_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/sdk/printer/internal", with 57 entries, the most of any
		/// converter here. Five of them are nested classes under four outer classes: FileUtilZpl,
		/// FirmwareUpdaterLinkOsBase, RleEncodedImage, and ProfileHelper, which has two.
		/// </summary>
		static Type lookup_com_zebra_sdk_printer_internal_package (string klass)
		{
			if (package_com_zebra_sdk_printer_internal_mappings == null) {
				package_com_zebra_sdk_printer_internal_mappings = new string[]{
					"com/zebra/sdk/printer/internal/CsvPrinterHelper:Zebra.Sdk.Printer.Internal.CsvPrinterHelper",
					"com/zebra/sdk/printer/internal/DZHeader:Zebra.Sdk.Printer.Internal.DZHeader",
					"com/zebra/sdk/printer/internal/FileUtilA:Zebra.Sdk.Printer.Internal.FileUtilA",
					"com/zebra/sdk/printer/internal/FileUtilCpcl:Zebra.Sdk.Printer.Internal.FileUtilCpcl",
					"com/zebra/sdk/printer/internal/FileUtilLinkOsImpl:Zebra.Sdk.Printer.Internal.FileUtilLinkOsImpl",
					"com/zebra/sdk/printer/internal/FileUtilZpl:Zebra.Sdk.Printer.Internal.FileUtilZpl",
					"com/zebra/sdk/printer/internal/FileUtilZpl$FileObjectWithCrc32Data:Zebra.Sdk.Printer.Internal.FileUtilZpl/FileObjectWithCrc32Data",
					"com/zebra/sdk/printer/internal/FirmwareDownloadRunnable:Zebra.Sdk.Printer.Internal.FirmwareDownloadRunnable",
					"com/zebra/sdk/printer/internal/FirmwareUpdateHandlerVerboseDecorator:Zebra.Sdk.Printer.Internal.FirmwareUpdateHandlerVerboseDecorator",
					"com/zebra/sdk/printer/internal/FirmwareUpdaterLinkOsBase:Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase",
					"com/zebra/sdk/printer/internal/FirmwareUpdaterLinkOsBase$SinglePrinterDiscoveryHandler:Zebra.Sdk.Printer.Internal.FirmwareUpdaterLinkOsBase/SinglePrinterDiscoveryHandler",
					"com/zebra/sdk/printer/internal/FirmwareUtil:Zebra.Sdk.Printer.Internal.FirmwareUtil",
					"com/zebra/sdk/printer/internal/FormatUtilA:Zebra.Sdk.Printer.Internal.FormatUtilA",
					"com/zebra/sdk/printer/internal/FormatUtilCpcl:Zebra.Sdk.Printer.Internal.FormatUtilCpcl",
					"com/zebra/sdk/printer/internal/FormatUtilLinkOsImpl:Zebra.Sdk.Printer.Internal.FormatUtilLinkOsImpl",
					"com/zebra/sdk/printer/internal/FormatUtilZpl:Zebra.Sdk.Printer.Internal.FormatUtilZpl",
					"com/zebra/sdk/printer/internal/GraphicsConversionUtilCpcl:Zebra.Sdk.Printer.Internal.GraphicsConversionUtilCpcl",
					"com/zebra/sdk/printer/internal/GraphicsConversionUtilZpl:Zebra.Sdk.Printer.Internal.GraphicsConversionUtilZpl",
					"com/zebra/sdk/printer/internal/GraphicsUtilA:Zebra.Sdk.Printer.Internal.GraphicsUtilA",
					"com/zebra/sdk/printer/internal/GraphicsUtilCpcl:Zebra.Sdk.Printer.Internal.GraphicsUtilCpcl",
					"com/zebra/sdk/printer/internal/GraphicsUtilZpl:Zebra.Sdk.Printer.Internal.GraphicsUtilZpl",
					"com/zebra/sdk/printer/internal/LinkOsPrinterCreatorSgdOrJson:Zebra.Sdk.Printer.Internal.LinkOsPrinterCreatorSgdOrJson",
					"com/zebra/sdk/printer/internal/MagCardReaderImpl:Zebra.Sdk.Printer.Internal.MagCardReaderImpl",
					"com/zebra/sdk/printer/internal/MalformedFormatException:Zebra.Sdk.Printer.Internal.MalformedFormatException",
					"com/zebra/sdk/printer/internal/MultipartFormReceiverStream:Zebra.Sdk.Printer.Internal.MultipartFormReceiverStream",
					"com/zebra/sdk/printer/internal/PortStatus:Zebra.Sdk.Printer.Internal.PortStatus",
					"com/zebra/sdk/printer/internal/PrinterConnectionInputStream:Zebra.Sdk.Printer.Internal.PrinterConnectionInputStream",
					"com/zebra/sdk/printer/internal/PrinterConnectionInputStreamBase:Zebra.Sdk.Printer.Internal.PrinterConnectionInputStreamBase",
					"com/zebra/sdk/printer/internal/PrinterConnectionOutputStream:Zebra.Sdk.Printer.Internal.PrinterConnectionOutputStream",
					"com/zebra/sdk/printer/internal/PrinterFilePropertiesList:Zebra.Sdk.Printer.Internal.PrinterFilePropertiesList",
					"com/zebra/sdk/printer/internal/PrinterFilePropertiesZpl:Zebra.Sdk.Printer.Internal.PrinterFilePropertiesZpl",
					"com/zebra/sdk/printer/internal/PrinterStatusCpcl:Zebra.Sdk.Printer.Internal.PrinterStatusCpcl",
					"com/zebra/sdk/printer/internal/PrinterStatusLinkOs:Zebra.Sdk.Printer.Internal.PrinterStatusLinkOs",
					"com/zebra/sdk/printer/internal/PrinterStatusZpl:Zebra.Sdk.Printer.Internal.PrinterStatusZpl",
					"com/zebra/sdk/printer/internal/ProfileHelper:Zebra.Sdk.Printer.Internal.ProfileHelper",
					"com/zebra/sdk/printer/internal/ProfileHelper$OurAlertsWriter:Zebra.Sdk.Printer.Internal.ProfileHelper/OurAlertsWriter",
					"com/zebra/sdk/printer/internal/ProfileHelper$OurComponentDeleter:Zebra.Sdk.Printer.Internal.ProfileHelper/OurComponentDeleter",
					"com/zebra/sdk/printer/internal/ProfileUtilLinkOsImpl:Zebra.Sdk.Printer.Internal.ProfileUtilLinkOsImpl",
					"com/zebra/sdk/printer/internal/RestoreType:Zebra.Sdk.Printer.Internal.RestoreType",
					"com/zebra/sdk/printer/internal/RleEncodedImage:Zebra.Sdk.Printer.Internal.RleEncodedImage",
					"com/zebra/sdk/printer/internal/RleEncodedImage$DataBuffer:Zebra.Sdk.Printer.Internal.RleEncodedImage/DataBuffer",
					"com/zebra/sdk/printer/internal/SgdFromProfileResult:Zebra.Sdk.Printer.Internal.SgdFromProfileResult",
					"com/zebra/sdk/printer/internal/SmartcardReaderImpl:Zebra.Sdk.Printer.Internal.SmartcardReaderImpl",
					"com/zebra/sdk/printer/internal/TemplateInfo:Zebra.Sdk.Printer.Internal.TemplateInfo",
					"com/zebra/sdk/printer/internal/ToolsUtilCpcl:Zebra.Sdk.Printer.Internal.ToolsUtilCpcl",
					"com/zebra/sdk/printer/internal/ToolsUtilLinkOsHelper:Zebra.Sdk.Printer.Internal.ToolsUtilLinkOsHelper",
					"com/zebra/sdk/printer/internal/ToolsUtilZpl:Zebra.Sdk.Printer.Internal.ToolsUtilZpl",
					"com/zebra/sdk/printer/internal/UnicodeReader:Zebra.Sdk.Printer.Internal.UnicodeReader",
					"com/zebra/sdk/printer/internal/UseDefaultMappingException:Zebra.Sdk.Printer.Internal.UseDefaultMappingException",
					"com/zebra/sdk/printer/internal/VerbosePrinter:Zebra.Sdk.Printer.Internal.VerbosePrinter",
					"com/zebra/sdk/printer/internal/XmlToCsvConverter:Zebra.Sdk.Printer.Internal.XmlToCsvConverter",
					"com/zebra/sdk/printer/internal/ZebraFileConnectionImpl:Zebra.Sdk.Printer.Internal.ZebraFileConnectionImpl",
					"com/zebra/sdk/printer/internal/ZebraPrinterA:Zebra.Sdk.Printer.Internal.ZebraPrinterA",
					"com/zebra/sdk/printer/internal/ZebraPrinterCpcl:Zebra.Sdk.Printer.Internal.ZebraPrinterCpcl",
					"com/zebra/sdk/printer/internal/ZebraPrinterFactoryHelper:Zebra.Sdk.Printer.Internal.ZebraPrinterFactoryHelper",
					"com/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl:Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl",
					"com/zebra/sdk/printer/internal/ZebraPrinterZpl:Zebra.Sdk.Printer.Internal.ZebraPrinterZpl",
				};
			}
			return Lookup (package_com_zebra_sdk_printer_internal_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/sdk/printer/operations/internal", with 23 entries. Its nested
		/// ClockSetter$DateTime maps to
		/// "Zebra.Sdk.Printer.Operations.Internal.ClockSetter/DateTime", whose full name includes
		/// the outer class.
		/// </summary>
		static Type lookup_com_zebra_sdk_printer_operations_internal_package (string klass)
		{
			if (package_com_zebra_sdk_printer_operations_internal_mappings == null) {
				package_com_zebra_sdk_printer_operations_internal_mappings = new string[]{
					"com/zebra/sdk/printer/operations/internal/ClockSetter:Zebra.Sdk.Printer.Operations.Internal.ClockSetter",
					"com/zebra/sdk/printer/operations/internal/ClockSetter$DateTime:Zebra.Sdk.Printer.Operations.Internal.ClockSetter/DateTime",
					"com/zebra/sdk/printer/operations/internal/ConfigurationLabelPrinter:Zebra.Sdk.Printer.Operations.Internal.ConfigurationLabelPrinter",
					"com/zebra/sdk/printer/operations/internal/ConfiguredAlertsGrabberOperation:Zebra.Sdk.Printer.Operations.Internal.ConfiguredAlertsGrabberOperation",
					"com/zebra/sdk/printer/operations/internal/DownloadFirmwarePrinterOperation:Zebra.Sdk.Printer.Operations.Internal.DownloadFirmwarePrinterOperation",
					"com/zebra/sdk/printer/operations/internal/FileRemover:Zebra.Sdk.Printer.Operations.Internal.FileRemover",
					"com/zebra/sdk/printer/operations/internal/FileStorer:Zebra.Sdk.Printer.Operations.Internal.FileStorer",
					"com/zebra/sdk/printer/operations/internal/HostStatusOperation:Zebra.Sdk.Printer.Operations.Internal.HostStatusOperation",
					"com/zebra/sdk/printer/operations/internal/ImageStorer:Zebra.Sdk.Printer.Operations.Internal.ImageStorer",
					"com/zebra/sdk/printer/operations/internal/NetworkConfigurationLabelPrinter:Zebra.Sdk.Printer.Operations.Internal.NetworkConfigurationLabelPrinter",
					"com/zebra/sdk/printer/operations/internal/NetworkDefaulter:Zebra.Sdk.Printer.Operations.Internal.NetworkDefaulter",
					"com/zebra/sdk/printer/operations/internal/NetworkResetter:Zebra.Sdk.Printer.Operations.Internal.NetworkResetter",
					"com/zebra/sdk/printer/operations/internal/ObjectGrabberOperation:Zebra.Sdk.Printer.Operations.Internal.ObjectGrabberOperation",
					"com/zebra/sdk/printer/operations/internal/ObjectsListingOperation:Zebra.Sdk.Printer.Operations.Internal.ObjectsListingOperation",
					"com/zebra/sdk/printer/operations/internal/PrinterCalibrator:Zebra.Sdk.Printer.Operations.Internal.PrinterCalibrator",
					"com/zebra/sdk/printer/operations/internal/PrinterDefaulter:Zebra.Sdk.Printer.Operations.Internal.PrinterDefaulter",
					"com/zebra/sdk/printer/operations/internal/PrinterOperationBase:Zebra.Sdk.Printer.Operations.Internal.PrinterOperationBase",
					"com/zebra/sdk/printer/operations/internal/PrinterOperationCaresAboutLinkOsVersion:Zebra.Sdk.Printer.Operations.Internal.PrinterOperationCaresAboutLinkOsVersion",
					"com/zebra/sdk/printer/operations/internal/PrinterResetter:Zebra.Sdk.Printer.Operations.Internal.PrinterResetter",
					"com/zebra/sdk/printer/operations/internal/SendJsonOperation:Zebra.Sdk.Printer.Operations.Internal.SendJsonOperation",
					"com/zebra/sdk/printer/operations/internal/SettingsGrabberOperation:Zebra.Sdk.Printer.Operations.Internal.SettingsGrabberOperation",
					"com/zebra/sdk/printer/operations/internal/SettingsUpdaterOperation:Zebra.Sdk.Printer.Operations.Internal.SettingsUpdaterOperation",
					"com/zebra/sdk/printer/operations/internal/StorageInfoGrabber:Zebra.Sdk.Printer.Operations.Internal.StorageInfoGrabber",
				};
			}
			return Lookup (package_com_zebra_sdk_printer_operations_internal_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/sdk/settings", with 7 entries. Its nested SettingsRanges$Range
		/// pairs with "Zebra.Sdk.Settings.SettingsRanges/Range", while the top-level Range class in
		/// com/zebra/sdk/util/internal maps to Zebra.Sdk.Util.Internal.Range.
		/// </summary>
		static Type lookup_com_zebra_sdk_settings_package (string klass)
		{
			if (package_com_zebra_sdk_settings_mappings == null) {
				package_com_zebra_sdk_settings_mappings = new string[]{
					"com/zebra/sdk/settings/AlertCondition:Zebra.Sdk.Settings.AlertCondition",
					"com/zebra/sdk/settings/AlertDestination:Zebra.Sdk.Settings.AlertDestination",
					"com/zebra/sdk/settings/Setting:Zebra.Sdk.Settings.Setting",
					"com/zebra/sdk/settings/SettingsException:Zebra.Sdk.Settings.SettingsException",
					"com/zebra/sdk/settings/SettingsRanges:Zebra.Sdk.Settings.SettingsRanges",
					"com/zebra/sdk/settings/SettingsRanges$Range:Zebra.Sdk.Settings.SettingsRanges/Range",
					"com/zebra/sdk/settings/SettingsValues:Zebra.Sdk.Settings.SettingsValues",
				};
			}
			return Lookup (package_com_zebra_sdk_settings_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/sdk/settings/internal", with 18 entries. For example,
		/// "com/zebra/sdk/settings/internal/SettingRangeIpV4Address" pairs with
		/// "Zebra.Sdk.Settings.Internal.SettingRangeIpV4Address", with the class name unchanged.
		/// </summary>
		static Type lookup_com_zebra_sdk_settings_internal_package (string klass)
		{
			if (package_com_zebra_sdk_settings_internal_mappings == null) {
				package_com_zebra_sdk_settings_internal_mappings = new string[]{
					"com/zebra/sdk/settings/internal/AlertsUtilLinkOs:Zebra.Sdk.Settings.Internal.AlertsUtilLinkOs",
					"com/zebra/sdk/settings/internal/ConnectionUtil:Zebra.Sdk.Settings.Internal.ConnectionUtil",
					"com/zebra/sdk/settings/internal/JsonHelper:Zebra.Sdk.Settings.Internal.JsonHelper",
					"com/zebra/sdk/settings/internal/JsonValidator:Zebra.Sdk.Settings.Internal.JsonValidator",
					"com/zebra/sdk/settings/internal/PrinterlessConnection:Zebra.Sdk.Settings.Internal.PrinterlessConnection",
					"com/zebra/sdk/settings/internal/ProfileSavedSettingsToSgd:Zebra.Sdk.Settings.Internal.ProfileSavedSettingsToSgd",
					"com/zebra/sdk/settings/internal/SettingRangeChoices:Zebra.Sdk.Settings.Internal.SettingRangeChoices",
					"com/zebra/sdk/settings/internal/SettingRangeFloat:Zebra.Sdk.Settings.Internal.SettingRangeFloat",
					"com/zebra/sdk/settings/internal/SettingRangeInteger:Zebra.Sdk.Settings.Internal.SettingRangeInteger",
					"com/zebra/sdk/settings/internal/SettingRangeIpV4Address:Zebra.Sdk.Settings.Internal.SettingRangeIpV4Address",
					"com/zebra/sdk/settings/internal/SettingRangeNull:Zebra.Sdk.Settings.Internal.SettingRangeNull",
					"com/zebra/sdk/settings/internal/SettingRangeString:Zebra.Sdk.Settings.Internal.SettingRangeString",
					"com/zebra/sdk/settings/internal/SettingsBuilder:Zebra.Sdk.Settings.Internal.SettingsBuilder",
					"com/zebra/sdk/settings/internal/SettingType:Zebra.Sdk.Settings.Internal.SettingType",
					"com/zebra/sdk/settings/internal/SgdValidator:Zebra.Sdk.Settings.Internal.SgdValidator",
					"com/zebra/sdk/settings/internal/ZebraSettingsList:Zebra.Sdk.Settings.Internal.ZebraSettingsList",
					"com/zebra/sdk/settings/internal/ZebraSettingsListFromConnection:Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection",
					"com/zebra/sdk/settings/internal/ZebraSettingsListFromProfile:Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile",
				};
			}
			return Lookup (package_com_zebra_sdk_settings_internal_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/sdk/util/fileConversion/internal", with 23 entries. The package
		/// segment "fileConversion" becomes "FileConversion" in the managed namespace. Underscores
		/// in class names such as DY_UnwrapperStream are kept on both sides, and its nested
		/// DY_SourceDataType follows the "$"-to-"/" form.
		/// </summary>
		static Type lookup_com_zebra_sdk_util_fileConversion_internal_package (string klass)
		{
			if (package_com_zebra_sdk_util_fileConversion_internal_mappings == null) {
				package_com_zebra_sdk_util_fileConversion_internal_mappings = new string[]{
					"com/zebra/sdk/util/fileConversion/internal/AsciiDecoderStream:Zebra.Sdk.Util.FileConversion.Internal.AsciiDecoderStream",
					"com/zebra/sdk/util/fileConversion/internal/CisdfUnwrapperStream:Zebra.Sdk.Util.FileConversion.Internal.CisdfUnwrapperStream",
					"com/zebra/sdk/util/fileConversion/internal/CisdfWrapperStream:Zebra.Sdk.Util.FileConversion.Internal.CisdfWrapperStream",
					"com/zebra/sdk/util/fileConversion/internal/ColonSignifiesEndStream:Zebra.Sdk.Util.FileConversion.Internal.ColonSignifiesEndStream",
					"com/zebra/sdk/util/fileConversion/internal/DataFormatSpecifier:Zebra.Sdk.Util.FileConversion.Internal.DataFormatSpecifier",
					"com/zebra/sdk/util/fileConversion/internal/DG_ToDyConverterStream:Zebra.Sdk.Util.FileConversion.Internal.DG_ToDyConverterStream",
					"com/zebra/sdk/util/fileConversion/internal/DY_UnwrapperStream:Zebra.Sdk.Util.FileConversion.Internal.DY_UnwrapperStream",
					"com/zebra/sdk/util/fileConversion/internal/DY_UnwrapperStream$DY_SourceDataType:Zebra.Sdk.Util.FileConversion.Internal.DY_UnwrapperStream/DY_SourceDataType",
					"com/zebra/sdk/util/fileConversion/internal/DYDataProviderStream:Zebra.Sdk.Util.FileConversion.Internal.DYDataProviderStream",
					"com/zebra/sdk/util/fileConversion/internal/DYHelper:Zebra.Sdk.Util.FileConversion.Internal.DYHelper",
					"com/zebra/sdk/util/fileConversion/internal/DZ_DataProviderStream:Zebra.Sdk.Util.FileConversion.Internal.DZ_DataProviderStream",
					"com/zebra/sdk/util/fileConversion/internal/DZ_UnwrapperStream:Zebra.Sdk.Util.FileConversion.Internal.DZ_UnwrapperStream",
					"com/zebra/sdk/util/fileConversion/internal/GrfToPrinterPngConverterStream:Zebra.Sdk.Util.FileConversion.Internal.GrfToPrinterPngConverterStream",
					"com/zebra/sdk/util/fileConversion/internal/HzoToDzConverterStream:Zebra.Sdk.Util.FileConversion.Internal.HzoToDzConverterStream",
					"com/zebra/sdk/util/fileConversion/internal/MetadataExtractorPassthruStream:Zebra.Sdk.Util.FileConversion.Internal.MetadataExtractorPassthruStream",
					"com/zebra/sdk/util/fileConversion/internal/MPF_UnwrapperStream:Zebra.Sdk.Util.FileConversion.Internal.MPF_UnwrapperStream",
					"com/zebra/sdk/util/fileConversion/internal/PrinterFileType:Zebra.Sdk.Util.FileConversion.Internal.PrinterFileType",
					"com/zebra/sdk/util/fileConversion/internal/PrinterFileUnwrapperStream:Zebra.Sdk.Util.FileConversion.Internal.PrinterFileUnwrapperStream",
					"com/zebra/sdk/util/fileConversion/internal/PrinterPngToGrfConverterStream:Zebra.Sdk.Util.FileConversion.Internal.PrinterPngToGrfConverterStream",
					"com/zebra/sdk/util/fileConversion/internal/PrinterWrappingType:Zebra.Sdk.Util.FileConversion.Internal.PrinterWrappingType",
					"com/zebra/sdk/util/fileConversion/internal/StreamDecoratorBase:Zebra.Sdk.Util.FileConversion.Internal.StreamDecoratorBase",
					"com/zebra/sdk/util/fileConversion/internal/ZebraImageHeaderPrependerStream:Zebra.Sdk.Util.FileConversion.Internal.ZebraImageHeaderPrependerStream",
					"com/zebra/sdk/util/fileConversion/internal/ZplUnwrapperStreamBase:Zebra.Sdk.Util.FileConversion.Internal.ZplUnwrapperStreamBase",
				};
			}
			return Lookup (package_com_zebra_sdk_util_fileConversion_internal_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/sdk/util/internal", with 40 entries, six of them nested
		/// classes. Base64 and ZPLUtilities each contribute two nested entries, and
		/// MultipartFileSender and ZipUtil one each. For example,
		/// "com/zebra/sdk/util/internal/Base64$InputStream" pairs with
		/// "Zebra.Sdk.Util.Internal.Base64/InputStream".
		/// </summary>
		static Type lookup_com_zebra_sdk_util_internal_package (string klass)
		{
			if (package_com_zebra_sdk_util_internal_mappings == null) {
				package_com_zebra_sdk_util_internal_mappings = new string[]{
					"com/zebra/sdk/util/internal/Base64:Zebra.Sdk.Util.Internal.Base64",
					"com/zebra/sdk/util/internal/Base64$InputStream:Zebra.Sdk.Util.Internal.Base64/InputStream",
					"com/zebra/sdk/util/internal/Base64$OutputStream:Zebra.Sdk.Util.Internal.Base64/OutputStream",
					"com/zebra/sdk/util/internal/CertificateInfo:Zebra.Sdk.Util.Internal.CertificateInfo",
					"com/zebra/sdk/util/internal/CertificateSigningRequestInfo:Zebra.Sdk.Util.Internal.CertificateSigningRequestInfo",
					"com/zebra/sdk/util/internal/CisdfFileSender:Zebra.Sdk.Util.Internal.CisdfFileSender",
					"com/zebra/sdk/util/internal/CPCLUtilities:Zebra.Sdk.Util.Internal.CPCLUtilities",
					"com/zebra/sdk/util/internal/CustomGZIPInputStream:Zebra.Sdk.Util.Internal.CustomGZIPInputStream",
					"com/zebra/sdk/util/internal/Extension:Zebra.Sdk.Util.Internal.Extension",
					"com/zebra/sdk/util/internal/FileReader:Zebra.Sdk.Util.Internal.FileReader",
					"com/zebra/sdk/util/internal/FileUtilities:Zebra.Sdk.Util.Internal.FileUtilities",
					"com/zebra/sdk/util/internal/FileWrapper:Zebra.Sdk.Util.Internal.FileWrapper",
					"com/zebra/sdk/util/internal/FontConverterHelper:Zebra.Sdk.Util.Internal.FontConverterHelper",
					"com/zebra/sdk/util/internal/IPAddressUtil:Zebra.Sdk.Util.Internal.IPAddressUtil",
					"com/zebra/sdk/util/internal/JacksonObjectMapperFactory:Zebra.Sdk.Util.Internal.JacksonObjectMapperFactory",
					"com/zebra/sdk/util/internal/MpfPrinterResponse:Zebra.Sdk.Util.Internal.MpfPrinterResponse",
					"com/zebra/sdk/util/internal/MultipartFileRequester:Zebra.Sdk.Util.Internal.MultipartFileRequester",
					"com/zebra/sdk/util/internal/MultipartFileSender:Zebra.Sdk.Util.Internal.MultipartFileSender",
					"com/zebra/sdk/util/internal/MultipartFileSender$PrinterOutputStream:Zebra.Sdk.Util.Internal.MultipartFileSender/PrinterOutputStream",
					"com/zebra/sdk/util/internal/NetworkUtil:Zebra.Sdk.Util.Internal.NetworkUtil",
					"com/zebra/sdk/util/internal/ObjectType:Zebra.Sdk.Util.Internal.ObjectType",
					"com/zebra/sdk/util/internal/PacketParsingUtil:Zebra.Sdk.Util.Internal.PacketParsingUtil",
					"com/zebra/sdk/util/internal/PrinterFileDescriptor:Zebra.Sdk.Util.Internal.PrinterFileDescriptor",
					"com/zebra/sdk/util/internal/PrinterFileMetadata:Zebra.Sdk.Util.Internal.PrinterFileMetadata",
					"com/zebra/sdk/util/internal/PrinterFilePath:Zebra.Sdk.Util.Internal.PrinterFilePath",
					"com/zebra/sdk/util/internal/Range:Zebra.Sdk.Util.Internal.Range",
					"com/zebra/sdk/util/internal/ReflectionUtil:Zebra.Sdk.Util.Internal.ReflectionUtil",
					"com/zebra/sdk/util/internal/RegexUtil:Zebra.Sdk.Util.Internal.RegexUtil",
					"com/zebra/sdk/util/internal/SGDUtilities:Zebra.Sdk.Util.Internal.SGDUtilities",
					"com/zebra/sdk/util/internal/Sleeper:Zebra.Sdk.Util.Internal.Sleeper",
					"com/zebra/sdk/util/internal/StreamHelper:Zebra.Sdk.Util.Internal.StreamHelper",
					"com/zebra/sdk/util/internal/StringUtilities:Zebra.Sdk.Util.Internal.StringUtilities",
					"com/zebra/sdk/util/internal/ThreadExecutor:Zebra.Sdk.Util.Internal.ThreadExecutor",
					"com/zebra/sdk/util/internal/XmlUtil:Zebra.Sdk.Util.Internal.XmlUtil",
					"com/zebra/sdk/util/internal/ZCRC16:Zebra.Sdk.Util.Internal.ZCRC16",
					"com/zebra/sdk/util/internal/ZipUtil:Zebra.Sdk.Util.Internal.ZipUtil",
					"com/zebra/sdk/util/internal/ZipUtil$EntryData:Zebra.Sdk.Util.Internal.ZipUtil/EntryData",
					"com/zebra/sdk/util/internal/ZPLUtilities:Zebra.Sdk.Util.Internal.ZPLUtilities",
					"com/zebra/sdk/util/internal/ZPLUtilities$FileObjectDetails:Zebra.Sdk.Util.Internal.ZPLUtilities/FileObjectDetails",
					"com/zebra/sdk/util/internal/ZPLUtilities$InternalCharacterFilteringOutputStream:Zebra.Sdk.Util.Internal.ZPLUtilities/InternalCharacterFilteringOutputStream",
				};
			}
			return Lookup (package_com_zebra_sdk_util_internal_mappings, klass);
		}

		/// <summary>
		/// Converter for "com/zebra/sdk/weblink", the last of the 22 registered packages, with 7
		/// entries. Its nested WeblinkConfigurator$WeblinkLocationToSet pairs with
		/// "Zebra.Sdk.Weblink.WeblinkConfigurator/WeblinkLocationToSet".
		/// </summary>
		static Type lookup_com_zebra_sdk_weblink_package (string klass)
		{
			if (package_com_zebra_sdk_weblink_mappings == null) {
				package_com_zebra_sdk_weblink_mappings = new string[]{
					"com/zebra/sdk/weblink/ConfigurationStatus:Zebra.Sdk.Weblink.ConfigurationStatus",
					"com/zebra/sdk/weblink/WeblinkAddressStrategy:Zebra.Sdk.Weblink.WeblinkAddressStrategy",
					"com/zebra/sdk/weblink/WeblinkConfigurationState:Zebra.Sdk.Weblink.WeblinkConfigurationState",
					"com/zebra/sdk/weblink/WeblinkConfigurationStateUpdater:Zebra.Sdk.Weblink.WeblinkConfigurationStateUpdater",
					"com/zebra/sdk/weblink/WeblinkConfigurator:Zebra.Sdk.Weblink.WeblinkConfigurator",
					"com/zebra/sdk/weblink/WeblinkConfigurator$WeblinkLocationToSet:Zebra.Sdk.Weblink.WeblinkConfigurator/WeblinkLocationToSet",
					"com/zebra/sdk/weblink/ZebraWeblinkException:Zebra.Sdk.Weblink.ZebraWeblinkException",
				};
			}
			// As in every other converter, a name missing from this table, or a managed name that
			// does not load, comes back as null from Lookup and is returned unchanged.
			return Lookup (package_com_zebra_sdk_weblink_mappings, klass);
		}
	}
}
