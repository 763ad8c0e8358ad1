/*
 * Declares the managed form of the Java interface com/zebra/sdk/settings/SettingsProvider. Each
 * member's Register attribute gives the Java method name, its JNI signature and the connector on
 * ISettingsProviderInvoker that routes the call. Java Map, Set and List types appear here as
 * IDictionary, ICollection and IList.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Settings {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']"
	[Register ("com/zebra/sdk/settings/SettingsProvider", "", "Zebra.Sdk.Settings.ISettingsProviderInvoker")]
	public partial interface ISettingsProvider : IJavaObject {
		/// <summary>
		/// Read-only: only getAllSettingValues is bound, and it gives a map from string to string.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, string> AllSettingValues { [Register ("getAllSettingValues", "()Ljava/util/Map;", "GetGetAllSettingValuesHandler:Zebra.Sdk.Settings.ISettingsProviderInvoker, Zebra.Sdk")] get; }

		/// <summary>
		/// The values are Setting wrappers, so each entry holds a Java object reference rather than
		/// plain text.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, global::Zebra.Sdk.Settings.Setting> AllSettings { [Register ("getAllSettings", "()Ljava/util/Map;", "GetGetAllSettingsHandler:Zebra.Sdk.Settings.ISettingsProviderInvoker, Zebra.Sdk")] get; }

		/// <summary>
		/// Comes from a java.util.Set, so the entries are unique and the signature promises no
		/// order.
		/// </summary>
		global::System.Collections.Generic.ICollection<string> AvailableSettings { [Register ("getAvailableSettings", "()Ljava/util/Set;", "GetGetAvailableSettingsHandler:Zebra.Sdk.Settings.ISettingsProviderInvoker, Zebra.Sdk")] get; }

		[Register ("getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingRangeHandler:Zebra.Sdk.Settings.ISettingsProviderInvoker, Zebra.Sdk")]
		string GetSettingRange (string p0);

		[Register ("getSettingType", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingTypeHandler:Zebra.Sdk.Settings.ISettingsProviderInvoker, Zebra.Sdk")]
		string GetSettingType (string p0);

		[Register ("getSettingValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingValueHandler:Zebra.Sdk.Settings.ISettingsProviderInvoker, Zebra.Sdk")]
		string GetSettingValue (string p0);

		/// <summary>
		/// Takes a list and returns a map in a single call, matching its List-to-Map JNI signature.
		/// </summary>
		[Register ("getSettingsValues", "(Ljava/util/List;)Ljava/util/Map;", "GetGetSettingsValuesHandler:Zebra.Sdk.Settings.ISettingsProviderInvoker, Zebra.Sdk")]
		global::System.Collections.Generic.IDictionary<string, string> GetSettingsValues (global::System.Collections.Generic.IList<string> p0);

		/// <summary>
		/// The read-only and write-only flags are separate queries; each takes one string and
		/// returns a Java boolean.
		/// </summary>
		[Register ("isSettingReadOnly", "(Ljava/lang/String;)Z", "GetIsSettingReadOnlyHandler:Zebra.Sdk.Settings.ISettingsProviderInvoker, Zebra.Sdk")]
		bool IsSettingReadOnly (string p0);

		/// <summary>
		/// The only query that takes two string arguments; the result is a Java boolean (Z).
		/// </summary>
		[Register ("isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsSettingValidHandler:Zebra.Sdk.Settings.ISettingsProviderInvoker, Zebra.Sdk")]
		bool IsSettingValid (string p0, string p1);

		[Register ("isSettingWriteOnly", "(Ljava/lang/String;)Z", "GetIsSettingWriteOnlyHandler:Zebra.Sdk.Settings.ISettingsProviderInvoker, Zebra.Sdk")]
		bool IsSettingWriteOnly (string p0);

		/// <summary>
		/// Sends a map and gets a map back, unlike SetSettings, which takes a map and returns
		/// nothing.
		/// </summary>
		[Register ("processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;", "GetProcessSettingsViaMapHandler:Zebra.Sdk.Settings.ISettingsProviderInvoker, Zebra.Sdk")]
		global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0);

		/// <summary>
		/// Returns void (V), so the caller gets no value back from the call.
		/// </summary>
		[Register ("setSetting", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSettingHandler:Zebra.Sdk.Settings.ISettingsProviderInvoker, Zebra.Sdk")]
		void SetSetting (string p0, string p1);

		[Register ("setSettings", "(Ljava/util/Map;)V", "GetSetSettingsHandler:Zebra.Sdk.Settings.ISettingsProviderInvoker, Zebra.Sdk")]
		void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0);
	}
}
