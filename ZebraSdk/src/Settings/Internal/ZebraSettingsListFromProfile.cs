/*
 * Wraps the Java class com/zebra/sdk/settings/internal/ZebraSettingsListFromProfile so .NET code
 * can build one from a string and read or change its settings over JNI. Each Java method has a
 * managed override that looks up a JNI method ID once, caches it in a static field and calls into
 * Java. Each also has a static n_ callback and a lazily built delegate, which the runtime
 * registers so that Java calls reach managed overrides. The class handle behind class_ref must be
 * resolved before any method ID, because every lookup is made against it.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Settings.Internal {
	/// <summary>
	/// Binds this managed type to the existing Java class name; DoNotGenerateAcw=true means no Java
	/// wrapper class is generated for it, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/settings/internal/ZebraSettingsListFromProfile", DoNotGenerateAcw=true)]
	public class ZebraSettingsListFromProfile : global::Zebra.Sdk.Settings.Internal.ZebraSettingsList {
		/// <summary>
		/// Starts as zero; JNIEnv.FindClass fills it through the ref argument on first use, so
		/// later accesses reuse the same class reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every cached method ID below is looked up against this class reference, so the first
		/// method call of any kind resolves the class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/settings/internal/ZebraSettingsListFromProfile", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType: when the runtime type is a managed subclass, calls go
		/// nonvirtually to this Java class, so the Java implementation runs instead of dispatching
		/// back into a managed override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every wrapper method; equality means the object is exactly
		/// this class and a normal virtual JNI call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraSettingsListFromProfile); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or copies it.
		/// </summary>
		protected ZebraSettingsListFromProfile (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java (String) constructor, resolved on first direct construction and
		/// reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ZebraSettingsListFromProfile (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this instance, so
			// creating another Java object here is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string is turned into a JNI local reference, which has to be released
			// once the constructor call is done.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single JValue slot on the stack holds the string argument for the
				// (Ljava/lang/String;)V constructor signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass, the instance is created from the subclass type so that
				// the Java object matches it, and the base constructor signature is still the one
				// used.
				if (GetType () != typeof (ZebraSettingsListFromProfile)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// Only a direct instance of this class reaches here, so the class's own
				// constructor ID is cached and reused.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				// TransferLocalRef hands the new local reference to SetHandle, which takes
				// ownership of it; FinishCreateInstance then runs the Java constructor on that
				// object.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Runs on every path, including the early return for subclasses, so the temporary
				// Java string never leaks.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holding the delegate in a static field keeps it reachable after its native entry point
		/// has been given to Java.
		/// </summary>
		static Delegate cb_getAllSettings;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's RegisterAttribute; the runtime calls it when registering natives,
		/// and it builds the wrapped delegate only on the first call.
		/// </summary>
		static Delegate GetGetAllSettingsHandler ()
		{
			if (cb_getAllSettings == null)
				cb_getAllSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettings);
			return cb_getAllSettings;
		}

		/// <summary>
		/// Java calls this entry point when getAllSettings runs on an object whose managed type
		/// overrides AllSettings.
		/// </summary>
		static IntPtr n_GetAllSettings (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the incoming this reference belongs to the JNI caller, so the wrapper
			// must not release it.
			Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed dictionary is turned into a new local reference, which Java receives as
			// the method's return value.
			return JavaDictionary<string, global::Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (__this.AllSettings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setAllSettings callback, built once and kept reachable like the
		/// others.
		/// </summary>
		static Delegate cb_setAllSettings_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetAllSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setAllSettings_Ljava_util_Map_ == null)
				cb_setAllSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAllSettings_Ljava_util_Map_);
			return cb_setAllSettings_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point for Java calls to setAllSettings; it passes the Java map on to the managed
		/// AllSettings setter.
		/// </summary>
		static void n_SetAllSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java map as an IDictionary without taking ownership of the caller's
			// reference.
			System.Collections.Generic.IDictionary<string, global::Zebra.Sdk.Settings.Setting> p0 = JavaDictionary<string, global::Zebra.Sdk.Settings.Setting>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AllSettings = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter cache separate method IDs because they bind two different Java
		/// methods, getAllSettings and setAllSettings.
		/// </summary>
		static IntPtr id_getAllSettings;
		static IntPtr id_setAllSettings_Ljava_util_Map_;
		/// <summary>
		/// Reading and writing this property moves the whole name-to-Setting map across JNI on each
		/// access, so each read returns a fresh wrapper.
		/// </summary>
		public override unsafe global::System.Collections.Generic.IDictionary<string, global::Zebra.Sdk.Settings.Setting> AllSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsListFromProfile']/method[@name='getAllSettings' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getAllSettings", "()Ljava/util/Map;", "GetGetAllSettingsHandler")]
			get {
				// The cached ID is resolved against class_ref and is used only on the virtual path
				// below.
				if (id_getAllSettings == IntPtr.Zero)
					id_getAllSettings = JNIEnv.GetMethodID (class_ref, "getAllSettings", "()Ljava/util/Map;");
				// On the subclass path the method ID is looked up again on ThresholdClass for each
				// call instead of using the cache.
				if (GetType () == ThresholdType)
					return JavaDictionary<string, global::Zebra.Sdk.Settings.Setting>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllSettings), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, global::Zebra.Sdk.Settings.Setting>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllSettings", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter is registered separately, with its own JNI signature and handler.
			[global::Android.Runtime.RegisterAttribute ("setAllSettings", "(Ljava/util/Map;)V", "GetSetAllSettings_Ljava_util_Map_Handler")]
			set {
				if (id_setAllSettings_Ljava_util_Map_ == IntPtr.Zero)
					id_setAllSettings_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAllSettings", "(Ljava/util/Map;)V");
				// Converts the dictionary to a Java map local reference; that reference is the
				// only argument passed to setAllSettings.
				IntPtr native_value = JavaDictionary<string, global::Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAllSettings_Ljava_util_Map_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAllSettings", "(Ljava/util/Map;)V"), __args);
				} finally {
					// The Java map was only needed for the duration of the call, so its local
					// reference is released even if the call throws.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the native call has returned.
					GC.KeepAlive (value);
				}
			}
		}
		/// <summary>
		/// Cached delegate for the getUpdatedJsonData callback.
		/// </summary>
		static Delegate cb_getUpdatedJsonData;
#pragma warning disable 0169
		static Delegate GetGetUpdatedJsonDataHandler ()
		{
			if (cb_getUpdatedJsonData == null)
				cb_getUpdatedJsonData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdatedJsonData);
			return cb_getUpdatedJsonData;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides GetUpdatedJsonData, and gets back a
		/// Java byte array.
		/// </summary>
		static IntPtr n_GetUpdatedJsonData (IntPtr jnienv, IntPtr native__this)
		{
			Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray builds a Java byte[] from the managed result, and that reference is
			// returned to the caller.
			return JNIEnv.NewArray (__this.GetUpdatedJsonData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getUpdatedJsonData, signature ()[B, meaning no arguments and a byte array
		/// result.
		/// </summary>
		static IntPtr id_getUpdatedJsonData;
		[global::Android.Runtime.RegisterAttribute ("getUpdatedJsonData", "()[B", "GetGetUpdatedJsonDataHandler")]
		protected override unsafe byte[] GetUpdatedJsonData ()
		{
			if (id_getUpdatedJsonData == IntPtr.Zero)
				id_getUpdatedJsonData = JNIEnv.GetMethodID (class_ref, "getUpdatedJsonData", "()[B");
			// The Java byte[] result is converted into a managed byte[], and TransferLocalRef lets
			// GetArray release the returned local reference.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getUpdatedJsonData), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUpdatedJsonData", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for the getValues callback, which takes a list and returns a map.
		/// </summary>
		static Delegate cb_getValues_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetValues_Ljava_util_List_Handler ()
		{
			if (cb_getValues_Ljava_util_List_ == null)
				cb_getValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValues_Ljava_util_List_);
			return cb_getValues_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point for Java calls to getValues; it wraps the incoming list, calls the managed
		/// override and returns its dictionary as a new local reference.
		/// </summary>
		static IntPtr n_GetValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list as IList<string> without taking ownership of the caller's
			// reference.
			global::System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.GetValues (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getValues(List) returning Map, cached on first use.
		/// </summary>
		static IntPtr id_getValues_Ljava_util_List_;
		[global::Android.Runtime.RegisterAttribute ("getValues", "(Ljava/util/List;)Ljava/util/Map;", "GetGetValues_Ljava_util_List_Handler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, string> GetValues (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_getValues_Ljava_util_List_ == IntPtr.Zero)
				id_getValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getValues", "(Ljava/util/List;)Ljava/util/Map;");
			// The list of names becomes a Java list local reference before the call, and the
			// finally block releases it.
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			global::System.Collections.Generic.IDictionary<string, string> __ret;
			try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// Both branches wrap the returned Java map as an IDictionary<string,string> and take
			// ownership of its local reference.
			if (GetType () == ThresholdType)
			__ret = JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getValues_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			else
			__ret = JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValues", "(Ljava/util/List;)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			// The argument's local reference is released whether or not the Java call throws.
			JNIEnv.DeleteLocalRef (native_p0);
			}
			// Keeps p0 reachable until the Java call has returned.
			GC.KeepAlive (p0);
			return __ret;
		}
		/// <summary>
		/// Cached delegate for the processSettingsViaMap callback.
		/// </summary>
		static Delegate cb_processSettingsViaMap_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetProcessSettingsViaMap_Ljava_util_Map_Handler ()
		{
			if (cb_processSettingsViaMap_Ljava_util_Map_ == null)
				cb_processSettingsViaMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessSettingsViaMap_Ljava_util_Map_);
			return cb_processSettingsViaMap_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point for Java calls to processSettingsViaMap; the map goes in and the override's
		/// map comes back as a local reference.
		/// </summary>
		static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.ProcessSettingsViaMap (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for processSettingsViaMap, whose signature takes and returns a java.util.Map.
		/// </summary>
		static IntPtr id_processSettingsViaMap_Ljava_util_Map_;
		[global::Android.Runtime.RegisterAttribute ("processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;", "GetProcessSettingsViaMap_Ljava_util_Map_Handler")]
		public override unsafe global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_processSettingsViaMap_Ljava_util_Map_ == IntPtr.Zero)
				id_processSettingsViaMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;");
			// The input dictionary becomes a temporary Java map, and its local reference is
			// released in the finally block below.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			global::System.Collections.Generic.IDictionary<string, string> __ret;
			try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			if (GetType () == ThresholdType)
			__ret = JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_processSettingsViaMap_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			else
			__ret = JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			JNIEnv.DeleteLocalRef (native_p0);
			}
			// Keeps the input dictionary reachable until the Java call has completed.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the setSetting(String, Setting) overload; the two overloads use
		/// separate fields because their JNI signatures differ.
		/// </summary>
		static Delegate cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ == null)
				cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_);
			return cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
		}

		static void n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Gets the managed wrapper for the Java Setting without taking ownership of the
			// caller's reference.
			global::Zebra.Sdk.Settings.Setting p1 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Setting> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the (String, Setting) overload of setSetting, which is distinct from the
		/// (String, String) overload.
		/// </summary>
		static IntPtr id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
		[global::Android.Runtime.RegisterAttribute ("setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V", "GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler")]
		public override unsafe void SetSetting (string p0, global::Zebra.Sdk.Settings.Setting p1)
		{
			if (id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ == IntPtr.Zero)
				id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// The Setting is passed by its own JNI handle, so no temporary reference is
				// created and only the string needs deleting.
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1, and with it the handle passed in the arguments, reachable until the
				// call has finished.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the setSetting(String, String) overload.
		/// </summary>
		static Delegate cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSetting_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to the two-string setSetting; both arguments are converted to
		/// managed strings before the override is called.
		/// </summary>
		static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setSetting(String, String), resolved on first use.
		/// </summary>
		static IntPtr id_setSetting_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("setSetting", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void SetSetting (string p0, string p1)
		{
			if (id_setSetting_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two Java strings are created here and both are deleted in the finally block, so
			// neither leaks if the call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSetting_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Both arguments are freshly created Java strings, so releasing them here is the
				// whole cleanup and no GC.KeepAlive is needed.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the setSettings(Map) callback.
		/// </summary>
		static Delegate cb_setSettings_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setSettings_Ljava_util_Map_ == null)
				cb_setSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSettings_Ljava_util_Map_);
			return cb_setSettings_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point for Java calls to setSettings; it wraps the string map and forwards it to
		/// the managed override.
		/// </summary>
		static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Settings.Internal.ZebraSettingsListFromProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSettings (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setSettings, which takes a java.util.Map and returns nothing.
		/// </summary>
		static IntPtr id_setSettings_Ljava_util_Map_;
		[global::Android.Runtime.RegisterAttribute ("setSettings", "(Ljava/util/Map;)V", "GetSetSettings_Ljava_util_Map_Handler")]
		public override unsafe void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setSettings_Ljava_util_Map_ == IntPtr.Zero)
				id_setSettings_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setSettings", "(Ljava/util/Map;)V");
			// The dictionary is converted to a Java map local reference, which is the only
			// argument passed to setSettings.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSettings_Ljava_util_Map_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSettings", "(Ljava/util/Map;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java call and the release of its local reference
				// are done.
				GC.KeepAlive (p0);
			}
		}
	}
}
