/*
 * Wraps an abstract Java image utility class so managed code can print or store an image through
 * it over JNI. PrintImage and StoreImage each cache their method ID on first use and pack their
 * arguments into a stack-allocated JValue buffer. Each then picks a virtual or non-virtual Java
 * call, depending on whether the object is exactly GraphicsUtilA. GraphicsUtilAInvoker is a
 * concrete subclass that can wrap Java instances; it reports itself as ThresholdType, so its calls
 * take the virtual path.
 */
using System;

using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='GraphicsUtilA']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/GraphicsUtilA", DoNotGenerateAcw=true)]
	public abstract partial class GraphicsUtilA : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/GraphicsUtilA", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each call compares this with GetType(); only an object of exactly this type uses the
		/// cached method ID and a virtual call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GraphicsUtilA); }
		}

		protected GraphicsUtilA (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		[Register ("printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V", "GetPrintImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZHandler")]
		public virtual unsafe void PrintImage (global::Zebra.Sdk.Graphics.IZebraImageI p0, int p1, int p2, int p3, int p4, bool p5)
		{
			if (id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ == IntPtr.Zero)
				id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ = JNIEnv.GetMethodID (class_ref, "printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V");
			// The six slots match the descriptor: one object, four I (int) and one Z (boolean). So
			// p0 to p5 fill indices 0 to 5 in order, and changing either the parameters or the
			// descriptor alone breaks the call.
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
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "printImage", "(Lcom/zebra/sdk/graphics/ZebraImageI;IIIIZ)V"), __args);
			GC.KeepAlive (p0);
		}

		static IntPtr id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		[Register ("storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V", "GetStoreImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_IIHandler")]
		public virtual unsafe void StoreImage (string p0, global::Zebra.Sdk.Graphics.IZebraImageI p1, int p2, int p3)
		{
			if (id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II == IntPtr.Zero)
				id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II = JNIEnv.GetMethodID (class_ref, "storeImage", "(Ljava/lang/String;Lcom/zebra/sdk/graphics/ZebraImageI;II)V");
			// p0 becomes a new Java string local reference. The finally block deletes it even when
			// the Java call throws, and keeps p1 alive until the call is over.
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
				GC.KeepAlive (p1);
			}
		}
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/GraphicsUtilA", DoNotGenerateAcw=true)]
	internal partial class GraphicsUtilAInvoker : GraphicsUtilA {

		/// <summary>
		/// Adopts an existing Java handle; transfer says whether this wrapper takes over that
		/// reference.
		/// </summary>
		public GraphicsUtilAInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (GraphicsUtilAInvoker); }
		}
	}
}
