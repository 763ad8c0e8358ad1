/*
 * Binds the Java PBMWriter class to .NET: the boolean constructor creates and binds the Java
 * object, and the nested InterfaceConsts class repeats Java's static byte fields as C# constants.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Pnm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMWriter']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/pnm/PBMWriter", DoNotGenerateAcw=true)]
	public class PBMWriter : global::Org.Apache.Sanselan.Formats.Pnm.PNMWriter {
		/// <summary>
		/// Hides PNMWriter's class handle, so lookups through class_ref below target the Java
		/// PBMWriter class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/pnm/PBMWriter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, marks PBMWriter as the Java class and managed type against
		/// which inherited code chooses between virtual and non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PBMWriter); }
		}

		protected PBMWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMWriter']/constructor[@name='PBMWriter' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public PBMWriter (bool p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// A .NET subclass gets its Java counterpart from the managed type, with the boolean
			// passed through the (Z)V signature.
			if (GetType () != typeof (PBMWriter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Z)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Z)V", new JValue (p0));
				return;
			}

			// On the plain PBMWriter path, the (Z)V constructor ID is fetched once and cached.
			if (id_ctor_Z == IntPtr.Zero)
				id_ctor_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Z)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Z, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Z, new JValue (p0));
		}

		/// <summary>
		/// Static holder for Java's static byte fields. As C# constants, the values are copied into
		/// calling code when it is compiled, so callers must be rebuilt if a value here changes.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMWriter']/field[@name='PBM_RAW_CODE']"
			[Register ("PBM_RAW_CODE")]
			public const sbyte PbmRawCode = (sbyte) 52;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMWriter']/field[@name='PBM_TEXT_CODE']"
			[Register ("PBM_TEXT_CODE")]
			public const sbyte PbmTextCode = (sbyte) 49;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMWriter']/field[@name='PGM_RAW_CODE']"
			[Register ("PGM_RAW_CODE")]
			public const sbyte PgmRawCode = (sbyte) 53;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMWriter']/field[@name='PGM_TEXT_CODE']"
			[Register ("PGM_TEXT_CODE")]
			public const sbyte PgmTextCode = (sbyte) 50;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMWriter']/field[@name='PNM_PREFIX_BYTE']"
			[Register ("PNM_PREFIX_BYTE")]
			public const sbyte PnmPrefixByte = (sbyte) 80;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMWriter']/field[@name='PNM_SEPARATOR']"
			[Register ("PNM_SEPARATOR")]
			public const sbyte PnmSeparator = (sbyte) 32;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMWriter']/field[@name='PPM_RAW_CODE']"
			[Register ("PPM_RAW_CODE")]
			public const sbyte PpmRawCode = (sbyte) 54;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMWriter']/field[@name='PPM_TEXT_CODE']"
			[Register ("PPM_TEXT_CODE")]
			public const sbyte PpmTextCode = (sbyte) 51;
		}
	}
}
