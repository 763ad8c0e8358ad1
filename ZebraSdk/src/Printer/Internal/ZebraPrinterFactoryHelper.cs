/*
 * Exposes a Java helper class's static factory methods to C# through JNI. Each method takes
 * managed printer, connection, information or language objects and returns a managed wrapper
 * around the Java printer object that comes back. Every wrapper takes the same path: it gets the
 * Java class handle through class_ref, looks up and caches the method ID for its exact signature
 * on first use, packs the arguments into a stack-allocated JValue array, makes the static call and
 * wraps the returned local reference. The class handle and the per-overload method IDs are static
 * fields shared by all callers and filled lazily, so no setup call is needed first. Managed
 * arguments are kept alive until the Java call has returned.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace Zebra.Sdk.Printer.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterFactoryHelper']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/ZebraPrinterFactoryHelper", DoNotGenerateAcw=true)]
	public class ZebraPrinterFactoryHelper : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle of the Java class. It starts as IntPtr.Zero, the first FindClass call
		/// through class_ref fills it, and later lookups reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every wrapper below reads this property both when it looks up its method ID and when it
		/// makes the call, so the first access from any wrapper triggers the one-time class lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/ZebraPrinterFactoryHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType, this tells the Java.Lang.Object base which Java class
		/// corresponds to this managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass; the two must describe the same class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraPrinterFactoryHelper); }
		}

		/// <summary>
		/// Wraps an existing Java object handle, and transfer says who owns the given reference.
		/// The class offers only static members, so instances come from the runtime wrapping a
		/// handle rather than from callers.
		/// </summary>
		protected ZebraPrinterFactoryHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for the one-argument createLinkOsPrinter, zero until the first call. Each
		/// overload keeps its own field because JNI identifies a method by name plus signature, so
		/// overloads cannot share an ID.
		/// </summary>
		static IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterFactoryHelper']/method[@name='createLinkOsPrinter' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinter']]"
		[Register ("createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinterLinkOs CreateLinkOsPrinter (global::Zebra.Sdk.Printer.IZebraPrinter p0)
		{
			// The ID is looked up only while the field is still zero. For example, the first call
			// finds zero and does the lookup, and a second call finds the stored ID and goes
			// straight to the call. The signature string must match the Java method exactly, or
			// the lookup fails.
			if (id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_ == IntPtr.Zero)
				id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_ = JNIEnv.GetStaticMethodID (class_ref, "createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
			// Stack space for the single argument. It is released when the method returns, so it
			// must not be kept beyond the call.
			JValue* __args = stackalloc JValue [1];
			// Stores the Java handle behind the managed printer wrapper, because JNI only sees
			// Java references.
			__args [0] = new JValue (p0);
			// The call returns a local reference. TransferLocalRef hands it to GetObject, which
			// wraps it as IZebraPrinterLinkOs and takes over releasing that reference, so this
			// method must not delete it again.
			global::Zebra.Sdk.Printer.IZebraPrinterLinkOs __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_, __args), JniHandleOwnership.TransferLocalRef);
			// Once its handle is copied into __args, p0 is no longer used. Without this line the
			// collector could finalize the wrapper and release the Java object while the call is
			// still running.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// ID for the overload that also takes LinkOsInformation. It is cached apart from the
		/// one-argument form because its signature differs.
		/// </summary>
		static IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterFactoryHelper']/method[@name='createLinkOsPrinter' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinter'] and parameter[2][@type='com.zebra.sdk.printer.LinkOsInformation']]"
		[Register ("createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinterLinkOs CreateLinkOsPrinter (global::Zebra.Sdk.Printer.IZebraPrinter p0, global::Zebra.Sdk.Printer.LinkOsInformation p1)
		{
			// Same lazy lookup as above, keyed by the two-argument signature.
			if (id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_ == IntPtr.Zero)
				id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_ = JNIEnv.GetStaticMethodID (class_ref, "createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
			// The two slots are filled in the Java parameter order, printer first and then
			// LinkOsInformation. Swapping them would pass objects of the wrong Java type.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Zebra.Sdk.Printer.IZebraPrinterLinkOs __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_, __args), JniHandleOwnership.TransferLocalRef);
			// Both arguments are kept alive past the call for the same reason as in the
			// single-argument form.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// ID for the three-argument form, which adds a PrinterLanguage after the information
		/// object.
		/// </summary>
		static IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterFactoryHelper']/method[@name='createLinkOsPrinter' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinter'] and parameter[2][@type='com.zebra.sdk.printer.LinkOsInformation'] and parameter[3][@type='com.zebra.sdk.printer.PrinterLanguage']]"
		[Register ("createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinterLinkOs CreateLinkOsPrinter (global::Zebra.Sdk.Printer.IZebraPrinter p0, global::Zebra.Sdk.Printer.LinkOsInformation p1, global::Zebra.Sdk.Printer.PrinterLanguage p2)
		{
			if (id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
				id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetStaticMethodID (class_ref, "createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
			// Three slots whose index order must follow the descriptor: printer, information,
			// language.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// PrinterLanguage goes in as a Java object reference, as its L-prefixed type in the
			// descriptor shows, not as a primitive value.
			__args [2] = new JValue (p2);
			global::Zebra.Sdk.Printer.IZebraPrinterLinkOs __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return __ret;
		}

		/// <summary>
		/// ID for the form that skips LinkOsInformation and passes only a language. Its descriptor
		/// differs from the two-argument information form, so it needs its own ID even though both
		/// take two parameters.
		/// </summary>
		static IntPtr id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_PrinterLanguage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterFactoryHelper']/method[@name='createLinkOsPrinter' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinter'] and parameter[2][@type='com.zebra.sdk.printer.PrinterLanguage']]"
		[Register ("createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinterLinkOs CreateLinkOsPrinter (global::Zebra.Sdk.Printer.IZebraPrinter p0, global::Zebra.Sdk.Printer.PrinterLanguage p1)
		{
			if (id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
				id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetStaticMethodID (class_ref, "createLinkOsPrinter", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Result handling matches the other createLinkOsPrinter forms, with the local
			// reference passed to GetObject.
			global::Zebra.Sdk.Printer.IZebraPrinterLinkOs __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createLinkOsPrinter_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_PrinterLanguage_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// ID for getInstance with only a connection. This family returns the base IZebraPrinter
		/// interface, not the Link-OS one.
		/// </summary>
		static IntPtr id_getInstance_Lcom_zebra_sdk_comm_Connection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterFactoryHelper']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.Connection']]"
		[Register ("getInstance", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinter GetInstance (global::Zebra.Sdk.Comm.IConnection p0)
		{
			if (id_getInstance_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_getInstance_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetObject wraps the returned reference as IZebraPrinter. If Java returns null, the
			// handle is zero and GetObject gives back null rather than throwing.
			global::Zebra.Sdk.Printer.IZebraPrinter __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Lcom_zebra_sdk_comm_Connection_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// ID for getInstance with a language and a connection. Here the language comes first,
		/// unlike in the getLinkOsPrinter forms.
		/// </summary>
		static IntPtr id_getInstance_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_comm_Connection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterFactoryHelper']/method[@name='getInstance' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.printer.PrinterLanguage'] and parameter[2][@type='com.zebra.sdk.comm.Connection']]"
		[Register ("getInstance", "(Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinter GetInstance (global::Zebra.Sdk.Printer.PrinterLanguage p0, global::Zebra.Sdk.Comm.IConnection p1)
		{
			if (id_getInstance_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_getInstance_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "(Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;");
			JValue* __args = stackalloc JValue [2];
			// Slot 0 holds the language and slot 1 the connection, matching this overload's
			// descriptor.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Zebra.Sdk.Printer.IZebraPrinter __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_Lcom_zebra_sdk_printer_PrinterLanguage_Lcom_zebra_sdk_comm_Connection_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// ID for getInstance with a String[] ahead of the connection. The array needs extra
		/// marshalling that the object arguments do not.
		/// </summary>
		static IntPtr id_getInstance_arrayLjava_lang_String_Lcom_zebra_sdk_comm_Connection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterFactoryHelper']/method[@name='getInstance' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='com.zebra.sdk.comm.Connection']]"
		[Register ("getInstance", "([Ljava/lang/String;Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinter GetInstance (string[] p0, global::Zebra.Sdk.Comm.IConnection p1)
		{
			if (id_getInstance_arrayLjava_lang_String_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_getInstance_arrayLjava_lang_String_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "([Ljava/lang/String;Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinter;");
			// Copies the managed strings into a new Java String[] and returns a local reference to
			// it. A null p0 creates no array, and a zero handle is passed instead.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// Declared outside the try so that the result can be returned after the finally block
			// has released the Java array.
			global::Zebra.Sdk.Printer.IZebraPrinter __ret;
			try {
				__ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance_arrayLjava_lang_String_Lcom_zebra_sdk_comm_Connection_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Skipped for a null p0 because no Java array was created then. This block runs
				// even when the Java call throws, so the local reference from NewArray is released
				// either way.
				if (p0 != null) {
					// Copies the Java array's elements back into p0, so any string the Java method
					// replaced shows up in the caller's array before the reference is deleted.
					JNIEnv.CopyArray (native_p0, p0);
					// This reference is owned here, unlike the result, which GetObject took over.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			// Placed after the finally block so that both managed arguments outlive the native
			// call and the copy-back.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// ID for getLinkOsPrinter with only a connection. This family starts from a connection
		/// rather than from an existing printer object and returns the Link-OS interface.
		/// </summary>
		static IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterFactoryHelper']/method[@name='getLinkOsPrinter' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.Connection']]"
		[Register ("getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinterLinkOs GetLinkOsPrinter (global::Zebra.Sdk.Comm.IConnection p0)
		{
			// Same lazy lookup pattern, keyed by this overload's own signature.
			if (id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetStaticMethodID (class_ref, "getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same result handling as CreateLinkOsPrinter: the local reference passes to
			// GetObject, and a zero handle comes back as null.
			global::Zebra.Sdk.Printer.IZebraPrinterLinkOs __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// ID for the form that takes a connection and LinkOsInformation, connection first.
		/// </summary>
		static IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterFactoryHelper']/method[@name='getLinkOsPrinter' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='com.zebra.sdk.printer.LinkOsInformation']]"
		[Register ("getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinterLinkOs GetLinkOsPrinter (global::Zebra.Sdk.Comm.IConnection p0, global::Zebra.Sdk.Printer.LinkOsInformation p1)
		{
			if (id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_ == IntPtr.Zero)
				id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_ = JNIEnv.GetStaticMethodID (class_ref, "getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The two-argument information form of CreateLinkOsPrinter wraps its result the same
			// way, with the connection taking the printer's place.
			global::Zebra.Sdk.Printer.IZebraPrinterLinkOs __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// ID for the three-argument form, taking connection, information and language in that
		/// order.
		/// </summary>
		static IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterFactoryHelper']/method[@name='getLinkOsPrinter' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='com.zebra.sdk.printer.LinkOsInformation'] and parameter[3][@type='com.zebra.sdk.printer.PrinterLanguage']]"
		[Register ("getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinterLinkOs GetLinkOsPrinter (global::Zebra.Sdk.Comm.IConnection p0, global::Zebra.Sdk.Printer.LinkOsInformation p1, global::Zebra.Sdk.Printer.PrinterLanguage p2)
		{
			if (id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
				id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetStaticMethodID (class_ref, "getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
			// Three slots whose order mirrors the three-argument CreateLinkOsPrinter, with the
			// connection in place of the printer.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			global::Zebra.Sdk.Printer.IZebraPrinterLinkOs __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_, __args), JniHandleOwnership.TransferLocalRef);
			// All three managed wrappers stay reachable until after the call, so none of their
			// Java objects can be released mid-call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return __ret;
		}

		/// <summary>
		/// ID for connection plus language, without the information object. Here the connection
		/// comes before the language, the reverse of GetInstance(PrinterLanguage, IConnection), so
		/// callers moving between the two must swap their argument order.
		/// </summary>
		static IntPtr id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterFactoryHelper']/method[@name='getLinkOsPrinter' and count(parameter)=2 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='com.zebra.sdk.printer.PrinterLanguage']]"
		[Register ("getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;", "")]
		public unsafe static global::Zebra.Sdk.Printer.IZebraPrinterLinkOs GetLinkOsPrinter (global::Zebra.Sdk.Comm.IConnection p0, global::Zebra.Sdk.Printer.PrinterLanguage p1)
		{
			// Same lazy lookup pattern, keyed by the connection-then-language signature.
			if (id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
				id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetStaticMethodID (class_ref, "getLinkOsPrinter", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;)Lcom/zebra/sdk/printer/ZebraPrinterLinkOs;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Returns the wrapped Link-OS printer, and the lines below keep p0 and p1 alive until
			// the call has finished.
			global::Zebra.Sdk.Printer.IZebraPrinterLinkOs __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IZebraPrinterLinkOs> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getLinkOsPrinter_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_PrinterLanguage_, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

	}
}
