/*
 * Wraps the abstract Java IccTagDataType and provides Dump, which passes a string and a byte array
 * to the Java dump method. IccTagDataTypeInvoker wraps Java instances that have no more specific
 * managed type.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Icc {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccTagDataType']"
	[global::Android.Runtime.Register ("org/apache/sanselan/icc/IccTagDataType", DoNotGenerateAcw=true)]
	public abstract partial class IccTagDataType : global::Org.Apache.Sanselan.Common.BinaryFileFunctions {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/icc/IccTagDataType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IccTagDataType); }
		}

		protected IccTagDataType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for virtual calls to dump; it is resolved on the first call and kept for later
		/// ones.
		/// </summary>
		static IntPtr id_dump_Ljava_lang_String_arrayB;
		[Register ("dump", "(Ljava/lang/String;[B)V", "GetDump_Ljava_lang_String_arrayBHandler")]
		public virtual unsafe void Dump (string p0, byte[] p1)
		{
			if (id_dump_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_dump_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "dump", "(Ljava/lang/String;[B)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Both arguments become Java local references, which must be released once the call
			// finishes.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// Invoker instances, and objects that are exactly IccTagDataType, take the virtual
				// path. A managed subclass instead calls this class's Java dump non-virtually, and
				// that method ID is looked up anew on each such call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_dump_Ljava_lang_String_arrayB, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dump", "(Ljava/lang/String;[B)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// The copy back runs before the array reference is deleted, so anything the Java
				// method wrote into the array appears in p1. This step is skipped when p1 is null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
	}

	[global::Android.Runtime.Register ("org/apache/sanselan/icc/IccTagDataType", DoNotGenerateAcw=true)]
	internal partial class IccTagDataTypeInvoker : IccTagDataType {

		public IccTagDataTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Because ThresholdType is the invoker type, Dump always makes a virtual Java call for
		/// invoker instances.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IccTagDataTypeInvoker); }
		}
	}
}
