/*
 * Wraps the Java class TransparencyFilterGrayscale, a concrete subclass that supplies the two-int
 * filter method. A Java call to filter reaches the managed object through the registered callback.
 * A managed call to Filter goes back out to Java, using a virtual call when the object is exactly
 * this type and a non-virtual call when it is a managed subclass.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Transparencyfilters {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.transparencyfilters']/class[@name='TransparencyFilterGrayscale']"
	[Register ("org/apache/sanselan/formats/transparencyfilters/TransparencyFilterGrayscale", DoNotGenerateAcw=true)]
	public class TransparencyFilterGrayscale : global::Org.Apache.Sanselan.Formats.Transparencyfilters.TransparencyFilter {
		/// <summary>
		/// These hide the base class members, so this type resolves and caches its own Java class
		/// rather than the abstract parent.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/apache/sanselan/formats/transparencyfilters/TransparencyFilterGrayscale", ref java_class_handle); }
		}

		static Delegate cb_filter_II;
#pragma warning disable 0169
		static Delegate GetFilter_IIHandler ()
		{
			if (cb_filter_II == null)
				cb_filter_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_Filter_II);
			return cb_filter_II;
		}

		static int n_Filter_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.Apache.Sanselan.Formats.Transparencyfilters.TransparencyFilterGrayscale __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Transparencyfilters.TransparencyFilterGrayscale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed subclass's override runs in place of this class's
			// outgoing Java call.
			return __this.Filter (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_filter_II;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TransparencyFilterGrayscale); }
		}

		protected TransparencyFilterGrayscale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_arrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.transparencyfilters']/class[@name='TransparencyFilterGrayscale']/constructor[@name='TransparencyFilterGrayscale' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public TransparencyFilterGrayscale (byte[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// For a managed subclass, the runtime type's constructor is used so that the created
			// Java object matches that subclass.
			if (GetType () != typeof (TransparencyFilterGrayscale)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "([B)V", new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "([B)V", new JValue (native_p0));
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				return;
			}
			if (id_ctor_arrayB == IntPtr.Zero)
				id_ctor_arrayB = JNIEnv.GetMethodID (class_ref, "<init>", "([B)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayB, new JValue (native_p0));
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the copy back from the Java array has finished.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.transparencyfilters']/class[@name='TransparencyFilterGrayscale']/method[@name='filter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("filter", "(II)I", "GetFilter_IIHandler")]
		public override int Filter (int p0, int p1)
		{
			if (id_filter_II == IntPtr.Zero)
				id_filter_II = JNIEnv.GetMethodID (class_ref, "filter", "(II)I");
			// For the exact type, a plain virtual call lets Java pick the implementation.
			// Otherwise a managed subclass exists, and a virtual call would return through the
			// callback into its override, so a base call from that override would recurse without
			// end. The non-virtual call runs this Java class's own filter instead.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_filter_II, new JValue (p0), new JValue (p1));
			else {
				
				// This branch looks the method ID up on every call instead of using the cached
				// id_filter_II.
				int __result = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "filter", "(II)I"), new JValue (p0), new JValue (p1));
				return __result;
			}
		}

	}
}
