/*
 * Lets managed code call a Java object that implements a settings-list interface through JNI, and
 * lets Java call back into a managed implementation of the same interface. The constructor checks
 * the handle against the interface class. It then keeps a global reference to the object's runtime
 * class, and each method ID is looked up against that class on first use and cached per instance.
 * Each outgoing call turns managed arguments into JNI local references, packs them into a
 * stack-allocated JValue array, calls the Java method, frees the argument references and wraps the
 * returned reference. The static n_ callbacks go the other way: they resolve the managed peer,
 * convert the Java arguments and hand results back to Java as new local references.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;


namespace Zebra.Sdk.Settings.Internal
{
	/// <summary>
	/// The attribute binds this type to the Java interface path. DoNotGenerateAcw=true means no
	/// Java-side class is produced for this managed type, since it only wraps objects that already
	/// exist in Java.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/settings/internal/ZebraSettingsListI", DoNotGenerateAcw=true)]
	internal class IZebraSettingsListIInvoker : Java.Lang.Object, IZebraSettingsListI {
		/// <summary>
		/// Global reference to the interface class, found once when the type initializes and shared
		/// by every instance. Validate tests incoming handles against it, and nothing here releases
		/// it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/settings/internal/ZebraSettingsListI");

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, set in the
		/// constructor and freed in Dispose. Every method ID below is resolved against this class
		/// rather than against the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// This override and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IZebraSettingsListIInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for a JNI handle, reusing a wrapper the runtime already holds
		/// where there is one. transfer says whether the handle's reference is taken over or left
		/// with the caller.
		/// </summary>
		public static IZebraSettingsListI GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IZebraSettingsListI> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so an object that does not implement the
		/// interface is rejected before the base takes ownership of the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names the object's actual Java class next to the expected
			// interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.settings.internal.ZebraSettingsListI"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref before the base dispose runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field makes a second Dispose skip DeleteGlobalRef, so the same global
			// reference is never freed twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// Validate has already run through the base call by the time this body executes, so Handle
		/// is known to implement the interface.
		/// </summary>
		public IZebraSettingsListIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current native
			// frame. It is promoted to a global reference that lasts for the wrapper's lifetime,
			// and the local one is deleted at once.
			var lref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// Static delegate for the Java-to-managed path of getAllSettingIds. It is created on first
		/// request and shared by all instances.
		/// </summary>
		static Delegate cb_getAllSettingIds;
		/// <summary>
		/// Method ID for getAllSettingIds, where IntPtr.Zero means it has not been looked up yet.
		/// It is kept per instance because it is resolved against this object's own class.
		/// </summary>
		IntPtr id_getAllSettingIds;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate lazily. JNINativeWrapper.CreateDelegate wraps
		/// n_GetAllSettingIds so that managed exceptions are marshaled across the JNI boundary.
		/// </summary>
		static Delegate GetGetAllSettingIdsHandler ()
		{
			if (cb_getAllSettingIds == null)
				cb_getAllSettingIds = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAllSettingIds));
			return cb_getAllSettingIds;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for native__this without taking its
		/// reference, because the Java caller owns it, reads AllSettingIds and returns a new local
		/// reference to a Java Set of the ids.
		/// </summary>
		static IntPtr n_GetAllSettingIds (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllSettingIds);
		}
#pragma warning restore 0169

		public global::System.Collections.Generic.ICollection<string> AllSettingIds {
			get {
				// The first read looks up getAllSettingIds with the signature ()Ljava/util/Set;
				// and stores the ID, so later reads skip the lookup.
				if (id_getAllSettingIds == IntPtr.Zero)
					id_getAllSettingIds = JNIEnv.GetMethodID (class_ref, "getAllSettingIds", "()Ljava/util/Set;");
				// TransferLocalRef hands the returned local reference to the JavaSet wrapper,
				// which then owns it and is responsible for freeing it.
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllSettingIds), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static callback delegate for getAllSettingValues, shared by all instances.
		/// </summary>
		static Delegate cb_getAllSettingValues;
		IntPtr id_getAllSettingValues;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetAllSettingValues on first call and returns the cached one
		/// after that.
		/// </summary>
		static Delegate GetGetAllSettingValuesHandler ()
		{
			if (cb_getAllSettingValues == null)
				cb_getAllSettingValues = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAllSettingValues));
			return cb_getAllSettingValues;
		}

		/// <summary>
		/// Java calls this for getAllSettingValues. The peer's string-to-string dictionary becomes
		/// a new local reference to a Java Map.
		/// </summary>
		static IntPtr n_GetAllSettingValues (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllSettingValues);
		}
#pragma warning restore 0169

		public global::System.Collections.Generic.IDictionary<string, string> AllSettingValues {
			get {
				// Resolved once with the signature ()Ljava/util/Map;, so the Java side must return
				// a Map.
				if (id_getAllSettingValues == IntPtr.Zero)
					id_getAllSettingValues = JNIEnv.GetMethodID (class_ref, "getAllSettingValues", "()Ljava/util/Map;");
				// The returned Map reference is taken over by the JavaDictionary wrapper and
				// exposed as a string-to-string dictionary.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllSettingValues), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// getAllSettings and setAllSettings back one managed property. The getter's callback is
		/// declared here, and its method ID is declared next to the setter's below.
		/// </summary>
		static Delegate cb_getAllSettings;
#pragma warning disable 0169
		static Delegate GetGetAllSettingsHandler ()
		{
			if (cb_getAllSettings == null)
				cb_getAllSettings = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetAllSettings));
			return cb_getAllSettings;
		}

		/// <summary>
		/// Java calls this for getAllSettings. The peer's dictionary of Setting objects is returned
		/// as a new local Map reference.
		/// </summary>
		static IntPtr n_GetAllSettings (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaDictionary<string, global::Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AllSettings);
		}
#pragma warning restore 0169

		static Delegate cb_setAllSettings_Ljava_util_Map_;
		/// <summary>
		/// The getter's method ID is kept apart from the setter's because getAllSettings and
		/// setAllSettings are distinct Java methods with different signatures.
		/// </summary>
		IntPtr id_getAllSettings;
		IntPtr id_setAllSettings_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetAllSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setAllSettings_Ljava_util_Map_ == null)
				cb_setAllSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetAllSettings_Ljava_util_Map_));
			return cb_setAllSettings_Ljava_util_Map_;
		}

		/// <summary>
		/// Java calls this for setAllSettings. The incoming Map is wrapped without taking
		/// ownership, because the Java caller keeps its reference, and is then assigned to the
		/// peer's AllSettings.
		/// </summary>
		static void n_SetAllSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Zebra.Sdk.Settings.Setting> p0 = global::Android.Runtime.JavaDictionary<string, global::Zebra.Sdk.Settings.Setting>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AllSettings = p0;
		}
#pragma warning restore 0169

		public unsafe global::System.Collections.Generic.IDictionary<string, global::Zebra.Sdk.Settings.Setting> AllSettings {
			get {
				// The getter resolves getAllSettings once, then wraps the returned Map and takes
				// over its local reference.
				if (id_getAllSettings == IntPtr.Zero)
					id_getAllSettings = JNIEnv.GetMethodID (class_ref, "getAllSettings", "()Ljava/util/Map;");
				return global::Android.Runtime.JavaDictionary<string, global::Zebra.Sdk.Settings.Setting>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllSettings), JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter resolves setAllSettings with signature (Ljava/util/Map;)V, which
				// takes one Map and returns nothing.
				if (id_setAllSettings_Ljava_util_Map_ == IntPtr.Zero)
					id_setAllSettings_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setAllSettings", "(Ljava/util/Map;)V");
				// The dictionary becomes a local Java Map reference that this setter owns and must
				// delete after the call.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, global::Zebra.Sdk.Settings.Setting>.ToLocalJniHandle (value);
				// One JValue slot on the stack, matching the single Map parameter. stackalloc is
				// why the property is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod  (Handle, id_setAllSettings_Ljava_util_Map_, __args);
				// The reference is deleted only after CallVoidMethod returns, because Java reads
				// the argument during the call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Static callback and per-instance method ID for getSetting, keyed by a single string
		/// argument.
		/// </summary>
		static Delegate cb_getSetting_Ljava_lang_String_;
		IntPtr id_getSetting_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSetting_Ljava_lang_String_Handler ()
		{
			if (cb_getSetting_Ljava_lang_String_ == null)
				cb_getSetting_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetSetting_Ljava_lang_String_));
			return cb_getSetting_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for getSetting. The key is read from the Java string without owning it,
		/// the peer's GetSetting runs, and the Setting result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetSetting_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSetting (p0));
		}
#pragma warning restore 0169

		public unsafe global::Zebra.Sdk.Settings.Setting GetSetting (string p0)
		{
			if (id_getSetting_Ljava_lang_String_ == IntPtr.Zero)
				id_getSetting_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSetting", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/Setting;");
			// p0 becomes a new Java string local reference that is passed as the only argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The Setting wrapper takes over the returned reference. The argument string is freed
			// afterwards, and __rsval is held so the return comes after that cleanup.
			var __rsval = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Setting> (JNIEnv.CallObjectMethod  (Handle, id_getSetting_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		static Delegate cb_getSettingRange_Ljava_lang_String_;
		IntPtr id_getSettingRange_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingRange_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingRange_Ljava_lang_String_ == null)
				cb_getSettingRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetSettingRange_Ljava_lang_String_));
			return cb_getSettingRange_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for getSettingRange. The managed string result is turned into a new Java
		/// string for the caller.
		/// </summary>
		static IntPtr n_GetSettingRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetSettingRange (p0));
		}
#pragma warning restore 0169

		public unsafe string GetSettingRange (string p0)
		{
			// Signature (Ljava/lang/String;)Ljava/lang/String;: one string in and one string out.
			if (id_getSettingRange_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingRange_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingRange", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// GetString with TransferLocalRef reads the returned Java string into a managed string
			// and takes over the local reference.
			var __rsval = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSettingRange_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		static Delegate cb_getSettingType_Ljava_lang_String_;
		IntPtr id_getSettingType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSettingType_Ljava_lang_String_Handler ()
		{
			if (cb_getSettingType_Ljava_lang_String_ == null)
				cb_getSettingType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetSettingType_Ljava_lang_String_));
			return cb_getSettingType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for getSettingType, following the same string-in, string-out conversion
		/// as getSettingRange.
		/// </summary>
		static IntPtr n_GetSettingType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetSettingType (p0));
		}
#pragma warning restore 0169

		public unsafe string GetSettingType (string p0)
		{
			if (id_getSettingType_Ljava_lang_String_ == IntPtr.Zero)
				id_getSettingType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getSettingType", "(Ljava/lang/String;)Ljava/lang/String;");
			// The managed key is turned into a Java string whose local reference this method owns
			// until the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The Java result string is converted to a managed string, and ownership of its local
			// reference passes to GetString.
			var __rsval = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSettingType_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		static Delegate cb_getValue_Ljava_lang_String_;
		IntPtr id_getValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetValue_Ljava_lang_String_Handler ()
		{
			if (cb_getValue_Ljava_lang_String_ == null)
				cb_getValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetValue_Ljava_lang_String_));
			return cb_getValue_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for getValue. The Java string argument is read without taking ownership,
		/// and the result is returned as a new Java string.
		/// </summary>
		static IntPtr n_GetValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetValue (p0));
		}
#pragma warning restore 0169

		public unsafe string GetValue (string p0)
		{
			if (id_getValue_Ljava_lang_String_ == IntPtr.Zero)
				id_getValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getValue", "(Ljava/lang/String;)Ljava/lang/String;");
			// Same call shape as GetSettingType and GetSettingRange: create the argument string,
			// call, convert the result, then free the argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rsval = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getValue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		static Delegate cb_getValues_Ljava_util_List_;
		IntPtr id_getValues_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetValues_Ljava_util_List_Handler ()
		{
			if (cb_getValues_Ljava_util_List_ == null)
				cb_getValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetValues_Ljava_util_List_));
			return cb_getValues_Ljava_util_List_;
		}

		/// <summary>
		/// Java calls this for getValues. The Java List is wrapped as IList&lt;string&gt; without
		/// owning it, and the peer's resulting dictionary is returned as a new Map reference.
		/// </summary>
		static IntPtr n_GetValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetValues (p0));
		}
#pragma warning restore 0169

		public unsafe global::System.Collections.Generic.IDictionary<string, string> GetValues (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_getValues_Ljava_util_List_ == IntPtr.Zero)
				id_getValues_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "getValues", "(Ljava/util/List;)Ljava/util/Map;");
			// The managed list becomes a local java.util.List reference. The signature
			// (Ljava/util/List;)Ljava/util/Map; takes a list in and gives a map out.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The returned Map is wrapped as a string-to-string dictionary that takes over its
			// local reference. The list argument is deleted only after this.
			var __rsval = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getValues_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		static Delegate cb_isSettingArchivable_Ljava_lang_String_;
		IntPtr id_isSettingArchivable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingArchivable_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingArchivable_Ljava_lang_String_ == null)
				cb_isSettingArchivable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_IsSettingArchivable_Ljava_lang_String_));
			return cb_isSettingArchivable_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for isSettingArchivable. The bool crosses JNI as a primitive, so the
		/// result needs no reference.
		/// </summary>
		static bool n_IsSettingArchivable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingArchivable (p0);
		}
#pragma warning restore 0169

		public unsafe bool IsSettingArchivable (string p0)
		{
			// Signature (Ljava/lang/String;)Z: a string in and a Java boolean out.
			if (id_isSettingArchivable_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingArchivable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingArchivable", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// CallBooleanMethod returns the Java boolean directly, so only the argument string
			// needs deleting afterwards.
			var __rsval = JNIEnv.CallBooleanMethod  (Handle, id_isSettingArchivable_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		static Delegate cb_isSettingClonable_Ljava_lang_String_;
		IntPtr id_isSettingClonable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingClonable_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingClonable_Ljava_lang_String_ == null)
				cb_isSettingClonable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_IsSettingClonable_Ljava_lang_String_));
			return cb_isSettingClonable_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for isSettingClonable and forwards the converted key to the peer.
		/// </summary>
		static bool n_IsSettingClonable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingClonable (p0);
		}
#pragma warning restore 0169

		public unsafe bool IsSettingClonable (string p0)
		{
			if (id_isSettingClonable_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingClonable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingClonable", "(Ljava/lang/String;)Z");
			// Same shape as IsSettingArchivable: one owned argument string and a primitive boolean
			// result.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rsval = JNIEnv.CallBooleanMethod  (Handle, id_isSettingClonable_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		static Delegate cb_isSettingReadOnly_Ljava_lang_String_;
		IntPtr id_isSettingReadOnly_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingReadOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingReadOnly_Ljava_lang_String_ == null)
				cb_isSettingReadOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_IsSettingReadOnly_Ljava_lang_String_));
			return cb_isSettingReadOnly_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for isSettingReadOnly and returns the peer's bool unchanged.
		/// </summary>
		static bool n_IsSettingReadOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingReadOnly (p0);
		}
#pragma warning restore 0169

		public unsafe bool IsSettingReadOnly (string p0)
		{
			if (id_isSettingReadOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingReadOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingReadOnly", "(Ljava/lang/String;)Z");
			// The argument string is the only reference this method creates, and it is freed once
			// the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rsval = JNIEnv.CallBooleanMethod  (Handle, id_isSettingReadOnly_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		static Delegate cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingValid_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool> (n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_));
			return cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are read in argument order, so p0 and p1 line up with the two String
		/// parameters of isSettingValid.
		/// </summary>
		static bool n_IsSettingValid_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingValid (p0, p1);
		}
#pragma warning restore 0169

		public unsafe bool IsSettingValid (string p0, string p1)
		{
			if (id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingValid_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingValid", "(Ljava/lang/String;Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Two slots: index 0 holds p0 and index 1 holds p1, in the order of the
			// (Ljava/lang/String;Ljava/lang/String;)Z signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			var __rsval = JNIEnv.CallBooleanMethod  (Handle, id_isSettingValid_Ljava_lang_String_Ljava_lang_String_, __args);
			// Both argument strings were created by this method, so both are released after the
			// call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rsval;
		}

		static Delegate cb_isSettingWriteOnly_Ljava_lang_String_;
		IntPtr id_isSettingWriteOnly_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsSettingWriteOnly_Ljava_lang_String_Handler ()
		{
			if (cb_isSettingWriteOnly_Ljava_lang_String_ == null)
				cb_isSettingWriteOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_IsSettingWriteOnly_Ljava_lang_String_));
			return cb_isSettingWriteOnly_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for isSettingWriteOnly and forwards the converted key to the peer.
		/// </summary>
		static bool n_IsSettingWriteOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSettingWriteOnly (p0);
		}
#pragma warning restore 0169

		public unsafe bool IsSettingWriteOnly (string p0)
		{
			if (id_isSettingWriteOnly_Ljava_lang_String_ == IntPtr.Zero)
				id_isSettingWriteOnly_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isSettingWriteOnly", "(Ljava/lang/String;)Z");
			// Same pattern as IsSettingReadOnly: create the argument string, call the boolean
			// method, then delete the string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rsval = JNIEnv.CallBooleanMethod  (Handle, id_isSettingWriteOnly_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		static Delegate cb_processSettingsViaMap_Ljava_util_Map_;
		IntPtr id_processSettingsViaMap_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetProcessSettingsViaMap_Ljava_util_Map_Handler ()
		{
			if (cb_processSettingsViaMap_Ljava_util_Map_ == null)
				cb_processSettingsViaMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_ProcessSettingsViaMap_Ljava_util_Map_));
			return cb_processSettingsViaMap_Ljava_util_Map_;
		}

		/// <summary>
		/// Java calls this for processSettingsViaMap. The input Map is wrapped without taking
		/// ownership, and the peer's result is returned as a new Map reference.
		/// </summary>
		static IntPtr n_ProcessSettingsViaMap_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.ProcessSettingsViaMap (p0));
		}
#pragma warning restore 0169

		public unsafe global::System.Collections.Generic.IDictionary<string, string> ProcessSettingsViaMap (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_processSettingsViaMap_Ljava_util_Map_ == IntPtr.Zero)
				id_processSettingsViaMap_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "processSettingsViaMap", "(Ljava/util/Map;)Ljava/util/Map;");
			// The input dictionary becomes a local Map reference. Signature
			// (Ljava/util/Map;)Ljava/util/Map; takes a Map in and returns another Map.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The returned Map is taken over by its wrapper. The input reference is deleted after
			// the call, so the output never depends on it staying alive.
			var __rsval = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_processSettingsViaMap_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __rsval;
		}

		/// <summary>
		/// The two setSetting overloads each have their own delegate and method ID, because JNI
		/// identifies a method by its name and signature together.
		/// </summary>
		static Delegate cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
		IntPtr id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ == null)
				cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_));
			return cb_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_;
		}

		static void n_SetSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Setting argument is resolved to its managed peer without taking over its
			// reference.
			global::Zebra.Sdk.Settings.Setting p1 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Setting> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void SetSetting (string p0, global::Zebra.Sdk.Settings.Setting p1)
		{
			// Signature (Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V selects the overload
			// that takes a Setting object.
			if (id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ == IntPtr.Zero)
				id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Lcom/zebra/sdk/settings/Setting;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// p1 is passed through its own existing Java handle, so no local reference is created
			// for it and only native_p0 is deleted afterwards.
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setSetting_Ljava_lang_String_Lcom_zebra_sdk_settings_Setting_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_setSetting_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSetting_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSetting_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_SetSetting_Ljava_lang_String_Ljava_lang_String_));
			return cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for the string-valued setSetting overload. Both strings are read without
		/// owning them and passed to the peer.
		/// </summary>
		static void n_SetSetting_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetSetting (p0, p1);
		}
#pragma warning restore 0169

		public unsafe void SetSetting (string p0, string p1)
		{
			if (id_setSetting_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setSetting_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSetting", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_setSetting_Ljava_lang_String_Ljava_lang_String_, __args);
			// Both locally created strings are released in creation order once the void call
			// returns.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_setSettings_Ljava_util_Map_;
		IntPtr id_setSettings_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetSettings_Ljava_util_Map_Handler ()
		{
			if (cb_setSettings_Ljava_util_Map_ == null)
				cb_setSettings_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetSettings_Ljava_util_Map_));
			return cb_setSettings_Ljava_util_Map_;
		}

		/// <summary>
		/// Java calls this for setSettings. The Map argument is wrapped as a string-to-string
		/// dictionary without taking ownership, and passed to the peer.
		/// </summary>
		static void n_SetSettings_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.IZebraSettingsListI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSettings (p0);
		}
#pragma warning restore 0169

		public unsafe void SetSettings (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// Unlike setAllSettings, which takes a Map of Setting objects, setSettings takes a Map
			// of string to string.
			if (id_setSettings_Ljava_util_Map_ == IntPtr.Zero)
				id_setSettings_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setSettings", "(Ljava/util/Map;)V");
			// The dictionary becomes a local Map reference that is owned here and deleted right
			// after CallVoidMethod.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setSettings_Ljava_util_Map_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
