/*
 * Lets C# code read and change the settings of a Java object of the registered Device class
 * through the managed IDevice interface, using JNI. Each outgoing member looks up a Java method ID
 * on the wrapped object's class and caches it, turns managed arguments into JNI local references,
 * calls the Java method, converts the result back and then frees the argument references. The
 * static n_ methods go the other way: from a raw Java object pointer they find its managed IDevice
 * peer, convert the Java arguments, call the same member and return a new local reference or a
 * primitive. The constructor must run first, since it checks the handle and keeps the object's
 * class in a global reference that every method ID lookup needs; Dispose releases that reference.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Device {
	/// <summary>
	/// Binds this type to the Java class name given here; DoNotGenerateAcw=true asks the Android
	/// tooling not to emit a Java-side wrapper class for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/device/Device", DoNotGenerateAcw=true)]
	internal class IDeviceInvoker : Java.Lang.Object, IDevice {
		/// <summary>
		/// Resolved once, when the type is first used, and shared by all instances; it is used only
		/// by Validate to check a handle's Java type, and nothing in this class releases it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/device/Device");
		/// <summary>
		/// Global reference to the class of this particular wrapped object, which may be a subclass
		/// of Device; all method IDs are looked up on it. It stays valid until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the wrapped object's own Java class to the Java.Lang.Object base, so the base
		/// works with the same class that the method IDs below come from.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs the Java class above with this managed wrapper type for the base class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IDeviceInvoker); }
		}

		/// <summary>
		/// Goes through the runtime's peer lookup rather than the constructor; transfer says
		/// whether the caller's handle is now owned by the wrapper or stays with the caller.
		/// </summary>
		public static IDevice GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Zebra.Sdk.Device.IDevice> (handle, transfer);
		}

		/// <summary>
		/// Static because it runs in the base constructor's argument list, before any instance
		/// state exists; it returns the handle unchanged when it is valid, so it can be passed
		/// straight to base.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// A handle to an object that is not a Device or subclass throws, with the message
			// naming the object's actual Java class and the expected one, e.g. "Unable to convert
			// instance of type 'java.lang.String' to type 'com.zebra.sdk.device.Device'."
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.device.Device"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The Zero check and the reset below make a second Dispose skip the delete, so the
			// global reference is released at most once.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Runs after class_ref is cleared, so the base releases the object handle only once
			// this wrapper's own reference is gone.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before base construction, so a wrong handle throws before the base
		/// constructor ever receives it.
		/// </summary>
		public IDeviceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current JNI
			// frame.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference so it outlives this call and can serve every later
			// GetMethodID on this instance.
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; deleting it
			// keeps it out of the thread's local reference table.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getAllSettingValues; null until its
		/// handler getter is first called.
		/// </summary>
		static Delegate cb_getAllSettingValues;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only on the first call and returns the same instance afterwards; no
		/// member of this class calls it.
		/// </summary>
		static Delegate GetGetAllSettingValuesHandler ()
		{
			if (cb_getAllSettingValues == null)
				cb_getAllSettingValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettingValues);
			return cb_getAllSettingValues;
		}

		/// <summary>
		/// Java-to-managed entry point: native__this is the calling Java object, and the result is
		/// the Java return value.
		/// </summary>
		static IntPtr n_GetAllSettingValues (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the pointer belongs to the Java caller; the managed peer must
			// not delete it. The IDevice result is used through ISettingsProvider, which declares
			// the settings members.
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed dictionary into a Java Map local reference, which
			// the Java caller receives as the return value.
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.AllSettingValues);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; Zero means not yet looked up, so each wrapper calls
		/// GetMethodID at most once for this method, except when two threads race on the first
		/// call.
		/// </summary>
		IntPtr id_getAllSettingValues;
		public global::System.Collections.Generic.IDictionary<string, string> AllSettingValues {
			get {
				if (id_getAllSettingValues == IntPtr.Zero)
					id_getAllSettingValues = JNIEnv.GetMethodID (class_ref, "getAllSettingValues", "()Ljava/util/Map;");
				// CallObjectMethod returns a local reference to a java.util.Map; TransferLocalRef
				// hands that reference to the wrapper so it is released there and not leaked.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAllSettingValues), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAllSettings;
#pragma warning disable 0169
		static Delegate GetGetAllSettingsHandler ()
		{
			if (cb_getAllSettings == null)
				cb_getAllSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettings);
			return cb_getAllSettings;
		}

		static IntPtr n_GetAllSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Same path as n_GetAllSettingValues, but the Map values are converted as Setting
			// objects instead of strings.
			return global::Android.Runtime.JavaDictionary<string, global::Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (__this.AllSettings);
		}
#pragma warning restore 0169

		IntPtr id_getAllSettings;
		public global::System.Collections.Generic.IDictionary<string, global::Zebra.Sdk.Settings.Setting> AllSettings {
			get {
				if (id_getAllSettings == IntPtr.Zero)
					id_getAllSettings = JNIEnv.GetMethodID (class_ref, "getAllSettings", "()Ljava/util/Map;");
				return global::Android.Runtime.JavaDictionary<string, global::Zebra.Sdk.Settings.Setting>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAllSettings), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAvailableSettings;
#pragma warning disable 0169
		static Delegate GetGetAvailableSettingsHandler ()
		{
			if (cb_getAvailableSettings == null)
				cb_getAvailableSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableSettings);
			return cb_getAvailableSettings;
		}

		static IntPtr n_GetAvailableSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed collection goes back to Java as a java.util.Set, matching the Set return
			// in the Java signature.
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (__this.AvailableSettings);
		}
#pragma warning restore 0169

		IntPtr id_getAvailableSettings;
		public global::System.Collections.Generic.ICollection<string> AvailableSettings {
			get {
				if (id_getAvailableSettings == IntPtr.Zero)
					id_getAvailableSettings = JNIEnv.GetMethodID (class_ref, "getAvailableSettings", "()Ljava/util/Set;");
				// The returned Set is exposed through ICollection<string>, so callers get no
				// index-based access to it.
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAvailableSettings), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSettingRange_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingRange_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingRange_Ljava_lang_String_ == null)
				cb_getSettingRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingRange_Ljava_lang_String_);
			return cb_getSettingRange_Ljava_lang_String_;
		}

		static IntPtr n_GetSettingRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The incoming Java string stays owned by the caller, hence DoNotTransfer; the managed
			// copy p0 is what the interface member receives.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString creates a fresh Java string local reference for the managed result, which
			// becomes the Java return value.
			return global::Android.Runtime.JNIEnv.NewString (__this.GetSettingRange (p0));
		}
#pragma warning restore 0169

		IntPtr id_getSettingRange_Ljava_lang_String_;
		/// <summary>
		/// Signature "(Ljava/lang/String;)Ljava/lang/String;" means one String parameter and a
		/// String result; GetSettingType and GetSettingValue below follow the same steps with a
		/// different method name.
		/// </summary>
		public unsafe string GetSettingRange (string p0)
		{
			if (id_getSettingRange_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingRange_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;");
			// The managed argument must become a Java string local reference before it can be
			// placed in the JNI argument array.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// One JValue slot per Java parameter, on the stack, so nothing has to be freed; the
			// slot order must match the parameter order in the signature.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (native_p0);
			// GetString with TransferLocalRef copies the returned Java string into a managed
			// string and takes over releasing its local reference.
			string __ret = JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSettingRange_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The argument reference is deleted only after the call returns, since Java reads it
			// during the call; deleting it keeps local references from piling up across repeated
			// calls.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getSettingType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingType_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingType_Ljava_lang_String_ == null)
				cb_getSettingType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingType_Ljava_lang_String_);
			return cb_getSettingType_Ljava_lang_String_;
		}

		static IntPtr n_GetSettingType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.GetSettingType (p0));
		}
#pragma warning restore 0169

		IntPtr id_getSettingType_Ljava_lang_String_;
		public unsafe string GetSettingType (string p0)
		{
			if (id_getSettingType_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingType", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (native_p0);
			// Same sequence as GetSettingRange: one String in, one String out, with the argument
			// reference freed after the call.
			string __ret = JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSettingType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getSettingValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingValue_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingValue_Ljava_lang_String_ == null)
				cb_getSettingValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingValue_Ljava_lang_String_);
			return cb_getSettingValue_Ljava_lang_String_;
		}

		static IntPtr n_GetSettingValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.GetSettingValue (p0));
		}
#pragma warning restore 0169

		IntPtr id_getSettingValue_Ljava_lang_String_;
		public unsafe string GetSettingValue (string p0)
		{
			if (id_getSettingValue_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingValue", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (native_p0);
			// Same sequence as GetSettingRange; only the method name differs.
			string __ret = JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSettingValue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getSettingsValues_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetSettingsValues_Ljava_util_List_Handler ()
		{
			if (cb_getSettingsValues_Ljava_util_List_ == null)
				cb_getSettingsValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingsValues_Ljava_util_List_);
			return cb_getSettingsValues_Ljava_util_List_;
		}

		static IntPtr n_GetSettingsValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java List stays owned by the caller (DoNotTransfer); p0 is a managed view of it
			// passed to the interface member.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetSettingsValues (p0));
		}
#pragma warning restore 0169

		IntPtr id_getSettingsValues_Ljava_util_List_;
		/// <summary>
		/// Takes a list of setting names and returns a map; signature
		/// "(Ljava/util/List;)Ljava/util/Map;".
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, string> GetSettingsValues (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_getSettingsValues_Ljava_util_List_ == IntPtr.Zero)
				id_getSettingsValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getSettingsValues", "(Ljava/util/List;)Ljava/util/Map;");
			// Converts the managed list into a Java List local reference, so Java receives a
			// java.util.List argument.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (native_p0);
			// The Map result is taken over with TransferLocalRef, as in AllSettingValues.
			global::System.Collections.Generic.IDictionary<string, string> __ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSettingsValues_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees only the argument list reference; the result reference now belongs to the
			// returned dictionary.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_isSettingReadOnly_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingReadOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingReadOnly_Ljava_lang_String_ == null)
				cb_isSettingReadOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingReadOnly_Ljava_lang_String_);
			return cb_isSettingReadOnly_Ljava_lang_String_;
		}

		/// <summary>
		/// Boolean results go back to Java directly, with no reference to create.
		/// </summary>
		static bool n_IsSettingReadOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingReadOnly (p0);
		}
#pragma warning restore 0169

		IntPtr id_isSettingReadOnly_Ljava_lang_String_;
		public unsafe bool IsSettingReadOnly (string p0)
		{
			if (id_isSettingReadOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingReadOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingReadOnly", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (native_p0);
			// The primitive result needs no reference cleanup; only the argument string does.
			bool __ret = global::Android.Runtime.JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isSettingReadOnly_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_);
			return cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Arguments are converted in signature order, first p0 then p1, and passed on in that
			// order.
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingValid (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Signature "(Ljava/lang/String;Ljava/lang/String;)Z": two strings in, a boolean out.
		/// </summary>
		public unsafe bool IsSettingValid (string p0, string p1)
		{
			if (id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// Two slots: slot 0 carries p0 and slot 1 carries p1, matching the two String
			// parameters in the signature.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			bool __ret = global::Android.Runtime.JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isSettingValid_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			// Both argument references are released after the call; the boolean result needs none.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		static Delegate cb_isSettingWriteOnly_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingWriteOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingWriteOnly_Ljava_lang_String_ == null)
				cb_isSettingWriteOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingWriteOnly_Ljava_lang_String_);
			return cb_isSettingWriteOnly_Ljava_lang_String_;
		}

		static bool n_IsSettingWriteOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingWriteOnly (p0);
		}
#pragma warning restore 0169

		IntPtr id_isSettingWriteOnly_Ljava_lang_String_;
		/// <summary>
		/// Same steps as IsSettingReadOnly, with one String in and a boolean out.
		/// </summary>
		public unsafe bool IsSettingWriteOnly (string p0)
		{
			if (id_isSettingWriteOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingWriteOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingWriteOnly", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = global::Android.Runtime.JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isSettingWriteOnly_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_processSettingsViaMap_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetProcessSettingsViaMap_Ljava_util_Map_Handler ()
		{
			if (cb_processSettingsViaMap_Ljava_util_Map_ == null)
				cb_processSettingsViaMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessSettingsViaMap_Ljava_util_Map_);
			return cb_processSettingsViaMap_Ljava_util_Map_;
		}

		static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The incoming Java Map is wrapped without taking ownership; the managed result is
			// turned back into a new Java Map for the caller.
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.ProcessSettingsViaMap (p0));
		}
#pragma warning restore 0169

		IntPtr id_processSettingsViaMap_Ljava_util_Map_;
		/// <summary>
		/// Sends a map of settings and receives a map back; signature
		/// "(Ljava/util/Map;)Ljava/util/Map;".
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_processSettingsViaMap_Ljava_util_Map_ == IntPtr.Zero)
				id_processSettingsViaMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (native_p0);
			// Two Map references exist here: the argument, deleted on the next line, and the
			// result, taken over by the returned dictionary.
			global::System.Collections.Generic.IDictionary<string, string> __ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_processSettingsViaMap_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSetting_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Void handler: it converts both strings and calls SetSetting, returning nothing to Java.
		/// </summary>
		static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setSetting_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// "V" in the signature means a void return, so CallVoidMethod is used and there is no
		/// result to convert.
		/// </summary>
		public unsafe void SetSetting (string p0, string p1)
		{
			if (id_setSetting_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The call goes through the object's own handle with the method ID looked up on its
			// own class.
			global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSetting_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			// Both string references are freed once the call has returned.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_setSettings_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setSettings_Ljava_util_Map_ == null)
				cb_setSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSettings_Ljava_util_Map_);
			return cb_setSettings_Ljava_util_Map_;
		}

		/// <summary>
		/// The Java Map argument is exposed as a managed dictionary that still belongs to the
		/// caller.
		/// </summary>
		static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Device.IDevice> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSettings (p0);
		}
#pragma warning restore 0169

		IntPtr id_setSettings_Ljava_util_Map_;
		/// <summary>
		/// Sends a whole map of settings in one call; signature "(Ljava/util/Map;)V" takes one Map
		/// and returns nothing.
		/// </summary>
		public unsafe void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setSettings_Ljava_util_Map_ == IntPtr.Zero)
				id_setSettings_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setSettings", "(Ljava/util/Map;)V");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new JValue (native_p0);
			global::Android.Runtime.JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSettings_Ljava_util_Map_, __args);
			// The only reference created here is the argument map, so it is the only one deleted.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
