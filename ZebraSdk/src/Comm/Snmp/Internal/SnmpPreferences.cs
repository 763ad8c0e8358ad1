/*
 * Wraps a Java preferences object that carries two community-name strings, which can be read and
 * written, and three integer values, which can only be read. It can be built empty, from a
 * ConnectionAttributes object, or from two strings. Every property getter and setter forwards to
 * the matching Java method through JNI, with method IDs cached in static fields on first use. Each
 * accessor also has a static handler, so Java code calling the getter or setter on a managed
 * subclass runs the managed override. In each accessor, the runtime type is compared with
 * ThresholdType to choose between virtual and non-virtual dispatch.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Comm.Snmp.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpPreferences']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/snmp/internal/SnmpPreferences", DoNotGenerateAcw=true)]
	public class SnmpPreferences : global::Java.Lang.Object {
		/// <summary>
		/// Cached class reference; FindClass fills it through ref on the first access to class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/comm/snmp/internal/SnmpPreferences", ref java_class_handle);
			}
		}
		 /// <summary>
		 /// Lets accessors call this class's Java methods non-virtually when the runtime type is a
		 /// managed subclass.
		 /// </summary>
		 protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SnmpPreferences); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper takes ownership of
		/// the reference.
		/// </summary>
		protected SnmpPreferences (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, resolved once.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpPreferences']/constructor[@name='SnmpPreferences' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SnmpPreferences () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java side created this object, so no new one is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets a Java object of its own type, built from GetType() and the
			// signature string rather than the cached ID.
			if (GetType () != typeof (SnmpPreferences)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The cached ID is valid only for this exact class, so it is used only after the
			// subclass case has returned.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_internal_ConnectionAttributes_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpPreferences']/constructor[@name='SnmpPreferences' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.internal.ConnectionAttributes']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/internal/ConnectionAttributes;)V", "")]
		public unsafe SnmpPreferences (global::Zebra.Sdk.Comm.Internal.ConnectionAttributes p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// No string conversion is needed here, so the argument array is filled straight from
			// p0's wrapper without a try/finally.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Subclass path, as in the other constructors; it returns before GC.KeepAlive, which
			// is reached only on the direct-class path.
			if (GetType () != typeof (SnmpPreferences)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/internal/ConnectionAttributes;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/internal/ConnectionAttributes;)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_comm_internal_ConnectionAttributes_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_comm_internal_ConnectionAttributes_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/internal/ConnectionAttributes;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_internal_ConnectionAttributes_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_internal_ConnectionAttributes_, __args);
			// Keeps p0 alive until the Java constructor has finished reading its handle.
			GC.KeepAlive (p0);
		}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpPreferences']/constructor[@name='SnmpPreferences' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SnmpPreferences (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{

			if (Handle != IntPtr.Zero)
				return;

			// Two local string references are created; both are freed in the finally block,
			// whichever path is taken.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// For a subclass the object is built from its own Java type, so the peer matches
				// the managed type.
				if (GetType () != typeof (SnmpPreferences)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// One-time lookup of the two-string constructor ID.
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Both references are deleted even if the Java constructor throws, so a failed
				// construction does not leak local references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Holds the delegate Java uses to reach a managed override of the CommunityNameGet getter.
		/// </summary>
		static Delegate cb_getCommunityNameGet;
#pragma warning disable 0169
		static Delegate GetGetCommunityNameGetHandler ()
		{
			if (cb_getCommunityNameGet == null)
				cb_getCommunityNameGet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommunityNameGet);
			return cb_getCommunityNameGet;
		}

		/// <summary>
		/// Reads the property from the managed wrapper, which may be an override, and returns it to
		/// Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetCommunityNameGet (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CommunityNameGet);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setCommunityNameGet.
		/// </summary>
		static Delegate cb_setCommunityNameGet_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCommunityNameGet_Ljava_lang_String_Handler ()
		{
			if (cb_setCommunityNameGet_Ljava_lang_String_ == null)
				cb_setCommunityNameGet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCommunityNameGet_Ljava_lang_String_);
			return cb_setCommunityNameGet_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string without owning it and assigns the managed property, which may
		/// be an override.
		/// </summary>
		static void n_SetCommunityNameGet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CommunityNameGet = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs are cached separately, because each is looked up only the first
		/// time its own accessor runs.
		/// </summary>
		static IntPtr id_getCommunityNameGet;
		static IntPtr id_setCommunityNameGet_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpPreferences']/property[@name='CommunityNameGet']"
		public virtual unsafe string CommunityNameGet {
			[Register ("getCommunityNameGet", "()Ljava/lang/String;", "GetGetCommunityNameGetHandler")]
			get {
				// Resolved on the first read and reused for every later read on this exact class.
				if (id_getCommunityNameGet == IntPtr.Zero)
					id_getCommunityNameGet = JNIEnv.GetMethodID (class_ref, "getCommunityNameGet", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString take over and release the local reference that
				// the Java call returned.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCommunityNameGet), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCommunityNameGet", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCommunityNameGet", "(Ljava/lang/String;)V", "GetSetCommunityNameGet_Ljava_lang_String_Handler")]
			set {
				if (id_setCommunityNameGet_Ljava_lang_String_ == IntPtr.Zero)
					id_setCommunityNameGet_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCommunityNameGet", "(Ljava/lang/String;)V");
				// The value becomes a Java local reference that is deleted in finally whether or
				// not the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// A subclass uses a non-virtual call so the Java setter does not dispatch back
					// into the managed override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCommunityNameGet_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCommunityNameGet", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to getCommunityNameSet, created on first request.
		/// </summary>
		static Delegate cb_getCommunityNameSet;
#pragma warning disable 0169
		static Delegate GetGetCommunityNameSetHandler ()
		{
			if (cb_getCommunityNameSet == null)
				cb_getCommunityNameSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCommunityNameSet);
			return cb_getCommunityNameSet;
		}

		/// <summary>
		/// Gives Java the managed value as a new Java string reference.
		/// </summary>
		static IntPtr n_GetCommunityNameSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CommunityNameSet);
		}
#pragma warning restore 0169

		static Delegate cb_setCommunityNameSet_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCommunityNameSet_Ljava_lang_String_Handler ()
		{
			if (cb_setCommunityNameSet_Ljava_lang_String_ == null)
				cb_setCommunityNameSet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCommunityNameSet_Ljava_lang_String_);
			return cb_setCommunityNameSet_Ljava_lang_String_;
		}

		/// <summary>
		/// Assigns the converted Java string through the managed setter.
		/// </summary>
		static void n_SetCommunityNameSet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CommunityNameSet = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static IDs shared by every instance, filled lazily by the accessors below.
		/// </summary>
		static IntPtr id_getCommunityNameSet;
		static IntPtr id_setCommunityNameSet_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpPreferences']/property[@name='CommunityNameSet']"
		public virtual unsafe string CommunityNameSet {
			[Register ("getCommunityNameSet", "()Ljava/lang/String;", "GetGetCommunityNameSetHandler")]
			get {
				if (id_getCommunityNameSet == IntPtr.Zero)
					id_getCommunityNameSet = JNIEnv.GetMethodID (class_ref, "getCommunityNameSet", "()Ljava/lang/String;");
				// Same dispatch rule as the other accessors: virtual on this exact type,
				// non-virtual on a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCommunityNameSet), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCommunityNameSet", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCommunityNameSet", "(Ljava/lang/String;)V", "GetSetCommunityNameSet_Ljava_lang_String_Handler")]
			set {
				if (id_setCommunityNameSet_Ljava_lang_String_ == IntPtr.Zero)
					id_setCommunityNameSet_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCommunityNameSet", "(Ljava/lang/String;)V");
				// Released in finally below, after the Java setter has returned.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCommunityNameSet_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCommunityNameSet", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handler cache for MaxRetries; only a getter is exposed, so there is no setter delegate.
		/// </summary>
		static Delegate cb_getMaxRetries;
#pragma warning disable 0169
		static Delegate GetGetMaxRetriesHandler ()
		{
			if (cb_getMaxRetries == null)
				cb_getMaxRetries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxRetries);
			return cb_getMaxRetries;
		}

		/// <summary>
		/// Returns the managed value straight to Java, because an int needs no conversion.
		/// </summary>
		static int n_GetMaxRetries (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxRetries;
		}
#pragma warning restore 0169

		/// <summary>
		/// MaxRetries is read-only here; the value can only be set from the Java side, for example
		/// through a constructor.
		/// </summary>
		static IntPtr id_getMaxRetries;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpPreferences']/property[@name='MaxRetries']"
		public virtual unsafe int MaxRetries {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpPreferences']/method[@name='getMaxRetries' and count(parameter)=0]"
			[Register ("getMaxRetries", "()I", "GetGetMaxRetriesHandler")]
			get {
				if (id_getMaxRetries == IntPtr.Zero)
					id_getMaxRetries = JNIEnv.GetMethodID (class_ref, "getMaxRetries", "()I");
				// Integer calls return the value directly, with no reference to release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMaxRetries);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxRetries", "()I"));
			}
		}

		/// <summary>
		/// Handler cache for TimeoutGet, used only when Java calls getTimeoutGet on a managed
		/// subclass.
		/// </summary>
		static Delegate cb_getTimeoutGet;
#pragma warning disable 0169
		static Delegate GetGetTimeoutGetHandler ()
		{
			if (cb_getTimeoutGet == null)
				cb_getTimeoutGet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTimeoutGet);
			return cb_getTimeoutGet;
		}

		/// <summary>
		/// Reads the possibly overridden managed TimeoutGet and returns it to Java.
		/// </summary>
		static int n_GetTimeoutGet (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeoutGet;
		}
#pragma warning restore 0169

		static IntPtr id_getTimeoutGet;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpPreferences']/property[@name='TimeoutGet']"
		public virtual unsafe int TimeoutGet {
			[Register ("getTimeoutGet", "()I", "GetGetTimeoutGetHandler")]
			get {
				// Looked up on the first read of TimeoutGet.
				if (id_getTimeoutGet == IntPtr.Zero)
					id_getTimeoutGet = JNIEnv.GetMethodID (class_ref, "getTimeoutGet", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTimeoutGet);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeoutGet", "()I"));
			}
		}

		/// <summary>
		/// Handler cache for TimeoutSet, the last of the three read-only integers.
		/// </summary>
		static Delegate cb_getTimeoutSet;
#pragma warning disable 0169
		static Delegate GetGetTimeoutSetHandler ()
		{
			if (cb_getTimeoutSet == null)
				cb_getTimeoutSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTimeoutSet);
			return cb_getTimeoutSet;
		}

		/// <summary>
		/// Forwards Java's getTimeoutSet call to the managed property.
		/// </summary>
		static int n_GetTimeoutSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.Snmp.Internal.SnmpPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeoutSet;
		}
#pragma warning restore 0169

		static IntPtr id_getTimeoutSet;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.zebra.sdk.comm.snmp.internal']/class[@name='SnmpPreferences']/property[@name='TimeoutSet']"
		public virtual unsafe int TimeoutSet {
			[Register ("getTimeoutSet", "()I", "GetGetTimeoutSetHandler")]
			get {
				// Cached on first use, like the other getters.
				if (id_getTimeoutSet == IntPtr.Zero)
					id_getTimeoutSet = JNIEnv.GetMethodID (class_ref, "getTimeoutSet", "()I");
				// The subclass branch looks up the method ID on each call instead of using the
				// cache.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTimeoutSet);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeoutSet", "()I"));
			}
		}
	}
}
