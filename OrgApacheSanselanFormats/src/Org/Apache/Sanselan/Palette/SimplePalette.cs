/*
 * Wraps the concrete Java SimplePalette and binds the three Palette operations to its Java
 * methods. Each override resolves its method ID against SimplePalette's class on first use, then
 * calls through the held handle and returns the Java int directly.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Palette {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.palette']/class[@name='SimplePalette']"
	[global::Android.Runtime.Register ("org/apache/sanselan/palette/SimplePalette", DoNotGenerateAcw=true)]
	public partial class SimplePalette : global::Org.Apache.Sanselan.Palette.Palette {
		/// <summary>
		/// Declared new, so SimplePalette caches its own class handle separately from Palette's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/palette/SimplePalette", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SimplePalette); }
		}

		protected SimplePalette (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Separate from PaletteInvoker's field of the same name, so the two classes resolve and
		/// cache their IDs independently.
		/// </summary>
		static IntPtr id_getEntry_I;
		[Register ("getEntry", "(I)I", "GetGetEntry_IHandler")]
		public override unsafe int GetEntry (int p0)
		{
			if (id_getEntry_I == IntPtr.Zero)
				id_getEntry_I = JNIEnv.GetMethodID (class_ref, "getEntry", "(I)I");
			// Always a virtual Java call, whatever the managed type of this object.
			return JNIEnv.CallIntMethod (Handle, id_getEntry_I, new JValue (p0));
		}

		static IntPtr id_getPaletteIndex_I;
		[Register ("getPaletteIndex", "(I)I", "GetGetPaletteIndex_IHandler")]
		public override unsafe int GetPaletteIndex (int p0)
		{
			if (id_getPaletteIndex_I == IntPtr.Zero)
				id_getPaletteIndex_I = JNIEnv.GetMethodID (class_ref, "getPaletteIndex", "(I)I");
			return JNIEnv.CallIntMethod (Handle, id_getPaletteIndex_I, new JValue (p0));
		}

		static IntPtr id_length;
		[Register ("length", "()I", "GetLengthHandler")]
		public override unsafe int Length ()
		{
			// Resolved against SimplePalette's class_ref, not Palette's, because the static here
			// hides the base one.
			if (id_length == IntPtr.Zero)
				id_length = JNIEnv.GetMethodID (class_ref, "length", "()I");
			return JNIEnv.CallIntMethod (Handle, id_length);
		}
	}
}
