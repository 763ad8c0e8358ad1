/*
 * Binds the Java ColorTools class with only a no-argument constructor and the handle-wrapping
 * constructor. The class is not sealed, so the constructor also serves managed subclasses.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Apache.Sanselan {
	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/ColorTools", DoNotGenerateAcw=true)]
	public class ColorTools : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/ColorTools", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ColorTools); }
		}

		/// <summary>
		/// Lets a subclass or the runtime wrap an existing Java object. The transfer argument
		/// decides ownership of the reference.
		/// </summary>
		protected ColorTools (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ColorTools']/constructor[@name='ColorTools' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public ColorTools () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// A managed subclass gets its Java peer created from its own runtime type instead of
			// the ColorTools class.
			if (GetType () != typeof (ColorTools)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				return;
			}

			// The no-argument constructor's method ID is looked up once, then reused by later
			// constructions.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}
		static IntPtr id_ctor;
	}
}
