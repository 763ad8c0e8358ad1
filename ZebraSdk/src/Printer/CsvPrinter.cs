/*
 * Lets .NET code call the static print methods of the Java class com.zebra.sdk.printer.CsvPrinter.
 * Each Print overload follows the same steps. It looks up and caches its JNI method ID on first
 * use, turns the .NET streams and strings into local JNI references, packs them into a stack array
 * in JNI signature order, makes the static call, and deletes every local reference in a finally
 * block. The overloads differ in whether a String comes before the InputStream and whether a
 * boolean follows the OutputStream. The only shared state is the cached class handle and the
 * method IDs.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='CsvPrinter']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/CsvPrinter", DoNotGenerateAcw=true)]
	public class CsvPrinter : global::Java.Lang.Object {


		/// <summary>
		/// Cached JNI class reference; it is IntPtr.Zero until FindClass fills it the first time
		/// class_ref is read.
		/// </summary>
		internal new static global::System.IntPtr java_class_handle;
		/// <summary>
		/// Every lookup and static call in this class goes through this handle, and later reads
		/// reuse java_class_handle instead of resolving the class by name again.
		/// </summary>
		internal new static global::System.IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/CsvPrinter", ref java_class_handle); 
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base the Java class and
		/// the .NET type this wrapper stands for.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CsvPrinter); }
		}

		/// <summary>
		/// Wraps an existing Java handle, and transfer says whether the wrapper takes over the JNI
		/// reference; it is the only constructor and is protected, so outside code uses the static
		/// Print overloads.
		/// </summary>
		protected CsvPrinter (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for print(InputStream, String, String, OutputStream); it stays IntPtr.Zero
		/// until this overload is first called.
		/// </summary>
		static IntPtr id_print_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='CsvPrinter']/method[@name='print' and count(parameter)=4 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.io.OutputStream']]"
		[global::Android.Runtime.Register ("print", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;)V", "")]
		public static unsafe void Print (global::System.IO.Stream p0, string p1, string p2, global::System.IO.Stream p3)
		{
			// The first call resolves the ID from class_ref and the exact signature string, and
			// later calls skip GetStaticMethodID; a signature that differs from the Java method
			// finds no method.
			if (id_print_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_print_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_ = JNIEnv.GetStaticMethodID (class_ref, "print", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;)V");
			// The .NET stream is wrapped as a Java InputStream adapter held by a local reference,
			// so Java reads from p0 during the call.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			// Each .NET string is copied into a new Java string held by a local reference that the
			// finally block deletes.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// p3 is wrapped as a Java OutputStream, so anything the Java method writes is passed
			// on to the .NET stream.
			IntPtr native_p3 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p3);
			try {
				// Four slots in JNI signature order: 0 the InputStream, 1 and 2 the Strings, 3 the
				// OutputStream; swapping slots would hand Java a value of the wrong type.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				// A Java exception thrown by print is raised in .NET here, and the finally block
				// still runs.
				JNIEnv.CallStaticVoidMethod  (class_ref, id_print_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_, __args);
			} finally {
				// Local references are deleted right after the call, whether it succeeded or
				// threw, so they do not pile up in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				// Keeps the .NET streams reachable until the Java call has returned, so the
				// garbage collector cannot collect them while their adapters are in use.
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Separate cached ID for the five-argument overload that ends with a boolean, because its
		/// signature differs.
		/// </summary>
		static IntPtr id_print_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='CsvPrinter']/method[@name='print' and count(parameter)=5 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.io.OutputStream'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("print", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;Z)V", "")]
		public static unsafe void Print (global::System.IO.Stream p0, string p1, string p2, global::System.IO.Stream p3, bool p4)
		{
			if (id_print_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Z == IntPtr.Zero)
				id_print_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Z = JNIEnv.GetStaticMethodID (class_ref, "print", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;Z)V");
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p3);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				// The trailing Z in the signature is a Java boolean, so slot 4 carries p4 by value
				// and needs no reference to release.
				__args [4] = new JValue (p4);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_print_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Method ID for the overloads whose String comes before the InputStream; the .NET
		/// parameter order mirrors this JNI signature.
		/// </summary>
		static IntPtr id_print_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='CsvPrinter']/method[@name='print' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.io.OutputStream']]"
		[global::Android.Runtime.Register ("print", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;)V", "")]
		public static unsafe void Print (string p0, global::System.IO.Stream p1, string p2, string p3, global::System.IO.Stream p4)
		{
			if (id_print_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_print_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_ = JNIEnv.GetStaticMethodID (class_ref, "print", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;)V");
			// Three strings (p0, p2, p3) and two streams (p1, p4) are converted, so five local
			// references are created and five are deleted below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p4);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_print_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				// Only the streams are kept alive, because the strings were copied into Java
				// strings before the call.
				GC.KeepAlive (p1);
				GC.KeepAlive (p4);
			}
		}

		static IntPtr id_print_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='CsvPrinter']/method[@name='print' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.io.OutputStream'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("print", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;Z)V", "")]
		public static unsafe void Print (string p0, global::System.IO.Stream p1, string p2, string p3, global::System.IO.Stream p4, bool p5)
		{
			if (id_print_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Z == IntPtr.Zero)
				id_print_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Z = JNIEnv.GetStaticMethodID (class_ref, "print", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;Ljava/lang/String;Ljava/io/OutputStream;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p4);
			try {
				// Six slots: 0 to 4 hold the five local references in signature order, and slot 5
				// holds the boolean p5 by value.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_print_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_Ljava_lang_String_Ljava_io_OutputStream_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p1);
				GC.KeepAlive (p4);
			}
		}

	}
}
