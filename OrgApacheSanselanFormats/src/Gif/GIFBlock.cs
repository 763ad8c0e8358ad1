/*
 * Wraps a Java GIF block object whose single int field, blockCode, is read and written directly on
 * the Java instance through JNI. The field ID is looked up on first access and cached.
 * Construction builds the Java object with the given int, or, for a .NET subclass, builds the
 * subclass's own Java type with the same argument.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Gif {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.gif']/class[@name='GIFBlock']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/gif/GIFBlock", DoNotGenerateAcw=true)]
	public class GIFBlock : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.gif']/class[@name='GIFBlock']/field[@name='blockCode']"
		[Register ("blockCode")]
		public int BlockCode {
			get {
				// The getter and setter share blockCode_jfieldId, so whichever runs first performs
				// the lookup by name and "I" (int) signature.
				if (blockCode_jfieldId == IntPtr.Zero)
					blockCode_jfieldId = JNIEnv.GetFieldID (class_ref, "blockCode", "I");
				return JNIEnv.GetIntField (Handle, blockCode_jfieldId);
			}
			set {
				if (blockCode_jfieldId == IntPtr.Zero)
					blockCode_jfieldId = JNIEnv.GetFieldID (class_ref, "blockCode", "I");
				// The value goes straight into the Java field, and nothing is held on the .NET
				// side, so each read returns the current Java value.
				JNIEnv.SetField (Handle, blockCode_jfieldId, value);
			}
		}

		static IntPtr blockCode_jfieldId;

		protected GIFBlock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.gif']/class[@name='GIFBlock']/constructor[@name='GIFBlock' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public GIFBlock (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already bound, so no new one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass passes p0 to its own Java type's (I)V constructor, while an exact
				// GIFBlock uses the cached id_ctor_I.
				if (GetType () != typeof (GIFBlock)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(I)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I)V", new JValue (p0));
					return;
				}

				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue (p0));
			} finally {
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The resolved class is kept in java_class_handle and used by both the field
				// lookups and the constructor lookups.
				return JNIEnv.FindClass ("org/apache/sanselan/formats/gif/GIFBlock", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GIFBlock); }
		}

	}
}
