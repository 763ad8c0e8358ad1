/*
 * Wraps the Java class TransparencyFilterIndexedColor, a concrete subclass that implements the
 * two-int filter method. Java reaches the managed object through the registered callback, which
 * forwards to Filter. Filter itself calls back into Java, virtually for an exact instance and
 * non-virtually when a managed subclass sits on top.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Transparencyfilters {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.transparencyfilters']/class[@name='TransparencyFilterIndexedColor']"
	[Register ("org/apache/sanselan/formats/transparencyfilters/TransparencyFilterIndexedColor", DoNotGenerateAcw=true)]
	public class TransparencyFilterIndexedColor : global::Org.Apache.Sanselan.Formats.Transparencyfilters.TransparencyFilter {
		/// <summary>
		/// Hiding the inherited class handle makes this type look up and cache its own Java class,
		/// not the abstract parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/apache/sanselan/formats/transparencyfilters/TransparencyFilterIndexedColor", ref java_class_handle); }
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
			global::Org.Apache.Sanselan.Formats.Transparencyfilters.TransparencyFilterIndexedColor __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Transparencyfilters.TransparencyFilterIndexedColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual call means a managed subclass's override wins over this wrapper's JNI
			// call.
			return __this.Filter (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_filter_II;
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TransparencyFilterIndexedColor); }
		}

		protected TransparencyFilterIndexedColor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_arrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.transparencyfilters']/class[@name='TransparencyFilterIndexedColor']/constructor[@name='TransparencyFilterIndexedColor' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public TransparencyFilterIndexedColor (byte[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// A managed subclass must get a Java peer of its own registered class, so its runtime
			// type drives creation.
			if (GetType () != typeof (TransparencyFilterIndexedColor)) {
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
				// Prevents p0 from being collected before the copy back from the Java array
				// completes.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.transparencyfilters']/class[@name='TransparencyFilterIndexedColor']/method[@name='filter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("filter", "(II)I", "GetFilter_IIHandler")]
		public override int Filter (int p0, int p1)
		{
			if (id_filter_II == IntPtr.Zero)
				id_filter_II = JNIEnv.GetMethodID (class_ref, "filter", "(II)I");
			// A virtual Java call is used only when no managed subclass is involved. With a
			// subclass, Java would dispatch back through n_Filter_II into the override, and a base
			// call from it would loop forever. The non-virtual call pins execution to this Java
			// class's filter.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_filter_II, new JValue (p0), new JValue (p1));
			else {
				
				// The method ID is fetched from ThresholdClass on each call here rather than
				// cached.
				int __result = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "filter", "(II)I"), new JValue (p0), new JValue (p1));
				return __result;
			}
		}

	}
}
