/*
 * Exposes a bound Java printer class to .NET as properties and methods, and lets Java call back
 * into managed overrides of them. Most members come in three parts: a Get...Handler method that
 * lazily creates and caches a delegate, a static n_ callback that the delegate wraps, and the
 * public member that calls into Java. The Register attribute on each public member names the Java
 * method, its JNI signature and its handler, which ties the three parts together. Values cross the
 * boundary by turning JNI handles into JavaDictionary, JavaSet, JavaList, string or wrapper
 * objects, and back again for callbacks.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal
{
	public partial class ZebraPrinterLinkOsImpl
	{

		/// <summary>
		/// Java enters here when getAllSettingValues runs on a Java object whose managed peer
		/// overrides AllSettingValues. The peer is found with DoNotTransfer because the incoming
		/// reference belongs to the calling Java frame. The dictionary the property returns becomes
		/// a new local reference to a Java map, and that reference is the return value.
		/// </summary>
		static IntPtr n_GetAllSettingValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.AllSettingValues);
		}

		/// <summary>
		/// Maps setting names to their values, both strings, from the Java map that
		/// getAllSettingValues returns.
		/// </summary>
		public virtual unsafe System.Collections.Generic.IDictionary<string, string> AllSettingValues
		{
			[Register ("getAllSettingValues", "()Ljava/util/Map;", "GetGetAllSettingValuesHandler")]
			get
			{
				// The JNI method ID is resolved once on class_ref and kept in a static field, so
				// later reads skip the name-and-signature lookup.
				if (id_getAllSettingValues == IntPtr.Zero)
					id_getAllSettingValues = JNIEnv.GetMethodID (class_ref, "getAllSettingValues", "()Ljava/util/Map;");
				// If the runtime type is exactly the bound type, an ordinary virtual Java call is
				// made. For a managed subclass, the call is made nonvirtually on ThresholdClass so
				// the Java implementation itself runs. A virtual call there would dispatch back
				// into the subclass override through the n_ callback and could recurse when that
				// override calls base. The nonvirtual branch looks up its method ID again on every
				// call.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllSettingValues), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllSettingValues", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the delegate named by the Register attribute on AllSettings. It is built from
		/// n_GetAllSettings on first request and then reused from the static field on every later
		/// request.
		/// </summary>
		static Delegate GetGetAllSettingsHandler ()
		{
			if (cb_getAllSettings == null)
				cb_getAllSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettings);
			return cb_getAllSettings;
		}

		/// <summary>
		/// Java entry for getAllSettings on a managed subclass. The managed AllSettings result,
		/// keyed by string with Setting values, goes back to Java as a local map reference.
		/// </summary>
		static IntPtr n_GetAllSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, global::Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (__this.AllSettings);
		}

		/// <summary>
		/// Setting names mapped to Setting objects, read through the Java getAllSettings map.
		/// </summary>
		public virtual unsafe System.Collections.Generic.IDictionary<string, global::Zebra.Sdk.Settings.Setting> AllSettings
		{
			[Register ("getAllSettings", "()Ljava/util/Map;", "GetGetAllSettingsHandler")]
			get
			{
				if (id_getAllSettings == IntPtr.Zero)
					id_getAllSettings = JNIEnv.GetMethodID (class_ref, "getAllSettings", "()Ljava/util/Map;");
				// Either branch yields a fresh local reference. TransferLocalRef hands it to the
				// new dictionary wrapper, so this getter never deletes it itself.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaDictionary<string, global::Zebra.Sdk.Settings.Setting>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllSettings), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaDictionary<string, global::Zebra.Sdk.Settings.Setting>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllSettings", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for getAvailableSettings; the null check builds the delegate on first request
		/// only.
		/// </summary>
		static Delegate GetGetAvailableSettingsHandler ()
		{
			if (cb_getAvailableSettings == null)
				cb_getAvailableSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableSettings);
			return cb_getAvailableSettings;
		}

		/// <summary>
		/// Java entry for getAvailableSettings; the managed collection of names goes back to Java
		/// as a java.util.Set reference through JavaSet.
		/// </summary>
		static IntPtr n_GetAvailableSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.AvailableSettings);
		}

		/// <summary>
		/// The Java method returns a Set, but it is exposed here as an ICollection of strings, so
		/// callers see no set-specific members.
		/// </summary>
		public virtual unsafe System.Collections.Generic.ICollection<string> AvailableSettings
		{
			[Register ("getAvailableSettings", "()Ljava/util/Set;", "GetGetAvailableSettingsHandler")]
			get
			{
				if (id_getAvailableSettings == IntPtr.Zero)
					id_getAvailableSettings = JNIEnv.GetMethodID (class_ref, "getAvailableSettings", "()Ljava/util/Set;");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAvailableSettings), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAvailableSettings", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for getConfiguredAlerts; the delegate takes the environment and target pointers
		/// and returns a handle.
		/// </summary>
		static Delegate GetGetConfiguredAlertsHandler ()
		{
			if (cb_getConfiguredAlerts == null)
				cb_getConfiguredAlerts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfiguredAlerts);
			return cb_getConfiguredAlerts;
		}

		/// <summary>
		/// Java entry for getConfiguredAlerts; the managed list of PrinterAlert objects goes back
		/// to Java as a java.util.List local reference.
		/// </summary>
		static IntPtr n_GetConfiguredAlerts (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterAlert>.ToLocalJniHandle (__this.ConfiguredAlerts);
		}

		/// <summary>
		/// The printer's configured alerts, as an IList of PrinterAlert over the list that
		/// getConfiguredAlerts returns.
		/// </summary>
		public virtual unsafe System.Collections.Generic.IList<global::Zebra.Sdk.Printer.PrinterAlert> ConfiguredAlerts
		{
			[Register ("getConfiguredAlerts", "()Ljava/util/List;", "GetGetConfiguredAlertsHandler")]
			get
			{
				if (id_getConfiguredAlerts == IntPtr.Zero)
					id_getConfiguredAlerts = JNIEnv.GetMethodID (class_ref, "getConfiguredAlerts", "()Ljava/util/List;");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getConfiguredAlerts), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfiguredAlerts", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for getConnection, cached after its first creation.
		/// </summary>
		static Delegate GetGetConnectionHandler ()
		{
			if (cb_getConnection == null)
				cb_getConnection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnection);
			return cb_getConnection;
		}

		/// <summary>
		/// JNIEnv.ToLocalJniHandle makes a local reference to the Java object behind the managed
		/// connection, and Java receives that reference as the result.
		/// </summary>
		static IntPtr n_GetConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Connection);
		}

		/// <summary>
		/// Handler for setConnection. It uses Action rather than Func because the Java method
		/// returns void, and it has three pointers: the environment, the target and the single
		/// Connection argument.
		/// </summary>
		static Delegate GetSetConnection_Lcom_zebra_sdk_comm_Connection_Handler ()
		{
			if (cb_setConnection_Lcom_zebra_sdk_comm_Connection_ == null)
				cb_setConnection_Lcom_zebra_sdk_comm_Connection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConnection_Lcom_zebra_sdk_comm_Connection_);
			return cb_setConnection_Lcom_zebra_sdk_comm_Connection_;
		}

		/// <summary>
		/// Runs the managed Connection setter when Java calls setConnection on a managed subclass.
		/// Both the target and the argument are looked up with DoNotTransfer, since the calling
		/// Java frame owns those references.
		/// </summary>
		static void n_SetConnection_Lcom_zebra_sdk_comm_Connection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Comm.IConnection p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Connection = p0;
		}

		/// <summary>
		/// Read and write access to the printer connection. The getter wraps whatever Java returns
		/// as IConnection, and the setter passes the Java handle of the given object.
		/// </summary>
		public virtual unsafe global::Zebra.Sdk.Comm.IConnection Connection
		{
			[Register ("getConnection", "()Lcom/zebra/sdk/comm/Connection;", "GetGetConnectionHandler")]
			get
			{
				if (id_getConnection == IntPtr.Zero)
					id_getConnection = JNIEnv.GetMethodID (class_ref, "getConnection", "()Lcom/zebra/sdk/comm/Connection;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (JNIEnv.CallObjectMethod  (Handle, id_getConnection), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnection", "()Lcom/zebra/sdk/comm/Connection;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setConnection", "(Lcom/zebra/sdk/comm/Connection;)V", "GetSetConnection_Lcom_zebra_sdk_comm_Connection_Handler")]
			set
			{
				if (id_setConnection_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
					id_setConnection_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "setConnection", "(Lcom/zebra/sdk/comm/Connection;)V");
				// A single JValue slot holds the one argument. Because it is stack-allocated, it
				// lives only for this call and needs no freeing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The same exact-type test as the getters decides between a virtual call and a
				// nonvirtual call on ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setConnection_Lcom_zebra_sdk_comm_Connection_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConnection", "(Lcom/zebra/sdk/comm/Connection;)V"), __args);
				// Keeps value reachable until the Java call has returned. Otherwise its wrapper
				// could be collected, and its handle released, while JNI is still using the
				// argument built from it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Handler for getCurrentStatus, created once and reused.
		/// </summary>
		static Delegate GetGetCurrentStatusHandler ()
		{
			if (cb_getCurrentStatus == null)
				cb_getCurrentStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentStatus);
			return cb_getCurrentStatus;
		}

		/// <summary>
		/// Java entry for getCurrentStatus; the managed PrinterStatus is returned as a local
		/// reference to its Java object.
		/// </summary>
		static IntPtr n_GetCurrentStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentStatus);
		}

		/// <summary>
		/// Each read makes a new getCurrentStatus call and wraps the returned Java object as a
		/// PrinterStatus; no earlier result is reused.
		/// </summary>
		public virtual unsafe global::Zebra.Sdk.Printer.PrinterStatus CurrentStatus
		{
			[Register ("getCurrentStatus", "()Lcom/zebra/sdk/printer/PrinterStatus;", "GetGetCurrentStatusHandler")]
			get
			{
				if (id_getCurrentStatus == IntPtr.Zero)
					id_getCurrentStatus = JNIEnv.GetMethodID (class_ref, "getCurrentStatus", "()Lcom/zebra/sdk/printer/PrinterStatus;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterStatus> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentStatus), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterStatus> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentStatus", "()Lcom/zebra/sdk/printer/PrinterStatus;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for the Java getter getGetCommunityName. Because that Java name already begins
		/// with get, the property is GetCommunityName and the handler name repeats Get.
		/// </summary>
		static Delegate GetGetGetCommunityNameHandler ()
		{
			if (cb_getGetCommunityName == null)
				cb_getGetCommunityName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGetCommunityName);
			return cb_getGetCommunityName;
		}

		/// <summary>
		/// JNIEnv.NewString turns the managed string into a new Java string local reference, which
		/// is returned to Java.
		/// </summary>
		static IntPtr n_GetGetCommunityName (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetCommunityName);
		}

		/// <summary>
		/// Handler for setGetCommunityName, taking the environment, the target and one string
		/// pointer.
		/// </summary>
		static Delegate GetSetGetCommunityName_Ljava_lang_String_Handler ()
		{
			if (cb_setGetCommunityName_Ljava_lang_String_ == null)
				cb_setGetCommunityName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGetCommunityName_Ljava_lang_String_);
			return cb_setGetCommunityName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string without taking over its reference,
		/// then assigns it through the managed setter.
		/// </summary>
		static void n_SetGetCommunityName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetCommunityName = p0;
		}

		/// <summary>
		/// Community name read and written through the Java getGetCommunityName and
		/// setGetCommunityName pair. Strings are converted between Java and .NET in both
		/// directions.
		/// </summary>
		public virtual unsafe string GetCommunityName
		{
			[Register ("getGetCommunityName", "()Ljava/lang/String;", "GetGetGetCommunityNameHandler")]
			get
			{
				if (id_getGetCommunityName == IntPtr.Zero)
					id_getGetCommunityName = JNIEnv.GetMethodID (class_ref, "getGetCommunityName", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string and takes over
				// its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGetCommunityName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGetCommunityName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setGetCommunityName", "(Ljava/lang/String;)V", "GetSetGetCommunityName_Ljava_lang_String_Handler")]
			set
			{
				if (id_setGetCommunityName_Ljava_lang_String_ == IntPtr.Zero)
					id_setGetCommunityName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGetCommunityName", "(Ljava/lang/String;)V");
				// A Java string is made from value before the call. Its local reference is this
				// setter's to delete, which the finally block does.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setGetCommunityName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGetCommunityName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// This runs even when the Java call throws, so the local reference is released
					// on every path. Repeated sets therefore don't accumulate entries in the local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler for getLinkOsInformation, cached after first use.
		/// </summary>
		static Delegate GetGetLinkOsInformationHandler ()
		{
			if (cb_getLinkOsInformation == null)
				cb_getLinkOsInformation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLinkOsInformation);
			return cb_getLinkOsInformation;
		}

		/// <summary>
		/// Java entry for getLinkOsInformation; it returns a local reference to the Java object
		/// behind the managed result.
		/// </summary>
		static IntPtr n_GetLinkOsInformation (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LinkOsInformation);
		}

		/// <summary>
		/// The Link-OS information of the printer, as a LinkOsInformation wrapper over the object
		/// that getLinkOsInformation returns.
		/// </summary>
		public virtual unsafe global::Zebra.Sdk.Printer.LinkOsInformation LinkOsInformation
		{
			[Register ("getLinkOsInformation", "()Lcom/zebra/sdk/printer/LinkOsInformation;", "GetGetLinkOsInformationHandler")]
			get
			{
				if (id_getLinkOsInformation == IntPtr.Zero)
					id_getLinkOsInformation = JNIEnv.GetMethodID (class_ref, "getLinkOsInformation", "()Lcom/zebra/sdk/printer/LinkOsInformation;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.LinkOsInformation> (JNIEnv.CallObjectMethod  (Handle, id_getLinkOsInformation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.LinkOsInformation> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLinkOsInformation", "()Lcom/zebra/sdk/printer/LinkOsInformation;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for getPortStatus, cached like the others.
		/// </summary>
		static Delegate GetGetPortStatusHandler ()
		{
			if (cb_getPortStatus == null)
				cb_getPortStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPortStatus);
			return cb_getPortStatus;
		}

		/// <summary>
		/// Java entry for getPortStatus; the managed list of TcpPortStatus goes back to Java as a
		/// java.util.List.
		/// </summary>
		static IntPtr n_GetPortStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.TcpPortStatus>.ToLocalJniHandle (__this.PortStatus);
		}

		/// <summary>
		/// TCP port status of the printer. Each list element is a TcpPortStatus from the Java list
		/// that getPortStatus returns.
		/// </summary>
		public virtual unsafe System.Collections.Generic.IList<global::Zebra.Sdk.Printer.TcpPortStatus> PortStatus
		{
			[Register ("getPortStatus", "()Ljava/util/List;", "GetGetPortStatusHandler")]
			get
			{
				if (id_getPortStatus == IntPtr.Zero)
					id_getPortStatus = JNIEnv.GetMethodID (class_ref, "getPortStatus", "()Ljava/util/List;");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.TcpPortStatus>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPortStatus), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.TcpPortStatus>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPortStatus", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for getPrinterControlLanguage, created once.
		/// </summary>
		static Delegate GetGetPrinterControlLanguageHandler ()
		{
			if (cb_getPrinterControlLanguage == null)
				cb_getPrinterControlLanguage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrinterControlLanguage);
			return cb_getPrinterControlLanguage;
		}

		/// <summary>
		/// Java entry for getPrinterControlLanguage; the managed PrinterLanguage is returned as a
		/// local reference to its Java object.
		/// </summary>
		static IntPtr n_GetPrinterControlLanguage (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrinterControlLanguage);
		}

		/// <summary>
		/// The control language the printer reports, wrapped as a PrinterLanguage from the result
		/// of getPrinterControlLanguage.
		/// </summary>
		public virtual unsafe global::Zebra.Sdk.Printer.PrinterLanguage PrinterControlLanguage
		{
			[Register ("getPrinterControlLanguage", "()Lcom/zebra/sdk/printer/PrinterLanguage;", "GetGetPrinterControlLanguageHandler")]
			get
			{
				if (id_getPrinterControlLanguage == IntPtr.Zero)
					id_getPrinterControlLanguage = JNIEnv.GetMethodID (class_ref, "getPrinterControlLanguage", "()Lcom/zebra/sdk/printer/PrinterLanguage;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterLanguage> (JNIEnv.CallObjectMethod  (Handle, id_getPrinterControlLanguage), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterLanguage> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterControlLanguage", "()Lcom/zebra/sdk/printer/PrinterLanguage;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for getStorageInfo, cached after first creation.
		/// </summary>
		static Delegate GetGetStorageInfoHandler ()
		{
			if (cb_getStorageInfo == null)
				cb_getStorageInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStorageInfo);
			return cb_getStorageInfo;
		}

		/// <summary>
		/// Java entry for getStorageInfo; the managed list of StorageInfo goes back to Java as a
		/// java.util.List reference.
		/// </summary>
		static IntPtr n_GetStorageInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.StorageInfo>.ToLocalJniHandle (__this.StorageInfo);
		}

		/// <summary>
		/// Storage information of the printer, as an IList of StorageInfo over the Java list that
		/// getStorageInfo returns.
		/// </summary>
		public virtual unsafe System.Collections.Generic.IList<global::Zebra.Sdk.Printer.StorageInfo> StorageInfo
		{
			[Register ("getStorageInfo", "()Ljava/util/List;", "GetGetStorageInfoHandler")]
			get
			{
				if (id_getStorageInfo == IntPtr.Zero)
					id_getStorageInfo = JNIEnv.GetMethodID (class_ref, "getStorageInfo", "()Ljava/util/List;");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getStorageInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStorageInfo", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler for calibrate. Its delegate takes only the environment and target pointers,
		/// because the Java method has no parameters and returns void.
		/// </summary>
		static Delegate GetCalibrateHandler ()
		{
			if (cb_calibrate == null)
				cb_calibrate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Calibrate);
			return cb_calibrate;
		}

		/// <summary>
		/// Runs the managed Calibrate when Java invokes calibrate on a managed subclass.
		/// </summary>
		static void n_Calibrate (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Calibrate ();
		}

		/// <summary>
		/// Calls the Java calibrate method. It takes no arguments, so no JValue array is built and
		/// the argument-free call forms are used.
		/// </summary>
		[Register ("calibrate", "()V", "GetCalibrateHandler")]
		public virtual unsafe void Calibrate ()
		{
			if (id_calibrate == IntPtr.Zero)
				id_calibrate = JNIEnv.GetMethodID (class_ref, "calibrate", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_calibrate);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calibrate", "()V"));
		}

		/// <summary>
		/// Handler for configureAlert, whose callback takes one PrinterAlert pointer besides the
		/// environment and target.
		/// </summary>
		static Delegate GetConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler ()
		{
			if (cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == null)
				cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_);
			return cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		}

		/// <summary>
		/// Wraps the incoming PrinterAlert reference in its managed peer without owning it, then
		/// hands it to the managed ConfigureAlert.
		/// </summary>
		static void n_ConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Printer.PrinterAlert p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterAlert> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureAlert (p0);
		}

		/// <summary>
		/// Sends one alert to the Java configureAlert, passing p0 as its Java handle in a one-slot
		/// argument array.
		/// </summary>
		[Register ("configureAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V", "GetConfigureAlert_Lcom_zebra_sdk_printer_PrinterAlert_Handler")]
		public virtual unsafe void ConfigureAlert (global::Zebra.Sdk.Printer.PrinterAlert p0)
		{
			if (id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ == IntPtr.Zero)
				id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_ = JNIEnv.GetMethodID (class_ref, "configureAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "configureAlert", "(Lcom/zebra/sdk/printer/PrinterAlert;)V"), __args);
			// Keeps p0 reachable until the Java call has finished using the handle taken from it.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Handler for configureAlerts, whose single argument is a java.util.List of alerts.
		/// </summary>
		static Delegate GetConfigureAlerts_Ljava_util_List_Handler ()
		{
			if (cb_configureAlerts_Ljava_util_List_ == null)
				cb_configureAlerts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConfigureAlerts_Ljava_util_List_);
			return cb_configureAlerts_Ljava_util_List_;
		}

		/// <summary>
		/// Java entry for configureAlerts. The incoming list is wrapped as an IList of PrinterAlert
		/// with DoNotTransfer, because the calling Java frame still owns that reference, and is
		/// passed to the managed ConfigureAlerts.
		/// </summary>
		static void n_ConfigureAlerts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.ZebraPrinterLinkOsImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Zebra.Sdk.Printer.PrinterAlert> p0 = global::Android.Runtime.JavaList<global::Zebra.Sdk.Printer.PrinterAlert>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureAlerts (p0);
		}
	}
}
