/*
 * Declares the managed form of the Java interface
 * com/zebra/sdk/settings/internal/ZebraSettingsListI and names IZebraSettingsListIInvoker as the
 * connector for every member. Its members overlap those of ISettingsProvider, and it adds
 * per-entry Setting access, an AllSettings setter, archivable and clonable flags, and a setSetting
 * overload taking a Setting. It derives only from IJavaObject and not from ISettingsProvider, so
 * managed code cannot use one in place of the other.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Settings.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/interface[@name='ZebraSettingsListI']"
	[Register ("com/zebra/sdk/settings/internal/ZebraSettingsListI", "", "Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker")]
	public partial interface IZebraSettingsListI : IJavaObject {
		/// <summary>
		/// A set of ids from getAllSettingIds; the signature promises no order.
		/// </summary>
		global::System.Collections.Generic.ICollection<string> AllSettingIds { [Register ("getAllSettingIds", "()Ljava/util/Set;", "GetGetAllSettingIdsHandler:Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, Zebra.Sdk")] get; }

		global::System.Collections.Generic.IDictionary<string, string> AllSettingValues { [Register ("getAllSettingValues", "()Ljava/util/Map;", "GetGetAllSettingValuesHandler:Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, Zebra.Sdk")] get; }

		/// <summary>
		/// Both accessors are bound: reading calls getAllSettings, and assigning calls
		/// setAllSettings with a java.util.Map of Setting values.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, global::Zebra.Sdk.Settings.Setting> AllSettings { [Register ("getAllSettings", "()Ljava/util/Map;", "GetGetAllSettingsHandler:Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, Zebra.Sdk")] get; [Register ("setAllSettings", "(Ljava/util/Map;)V", "GetSetAllSettingsHandler:Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, Zebra.Sdk")] set; }

		/// <summary>
		/// Returns the Setting wrapper for one string key; the JNI return type is
		/// com/zebra/sdk/settings/Setting.
		/// </summary>
		[Register ("getSetting", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;", "GetGetSettingHandler:Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, Zebra.Sdk")]
		global::Zebra.Sdk.Settings.Setting GetSetting (string p0);

		[Register ("getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingRangeHandler:Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, Zebra.Sdk")]
		string GetSettingRange (string p0);

		[Register ("getSettingType", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingTypeHandler:Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, Zebra.Sdk")]
		string GetSettingType (string p0);

		/// <summary>
		/// Here the Java names are getValue and getValues, where ISettingsProvider uses
		/// getSettingValue and getSettingsValues; the signatures match.
		/// </summary>
		[Register ("getValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetValueHandler:Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, Zebra.Sdk")]
		string GetValue (string p0);

		[Register ("getValues", "(Ljava/util/List;)Ljava/util/Map;", "GetGetValuesHandler:Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, Zebra.Sdk")]
		global::System.Collections.Generic.IDictionary<string, string> GetValues (global::System.Collections.Generic.IList<string> p0);

		/// <summary>
		/// The archivable and clonable flags exist only on this interface; each takes one string
		/// and returns a Java boolean.
		/// </summary>
		[Register ("isSettingArchivable", "(Ljava/lang/String;)Z", "GetIsSettingArchivableHandler:Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, Zebra.Sdk")]
		bool IsSettingArchivable (string p0);

		[Register ("isSettingClonable", "(Ljava/lang/String;)Z", "GetIsSettingClonableHandler:Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, Zebra.Sdk")]
		bool IsSettingClonable (string p0);

		[Register ("isSettingReadOnly", "(Ljava/lang/String;)Z", "GetIsSettingReadOnlyHandler:Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, Zebra.Sdk")]
		bool IsSettingReadOnly (string p0);

		[Register ("isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsSettingValidHandler:Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, Zebra.Sdk")]
		bool IsSettingValid (string p0, string p1);

		[Register ("isSettingWriteOnly", "(Ljava/lang/String;)Z", "GetIsSettingWriteOnlyHandler:Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, Zebra.Sdk")]
		bool IsSettingWriteOnly (string p0);

		/// <summary>
		/// Map in, map out, in one call, with the same signature as the ISettingsProvider member.
		/// </summary>
		[Register ("processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;", "GetProcessSettingsViaMapHandler:Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, Zebra.Sdk")]
		global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0);

		/// <summary>
		/// Two managed overloads share the Java name setSetting. The JNI signature in each
		/// attribute, with a Setting or a String as the second argument, picks the Java method.
		/// </summary>
		[Register ("setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V", "GetSetSettingHandler:Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, Zebra.Sdk")]
		void SetSetting (string p0, global::Zebra.Sdk.Settings.Setting p1);

		[Register ("setSetting", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSettingHandler:Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, Zebra.Sdk")]
		void SetSetting (string p0, string p1);

		/// <summary>
		/// Takes string values only; the AllSettings setter is the bound way to pass Setting
		/// objects in bulk.
		/// </summary>
		[Register ("setSettings", "(Ljava/util/Map;)V", "GetSetSettingsHandler:Zebra.Sdk.Settings.Internal.IZebraSettingsListIInvoker, Zebra.Sdk")]
		void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0);
	}
}
