/*
 * Exposes a Java BitParser object to managed code through JNI. The constructor builds the Java
 * instance from a byte array and two ints. The two sample methods pass their arguments to the
 * matching Java methods and return the int result. The class reference, method IDs and callback
 * delegates are looked up on first use and kept in static fields. Each method also has a static
 * callback that Java can invoke; it finds the managed wrapper and calls the virtual method, so a
 * managed subclass can override it.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Png
{

	/// <java-name>
	/// org/apache/sanselan/formats/png/BitParser
	/// </java-name>
	[global::Android.Runtime.Register("org/apache/sanselan/formats/png/BitParser", DoNotGenerateAcw=true)]
	public class BitParser : global::Java.Lang.Object {

		/// <summary>
		/// Cache for the Java class reference; class_ref fills it on the first lookup and reuses it
		/// on later calls.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref
		{
			get {
				return JNIEnv.FindClass("org/apache/sanselan/formats/png/BitParser", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return typeof (BitParser); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer tells the base class whether this wrapper
		/// takes over that reference.
		/// </summary>
		protected BitParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

		static IntPtr id_ctor_arrayBII;
		[global::Android.Runtime.RegisterAttribute(".ctor", "([BII)V", "")]
		public BitParser(byte[] p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewArray(p0);
			try {

				// For a managed subclass, the Java instance is created from the subclass's own
				// type, so its Java peer class is used instead of plain BitParser.
				if (GetType () != typeof (BitParser)) {
					SetHandle(JNIEnv.StartCreateInstance (GetType (), "([BII)V", new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([BII)V", new JValue (native_p0), new JValue (p1), new JValue (p2));
					return;
				}

				if (id_ctor_arrayBII == IntPtr.Zero)
					id_ctor_arrayBII = JNIEnv.GetMethodID (class_ref, "<init>", "([BII)V");
				SetHandle(JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayBII, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayBII, new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				// The Java side may have written into the array, so its contents are copied back
				// into p0 before the local reference is freed; KeepAlive keeps p0 reachable until
				// then.
				if (p0 != null) {
					JNIEnv.CopyArray(native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					global::System.GC.KeepAlive (p0);
				}
			}
		}

		static Delegate cb_getSample_II;
		static IntPtr id_getSample_II;
		static Delegate GetGetSample_IIHandler ()
		{
			if (cb_getSample_II == null)
				cb_getSample_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetSample_II);
			return cb_getSample_II;
		}

		static int n_GetSample_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.Apache.Sanselan.Formats.Png.BitParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.BitParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetSample (p0, p1);
		}

		/// <java-name>
		/// getSample
		/// </java-name>
		[global::Android.Runtime.Register("getSample", "(II)I", "GetGetSample_IIHandler")]
		public virtual int GetSample(int p0, int p1)
		{
			if (id_getSample_II == IntPtr.Zero)
				id_getSample_II = JNIEnv.GetMethodID (class_ref, "getSample", "(II)I");
			// When the runtime type is exactly BitParser, a normal virtual call is made. For a
			// subclass, the Java implementation is called non-virtually, so a managed override
			// that calls base does not dispatch back into itself.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getSample_II, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSample", "(II)I"), new JValue (p0), new JValue (p1));
		}

		static Delegate cb_getSampleAsByte_II;
		static IntPtr id_getSampleAsByte_II;
		static Delegate GetGetSampleAsByte_IIHandler ()
		{
			if (cb_getSampleAsByte_II == null)
				cb_getSampleAsByte_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_GetSampleAsByte_II);
			return cb_getSampleAsByte_II;
		}

		static int n_GetSampleAsByte_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.Apache.Sanselan.Formats.Png.BitParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.BitParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetSampleAsByte (p0, p1);
		}

		/// <java-name>
		/// getSampleAsByte
		/// </java-name>
		[global::Android.Runtime.Register("getSampleAsByte", "(II)I", "GetGetSampleAsByte_IIHandler")]
		public virtual int GetSampleAsByte(int p0, int p1)
		{
			if (id_getSampleAsByte_II == IntPtr.Zero)
				id_getSampleAsByte_II = JNIEnv.GetMethodID (class_ref, "getSampleAsByte", "(II)I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getSampleAsByte_II, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSampleAsByte", "(II)I"), new JValue (p0), new JValue (p1));
		}

	}
}
