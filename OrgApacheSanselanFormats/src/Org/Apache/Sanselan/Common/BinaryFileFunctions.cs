/*
 * Wraps the Java BinaryFileFunctions class, which Segment, ByteSource and IccTagDataType extend.
 * Unlike those classes, it has a public constructor that creates a fresh Java object and binds it
 * to the new managed instance.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']"
	[global::Android.Runtime.Register ("org/apache/sanselan/common/BinaryFileFunctions", DoNotGenerateAcw=true)]
	public partial class BinaryFileFunctions : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/common/BinaryFileFunctions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BinaryFileFunctions); }
		}

		protected BinaryFileFunctions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileFunctions']/constructor[@name='BinaryFileFunctions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BinaryFileFunctions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this managed object was attached to an existing
			// Java object, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance must match that subclass's own Java type,
			// so creation is keyed on GetType(). Allocating first and running the Java constructor
			// afterward means the handle already exists when constructor code runs.
			if (GetType () != typeof (BinaryFileFunctions)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// For exactly BinaryFileFunctions, the no-argument constructor ID is resolved once,
			// and the object is created in the same two steps.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
