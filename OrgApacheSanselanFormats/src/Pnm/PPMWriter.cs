/*
 * Exposes the Java PPMWriter, a PNMWriter subclass, to managed code. Its public constructor takes
 * one boolean and creates the Java object through the cached (Z)V constructor ID, or for a managed
 * subclass through that subclass's own Java peer; ThresholdClass and ThresholdType identify
 * PPMWriter.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Pnm {
	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/formats/pnm/PPMWriter", DoNotGenerateAcw=true)]
	public class PPMWriter : global::Org.Apache.Sanselan.Formats.Pnm.PNMWriter {

		/// <summary>
		/// Filled by FindClass in class_ref and reused on later lookups.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/pnm/PPMWriter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PPMWriter); }
		}

		/// <summary>
		/// Wraps an existing Java reference with the given ownership mode.
		/// </summary>
		protected PPMWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the (Z)V constructor: one boolean parameter, void return.
		/// </summary>
		static IntPtr id_ctor_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PPMWriter']/constructor[@name='PPMWriter' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe PPMWriter (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java instance, so nothing is created.
			if (Handle != IntPtr.Zero)
				return;
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// A subclass is created from its own Java peer, found by GetType(), so the cached
			// PPMWriter ID does not fit it.
			if (GetType () != typeof (PPMWriter)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Z)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Z)V", __args);
				return;
			}

			// Lookup happens once; later instances reuse id_ctor_Z.
			if (id_ctor_Z == IntPtr.Zero)
				id_ctor_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Z)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Z, __args);
		}

	}

}
