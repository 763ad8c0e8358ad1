/*
 * Exposes a Java settings-list class to managed code and lets managed subclasses implement or
 * override its members. Each Java method has up to three parts: a cached method ID, a public or
 * protected wrapper that calls into Java through JNI, and a static n_ callback with a lazily built
 * delegate that Java uses to call a managed override. Wrappers choose between a virtual JNI call
 * and a nonvirtual call into ThresholdClass by comparing the runtime type with ThresholdType. The
 * abstract members have only the callback side, so managed subclasses must supply their bodies.
 * Every wrapper converts its arguments to local JNI references and releases them in a finally
 * block after the call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Zebra.Sdk.Settings.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/ZebraSettingsList", DoNotGenerateAcw=true)]
	public abstract class ZebraSettingsList : Java.Lang.Object, global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI {
		/// <summary>
		/// Cache for the Java class handle; FindClass fills it on the first class_ref read and
		/// reuses it afterwards, so the class lookup happens once for the whole process.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every cached method ID in this class is looked up against this class reference, so it
		/// must resolve before any wrapper runs.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/settings/internal/ZebraSettingsList", ref java_class_handle);
			}
		}
		/// <summary>
		/// Names the Java class whose own implementations are called when the nonvirtual branch is
		/// taken in the wrappers below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		/// <summary>
		/// Wrappers compare GetType() against this value: equality selects a normal virtual JNI
		/// call, and any other runtime type selects a nonvirtual call into ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraSettingsList); }
		}
		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether it takes
		/// over the passed reference or leaves it with the caller.
		/// </summary>
		protected ZebraSettingsList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Method ID of the no-argument Java constructor, filled only the first time the exact-type
		/// path of the default constructor runs.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/constructor[@name='ZebraSettingsList' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ZebraSettingsList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the managed object is already bound to a Java instance, for
			// example when the Java side created it first, so a second Java object must not be
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// For a subclass the Java instance is created from the subclass's own registered Java
			// type, so Java calls on it can reach the managed overrides through the n_ callbacks.
			if (GetType () != typeof (ZebraSettingsList)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction by running the "()V" constructor on the new handle;
				// SetHandle has already taken over the local reference, which is why
				// TransferLocalRef is passed.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// This path creates the instance from this class's own Java class, using the
			// constructor ID cached on first use.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor identified by id_ctor on the freshly allocated object,
			// finishing what StartCreateInstance began.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAllSettingIds call; it is built once and then
		/// shared by every instance.
		/// </summary>
		static Delegate cb_getAllSettingIds;
#pragma warning disable 0169
		static Delegate GetGetAllSettingIdsHandler ()
		{
			if (cb_getAllSettingIds == null)
				cb_getAllSettingIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettingIds);
			return cb_getAllSettingIds;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides AllSettingIds; it finds the managed
		/// peer for native__this without taking ownership, because that reference belongs to the
		/// JNI call frame.
		/// </summary>
		static IntPtr n_GetAllSettingIds (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property runs the managed override, and the resulting collection
			// is turned into a new local reference to a Java Set that is returned to Java.
			return JavaSet<string>.ToLocalJniHandle (__this.AllSettingIds);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAllSettingIds, resolved against class_ref on the first read of
		/// AllSettingIds and then reused.
		/// </summary>
		static IntPtr id_getAllSettingIds;
		/// <summary>
		/// Returns the setting IDs as a managed view over the Java Set returned by
		/// getAllSettingIds.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<string> AllSettingIds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getAllSettingIds' and count(parameter)=0]"
			[Register ("getAllSettingIds", "()Ljava/util/Set;", "GetGetAllSettingIdsHandler")]
			get {
				// The "()Ljava/util/Set;" signature must match the Java method exactly, or the
				// lookup fails.
				if (id_getAllSettingIds == IntPtr.Zero)
					id_getAllSettingIds = JNIEnv.GetMethodID (class_ref, "getAllSettingIds", "()Ljava/util/Set;");
				// The nonvirtual branch resolves its method ID against ThresholdClass on every
				// call instead of caching it, and it runs the base Java body even when a subclass
				// overrides it.
				if (GetType () == ThresholdType)
					return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllSettingIds), JniHandleOwnership.TransferLocalRef);
				else
					return JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllSettingIds", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared cached delegate for the getAllSettingValues callback, created on first request.
		/// </summary>
		static Delegate cb_getAllSettingValues;
#pragma warning disable 0169
		/// <summary>
		/// Requested by the runtime under the handler name recorded on AllSettingValues when a
		/// subclass overrides that property.
		/// </summary>
		static Delegate GetGetAllSettingValuesHandler ()
		{
			if (cb_getAllSettingValues == null)
				cb_getAllSettingValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettingValues);
			return cb_getAllSettingValues;
		}

		/// <summary>
		/// Entry point for Java calls to getAllSettingValues on a managed subclass; the managed
		/// dictionary returned by the override is converted back into a Java Map.
		/// </summary>
		static IntPtr n_GetAllSettingValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a fresh local reference, which the JNI frame frees after
			// Java receives it.
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.AllSettingValues);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getAllSettingValues, shared by all instances after the first lookup.
		/// </summary>
		static IntPtr id_getAllSettingValues;
		/// <summary>
		/// Returns a map from setting name to value string, wrapped around the Java Map that
		/// getAllSettingValues returns.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> AllSettingValues {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getAllSettingValues' and count(parameter)=0]"
			[Register ("getAllSettingValues", "()Ljava/util/Map;", "GetGetAllSettingValuesHandler")]
			get {
				// Resolved only once; later reads skip the JNI lookup.
				if (id_getAllSettingValues == IntPtr.Zero)
					id_getAllSettingValues = JNIEnv.GetMethodID (class_ref, "getAllSettingValues", "()Ljava/util/Map;");
				// TransferLocalRef hands the returned local reference to the dictionary wrapper,
				// which then becomes responsible for releasing it.
				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllSettingValues), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllSettingValues", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getter half of the abstract AllSettings property.
		/// </summary>
		static Delegate cb_getAllSettings;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AllSettings getter; built on first request.
		/// </summary>
		static Delegate GetGetAllSettingsHandler ()
		{
			if (cb_getAllSettings == null)
				cb_getAllSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettings);
			return cb_getAllSettings;
		}

		/// <summary>
		/// Because AllSettings is abstract, a Java call to getAllSettings on a managed instance
		/// always lands here and runs the subclass getter.
		/// </summary>
		static IntPtr n_GetAllSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each entry pairs a key string with a Setting wrapper, and the whole map is copied
			// out as a Java Map local reference.
			return JavaDictionary<string, global::Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (__this.AllSettings);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setAllSettings, the setter half of AllSettings.
		/// </summary>
		static Delegate cb_setAllSettings_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_SetAllSettings_Ljava_util_Map_ as a three-pointer action, matching the single
		/// map argument plus the environment and this pointers.
		/// </summary>
		static Delegate GetSetAllSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setAllSettings_Ljava_util_Map_ == null)
				cb_setAllSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAllSettings_Ljava_util_Map_);
			return cb_setAllSettings_Ljava_util_Map_;
		}

		/// <summary>
		/// Runs the managed AllSettings setter when Java calls setAllSettings on a managed
		/// instance.
		/// </summary>
		static void n_SetAllSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Map is wrapped without taking ownership, since Java still holds the
			// reference it passed.
			global::System.Collections.Generic.IDictionary<string, global::Zebra.Sdk.Settings.Setting> p0 = JavaDictionary<string, global::Zebra.Sdk.Settings.Setting>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the abstract property dispatches to the subclass's setter
			// implementation.
			__this.AllSettings = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract map of settings keyed by string; there is no method ID for it, so managed code
		/// never calls into Java for it and subclasses must implement both accessors.
		/// </summary>
		public abstract global::System.Collections.Generic.IDictionary<string, global::Zebra.Sdk.Settings.Setting> AllSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getAllSettings' and count(parameter)=0]"
			[Register ("getAllSettings", "()Ljava/util/Map;", "GetGetAllSettingsHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='setAllSettings' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
			[Register ("setAllSettings", "(Ljava/util/Map;)V", "GetSetAllSettings_Ljava_util_Map_Handler")]
			set;
		}

		/// <summary>
		/// Delegate cache for filterOutUnreadableSettings callbacks from Java.
		/// </summary>
		static Delegate cb_filterOutUnreadableSettings_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Built once; the runtime locates it by the handler name on FilterOutUnreadableSettings.
		/// </summary>
		static Delegate GetFilterOutUnreadableSettings_Ljava_util_List_Handler ()
		{
			if (cb_filterOutUnreadableSettings_Ljava_util_List_ == null)
				cb_filterOutUnreadableSettings_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FilterOutUnreadableSettings_Ljava_util_List_);
			return cb_filterOutUnreadableSettings_Ljava_util_List_;
		}

		/// <summary>
		/// Converts the Java List argument to a managed list, runs the override, and converts the
		/// filtered result back into a Java List for the caller.
		/// </summary>
		static IntPtr n_FilterOutUnreadableSettings_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the argument reference owned by the Java caller.
			global::System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's return value becomes a new local Java List reference handed back
			// across JNI.
			return JavaList<string>.ToLocalJniHandle (__this.FilterOutUnreadableSettings (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for filterOutUnreadableSettings, keyed by its exact list-in, list-out
		/// signature.
		/// </summary>
		static IntPtr id_filterOutUnreadableSettings_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='filterOutUnreadableSettings' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("filterOutUnreadableSettings", "(Ljava/util/List;)Ljava/util/List;", "GetFilterOutUnreadableSettings_Ljava_util_List_Handler")]
		protected virtual unsafe global::System.Collections.Generic.IList<string> FilterOutUnreadableSettings (global::System.Collections.Generic.IList<string> p0)
		{
			// The lookup is done on first use only.
			if (id_filterOutUnreadableSettings_Ljava_util_List_ == IntPtr.Zero)
				id_filterOutUnreadableSettings_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "filterOutUnreadableSettings", "(Ljava/util/List;)Ljava/util/List;");
			// Makes a new Java List local reference from p0 so it can be passed as the single JNI
			// argument.
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			try {
				// Room for exactly one JValue on the stack, matching the single parameter in
				// "(Ljava/util/List;)Ljava/util/List;".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::System.Collections.Generic.IList<string> __ret;
				// A virtual call lets a Java-side override run; otherwise the Java base body is
				// called directly on ThresholdClass.
				if (GetType () == ThresholdType)
					__ret = JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_filterOutUnreadableSettings_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "filterOutUnreadableSettings", "(Ljava/util/List;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
				// The Java result is already wrapped by FromJniHandle, which owns its local
				// reference.
				return __ret;
			} finally {
				// The argument reference is freed in finally so it is released even if the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for getSetting(String) callbacks.
		/// </summary>
		static Delegate cb_getSetting_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSetting_Ljava_lang_String_Handler ()
		{
			if (cb_getSetting_Ljava_lang_String_ == null)
				cb_getSetting_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSetting_Ljava_lang_String_);
			return cb_getSetting_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java for getSetting on a managed subclass; the key is read into a managed
		/// string before the override runs.
		/// </summary>
		static IntPtr n_GetSetting_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; DoNotTransfer keeps the caller's
			// reference alive.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Setting returned by the override goes back to Java as a new local reference to
			// its Java object.
			return JNIEnv.ToLocalJniHandle (__this.GetSetting (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getSetting, whose return type is the Setting class rather than a plain
		/// string.
		/// </summary>
		static IntPtr id_getSetting_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getSetting' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSetting", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;", "GetGetSetting_Ljava_lang_String_Handler")]
		public virtual unsafe global::Zebra.Sdk.Settings.Setting GetSetting (string p0)
		{
			if (id_getSetting_Ljava_lang_String_ == IntPtr.Zero)
				id_getSetting_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSetting", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;");
			// p0 is copied into a new Java string local reference, which the finally block
			// releases after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Zebra.Sdk.Settings.Setting __ret;
				// The returned Java object is wrapped as a Setting peer, and the wrapper takes
				// over the local reference.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Setting> (JNIEnv.CallObjectMethod  (Handle, id_getSetting_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Setting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSetting", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the temporary Java string on success and on failure alike.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for getSettingById callbacks.
		/// </summary>
		static Delegate cb_getSettingById_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingById_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingById_Ljava_lang_String_ == null)
				cb_getSettingById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingById_Ljava_lang_String_);
			return cb_getSettingById_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes Java calls to getSettingById into the protected managed override with a managed
		/// copy of the ID string.
		/// </summary>
		static IntPtr n_GetSettingById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Setting result goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetSettingById (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the protected getSettingById; it has the same signature shape as
		/// getSetting but is a separate Java method.
		/// </summary>
		static IntPtr id_getSettingById_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getSettingById' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSettingById", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;", "GetGetSettingById_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Zebra.Sdk.Settings.Setting GetSettingById (string p0)
		{
			// Looked up once against class_ref and reused by every instance.
			if (id_getSettingById_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingById_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingById", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;");
			// Builds the one argument; the try block that follows guarantees it is deleted.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Zebra.Sdk.Settings.Setting __ret;
				// Same dispatch rule as the other wrappers: virtual only when GetType() equals
				// ThresholdType, otherwise the Java base body on ThresholdClass.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Setting> (JNIEnv.CallObjectMethod  (Handle, id_getSettingById_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Setting> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSettingById", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the temporary ID string reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for getSettingRange callbacks.
		/// </summary>
		static Delegate cb_getSettingRange_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingRange_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingRange_Ljava_lang_String_ == null)
				cb_getSettingRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingRange_Ljava_lang_String_);
			return cb_getSettingRange_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns a Java call to getSettingRange into the managed override, then returns its string
		/// result as a new Java string.
		/// </summary>
		static IntPtr n_GetSettingRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString creates the local Java string that the JNI frame returns to the caller.
			return JNIEnv.NewString (__this.GetSettingRange (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getSettingRange, a string-to-string Java method.
		/// </summary>
		static IntPtr id_getSettingRange_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getSettingRange' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingRange_Ljava_lang_String_Handler")]
		public virtual unsafe string GetSettingRange (string p0)
		{
			// The first call resolves the ID; later calls reuse it.
			if (id_getSettingRange_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingRange_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				// GetString copies the Java result into a managed string and, because of
				// TransferLocalRef, frees the returned reference.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSettingRange_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for getSettingType callbacks.
		/// </summary>
		static Delegate cb_getSettingType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingType_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingType_Ljava_lang_String_ == null)
				cb_getSettingType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingType_Ljava_lang_String_);
			return cb_getSettingType_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java calls to getSettingType on managed subclasses; it follows the same
		/// string-in, string-out conversion as the range callback.
		/// </summary>
		static IntPtr n_GetSettingType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a Java string local reference for the caller.
			return JNIEnv.NewString (__this.GetSettingType (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getSettingType.
		/// </summary>
		static IntPtr id_getSettingType_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getSettingType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSettingType", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingType_Ljava_lang_String_Handler")]
		public virtual unsafe string GetSettingType (string p0)
		{
			// Resolved lazily against class_ref with the "(Ljava/lang/String;)Ljava/lang/String;"
			// signature.
			if (id_getSettingType_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingType", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				// Result handling matches GetSettingRange: the managed string is copied and the
				// returned reference freed.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSettingType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSettingType", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the abstract getUpdatedJsonData method.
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
		/// Because GetUpdatedJsonData is abstract, Java calls to it on a managed instance always
		/// reach the subclass's body through this callback.
		/// </summary>
		static IntPtr n_GetUpdatedJsonData (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed byte[] into a new Java byte array, so later changes to
			// the managed array don't reach Java.
			return JNIEnv.NewArray (__this.GetUpdatedJsonData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getUpdatedJsonData' and count(parameter)=0]"
		[Register ("getUpdatedJsonData", "()[B", "GetGetUpdatedJsonDataHandler")]
		protected abstract byte[] GetUpdatedJsonData ();

		/// <summary>
		/// Delegate cache for getValue callbacks.
		/// </summary>
		static Delegate cb_getValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetValue_Ljava_lang_String_Handler ()
		{
			if (cb_getValue_Ljava_lang_String_ == null)
				cb_getValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValue_Ljava_lang_String_);
			return cb_getValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs the managed GetValue override for a Java caller and converts the key and the result
		/// across the boundary.
		/// </summary>
		static IntPtr n_GetValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned value string is copied into a new Java string local reference.
			return JNIEnv.NewString (__this.GetValue (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getValue, the single-key lookup that complements the abstract list-based
		/// GetValues.
		/// </summary>
		static IntPtr id_getValue_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getValue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetValue_Ljava_lang_String_Handler")]
		public virtual unsafe string GetValue (string p0)
		{
			// Looked up once and shared after that.
			if (id_getValue_Ljava_lang_String_ == IntPtr.Zero)
				id_getValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getValue", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				// A subclass that leaves ThresholdType alone takes the nonvirtual branch and gets
				// the Java base implementation of getValue.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getValue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the abstract getValues method.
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
		/// Java's List of keys is wrapped for the subclass's GetValues, and the returned dictionary
		/// is sent back as a Java Map.
		/// </summary>
		static IntPtr n_GetValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The key list stays owned by the Java caller because of DoNotTransfer.
			global::System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes the Map reference that is returned to Java.
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.GetValues (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='getValues' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("getValues", "(Ljava/util/List;)Ljava/util/Map;", "GetGetValues_Ljava_util_List_Handler")]
		public abstract global::System.Collections.Generic.IDictionary<string, string> GetValues (global::System.Collections.Generic.IList<string> p0);

		/// <summary>
		/// Delegate cache for isSettingArchivable callbacks; the delegate type returns bool,
		/// matching the Java boolean result.
		/// </summary>
		static Delegate cb_isSettingArchivable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingArchivable_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingArchivable_Ljava_lang_String_ == null)
				cb_isSettingArchivable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingArchivable_Ljava_lang_String_);
			return cb_isSettingArchivable_Ljava_lang_String_;
		}

		/// <summary>
		/// A bool result crosses JNI directly, so, unlike the string callbacks, no reference has to
		/// be created for the return value.
		/// </summary>
		static bool n_IsSettingArchivable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed method, so a subclass override decides the answer.
			return __this.IsSettingArchivable (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isSettingArchivable, whose signature ends in "Z" for a Java boolean.
		/// </summary>
		static IntPtr id_isSettingArchivable_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='isSettingArchivable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isSettingArchivable", "(Ljava/lang/String;)Z", "GetIsSettingArchivable_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsSettingArchivable (string p0)
		{
			// Resolved on first call only.
			if (id_isSettingArchivable_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingArchivable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingArchivable", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// CallBooleanMethod returns a primitive, so only the argument string needs
				// cleaning up afterwards.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isSettingArchivable_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSettingArchivable", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for isSettingClonable callbacks.
		/// </summary>
		static Delegate cb_isSettingClonable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingClonable_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingClonable_Ljava_lang_String_ == null)
				cb_isSettingClonable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingClonable_Ljava_lang_String_);
			return cb_isSettingClonable_Ljava_lang_String_;
		}

		/// <summary>
		/// Bridges a Java call on a managed instance to the managed IsSettingClonable override.
		/// </summary>
		static bool n_IsSettingClonable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingClonable (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isSettingClonable.
		/// </summary>
		static IntPtr id_isSettingClonable_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='isSettingClonable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isSettingClonable", "(Ljava/lang/String;)Z", "GetIsSettingClonable_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsSettingClonable (string p0)
		{
			// Looked up lazily against class_ref.
			if (id_isSettingClonable_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingClonable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingClonable", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// Dispatch rule is the same as every other wrapper here, with a nonvirtual call
				// whenever the runtime type differs from ThresholdType.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isSettingClonable_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSettingClonable", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for isSettingReadOnly callbacks.
		/// </summary>
		static Delegate cb_isSettingReadOnly_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingReadOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingReadOnly_Ljava_lang_String_ == null)
				cb_isSettingReadOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingReadOnly_Ljava_lang_String_);
			return cb_isSettingReadOnly_Ljava_lang_String_;
		}

		/// <summary>
		/// Passes the Java caller's key string to the managed IsSettingReadOnly and returns its
		/// bool unchanged.
		/// </summary>
		static bool n_IsSettingReadOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingReadOnly (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isSettingReadOnly.
		/// </summary>
		static IntPtr id_isSettingReadOnly_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='isSettingReadOnly' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isSettingReadOnly", "(Ljava/lang/String;)Z", "GetIsSettingReadOnly_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsSettingReadOnly (string p0)
		{
			// The lookup runs once; later calls reuse the cached ID.
			if (id_isSettingReadOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingReadOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingReadOnly", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// The boolean result needs no unwrapping, and the finally block below handles the
				// only reference that was created.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isSettingReadOnly_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSettingReadOnly", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument isSettingValid callback.
		/// </summary>
		static Delegate cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_);
			return cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Receives two Java strings and passes them in order as p0 and p1 to the managed override.
		/// </summary>
		static bool n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument is converted like the first, without taking ownership.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingValid (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the two-string isSettingValid method.
		/// </summary>
		static IntPtr id_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='isSettingValid' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsSettingValid (string p0, string p1)
		{
			// The "(Ljava/lang/String;Ljava/lang/String;)Z" signature has two arguments, so the
			// call below needs two JValues.
			if (id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z");
			// Two local Java strings are created before the try block, and the finally block
			// deletes both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two stack slots hold the arguments: slot 0 is p0 and slot 1 is p1, matching
				// their order in the signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isSettingValid_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Both argument references are released whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for isSettingWriteOnly callbacks.
		/// </summary>
		static Delegate cb_isSettingWriteOnly_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingWriteOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingWriteOnly_Ljava_lang_String_ == null)
				cb_isSettingWriteOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingWriteOnly_Ljava_lang_String_);
			return cb_isSettingWriteOnly_Ljava_lang_String_;
		}

		/// <summary>
		/// Hands a Java caller's key to the managed IsSettingWriteOnly and returns its result.
		/// </summary>
		static bool n_IsSettingWriteOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingWriteOnly (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isSettingWriteOnly.
		/// </summary>
		static IntPtr id_isSettingWriteOnly_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='isSettingWriteOnly' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isSettingWriteOnly", "(Ljava/lang/String;)Z", "GetIsSettingWriteOnly_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsSettingWriteOnly (string p0)
		{
			// Resolved once against class_ref.
			if (id_isSettingWriteOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingWriteOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingWriteOnly", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// Virtual call when GetType() equals ThresholdType, nonvirtual call on
				// ThresholdClass otherwise.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isSettingWriteOnly_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSettingWriteOnly", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Releases the single argument string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for refresh, which takes no arguments and returns nothing.
		/// </summary>
		static Delegate cb_refresh;
#pragma warning disable 0169
		static Delegate GetRefreshHandler ()
		{
			if (cb_refresh == null)
				cb_refresh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Refresh);
			return cb_refresh;
		}

		/// <summary>
		/// Java calls to refresh on a managed subclass run the protected managed override here.
		/// </summary>
		static void n_Refresh (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Refresh is virtual, so a subclass override runs in place of the call into Java.
			__this.Refresh ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for refresh with signature "()V".
		/// </summary>
		static IntPtr id_refresh;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='refresh' and count(parameter)=0]"
		[Register ("refresh", "()V", "GetRefreshHandler")]
		protected virtual unsafe void Refresh ()
		{
			// Looked up on first call.
			if (id_refresh == IntPtr.Zero)
				id_refresh = JNIEnv.GetMethodID (class_ref, "refresh", "()V");
			// With no arguments and no result, the method just picks the dispatch style; there are
			// no references to create or free.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_refresh);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "refresh", "()V"));
		}

		/// <summary>
		/// Delegate cache for the string-value overload of the abstract setSetting.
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
		/// Maps Java's setSetting(String, String) onto the managed abstract SetSetting(string,
		/// string).
		/// </summary>
		static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// C# overload resolution on the string second argument selects this SetSetting, which
			// is separate from the overload that takes a Setting.
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='setSetting' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setSetting", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract void SetSetting (string p0, string p1);

		/// <summary>
		/// Delegate cache for updateInternalState callbacks.
		/// </summary>
		static Delegate cb_updateInternalState_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdateInternalState_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateInternalState_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateInternalState_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateInternalState_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateInternalState_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards both Java strings to the protected managed UpdateInternalState override.
		/// </summary>
		static void n_UpdateInternalState_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The override runs with managed copies; the original references stay with Java.
			__this.UpdateInternalState (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for updateInternalState, a two-string void method.
		/// </summary>
		static IntPtr id_updateInternalState_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='updateInternalState' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateInternalState", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateInternalState_Ljava_lang_String_Ljava_lang_String_Handler")]
		protected virtual unsafe void UpdateInternalState (string p0, string p1)
		{
			// Looked up the first time and reused afterwards.
			if (id_updateInternalState_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_updateInternalState_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateInternalState", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The second argument string is created before the try block; both strings are deleted
			// in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Void dispatch uses CallVoidMethod, or CallNonvirtualVoidMethod on
				// ThresholdClass, with the same two-element argument array.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateInternalState_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateInternalState", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Both temporary strings are freed even if the Java call fails.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the abstract processSettingsViaMap method.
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
		/// Converts Java's input Map, runs the subclass's ProcessSettingsViaMap, and returns the
		/// resulting dictionary to Java as a Map.
		/// </summary>
		static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The input Map is wrapped without taking ownership.
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned dictionary becomes a new local Java Map reference for the caller.
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.ProcessSettingsViaMap (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='processSettingsViaMap' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;", "GetProcessSettingsViaMap_Ljava_util_Map_Handler")]
		public abstract global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0);

		/// <summary>
		/// Delegate cache for the setSetting overload whose second argument is a Setting object.
		/// </summary>
		static Delegate cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ == null)
				cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_);
			return cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
		}

		/// <summary>
		/// Separate callback from the string overload because the JNI signatures differ in the
		/// second argument type.
		/// </summary>
		static void n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument is wrapped as a Setting peer around the Java object, without
			// taking over its reference.
			global::Zebra.Sdk.Settings.Setting p1 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Setting> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A Setting-typed p1 makes C# pick the abstract SetSetting(string, Setting) overload.
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='setSetting' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.settings.Setting']]"
		[Register ("setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V", "GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler")]
		public abstract void SetSetting (string p0, global::Zebra.Sdk.Settings.Setting p1);

		/// <summary>
		/// Delegate cache for the abstract setSettings, which takes a whole name-to-value map.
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
		/// Java calls to setSettings on a managed instance come here and reach the subclass's
		/// SetSettings.
		/// </summary>
		static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.ZebraSettingsList __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ZebraSettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Map is viewed as a string dictionary; ownership stays with the Java
			// caller.
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Being abstract, SetSettings always runs the subclass's implementation; nothing is
			// called back into Java.
			__this.SetSettings (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='ZebraSettingsList']/method[@name='setSettings' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("setSettings", "(Ljava/util/Map;)V", "GetSetSettings_Ljava_util_Map_Handler")]
		public abstract void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0);

	}
}
