/*
 * Binds the abstract Java PNMWriter to .NET, giving subclasses such as PBMWriter the boolean
 * constructor and read-write access to the Java RAWBITS field.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Pnm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMWriter']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/pnm/PNMWriter", DoNotGenerateAcw=true)]
	public abstract class PNMWriter : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMWriter']/field[@name='RAWBITS' and @type='boolean']"
		[Register ("RAWBITS")]
		protected bool Rawbits {
			// Each read goes through JNI to the Java object's field, so no managed copy can fall
			// out of step; the field ID is resolved once into RAWBITS_jfieldId.
			get {
				if (RAWBITS_jfieldId == IntPtr.Zero)
					RAWBITS_jfieldId = JNIEnv.GetFieldID (class_ref, "RAWBITS", "Z");
				return JNIEnv.GetBooleanField (Handle, RAWBITS_jfieldId);
			}
			// Writes straight into the Java field, so Java code in the writer sees the new value
			// at once.
			set {
				if (RAWBITS_jfieldId == IntPtr.Zero)
					RAWBITS_jfieldId = JNIEnv.GetFieldID (class_ref, "RAWBITS", "Z");
				JNIEnv.SetField (Handle, RAWBITS_jfieldId, value);
			}
		}
		/// <summary>
		/// Zero until the first get or set looks up the boolean (Z) RAWBITS field.
		/// </summary>
		static IntPtr RAWBITS_jfieldId;

		/// <summary>
		/// Hides the base handle so class_ref resolves Java PNMWriter, the class that declares
		/// RAWBITS.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/pnm/PNMWriter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PNMWriter); }
		}

		protected PNMWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMWriter']/constructor[@name='PNMWriter' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public PNMWriter (bool p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java object is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass reaching this constructor through its base call is created from its own
			// managed type.
			if (GetType () != typeof (PNMWriter)) {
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
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Z, new JValue (p0));
		}
	}
}
