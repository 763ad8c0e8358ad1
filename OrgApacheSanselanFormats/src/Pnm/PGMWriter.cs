/*
 * Wraps the Java PGMWriter, a PNMWriter subtype, and exposes its one boolean-argument constructor.
 * It defines its own class reference and threshold values, so inherited members resolve against
 * PGMWriter.
 */
using System;
using Android.Runtime;


namespace Org.Apache.Sanselan.Formats.Pnm {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PGMWriter']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/pnm/PGMWriter", DoNotGenerateAcw=true)]
	public class PGMWriter : global::Org.Apache.Sanselan.Formats.Pnm.PNMWriter {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/pnm/PGMWriter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PGMWriter); }
		}

		protected PGMWriter (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for the Java constructor (Z)V, resolved once on first exact-type construction
		/// and shared by all instances.
		/// </summary>
		static IntPtr id_ctor_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PGMWriter']/constructor[@name='PGMWriter' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe PGMWriter (bool p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java peer exists, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Managed subclasses create their Java instance from the runtime type and signature
			// instead of this class's cached constructor ID.
			if (GetType () != typeof (PGMWriter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Z)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Z)V", new JValue (p0));
				return;
			}

			if (id_ctor_Z == IntPtr.Zero)
				id_ctor_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Z)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Z, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the boolean argument after SetHandle has bound the
			// new local reference.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Z, new JValue (p0));
		}

	}
}
