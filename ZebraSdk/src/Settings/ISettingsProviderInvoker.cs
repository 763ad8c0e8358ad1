/*
 * Lets C# code call a Java object that implements the settings-provider interface through JNI, and
 * supplies static callbacks through which Java can call a managed implementation of that
 * interface. For calls from C#, each member looks up and caches a method ID on the wrapped
 * object's runtime class. It then turns strings, lists and maps into local JNI references, makes
 * the call, converts the result while taking ownership of the returned reference, and deletes the
 * argument references. For calls from Java, each Get...Handler method lazily builds and caches a
 * delegate over an n_ method. That method resolves the managed object, converts arguments without
 * taking ownership, calls the interface member and hands Java a new local reference. A constructed
 * instance holds a global class reference until Dispose releases it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Zebra.Sdk.Settings
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.settings']/interface[@name='SettingsProvider']"
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/settings/SettingsProvider", DoNotGenerateAcw=true)]
	internal class ISettingsProviderInvoker : global::Java.Lang.Object, global::Zebra.Sdk.Settings.ISettingsProvider {

		/// <summary>
		/// Class reference for the interface itself, resolved once when the type is initialised and
		/// shared by every instance; it is used only by Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/settings/SettingsProvider");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface; every
		/// method ID below is looked up against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a JNI handle; the transfer flag decides whether the
		/// caller's reference is adopted or left with the caller.
		/// </summary>
		public static ISettingsProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISettingsProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor call, so a handle that is not an instance
		/// of the interface is rejected before any peer state is set up. The exception message
		/// names the handle's actual Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (@"Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.settings.SettingsProvider"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one was made and zeroes the field, so a
		/// second Dispose does not delete it twice; the base class then releases the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is valid here because the base constructor has already run with the validated
		/// handle.
		/// </summary>
		public ISettingsProviderInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid during the current JNI
			// frame. It is promoted to a global reference so the class stays usable across calls,
			// and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reported to the Java.Lang.Object base as the managed type of this binding, paired with
		/// ThresholdClass below.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (ISettingsProviderInvoker); }
		}

		/// <summary>
		/// Hands the base class the per-instance runtime class rather than the static interface
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAllSettingValues callback, shared by all
		/// instances and created on first request.
		/// </summary>
		private static Delegate cb_getAllSettingValues;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetAllSettingValues with JNINativeWrapper.CreateDelegate once and returns the
		/// same delegate on every later call; the other Get...Handler methods in this class follow
		/// the same pattern.
		/// </summary>
		private static Delegate GetGetAllSettingValuesHandler ()
		{
			if (cb_getAllSettingValues == null)
				cb_getAllSettingValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettingValues);
			return cb_getAllSettingValues;
		}

		/// <summary>
		/// Entry point when Java calls getAllSettingValues on a managed implementation. The object
		/// is looked up with DoNotTransfer because the JNI caller still owns native__this. The
		/// result dictionary is returned as a new local reference for Java to own.
		/// </summary>
		private static IntPtr n_GetAllSettingValues (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.AllSettingValues);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are cached per instance, not statically, because they come from class_ref,
		/// which can differ between wrapped objects.
		/// </summary>
		IntPtr id_getAllSettingValues;
		public global::System.Collections.Generic.IDictionary<string, string> AllSettingValues {
			get {
				// The descriptor "()Ljava/util/Map;" means no arguments and a java.util.Map
				// result; the ID is resolved only on first use.
				if (id_getAllSettingValues == IntPtr.Zero)
					id_getAllSettingValues = JNIEnv.GetMethodID (class_ref, "getAllSettingValues", "()Ljava/util/Map;");
				// TransferLocalRef hands the returned local reference to the JavaDictionary
				// wrapper, so no separate DeleteLocalRef is needed here.
				return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllSettingValues), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate cb_getAllSettings;
#pragma warning disable 0169
		private static Delegate GetGetAllSettingsHandler ()
		{
			if (cb_getAllSettings == null)
				cb_getAllSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettings);
			return cb_getAllSettings;
		}

		private static IntPtr n_GetAllSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Values are converted as Setting objects rather than strings, unlike
			// AllSettingValues; the key type in both is string.
			return JavaDictionary<string, global::Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (__this.AllSettings);
		}
#pragma warning restore 0169

		IntPtr id_getAllSettings;
		public global::System.Collections.Generic.IDictionary<string, global::Zebra.Sdk.Settings.Setting> AllSettings {
			get {
				if (id_getAllSettings == IntPtr.Zero)
					id_getAllSettings = JNIEnv.GetMethodID (class_ref, "getAllSettings", "()Ljava/util/Map;");
				// Same lookup-then-call sequence as AllSettingValues, with Setting values in the
				// resulting dictionary.
				return JavaDictionary<string, global::Zebra.Sdk.Settings.Setting>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllSettings), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate cb_getAvailableSettings;
#pragma warning disable 0169
		private static Delegate GetGetAvailableSettingsHandler ()
		{
			if (cb_getAvailableSettings == null)
				cb_getAvailableSettings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAvailableSettings);
			return cb_getAvailableSettings;
		}

		private static IntPtr n_GetAvailableSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed collection is sent back as a Java Set, matching the "()Ljava/util/Set;"
			// descriptor used below.
			return JavaSet<string>.ToLocalJniHandle (__this.AvailableSettings);
		}
#pragma warning restore 0169

		IntPtr id_getAvailableSettings;
		/// <summary>
		/// Exposed as ICollection&lt;string&gt; and backed by a JavaSet wrapper around the returned
		/// Java set.
		/// </summary>
		public global::System.Collections.Generic.ICollection<string> AvailableSettings {
			get {
				if (id_getAvailableSettings == IntPtr.Zero)
					id_getAvailableSettings = JNIEnv.GetMethodID (class_ref, "getAvailableSettings", "()Ljava/util/Set;");
				return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAvailableSettings), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate cb_getSettingRange_Ljava_lang_String_;
#pragma warning disable 0169
		private static Delegate GetGetSettingRange_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingRange_Ljava_lang_String_ == null)
				cb_getSettingRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingRange_Ljava_lang_String_);
			return cb_getSettingRange_Ljava_lang_String_;
		}

		/// <summary>
		/// Handles Java calls to getSettingRange. The Java string argument is read without taking
		/// ownership, and the managed result goes back as a new Java string.
		/// </summary>
		private static IntPtr n_GetSettingRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetSettingRange (p0));
		}
#pragma warning restore 0169

		IntPtr id_getSettingRange_Ljava_lang_String_;
		/// <summary>
		/// "(Ljava/lang/String;)Ljava/lang/String;" means one String argument and a String result.
		/// </summary>
		public unsafe string GetSettingRange (string p0)
		{
			if (id_getSettingRange_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingRange_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;");
			// The Java string created here is a local reference owned by this method. It must
			// outlive the call and is deleted only after the result has been read.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// A one-element argument array on the stack, matching the single parameter in the
			// descriptor; it lives only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// GetString with TransferLocalRef reads the returned Java string into a managed string
			// and frees its local reference.
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSettingRange_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		private static Delegate cb_getSettingType_Ljava_lang_String_;
#pragma warning disable 0169
		private static Delegate GetGetSettingType_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingType_Ljava_lang_String_ == null)
				cb_getSettingType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingType_Ljava_lang_String_);
			return cb_getSettingType_Ljava_lang_String_;
		}

		private static IntPtr n_GetSettingType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetSettingType (p0));
		}
#pragma warning restore 0169

		IntPtr id_getSettingType_Ljava_lang_String_;
		/// <summary>
		/// Same marshalling sequence as GetSettingRange, against getSettingType with the same
		/// descriptor shape.
		/// </summary>
		public unsafe string GetSettingType (string p0)
		{
			if (id_getSettingType_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingType", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSettingType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		private static Delegate cb_getSettingValue_Ljava_lang_String_;
#pragma warning disable 0169
		private static Delegate GetGetSettingValue_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingValue_Ljava_lang_String_ == null)
				cb_getSettingValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingValue_Ljava_lang_String_);
			return cb_getSettingValue_Ljava_lang_String_;
		}

		private static IntPtr n_GetSettingValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetSettingValue (p0));
		}
#pragma warning restore 0169

		IntPtr id_getSettingValue_Ljava_lang_String_;
		/// <summary>
		/// Same marshalling sequence as GetSettingRange, against getSettingValue. For example, a
		/// setting name goes out as one Java string, and one Java string comes back and is
		/// converted.
		/// </summary>
		public unsafe string GetSettingValue (string p0)
		{
			if (id_getSettingValue_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingValue", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSettingValue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		private static Delegate cb_getSettingsValues_Ljava_util_List_;
#pragma warning disable 0169
		private static Delegate GetGetSettingsValues_Ljava_util_List_Handler ()
		{
			if (cb_getSettingsValues_Ljava_util_List_ == null)
				cb_getSettingsValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSettingsValues_Ljava_util_List_);
			return cb_getSettingsValues_Ljava_util_List_;
		}

		private static IntPtr n_GetSettingsValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java list is wrapped without taking ownership, because Java still owns
			// native_p0 during the callback.
			global::System.Collections.Generic.IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.GetSettingsValues (p0));
		}
#pragma warning restore 0169

		IntPtr id_getSettingsValues_Ljava_util_List_;
		/// <summary>
		/// Sends a list of names and returns a map, per the descriptor
		/// "(Ljava/util/List;)Ljava/util/Map;".
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, string> GetSettingsValues (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_getSettingsValues_Ljava_util_List_ == IntPtr.Zero)
				id_getSettingsValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getSettingsValues", "(Ljava/util/List;)Ljava/util/Map;");
			// ToLocalJniHandle produces a Java list as a local reference, which is freed after the
			// call below returns.
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The result map is wrapped with TransferLocalRef before the argument reference is
			// deleted, so both references are released.
			global::System.Collections.Generic.IDictionary<string, string> __rm = JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getSettingsValues_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		private static Delegate cb_isSettingReadOnly_Ljava_lang_String_;
#pragma warning disable 0169
		private static Delegate GetIsSettingReadOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingReadOnly_Ljava_lang_String_ == null)
				cb_isSettingReadOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingReadOnly_Ljava_lang_String_);
			return cb_isSettingReadOnly_Ljava_lang_String_;
		}

		/// <summary>
		/// Boolean results cross JNI as primitives, so nothing needs converting or freeing on
		/// return.
		/// </summary>
		private static bool n_IsSettingReadOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingReadOnly (p0);
		}
#pragma warning restore 0169

		IntPtr id_isSettingReadOnly_Ljava_lang_String_;
		/// <summary>
		/// The descriptor ends in "Z", the JNI code for a boolean return, so CallBooleanMethod is
		/// used instead of CallObjectMethod.
		/// </summary>
		public unsafe bool IsSettingReadOnly (string p0)
		{
			if (id_isSettingReadOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingReadOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingReadOnly", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// Only the argument string needs freeing afterwards; a primitive result holds no
			// reference.
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_isSettingReadOnly_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		private static Delegate cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		private static Delegate GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_);
			return cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments are read without taking ownership, in the order Java passed them.
		/// </summary>
		private static bool n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingValid (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Two String arguments and a boolean result, per
		/// "(Ljava/lang/String;Ljava/lang/String;)Z".
		/// </summary>
		public unsafe bool IsSettingValid (string p0, string p1)
		{
			if (id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Two slots, filled in the same order as the parameters in the descriptor.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_isSettingValid_Ljava_lang_String_Ljava_lang_String_, __args);
			// Each argument string made above is deleted after the call, in the order the strings
			// were created.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rm;
		}

		private static Delegate cb_isSettingWriteOnly_Ljava_lang_String_;
#pragma warning disable 0169
		private static Delegate GetIsSettingWriteOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingWriteOnly_Ljava_lang_String_ == null)
				cb_isSettingWriteOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsSettingWriteOnly_Ljava_lang_String_);
			return cb_isSettingWriteOnly_Ljava_lang_String_;
		}

		private static bool n_IsSettingWriteOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingWriteOnly (p0);
		}
#pragma warning restore 0169

		IntPtr id_isSettingWriteOnly_Ljava_lang_String_;
		/// <summary>
		/// Same shape as IsSettingReadOnly, resolving isSettingWriteOnly instead.
		/// </summary>
		public unsafe bool IsSettingWriteOnly (string p0)
		{
			if (id_isSettingWriteOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingWriteOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingWriteOnly", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = JNIEnv.CallBooleanMethod (Handle, id_isSettingWriteOnly_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		private static Delegate cb_processSettingsViaMap_Ljava_util_Map_;
#pragma warning disable 0169
		private static Delegate GetProcessSettingsViaMap_Ljava_util_Map_Handler ()
		{
			if (cb_processSettingsViaMap_Ljava_util_Map_ == null)
				cb_processSettingsViaMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessSettingsViaMap_Ljava_util_Map_);
			return cb_processSettingsViaMap_Ljava_util_Map_;
		}

		private static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming map is wrapped without taking ownership. The dictionary the managed
			// implementation returns is sent back as a new local reference.
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.ProcessSettingsViaMap (p0));
		}
#pragma warning restore 0169

		IntPtr id_processSettingsViaMap_Ljava_util_Map_;
		/// <summary>
		/// Sends a string map and receives a string map, per "(Ljava/util/Map;)Ljava/util/Map;".
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_processSettingsViaMap_Ljava_util_Map_ == IntPtr.Zero)
				id_processSettingsViaMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;");
			// The managed dictionary becomes a Java map as a local reference owned here, and it is
			// freed after the call.
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::System.Collections.Generic.IDictionary<string, string> __rm = JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_processSettingsViaMap_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		private static Delegate cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		private static Delegate GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSetting_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// A void callback, so it only converts the two Java strings and forwards them; nothing is
		/// returned to Java.
		/// </summary>
		private static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setSetting_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The descriptor ends in "V" (void), so CallVoidMethod is used and there is no result to
		/// convert.
		/// </summary>
		public unsafe void SetSetting (string p0, string p1)
		{
			if (id_setSetting_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// Both argument strings must stay alive until this call returns, which is why they are
			// deleted after it.
			JNIEnv.CallVoidMethod  (Handle, id_setSetting_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		private static Delegate cb_setSettings_Ljava_util_Map_;
#pragma warning disable 0169
		private static Delegate GetSetSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setSettings_Ljava_util_Map_ == null)
				cb_setSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSettings_Ljava_util_Map_);
			return cb_setSettings_Ljava_util_Map_;
		}

		/// <summary>
		/// The Java map argument is wrapped without taking ownership and passed straight to the
		/// managed implementation.
		/// </summary>
		private static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.ISettingsProvider __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.ISettingsProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSettings (p0);
		}
#pragma warning restore 0169

		IntPtr id_setSettings_Ljava_util_Map_;
		/// <summary>
		/// Void counterpart of ProcessSettingsViaMap: the map goes to Java and nothing comes back.
		/// </summary>
		public unsafe void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setSettings_Ljava_util_Map_ == IntPtr.Zero)
				id_setSettings_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setSettings", "(Ljava/util/Map;)V");
			IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setSettings_Ljava_util_Map_, __args);
			// The only reference this method creates is the argument map, released once the call
			// has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
