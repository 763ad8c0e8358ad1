/*
 * Gives C# callers static entry points to the static methods of the Java class
 * com/zebra/sdk/printer/discovery/NetworkDiscoverer over JNI. Each IDiscoveryHandler argument is
 * handed to Java unchanged, and no method returns a value. Every method follows the same path: it
 * looks up and caches its JNI method ID on first use, converts any string or list argument into a
 * JNI local reference, packs the arguments into a stack-allocated JValue array in Java parameter
 * order, and invokes the static Java method. Afterwards it frees the converted local references
 * and keeps the managed arguments alive until the call has returned. All lookups and calls go
 * through class_ref, which caches the Java class handle in java_class_handle.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Discovery
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='NetworkDiscoverer']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/NetworkDiscoverer", DoNotGenerateAcw=true)]
	public partial class NetworkDiscoverer : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI method IDs, one per Java overload, because the name alone cannot tell the
		/// overloads apart. Each field starts as IntPtr.Zero and is filled by the first call of its
		/// method, so later calls skip the lookup by name and signature.
		/// </summary>
		static IntPtr id_directedBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_;
		static IntPtr id_directedBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_I;
		static IntPtr id_findPrinters_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_;
		static IntPtr id_findPrinters_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_;
		static IntPtr id_findPrinters_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_I;
		static IntPtr id_localBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_;
		static IntPtr id_localBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_I;
		static IntPtr id_multicast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_I;
		static IntPtr id_multicast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_II;
		static IntPtr id_subnetSearch_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_;
		static IntPtr id_subnetSearch_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_I;
		/// <summary>
		/// Holds the Java class reference that JNIEnv.FindClass stores on first use. The new
		/// modifier hides the base field, so this class keeps its own handle rather than sharing
		/// the one in Java.Lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated JNI name on first access and returns the
		/// cached handle afterwards. Every method ID lookup and static call below depends on it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/NetworkDiscoverer", ref java_class_handle);
			}
		}
		/// <summary>
		/// The runtime compares ThresholdClass and ThresholdType with an instance's actual type to
		/// choose between virtual and non-virtual Java invocation on subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (NetworkDiscoverer); }
		}
		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer states whether this
		/// wrapper takes over javaReference or only borrows it.
		/// </summary>
		protected NetworkDiscoverer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='NetworkDiscoverer']/method[@name='directedBroadcast' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("directedBroadcast", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/lang/String;)V", "")]
		public static unsafe void DirectedBroadcast (global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p0, string p1)
		{
			// The JNI signature must match the Java method exactly. For example, dropping the
			// trailing V or the semicolon after a class name makes the lookup fail and the call
			// throw instead of running.
			if (id_directedBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_ == IntPtr.Zero)
				id_directedBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "directedBroadcast", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/lang/String;)V");
			// Creates a Java string for p1 as a local reference. It must be freed after the call,
			// which the finally block does even when the Java method throws and the exception
			// surfaces in C#.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slots follow Java parameter order: the handler in slot 0 and the string in slot
				// 1. stackalloc keeps the array on this frame, so nothing needs to be freed.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_directedBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_, __args);
			} finally {
				// Frees the string's local reference so that repeated calls from managed code do
				// not pile entries into the thread's limited JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the managed wrapper p0 reachable until Java has returned, so it cannot be
				// collected and release its Java handle in the middle of the call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='NetworkDiscoverer']/method[@name='directedBroadcast' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("directedBroadcast", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/lang/String;I)V", "")]
		public static unsafe void DirectedBroadcast (global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p0, string p1, int p2)
		{
			if (id_directedBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_I == IntPtr.Zero)
				id_directedBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "directedBroadcast", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/lang/String;I)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// p2 goes over as a plain Java int with no conversion or range check, so any
				// Int32, including zero or a negative value, reaches Java unchanged.
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod (class_ref, id_directedBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='NetworkDiscoverer']/method[@name='findPrinters' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler']]"
		[global::Android.Runtime.Register ("findPrinters", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V", "")]
		public static unsafe void FindPrinters (global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p0)
		{
			if (id_findPrinters_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_ == IntPtr.Zero)
				id_findPrinters_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_ = JNIEnv.GetStaticMethodID (class_ref, "findPrinters", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V");
			// No argument needs converting, so there is no local reference to free and no
			// try/finally. Only p0's handle fills the single slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_findPrinters_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_, __args);
			// Placed after the call so that p0 stays reachable for the whole time Java holds its
			// handle.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='NetworkDiscoverer']/method[@name='findPrinters' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("findPrinters", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/util/List;)V", "")]
		public static unsafe void FindPrinters (global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p0, global::System.Collections.Generic.IList<string> p1)
		{
			if (id_findPrinters_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_ == IntPtr.Zero)
				id_findPrinters_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "findPrinters", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/util/List;)V");
			// Gets a local JNI handle to a java.util.List standing for p1. Like the string handles
			// elsewhere, it is deleted in the finally block.
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_findPrinters_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				// p1 is also kept reachable until the call is over, which the string overloads do
				// not need because they keep no managed argument besides the handler.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='NetworkDiscoverer']/method[@name='findPrinters' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("findPrinters", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/util/List;I)V", "")]
		public static unsafe void FindPrinters (global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p0, global::System.Collections.Generic.IList<string> p1, int p2)
		{
			if (id_findPrinters_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_I == IntPtr.Zero)
				id_findPrinters_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_I = JNIEnv.GetStaticMethodID (class_ref, "findPrinters", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/util/List;I)V");
			// The list handle goes in slot 1 and p2 in slot 2, matching the (DiscoveryHandler,
			// List, I) signature looked up above.
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod (class_ref, id_findPrinters_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_util_List_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='NetworkDiscoverer']/method[@name='localBroadcast' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler']]"
		[global::Android.Runtime.Register ("localBroadcast", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V", "")]
		public static unsafe void LocalBroadcast (global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p0)
		{
			// Same lazy lookup as the other methods, keyed to the one-parameter localBroadcast
			// signature.
			if (id_localBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_ == IntPtr.Zero)
				id_localBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_ = JNIEnv.GetStaticMethodID (class_ref, "localBroadcast", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_localBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='NetworkDiscoverer']/method[@name='localBroadcast' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("localBroadcast", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;I)V", "")]
		public static unsafe void LocalBroadcast (global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p0, int p1)
		{
			if (id_localBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_I == IntPtr.Zero)
				id_localBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_I = JNIEnv.GetStaticMethodID (class_ref, "localBroadcast", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;I)V");
			// There is nothing to free here: the handler goes in slot 0 and the int p1 is passed
			// by value in slot 1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_localBroadcast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_I, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='NetworkDiscoverer']/method[@name='multicast' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("multicast", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;I)V", "")]
		public static unsafe void Multicast (global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p0, int p1)
		{
			// For the (DiscoveryHandler, I) overload, the int is copied straight into the argument
			// array with no allocation.
			if (id_multicast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_I == IntPtr.Zero)
				id_multicast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_I = JNIEnv.GetStaticMethodID (class_ref, "multicast", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_multicast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_I, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='NetworkDiscoverer']/method[@name='multicast' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("multicast", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;II)V", "")]
		public static unsafe void Multicast (global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p0, int p1, int p2)
		{
			if (id_multicast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_II == IntPtr.Zero)
				id_multicast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_II = JNIEnv.GetStaticMethodID (class_ref, "multicast", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;II)V");
			// p1 fills slot 1 and p2 fills slot 2. Both are ints, so swapping them still matches
			// the (II) signature and Java would receive the values reversed without any error.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallStaticVoidMethod (class_ref, id_multicast_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_II, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='NetworkDiscoverer']/method[@name='subnetSearch' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("subnetSearch", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/lang/String;)V", "")]
		public static unsafe void SubnetSearch (global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p0, string p1)
		{
			// This is the two-parameter subnetSearch lookup. It is distinct from the
			// three-parameter one, whose ID lives in the field ending in I.
			if (id_subnetSearch_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_ == IntPtr.Zero)
				id_subnetSearch_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "subnetSearch", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/lang/String;)V");
			// p1 becomes a Java string local reference whose lifetime is bounded by the
			// try/finally below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_subnetSearch_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.discovery']/class[@name='NetworkDiscoverer']/method[@name='subnetSearch' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.printer.discovery.DiscoveryHandler'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("subnetSearch", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/lang/String;I)V", "")]
		public static unsafe void SubnetSearch (global::Zebra.Sdk.Printer.Discovery.IDiscoveryHandler p0, string p1, int p2)
		{
			if (id_subnetSearch_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_I == IntPtr.Zero)
				id_subnetSearch_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "subnetSearch", "(Lcom/zebra/sdk/printer/discovery/DiscoveryHandler;Ljava/lang/String;I)V");
			// Same conversion as the two-argument overload. Only the extra int slot and the cached
			// ID differ.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod (class_ref, id_subnetSearch_Lcom_zebra_sdk_printer_discovery_DiscoveryHandler_Ljava_lang_String_I, __args);
			} finally {
				// Freed whether or not the Java call throws, before control leaves this method.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

	}
}
#pragma warning restore 1591
