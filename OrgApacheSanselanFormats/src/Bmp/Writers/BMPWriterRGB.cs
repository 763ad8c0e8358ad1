/*
 * Exposes a Java BMP writer to .NET code by forwarding property reads and palette writes over JNI
 * to the Java object behind Handle. Each member looks up its Java method ID once and keeps it in a
 * static field. It then makes a virtual call when the runtime type is exactly BMPWriterRGB, or a
 * non-virtual call otherwise. The static n_ methods and their Get...Handler factories work in the
 * other direction: Java calls into them, they recover the managed wrapper from the native pointer,
 * and they invoke the managed override, so a .NET subclass can supply its own results. class_ref
 * resolves the Java class that every lookup uses.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Bmp.Writers {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.writers']/class[@name='BMPWriterRGB']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/bmp/writers/BMPWriterRGB", DoNotGenerateAcw=true)]
	public class BMPWriterRGB : global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriter {

		protected BMPWriterRGB (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override int BitsPerPixel {
			[global::Android.Runtime.Register ("getBitsPerPixel", "()I", "GetGetBitsPerPixelHandler")]
			get {
				// The method ID is resolved on first use and kept in id_getBitsPerPixel, so later
				// reads skip the lookup by name and "()I" signature.
				if (id_getBitsPerPixel == IntPtr.Zero)
					id_getBitsPerPixel = JNIEnv.GetMethodID (class_ref, "getBitsPerPixel", "()I");
				try {

					// For an exact BMPWriterRGB a normal virtual call is made. For a .NET subclass
					// the Java implementation is called non-virtually, so Java does not dispatch
					// back into the subclass override through n_GetBitsPerPixel and recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getBitsPerPixel);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitsPerPixel", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getBitsPerPixel;
	static Delegate GetGetBitsPerPixelHandler ()
		{
			// The delegate is built once and reused, and it is the handler named in the Register
			// attribute on the getter.
			if (cb_getBitsPerPixel == null)
				cb_getBitsPerPixel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBitsPerPixel);
			return cb_getBitsPerPixel;
		}

		static int n_GetBitsPerPixel (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the Java caller, so looking up
			// the wrapper neither takes over nor releases that reference.
			global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriterRGB __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriterRGB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BitsPerPixel;
		}

		public override int PaletteSize {
			[global::Android.Runtime.Register ("getPaletteSize", "()I", "GetGetPaletteSizeHandler")]
			get {
				if (id_getPaletteSize == IntPtr.Zero)
					id_getPaletteSize = JNIEnv.GetMethodID (class_ref, "getPaletteSize", "()I");
				try {

					// Uses the same virtual or non-virtual choice as BitsPerPixel, for the same
					// reason.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPaletteSize);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaletteSize", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getPaletteSize;
	static Delegate GetGetPaletteSizeHandler ()
		{
			if (cb_getPaletteSize == null)
				cb_getPaletteSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPaletteSize);
			return cb_getPaletteSize;
		}

		static int n_GetPaletteSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriterRGB __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriterRGB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PaletteSize;
		}

		[global::Android.Runtime.Register ("writePalette", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V", "GetWritePalette_Lorg_apache_sanselan_common_BinaryOutputStream_Handler")]
		public override void WritePalette (global::Org.Apache.Sanselan.Common.BinaryOutputStream p0)
		{
			if (id_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_ == IntPtr.Zero)
				id_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_ = JNIEnv.GetMethodID (class_ref, "writePalette", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V");
			try {
				// The stream is packed into a one-element JValue array, which both call paths pass
				// as the Java method's single argument.
				JValue[] __args = new JValue [1];
				__args [0] = new JValue (p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writePalette", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V"), __args);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its wrapper cannot be
				// collected while Java still uses its handle.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_;
	static Delegate GetWritePalette_Lorg_apache_sanselan_common_BinaryOutputStream_Handler ()
		{
			if (cb_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_ == null)
				cb_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WritePalette_Lorg_apache_sanselan_common_BinaryOutputStream_);
			return cb_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_;
		}

		static void n_WritePalette_Lorg_apache_sanselan_common_BinaryOutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriterRGB __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriterRGB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.BinaryOutputStream p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryOutputStream> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WritePalette (p0);
		}
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.writers']/class[@name='BMPWriterRGB']/constructor[@name='BMPWriterRGB' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BMPWriterRGB ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object is already bound to this wrapper, and no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A .NET subclass is instantiated through the Java type found from GetType(), so
				// the Java object matches the subclass. Only an exact BMPWriterRGB uses the cached
				// no-argument constructor ID.
				if (GetType () != typeof (BMPWriterRGB)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference returned by StartCreateInstance over
				// to this wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the resolved class in java_class_handle, so the lookup by name
				// happens only while that field is still zero.
				return JNIEnv.FindClass ("org/apache/sanselan/formats/bmp/writers/BMPWriterRGB", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what the members above compare against when
		/// choosing between virtual and non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BMPWriterRGB); }
		}

		static IntPtr id_getBitsPerPixel;

		static IntPtr id_getPaletteSize;
		static IntPtr id_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_;
	}
}
