/*
 * Exposes the Java class com/zebra/sdk/printer/internal/GraphicsUtilCpcl to managed code as a
 * GraphicsUtilA subclass, and every member forwards through JNI to the Java object behind Handle.
 * Constructing with a Connection creates that Java object and binds it to this wrapper.
 * PrinterConnection reads and writes the Java field in place, and PrintImage and StoreImage
 * marshal their arguments into JValue arrays for the Java methods. The static n_ handlers carry
 * calls the other way, from Java into managed overrides. Class, field and method handles are
 * resolved lazily into static fields that all instances share.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='GraphicsUtilCpcl']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/GraphicsUtilCpcl", DoNotGenerateAcw=true)]
	public partial class GraphicsUtilCpcl : global::Zebra.Sdk.Printer.Internal.GraphicsUtilA {
		
		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119", Justification = "This call is safe because we're only exposing it if the type is final.")]
		[Register ("printerConnection")]
		protected global::Zebra.Sdk.Comm.IConnection PrinterConnection {
			get {
				// The field ID is resolved once, by name and JNI type signature, against
				// class_ref. IntPtr.Zero means it has not been resolved yet, and the getter and
				// setter share this cache.
				if (printerConnection_jfieldId == IntPtr.Zero)
					printerConnection_jfieldId = JNIEnv.GetFieldID (class_ref, "printerConnection", "Lcom/zebra/sdk/comm/Connection;");
				// GetObjectField returns a new local reference, and TransferLocalRef makes the
				// returned wrapper its owner, so repeated reads do not pile up references in the
				// current JNI frame.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (JNIEnv.GetObjectField (Handle, printerConnection_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (printerConnection_jfieldId == IntPtr.Zero)
					printerConnection_jfieldId = JNIEnv.GetFieldID (class_ref, "printerConnection", "Lcom/zebra/sdk/comm/Connection;");
				
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, printerConnection_jfieldId, native_value);
				} finally {
					// Freeing the local reference in finally releases it even when SetField
					// throws; the Java field holds its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		static IntPtr printerConnection_jfieldId;
		
		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='GraphicsUtilCpcl']/constructor[@name='GraphicsUtilCpcl' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.comm.Connection']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;)V", "")]
		public unsafe GraphicsUtilCpcl (global::Zebra.Sdk.Comm.IConnection p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this wrapper, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;
			
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The path depends on the runtime type. For class MyCpcl : GraphicsUtilCpcl, GetType()
			// is MyCpcl, so the Java object is created from MyCpcl's own Java type and Java calls
			// reach MyCpcl's overrides. For GraphicsUtilCpcl itself, the cached constructor ID
			// below is used.
			if (GetType () != typeof (GraphicsUtilCpcl)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/Connection;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/Connection;)V", __args);
				return;
			}
			
			if (id_ctor_Lcom_zebra_sdk_comm_Connection_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_comm_Connection_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_, __args);
			
			// __args holds p0 only as a raw JNI handle, so this keeps the managed wrapper
			// reachable until the Java constructor has returned.
			GC.KeepAlive (p0);
		}
		
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Because java_class_handle is passed by ref, the class is looked up only while
				// that field is zero. Later reads return the stored reference.
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/GraphicsUtilCpcl", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType mark the level where this binding's Java implementation
		/// lives. PrintImage and StoreImage compare GetType() with ThresholdType to choose between
		/// virtual and non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (GraphicsUtilCpcl); }
		}

		protected GraphicsUtilCpcl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on PrintImage names this method. It supplies the delegate that
		/// the runtime binds as the Java printImage implementation for a managed subclass that
		/// overrides PrintImage.
		/// </summary>
		static Delegate GetPrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZHandler ()
		{
			if (cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ == null)
				cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int, bool>) n_PrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ);
			return cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		}
		
		static void n_PrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, bool p5)
		{
			// The references belong to the calling Java frame, hence DoNotTransfer. GetObject
			// yields the managed peer of the Java object so that the virtual PrintImage can run on
			// it.
			GraphicsUtilCpcl __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.GraphicsUtilCpcl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Graphics.IZebraImageI p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Graphics.IZebraImageI> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrintImage (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169
		
		static IntPtr id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='GraphicsUtilCpcl']/method[@name='printImage' and count(parameter)=6 and parameter[1][@type='com.zebra.sdk.graphics.ZebraImageI'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='boolean']]"
		[Register ("printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V", "GetPrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZHandler")]
		public override unsafe void PrintImage (global::Zebra.Sdk.Graphics.IZebraImageI p0, int p1, int p2, int p3, int p4, bool p5)
		{
			if (id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ == IntPtr.Zero)
				id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ = JNIEnv.GetMethodID (class_ref, "printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V");
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (Handle, id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ, __args);
				return;
			}
			// For a managed subclass, the call is made non-virtually on ThresholdClass. A subclass
			// override that calls base.PrintImage therefore reaches GraphicsUtilCpcl's Java code
			// rather than being dispatched back into itself. The method ID on this path is looked
			// up on each call.
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V"), __args);
			GC.KeepAlive (p0);
		}
		
		static Delegate cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
#pragma warning disable 0169
		static Delegate GetStoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IIHandler ()
		{
			if (cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II == null)
				cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int>) n_StoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II);
			return cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		}
		
		static void n_StoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
		{
			GraphicsUtilCpcl __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.GraphicsUtilCpcl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Graphics.IZebraImageI p1 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Graphics.IZebraImageI> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StoreImage (p0, p1, p2, p3);
		}
#pragma warning restore 0169
		
		static IntPtr id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='GraphicsUtilCpcl']/method[@name='storeImage' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.zebra.sdk.graphics.ZebraImageI'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V", "GetStoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IIHandler")]
		public override unsafe void StoreImage (string p0, global::Zebra.Sdk.Graphics.IZebraImageI p1, int p2, int p3)
		{
			if (id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II == IntPtr.Zero)
				id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II = JNIEnv.GetMethodID (class_ref, "storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V");
			// NewString creates a Java copy of p0 and returns a local reference to it. The finally
			// block below frees that reference on both dispatch paths, even if the Java method
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// p1 appears in __args only as a raw handle, so it is kept reachable until the
				// Java call has returned.
				GC.KeepAlive (p1);
			}
		}
	}
}
