/*
 * Two Xamarin.Android binding classes that stand in for Java objects and reach them through JNI.
 * SgdFromProfileResult reads and writes two fields of its Java object, a string and a list.
 * SmartcardReaderImpl wraps a Java object built from a printer and forwards Close, DoCommand and
 * GetATR to the Java methods of the same name. Each class looks up its Java class, field IDs and
 * method IDs on first use and caches them in static fields. Managed arguments become JNI local
 * references that are deleted in finally blocks, and the n_ methods with their Get...Handler
 * factories let Java calls reach overrides in managed subclasses.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal
{
	/// <java-name>
	/// com/zebra/sdk/printer/internal/SgdFromProfileResult
	/// </java-name>
	/// <kind>class</kind>
	[global::Android.Runtime.Register("com/zebra/sdk/printer/internal/SgdFromProfileResult", DoNotGenerateAcw = true)]
	public class SgdFromProfileResult
		: global::Java.Lang.Object
	{

		/// <summary>
		/// Cached JNI field ID for the Java field "Sgds"; it stays zero until the first get or set
		/// looks it up against class_ref, and one ID serves every instance because field IDs belong
		/// to the class.
		/// </summary>
		static IntPtr Sgds_jfieldId;

		/// <java-name>
		/// Sgds
		/// </java-name>
		[global::Android.Runtime.Register("Sgds")]
		public string Sgds
		{
			[global::Android.Runtime.Register("Sgds", "Ljava/lang/String;", "")]
			get {
				if (Sgds_jfieldId == IntPtr.Zero)
					Sgds_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "Sgds", "Ljava/lang/String;");
				// GetObjectField returns a local reference, and TransferLocalRef lets GetString
				// free it after copying the text into a managed string, so repeated reads do not
				// pile up local references.
				return global::Android.Runtime.JNIEnv.GetString (global::Android.Runtime.JNIEnv.GetObjectField (Handle, Sgds_jfieldId), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("Sgds", "Ljava/lang/String;", "")]
			set {
				if (Sgds_jfieldId == IntPtr.Zero)
					Sgds_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "Sgds", "Ljava/lang/String;");
				// NewString makes a temporary Java string; once SetField has stored it in the
				// object's field, the local reference is no longer needed and the finally block
				// deletes it, even if SetField throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Android.Runtime.JNIEnv.SetField (Handle, Sgds_jfieldId, native_value);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for the Java field "errors", filled on first access like Sgds_jfieldId.
		/// </summary>
		static IntPtr errors_jfieldId;

		/// <java-name>
		/// errors
		/// </java-name>
		[global::Android.Runtime.Register("errors")]
		public global::System.Collections.IList Errors
		{
			[global::Android.Runtime.Register("errors", "Ljava/util/List;", "")]
			get {
				if (errors_jfieldId == IntPtr.Zero)
					errors_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "errors", "Ljava/util/List;");
				// The returned IList wraps the Java list object read from the field;
				// TransferLocalRef hands the local reference to that wrapper.
				return global::Android.Runtime.JavaList.FromJniHandle (global::Android.Runtime.JNIEnv.GetObjectField (Handle, errors_jfieldId), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("errors", "Ljava/util/List;", "")]
			set {
				if (errors_jfieldId == IntPtr.Zero)
					errors_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "errors", "Ljava/util/List;");
				// The managed list is turned into a Java list local reference before storing it;
				// that reference is deleted afterwards, as the field now refers to the Java list
				// itself.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					global::Android.Runtime.JNIEnv.SetField (Handle, errors_jfieldId, native_value);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the Java class reference after the first FindClass call; class_ref passes it by
		/// ref so later calls reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/zebra/sdk/printer/internal/SgdFromProfileResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type that these
		/// bindings dispatch against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SgdFromProfileResult); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer tells whether
		/// this wrapper takes over the reference passed in.
		/// </summary>
		protected SgdFromProfileResult (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java (String, List) constructor, used only when the exact type is being
		/// built.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='SgdFromProfileResult']/constructor[@name='SgdFromProfileResult' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;java.lang.String&gt;']]"
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/List;)V", "")]
		public unsafe SgdFromProfileResult (string p0, global::System.Collections.Generic.IList<string> p1) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so returning here avoids
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				// The two JValue slots must follow the constructor signature order: the string
				// first, then the list.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				__args [1] = new global::Android.Runtime.JValue (native_p1);
				// For a managed subclass, the instance is created from GetType() and the signature
				// string so that the subclass's own Java type is constructed, not the base class.
				if (GetType () != typeof (SgdFromProfileResult)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/util/List;)V", __args),
							global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// Creation is split in two: the Java object is allocated and attached to this
					// wrapper first, then its constructor runs, so the new object already has its
					// managed peer while the constructor runs.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/util/List;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_util_List_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/util/List;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_util_List_, __args),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_util_List_, __args);
			} finally {
				// Both argument references are deleted whichever branch ran or if creation threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p1 reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
namespace Zebra.Sdk.Printer.Internal
{
	/// <summary>
	/// <para>Implementation of the ISmartcardReader interface.</para>
	/// </summary>
	/// <java-name>
	/// com/zebra/sdk/printer/internal/SmartcardReaderImpl
	/// </java-name>
	[global::Android.Runtime.Register("com/zebra/sdk/printer/internal/SmartcardReaderImpl", DoNotGenerateAcw = true)]
	public class SmartcardReaderImpl
		: global::Java.Lang.Object
		, global::Zebra.Sdk.Device.ISmartcardReader
	{

		/// <summary>
		/// Cached field ID for the Java field "printerConnection", shared by all instances and
		/// filled on first access.
		/// </summary>
		static IntPtr printerConnection_jfieldId;

		/// <summary>
		/// <para>Connection to the printer</para>
		/// </summary>
		/// <java-name>
		/// printerConnection
		/// </java-name>
		[global::Android.Runtime.Register("printerConnection")]
		protected Zebra.Sdk.Comm.IConnection PrinterConnection
		{
			[global::Android.Runtime.Register("printerConnection", "Lcom/zebra/sdk/comm/Connection;", "")]
			get {
				if (printerConnection_jfieldId == IntPtr.Zero)
					printerConnection_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "printerConnection", "Lcom/zebra/sdk/comm/Connection;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (global::Android.Runtime.JNIEnv.GetObjectField (Handle, printerConnection_jfieldId), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("printerConnection", "Lcom/zebra/sdk/comm/Connection;", "")]
			set {
				if (printerConnection_jfieldId == IntPtr.Zero)
					printerConnection_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "printerConnection", "Lcom/zebra/sdk/comm/Connection;");
				// The cast requires value to be a Java-backed object; its handle is copied to a
				// local reference that is deleted after SetField.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) value);
				try {
					global::Android.Runtime.JNIEnv.SetField (Handle, printerConnection_jfieldId, native_value);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This class keeps its own cached class reference, separate from the one in
		/// SgdFromProfileResult.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/zebra/sdk/printer/internal/SmartcardReaderImpl", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SmartcardReaderImpl); }
		}

		protected SmartcardReaderImpl (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='SmartcardReaderImpl']/constructor[@name='SmartcardReaderImpl' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.ZebraPrinter']]"
		/// <summary>
		/// <para>Standard constructor</para>
		/// </summary>
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/printer/ZebraPrinter;)V", "")]
		public unsafe SmartcardReaderImpl (global::Zebra.Sdk.Printer.IZebraPrinter p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// As in the other constructor, an existing Handle means the Java object already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			// The printer is passed as its Java object, so p0 must be Java-backed for the cast to
			// succeed.
			__args [0] = new global::Android.Runtime.JValue ((global::Android.Runtime.IJavaObject) p0);
			// Subclasses are built from their own Java type, chosen by GetType() and the signature
			// string.
			if (GetType () != typeof (SmartcardReaderImpl)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/ZebraPrinter;)V", __args),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/ZebraPrinter;)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/ZebraPrinter;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_, __args),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_, __args);
			// Keeps p0 alive until the Java constructor has used its handle.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of close, built once and reused.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		/// <summary>
		/// Named in Close's Register attribute; the runtime calls it to get the native callback
		/// when a managed subclass overrides Close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Called by Java: finds the managed peer without taking ownership of the reference, then
		/// makes a virtual call so any managed override of Close runs.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.SmartcardReaderImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.SmartcardReaderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='SmartcardReaderImpl']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// For the exact type a normal virtual call is made; for a subclass the Java base
			// method is called non-virtually, because a virtual call would route back through
			// n_Close into the override and a base.Close() call in it would recurse. The subclass
			// branch looks up the method ID on every call instead of caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		static Delegate cb_doCommand_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDoCommand_Ljava_lang_String_Handler ()
		{
			if (cb_doCommand_Ljava_lang_String_ == null)
				cb_doCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoCommand_Ljava_lang_String_);
			return cb_doCommand_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for doCommand: the string is read without freeing Java's reference, and
		/// the managed result is copied into a new Java byte array that is returned to Java.
		/// </summary>
		static IntPtr n_DoCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Printer.Internal.SmartcardReaderImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.SmartcardReaderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] __ret = __this.DoCommand (p0);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_doCommand_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='SmartcardReaderImpl']/method[@name='doCommand' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("doCommand", "(Ljava/lang/String;)[B", "GetDoCommand_Ljava_lang_String_Handler")]
		public virtual unsafe byte[] DoCommand (string p0)
		{
			if (id_doCommand_Ljava_lang_String_ == IntPtr.Zero)
				id_doCommand_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doCommand", "(Ljava/lang/String;)[B");
			// The command string becomes a local reference used as the only argument and is
			// deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				byte[] __ret;
				// GetArray copies the returned Java byte array into a managed byte[] and, through
				// TransferLocalRef, frees the Java array's local reference.
				if (GetType () == ThresholdType)
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_doCommand_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doCommand", "(Ljava/lang/String;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getATR;
#pragma warning disable 0169
		static Delegate GetGetATRHandler ()
		{
			if (cb_getATR == null)
				cb_getATR = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetATR);
			return cb_getATR;
		}

		/// <summary>
		/// Java-side entry for getATR: calls the possibly overridden GetATR and copies its bytes
		/// into a new Java array.
		/// </summary>
		static IntPtr n_GetATR (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.SmartcardReaderImpl __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.SmartcardReaderImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] __ret = __this.GetATR ();
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_getATR;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='SmartcardReaderImpl']/method[@name='getATR' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getATR", "()[B", "GetGetATRHandler")]
		public virtual byte[] GetATR ()
		{
			if (id_getATR == IntPtr.Zero)
				id_getATR = JNIEnv.GetMethodID (class_ref, "getATR", "()[B");
			// Uses the same virtual versus non-virtual choice as Close, and the returned Java
			// array is copied into a managed byte[].
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getATR), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getATR", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

	}
}
