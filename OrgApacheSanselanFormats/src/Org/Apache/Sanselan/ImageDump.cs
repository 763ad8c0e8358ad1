/*
 * Binds the Java class org/apache/sanselan/ImageDump to a managed wrapper over JNI. class_ref
 * resolves that Java class through a cached handle, and the Threshold overrides report it and this
 * managed type to the Java.Lang.Object base. The public constructor creates a Java object only
 * when the wrapper has no handle yet.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageDump']"
	[global::Android.Runtime.Register ("org/apache/sanselan/ImageDump", DoNotGenerateAcw=true)]
	public partial class ImageDump : global::Java.Lang.Object {
		internal	static	IntPtr	java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/ImageDump", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageDump); }
		}

		protected ImageDump (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageDump']/constructor[@name='ImageDump' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ImageDump () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Managed subclasses are created from the Java class registered for their runtime
				// type, not from ImageDump's cached constructor.
				if (GetType () != typeof (ImageDump)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor ID is looked up once and reused by later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
