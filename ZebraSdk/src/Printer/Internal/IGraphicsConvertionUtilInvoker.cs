/*
 * Wraps any Java object that implements the GraphicsConvertionUtil interface, so managed code can
 * call sendImageToStream on it through IGraphicsConvertionUtil. The constructor first checks the
 * handle's Java type, then keeps a global reference to the object's runtime class. The method ID
 * is looked up against that class and cached per instance. SendImageToStream turns its string and
 * Stream arguments into Java local references, calls the method, and frees them. Dispose releases
 * the class reference, while the static n_ handler converts Java arguments into managed ones for
 * calls coming the other way.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/interface[@name='GraphicsConvertionUtil']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/GraphicsConvertionUtil", DoNotGenerateAcw=true)]
	internal partial class IGraphicsConvertionUtilInvoker : global::Java.Lang.Object, global::Zebra.Sdk.Printer.Internal.IGraphicsConvertionUtil {
		
		/// <summary>
		/// Resolved once when the type is initialized and used only by Validate to check incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/printer/internal/GraphicsConvertionUtil");
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (IGraphicsConvertionUtilInvoker); }
		}
		
		IntPtr class_ref;
		
		public static new global::Zebra.Sdk.Printer.Internal.IGraphicsConvertionUtil GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.IGraphicsConvertionUtil> (handle, transfer);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs before the base constructor. A handle whose object does not implement
			// the Java interface therefore throws InvalidCastException, and no wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.internal.GraphicsConvertionUtil"));
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference and zeroes the field, so a repeated Dispose does
			// not delete it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
		
		public IGraphicsConvertionUtilInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Method IDs are resolved on the object's own runtime class, held as a global
			// reference so that it outlives the current JNI frame. The local reference from
			// GetObjectClass is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetSendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_Handler ()
		{
			if (cb_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ == null)
				cb_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_);
			return cb_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_;
		}
		
		static void n_SendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
		{
			global::Zebra.Sdk.Printer.Internal.IGraphicsConvertionUtil __this = global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.IGraphicsConvertionUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Graphics.Internal.IZebraImageInternal p1 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Graphics.Internal.IZebraImageInternal> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Java OutputStream is wrapped as a managed Stream so the managed implementation
			// can write to it.
			global::System.IO.Stream p4 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SendImageToStream (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Kept per instance rather than static because it is resolved against this instance's
		/// class_ref, which can differ between wrapped objects.
		/// </summary>
		IntPtr id_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_;
		public unsafe void SendImageToStream (string p0, global::Zebra.Sdk.Graphics.Internal.IZebraImageInternal p1, int p2, int p3, global::System.IO.Stream p4)
		{
			if (id_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ == IntPtr.Zero)
				id_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "sendImageToStream", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/internal/ZebraImageInternal;IILjava/io/OutputStream;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// OutputStreamAdapter yields a local reference to a Java OutputStream over the managed
			// Stream p4. It is passed to Java in the last argument slot.
			IntPtr native_p4 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p4);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod (Handle, id_sendImageToStream_Ljava_lang_String_Lcom_zebra_sdk_graphics_internal_ZebraImageInternal_IILjava_io_OutputStream_, __args);
			// Both local references created for the call are freed once the Java method has
			// returned.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p4);
		}
		
	}
}
