/*
 * Exposes a Java PLTE chunk object to managed code through JNI. The Rgb property reads and writes
 * the Java object's int array field, the constructor creates the Java peer from three ints and a
 * byte array, and Correct and GetRGB forward to the Java methods of the same names. Class, field
 * and method IDs are looked up on first use and cached in static fields. The n_ callbacks run the
 * other way, letting Java calls reach managed overrides of Correct and GetRGB.
 */
using System;
using Android.Runtime;



namespace Org.Apache.Sanselan.Formats.Png.Chunks
{
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/png/chunks/PNGChunkPLTE", DoNotGenerateAcw=true)]
	public class PNGChunkPLTE : global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunk {

		/// <summary>
		/// Cached JNI field ID for the Java field rgb, stored with the int array signature; it
		/// stays zero until the first Rgb get or set looks it up.
		/// </summary>
		static IntPtr rgb_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png.chunks']/class[@name='PNGChunkPLTE']/field[@name='rgb']"
		[Register ("rgb")]
		public System.Collections.Generic.IList<int> Rgb {
			get {
				if (rgb_jfieldId == IntPtr.Zero)
					rgb_jfieldId = JNIEnv.GetFieldID (class_ref, "rgb", "[I");
				// The Java array is read into a managed IList<int>, and TransferLocalRef lets the
				// conversion release the local reference that GetObjectField returned.
				return JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, rgb_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (rgb_jfieldId == IntPtr.Zero)
					rgb_jfieldId = JNIEnv.GetFieldID (class_ref, "rgb", "[I");
				// A new local Java int array is built from value. Once SetField stores it, the
				// field holds its own reference, so the local one is deleted to keep the JNI local
				// reference table from filling.
				IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, rgb_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the class handle in java_class_handle on first use and returns that
		/// cached handle afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/png/chunks/PNGChunkPLTE", ref java_class_handle);
			}
		}

		/// <summary>
		/// Correct and GetRGB compare against ThresholdClass and ThresholdType to tell an exact
		/// PNGChunkPLTE from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PNGChunkPLTE); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, without running a Java constructor; transfer
		/// says whether this wrapper takes over the reference.
		/// </summary>
		protected PNGChunkPLTE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		static IntPtr id_ctor_IIIarrayB;// (III[B)V
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.png.chunks']/class[@name='PNGChunkPLTE']/constructor[@name='PNGChunkPLTE' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register (".ctor", "(III[B)V", "")]
		public PNGChunkPLTE (int p0, int p1, int p2, byte[] p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// p3 is copied into a new local Java byte array, which both construction paths pass as
			// the fourth argument.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				// For a managed subclass, e.g. class MyPalette : PNGChunkPLTE, GetType() is
				// MyPalette, so the peer is created from that type and the constructor signature
				// rather than from the cached PNGChunkPLTE constructor ID.
				if (GetType () != typeof (PNGChunkPLTE)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(III[B)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(III[B)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
					// After construction the Java array is copied back into p3, so changes the
					// Java constructor made to the bytes reach the caller; the local array
					// reference is then released.
					if (p3 != null) {
						JNIEnv.CopyArray (native_p3, p3);
						JNIEnv.DeleteLocalRef (native_p3);
					}
					return;
				}

				if (id_ctor_IIIarrayB == IntPtr.Zero)
					id_ctor_IIIarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(III[B)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIarrayB, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIarrayB, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
					// Keeps p3 reachable until the Java constructor and the copy-back have
					// finished.
					GC.KeepAlive (p3);
				}
			} finally {
			}
		}

		static Delegate cb_correct_Lorg_apache_sanselan_formats_png_GammaCorrection_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate for n_Correct once and reuses it; the Register
		/// attribute on Correct names this method as its handler lookup.
		/// </summary>
		static Delegate GetCorrect_Lorg_apache_sanselan_formats_png_GammaCorrection_Handler ()
		{
			if (cb_correct_Lorg_apache_sanselan_formats_png_GammaCorrection_ == null)
				cb_correct_Lorg_apache_sanselan_formats_png_GammaCorrection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Correct_Lorg_apache_sanselan_formats_png_GammaCorrection_);
			return cb_correct_Lorg_apache_sanselan_formats_png_GammaCorrection_;
		}

		static void n_Correct_Lorg_apache_sanselan_formats_png_GammaCorrection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the references belong to the Java caller, so the
			// wrappers looked up here must not free them.
			global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunkPLTE __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunkPLTE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Png.GammaCorrection p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.GammaCorrection> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override of Correct runs when Java calls correct
			// on the peer.
			__this.Correct (p0);
		}
#pragma warning restore 0169

		static IntPtr id_correct_Lorg_apache_sanselan_formats_png_GammaCorrection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png.chunks']/class[@name='PNGChunkPLTE']/method[@name='correct' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.png.GammaCorrection']]"
		[Register ("correct", "(Lorg/apache/sanselan/formats/png/GammaCorrection;)V", "GetCorrect_Lorg_apache_sanselan_formats_png_GammaCorrection_Handler")]
		public virtual void Correct (global::Org.Apache.Sanselan.Formats.Png.GammaCorrection p0)
		{
			if (id_correct_Lorg_apache_sanselan_formats_png_GammaCorrection_ == IntPtr.Zero)
				id_correct_Lorg_apache_sanselan_formats_png_GammaCorrection_ = JNIEnv.GetMethodID (class_ref, "correct", "(Lorg/apache/sanselan/formats/png/GammaCorrection;)V");
			// An exact PNGChunkPLTE uses a normal virtual call. For a managed subclass the Java
			// method is called nonvirtually on this class, so base.Correct from an override
			// reaches the Java implementation instead of re-entering the override through
			// n_Correct. The method ID for that path is looked up on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_correct_Lorg_apache_sanselan_formats_png_GammaCorrection_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "correct", "(Lorg/apache/sanselan/formats/png/GammaCorrection;)V"), new JValue (p0));
			// Keeps the managed wrapper of p0 alive until the Java call has used its handle.
			GC.KeepAlive (p0);
		}

		static Delegate cb_getRGB_I;
#pragma warning disable 0169
		static Delegate GetGetRGB_IHandler ()
		{
			if (cb_getRGB_I == null)
				cb_getRGB_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetRGB_I);
			return cb_getRGB_I;
		}

		static int n_GetRGB_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunkPLTE __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunkPLTE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed GetRGB result, which may come from an override, to the Java
			// caller as a plain int.
			return __this.GetRGB (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getRGB_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png.chunks']/class[@name='PNGChunkPLTE']/method[@name='getRGB' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getRGB", "(I)I", "GetGetRGB_IHandler")]
		public virtual int GetRGB (int p0)
		{
			if (id_getRGB_I == IntPtr.Zero)
				id_getRGB_I = JNIEnv.GetMethodID (class_ref, "getRGB", "(I)I");
			// Makes the same virtual or nonvirtual choice as Correct; p0 goes to Java as an int
			// and the Java int result is returned unchanged.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getRGB_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRGB", "(I)I"), new JValue (p0));
		}
	}
}
