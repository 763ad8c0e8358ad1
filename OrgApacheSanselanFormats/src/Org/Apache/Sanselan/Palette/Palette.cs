/*
 * Defines the abstract managed form of a Java Palette with three int operations: GetEntry and
 * GetPaletteIndex each take an int, and Length takes none. PaletteInvoker implements them by
 * calling the matching Java methods virtually through JNI. Each method ID is fetched once and
 * cached in a static field of the invoker.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Palette {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.palette']/class[@name='Palette']"
	[global::Android.Runtime.Register ("org/apache/sanselan/palette/Palette", DoNotGenerateAcw=true)]
	public abstract partial class Palette : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/palette/Palette", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Palette); }
		}

		protected Palette (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("getEntry", "(I)I", "GetGetEntry_IHandler")]
		public abstract int GetEntry (int p0);

		[Register ("getPaletteIndex", "(I)I", "GetGetPaletteIndex_IHandler")]
		public abstract int GetPaletteIndex (int p0);

		/// <summary>
		/// Bound to the Java length method, which takes no arguments and returns an int.
		/// </summary>
		[Register ("length", "()I", "GetLengthHandler")]
		public abstract int Length ();
	}

	[global::Android.Runtime.Register ("org/apache/sanselan/palette/Palette", DoNotGenerateAcw=true)]
	internal partial class PaletteInvoker : Palette {

		/// <summary>
		/// Wraps a Java Palette reference whose concrete class has no managed counterpart.
		/// </summary>
		public PaletteInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (PaletteInvoker); }
		}

		static IntPtr id_getEntry_I;
		[Register ("getEntry", "(I)I", "GetGetEntry_IHandler")]
		public override unsafe int GetEntry (int p0)
		{
			// The ID comes from Palette's class, so the Java call dispatches to whatever concrete
			// class the object really is.
			if (id_getEntry_I == IntPtr.Zero)
				id_getEntry_I = JNIEnv.GetMethodID (class_ref, "getEntry", "(I)I");
			return JNIEnv.CallIntMethod (Handle, id_getEntry_I, new JValue (p0));
		}

		static IntPtr id_getPaletteIndex_I;
		[Register ("getPaletteIndex", "(I)I", "GetGetPaletteIndex_IHandler")]
		public override unsafe int GetPaletteIndex (int p0)
		{
			if (id_getPaletteIndex_I == IntPtr.Zero)
				id_getPaletteIndex_I = JNIEnv.GetMethodID (class_ref, "getPaletteIndex", "(I)I");
			// The argument is passed as a single JValue, and the Java int is returned without
			// change.
			return JNIEnv.CallIntMethod (Handle, id_getPaletteIndex_I, new JValue (p0));
		}

		static IntPtr id_length;
		[Register ("length", "()I", "GetLengthHandler")]
		public override unsafe int Length ()
		{
			if (id_length == IntPtr.Zero)
				id_length = JNIEnv.GetMethodID (class_ref, "length", "()I");
			// No arguments are sent; the result is the Java method's int.
			return JNIEnv.CallIntMethod (Handle, id_length);
		}
	}
}
