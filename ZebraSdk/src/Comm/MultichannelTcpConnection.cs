/*
 * Binds the Java class com.zebra.sdk.comm.MultichannelTcpConnection for managed code through JNI.
 * Each constructor that takes arguments creates a new Java peer with the matching Java constructor
 * signature, while the handle constructor wraps a Java object that already exists. Method IDs and
 * callback delegates sit in static fields that are filled on first use and then shared by every
 * instance. Outbound calls go from the managed properties or Init into Java. Inbound calls arrive
 * through the n_ methods, which the handler methods named in the Register attributes give to the
 * runtime, so that Java can reach overrides in managed subclasses.
 */
using System;
using Android.Runtime;
using Zebra.Sdk.Comm.Internal;
using Zebra.Sdk.Printer.Discovery;

namespace Zebra.Sdk.Comm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']"
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/comm/MultichannelTcpConnection", DoNotGenerateAcw=true)]
	public class MultichannelTcpConnection : MultichannelConnection {

		/// <summary>
		/// JNIEnv.FindClass fills this through its ref argument, so the class is looked up once and
		/// later reads of class_ref reuse the stored handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// This is a compile-time constant that mirrors the Java field named in Register. Callers
		/// get the value baked into their own assembly, so it is not read from Java at run time and
		/// has to be kept equal to the Java value by hand.
		/// </summary>
		[Register ("DEFAULT_MULTICHANNEL_PRINTING_PORT")]
		public const int DefaultMultichannelPrintingPort = (int) 9100;


		/// <summary>
		/// Like the printing port constant, this is a fixed copy of the Java field and not a
		/// runtime lookup.
		/// </summary>
		[Register ("DEFAULT_MULTICHANNEL_STATUS_PORT")]
		public const int DefaultMultichannelStatusPort = (int) 9200;


		/// <summary>
		/// This Java class reference is used for every cached method ID in this file and also
		/// serves as ThresholdClass. It is resolved on first access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/comm/MultichannelTcpConnection", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation the nonvirtual calls below run when the
		/// managed object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each call compares this with GetType(). If they are equal, the object is exactly this
		/// binding type and a normal virtual Java call is made. Any managed subclass takes the
		/// nonvirtual path instead.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (MultichannelTcpConnection); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the given reference, and no Java constructor runs.
		/// </summary>
		protected MultichannelTcpConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Holds the cached constructor ID for the ConnectionInfo overload. It stays zero until
		/// this exact type is first constructed directly.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_comm_internal_ConnectionInfo_;
		[Register (".ctor", "(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V", "")]
		protected unsafe MultichannelTcpConnection (global::Zebra.Sdk.Comm.Internal.ConnectionInfo p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this managed object, so
			// creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;
			// The argument array is allocated on this stack frame and is valid only while the
			// constructor runs, which covers both JNI calls.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass needs its own Java type instantiated. Creation therefore goes
			// through GetType() and the signature string instead of the cached ID, which belongs
			// only to this class.
			if (GetType () != typeof (MultichannelTcpConnection)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_comm_internal_ConnectionInfo_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_comm_internal_ConnectionInfo_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/internal/ConnectionInfo;)V");
			// StartCreateInstance allocates the object, and SetHandle binds it before
			// FinishCreateInstance runs the Java constructor. This way the managed peer is already
			// linked if that constructor calls back into overridden methods.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_internal_ConnectionInfo_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_internal_ConnectionInfo_, __args);
			// Only the handle of p0 is stored in __args. This call keeps the managed wrapper, and
			// with it the Java reference, alive until the JNI calls are done.
			GC.KeepAlive (p0);
		}

		static IntPtr id_ctor_Ljava_lang_String_IIIIII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/constructor[@name='MultichannelTcpConnection' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;IIIIII)V", "")]
		public unsafe MultichannelTcpConnection (string p0, int p1, int p2, int p3, int p4, int p5, int p6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference created before the try block. The finally block
			// deletes it on every exit, including the early return on the subclass path.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// There are seven slots: the string handle, then p1 through p6 in the order given.
				// JNI reads them by position against the signature, and no values are checked
				// here.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				if (GetType () != typeof (MultichannelTcpConnection)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;IIIIII)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;IIIIII)V", __args);
					return;
				}

				// This uses the same lazy caching as the other constructor IDs. Only direct
				// construction of this exact type reads or fills it.
				if (id_ctor_Ljava_lang_String_IIIIII == IntPtr.Zero)
					id_ctor_Ljava_lang_String_IIIIII = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;IIIIII)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_IIIIII, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_IIIIII, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_ctor_Ljava_lang_String_IIII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/constructor[@name='MultichannelTcpConnection' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;IIII)V", "")]
		public unsafe MultichannelTcpConnection (string p0, int p1, int p2, int p3, int p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// This overload has the same shape as the seven-argument constructor, with four ints
			// after the string and a five-slot array.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				if (GetType () != typeof (MultichannelTcpConnection)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;IIII)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;IIII)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_IIII == IntPtr.Zero)
					id_ctor_Ljava_lang_String_IIII = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;IIII)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_IIII, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_IIII, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/constructor[@name='MultichannelTcpConnection' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveredPrinter']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V", "")]
		public unsafe MultichannelTcpConnection (global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinter p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No string conversion is needed here. The DiscoveredPrinter goes in as its existing
			// Java handle, so there is no local reference to free, only the KeepAlive at the end.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (MultichannelTcpConnection)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_, __args);
			GC.KeepAlive (p0);
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/constructor[@name='MultichannelTcpConnection' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveredPrinter'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;II)V", "")]
		public unsafe MultichannelTcpConnection (global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinter p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// There are three slots: the printer handle, then p1 and p2 as Java ints. This matches
			// the signature string used on both creation paths.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			if (GetType () != typeof (MultichannelTcpConnection)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;II)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;II)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_II == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;II)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_II, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_II, __args);
			GC.KeepAlive (p0);
		}

		static IntPtr id_ctor_Ljava_lang_String_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/constructor[@name='MultichannelTcpConnection' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;II)V", "")]
		public unsafe MultichannelTcpConnection (string p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// This is the string-plus-two-ints overload. The string becomes a new Java local
			// reference here, and the finally block frees it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () != typeof (MultichannelTcpConnection)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;II)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;II)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_II == IntPtr.Zero)
					id_ctor_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;II)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_II, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_II, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_IIII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/constructor[@name='MultichannelTcpConnection' and count(parameter)=5 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveredPrinter'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;IIII)V", "")]
		public unsafe MultichannelTcpConnection (global::Zebra.Sdk.Printer.Discovery.DiscoveredPrinter p0, int p1, int p2, int p3, int p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// There are five slots: the printer handle and four ints. The slot order must match
			// the signature string exactly, because JNI reads the values by position.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			if (GetType () != typeof (MultichannelTcpConnection)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;IIII)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;IIII)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_IIII == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_IIII = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/discovery/DiscoveredPrinter;IIII)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_IIII, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_discovery_DiscoveredPrinter_IIII, __args);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// The delegate is cached so that the runtime is handed the same instance each time.
		/// Because the static field keeps it referenced, the native callback target is not
		/// collected.
		/// </summary>
		static Delegate cb_getConnectionBuilderPrefix;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute on the ConnectionBuilderPrefix getter.
		/// It wraps n_GetConnectionBuilderPrefix with JNINativeWrapper and builds that wrapper only
		/// once.
		/// </summary>
		static Delegate GetGetConnectionBuilderPrefixHandler ()
		{
			if (cb_getConnectionBuilderPrefix == null)
				cb_getConnectionBuilderPrefix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectionBuilderPrefix);
			return cb_getConnectionBuilderPrefix;
		}

		/// <summary>
		/// This is the entry point when Java calls getConnectionBuilderPrefix on an object with a
		/// managed peer. It finds the managed instance without taking ownership of the borrowed
		/// reference, reads the property through virtual dispatch, and returns a new Java string.
		/// </summary>
		static IntPtr n_GetConnectionBuilderPrefix (IntPtr jnienv, IntPtr native__this)
		{
			MultichannelTcpConnection __this = global::Java.Lang.Object.GetObject<MultichannelTcpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ConnectionBuilderPrefix);
		}
#pragma warning restore 0169

		static IntPtr id_getConnectionBuilderPrefix;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/method[@name='getConnectionBuilderPrefix' and count(parameter)=0]"
		protected virtual unsafe string ConnectionBuilderPrefix {
			[Register ("getConnectionBuilderPrefix", "()Ljava/lang/String;", "GetGetConnectionBuilderPrefixHandler")]
			get {
				if (id_getConnectionBuilderPrefix == IntPtr.Zero)
					id_getConnectionBuilderPrefix = JNIEnv.GetMethodID (class_ref, "getConnectionBuilderPrefix", "()Ljava/lang/String;");
				// On this exact type a virtual Java call is used. For a subclass, Java's virtual
				// dispatch would land back in the managed override, so the call is made
				// nonvirtually against ThresholdClass to run the Java implementation. That method
				// ID is looked up on every call and not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getConnectionBuilderPrefix), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionBuilderPrefix", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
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
		/// This bridges Java calls to the public SimpleConnectionName in the same way as the
		/// builder prefix callback above.
		/// </summary>
		static IntPtr n_GetSimpleConnectionName (IntPtr jnienv, IntPtr native__this)
		{
			MultichannelTcpConnection __this = global::Java.Lang.Object.GetObject<MultichannelTcpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SimpleConnectionName);
		}
#pragma warning restore 0169

		static IntPtr id_getSimpleConnectionName;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/method[@name='getSimpleConnectionName' and count(parameter)=0]"
		public override unsafe string SimpleConnectionName {
			[Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")]
			get {
				if (id_getSimpleConnectionName == IntPtr.Zero)
					id_getSimpleConnectionName = JNIEnv.GetMethodID (class_ref, "getSimpleConnectionName", "()Ljava/lang/String;");
				// This follows the same threshold rule as ConnectionBuilderPrefix, so
				// base.SimpleConnectionName inside a managed subclass does not recurse into
				// itself.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSimpleConnectionName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSimpleConnectionName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_init_Ljava_lang_String_IIIIII;
#pragma warning disable 0169
		static Delegate GetInit_Ljava_lang_String_IIIIIIHandler ()
		{
			if (cb_init_Ljava_lang_String_IIIIII == null)
				cb_init_Ljava_lang_String_IIIIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, int, int>) n_Init_Ljava_lang_String_IIIIII);
			return cb_init_Ljava_lang_String_IIIIII;
		}

		/// <summary>
		/// This is the callback for Java calling init. The string arrives as a reference that Java
		/// still owns, so it is converted with DoNotTransfer and not deleted here. All seven values
		/// are then passed on to the virtual Init.
		/// </summary>
		static void n_Init_Ljava_lang_String_IIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, int p5, int p6)
		{
			MultichannelTcpConnection __this = global::Java.Lang.Object.GetObject<MultichannelTcpConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		static IntPtr id_init_Ljava_lang_String_IIIIII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelTcpConnection']/method[@name='init' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("init", "(Ljava/lang/String;IIIIII)V", "GetInit_Ljava_lang_String_IIIIIIHandler")]
		protected virtual unsafe void Init (string p0, int p1, int p2, int p3, int p4, int p5, int p6)
		{
			if (id_init_Ljava_lang_String_IIIIII == IntPtr.Zero)
				id_init_Ljava_lang_String_IIIIII = JNIEnv.GetMethodID (class_ref, "init", "(Ljava/lang/String;IIIIII)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				// As in the getters, a subclass must call init nonvirtually. Otherwise Java would
				// dispatch back into n_Init and then into the managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_init_Ljava_lang_String_IIIIII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Ljava/lang/String;IIIIII)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
