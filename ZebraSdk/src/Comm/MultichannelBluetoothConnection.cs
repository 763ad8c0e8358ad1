/*
 * Lets managed code create and query a Java multichannel Bluetooth connection. Each of the four
 * constructors passes IntPtr.Zero to the base, so no Java object exists yet, and packs its
 * arguments into a JValue array. It then builds either a managed subclass's Java type by signature
 * or the exact Java class through a cached constructor ID. Two string properties read values from
 * the Java object. Matching static callbacks let Java call back into managed overrides of those
 * properties.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Comm {

	// /**
	//  * Multichannel Bluetooth connection.
	//  */
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/MultichannelBluetoothConnection", DoNotGenerateAcw=true)]
	public class MultichannelBluetoothConnection : global::Zebra.Sdk.Comm.MultichannelConnection {

		/// <summary>
		/// Holds the Java class after class_ref first finds it; every later read of class_ref
		/// reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/comm/MultichannelBluetoothConnection", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MultichannelBluetoothConnection); }
		}

		protected MultichannelBluetoothConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_IIII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelBluetoothConnection']/constructor[@name='MultichannelBluetoothConnection' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;IIII)V", "")]
		public unsafe MultichannelBluetoothConnection (string p0, int p1, int p2, int p3, int p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Zero unless a peer is already attached; if one is, the constructor returns without
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Java cannot take a managed string, so it is copied into a new local reference that
			// the finally block releases whether creation succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Five slots match the signature (Ljava/lang/String;IIII)V: one string and then
				// four ints, in the order p0 to p4.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// A managed subclass has its own Java type, so creating by GetType() and the
				// signature makes Java build that subclass; using class_ref here would build a
				// plain MultichannelBluetoothConnection instead.
				if (GetType () != typeof (MultichannelBluetoothConnection)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;IIII)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;IIII)V", __args);
					return;
				}

		        // The constructor ID lives in a static field, so the lookup happens only on the
		        // first exact-type construction and is shared afterwards.
		        if (id_ctor_Ljava_lang_String_IIII == IntPtr.Zero)
		            id_ctor_Ljava_lang_String_IIII = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;IIII)V");
				// TransferLocalRef hands the returned local reference to this wrapper, which then
				// owns the Java object.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_IIII, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_IIII, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_comm_internal_ConnectionInfo_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelBluetoothConnection']/constructor[@name='MultichannelBluetoothConnection' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.internal.ConnectionInfo']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V", "")]
		protected unsafe MultichannelBluetoothConnection (global::Zebra.Sdk.Comm.Internal.ConnectionInfo p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// No string is converted here, so there is no local reference to free and no
			// try/finally around the creation.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (MultichannelBluetoothConnection)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V", __args);
				return;
			}

	        if (id_ctor_Lcom_zebra_sdk_comm_internal_ConnectionInfo_ == IntPtr.Zero)
	            id_ctor_Lcom_zebra_sdk_comm_internal_ConnectionInfo_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_internal_ConnectionInfo_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_internal_ConnectionInfo_, __args);
			// Keeps the ConnectionInfo wrapper reachable until the Java constructor returns, so it
			// cannot be finalized while its handle is still in the argument array.
			GC.KeepAlive (p0);
		}

		static IntPtr id_ctor_Ljava_lang_String_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelBluetoothConnection']/constructor[@name='MultichannelBluetoothConnection' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;II)V", "")]
		public unsafe MultichannelBluetoothConnection (string p0, int p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots for the signature (Ljava/lang/String;II)V: the string followed by
				// two ints.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () != typeof (MultichannelBluetoothConnection)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;II)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;II)V", __args);
					return;
				}

		        if (id_ctor_Ljava_lang_String_II == IntPtr.Zero)
		            id_ctor_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;II)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_II, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_II, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelBluetoothConnection']/constructor[@name='MultichannelBluetoothConnection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MultichannelBluetoothConnection (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () != typeof (MultichannelBluetoothConnection)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

		        if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
		            id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getConnectionBuilderPrefix;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and caches it; the Register attribute on the getter names this
		/// method, so the runtime can fetch the callback when Java calls getConnectionBuilderPrefix
		/// on a managed subclass.
		/// </summary>
		static Delegate GetGetConnectionBuilderPrefixHandler ()
		{
			if (cb_getConnectionBuilderPrefix == null)
				cb_getConnectionBuilderPrefix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionBuilderPrefix);
			return cb_getConnectionBuilderPrefix;
		}

		/// <summary>
		/// Turns the Java receiver into its managed wrapper, reads the property, which may be a
		/// managed override, and returns a new Java string as the result of the Java call.
		/// </summary>
		static IntPtr n_GetConnectionBuilderPrefix (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.MultichannelBluetoothConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelBluetoothConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConnectionBuilderPrefix);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static because class_ref is the same class for every instance, so one lookup serves all
		/// objects of this type.
		/// </summary>
		static IntPtr id_getConnectionBuilderPrefix;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelBluetoothConnection']/method[@name='getConnectionBuilderPrefix' and count(parameter)=0]"
		protected virtual unsafe string ConnectionBuilderPrefix {
			[global::Android.Runtime.Register ("getConnectionBuilderPrefix", "()Ljava/lang/String;", "GetGetConnectionBuilderPrefixHandler")]
			get {
				if (id_getConnectionBuilderPrefix == IntPtr.Zero)
					id_getConnectionBuilderPrefix = JNIEnv.GetMethodID (class_ref, "getConnectionBuilderPrefix", "()Ljava/lang/String;");
				// An object of exactly this type takes a normal virtual call. For a managed
				// subclass, a nonvirtual call on ThresholdClass runs the Java implementation
				// directly, so an override that calls base.ConnectionBuilderPrefix does not
				// dispatch back into itself and recurse. In both branches, GetString with
				// TransferLocalRef converts the result and releases its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConnectionBuilderPrefix), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionBuilderPrefix", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSimpleConnectionName;
#pragma warning disable 0169
		static Delegate GetGetSimpleConnectionNameHandler ()
		{
			if (cb_getSimpleConnectionName == null)
				cb_getSimpleConnectionName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSimpleConnectionName);
			return cb_getSimpleConnectionName;
		}

		/// <summary>
		/// Java calls this for getSimpleConnectionName on a managed subclass; the managed property
		/// result goes back to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetSimpleConnectionName (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.MultichannelBluetoothConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelBluetoothConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SimpleConnectionName);
		}
#pragma warning restore 0169

		static IntPtr id_getSimpleConnectionName;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelBluetoothConnection']/method[@name='getSimpleConnectionName' and count(parameter)=0]"
		public override unsafe string SimpleConnectionName {
			[global::Android.Runtime.Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")]
			get {
				// Only the virtual-call ID is cached; the nonvirtual branch below looks its method
				// ID up again on every call.
				if (id_getSimpleConnectionName == IntPtr.Zero)
					id_getSimpleConnectionName = JNIEnv.GetMethodID (class_ref, "getSimpleConnectionName", "()Ljava/lang/String;");
				// Same dispatch rule as ConnectionBuilderPrefix: a virtual call for the exact
				// type, and a nonvirtual call on ThresholdClass for managed subclasses, so base
				// calls from an override reach the Java code.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSimpleConnectionName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSimpleConnectionName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
