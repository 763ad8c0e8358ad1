/*
 * Binds a Java ColorXYZ object so its double fields X, Y and Z read and write as managed
 * properties, and new objects come from its three-double Java constructor. Values live only in the
 * Java object behind Handle; every access crosses JNI. The JNI IDs for the class, fields,
 * constructor and toString are resolved once on first use and stored in statics shared by all
 * instances.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Color {
	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/color/ColorXYZ", DoNotGenerateAcw=true)]
	public sealed class ColorXYZ : global::Java.Lang.Object {


		/// <summary>
		/// Lazily filled JNI ID for field X. Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr X_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorXYZ']/field[@name='X']"
		[global::Android.Runtime.RegisterAttribute ("X")]
		public double X {
			get {
				if (X_jfieldId == IntPtr.Zero)
					X_jfieldId = JNIEnv.GetFieldID (class_ref, "X", "D");
				// Reads the current double from the Java object each time; there is no managed
				// copy.
				return JNIEnv.GetDoubleField (Handle, X_jfieldId);
			}
			set {
				if (X_jfieldId == IntPtr.Zero)
					X_jfieldId = JNIEnv.GetFieldID (class_ref, "X", "D");
				try {
					// Writes the value as given into the Java field, with no checks.
					JNIEnv.SetField (Handle, X_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr Y_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorXYZ']/field[@name='Y']"
		[global::Android.Runtime.RegisterAttribute ("Y")]
		public double Y {
			get {
				if (Y_jfieldId == IntPtr.Zero)
					Y_jfieldId = JNIEnv.GetFieldID (class_ref, "Y", "D");
				return JNIEnv.GetDoubleField (Handle, Y_jfieldId);
			}
			set {
				if (Y_jfieldId == IntPtr.Zero)
					Y_jfieldId = JNIEnv.GetFieldID (class_ref, "Y", "D");
				try {
					JNIEnv.SetField (Handle, Y_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr Z_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorXYZ']/field[@name='Z']"
		[global::Android.Runtime.RegisterAttribute ("Z")]
		public double Z {
			get {
				if (Z_jfieldId == IntPtr.Zero)
					Z_jfieldId = JNIEnv.GetFieldID (class_ref, "Z", "D");
				return JNIEnv.GetDoubleField (Handle, Z_jfieldId);
			}
			set {
				if (Z_jfieldId == IntPtr.Zero)
					Z_jfieldId = JNIEnv.GetFieldID (class_ref, "Z", "D");
				try {
					JNIEnv.SetField (Handle, Z_jfieldId, value);
				} finally {
				}
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// The Java class is found on the first read and cached in java_class_handle, and that
		/// cached reference is returned from then on.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/color/ColorXYZ", ref java_class_handle);
			}
		}

		/// <summary>
		/// Supplies the Java.Lang.Object base with the wrapped Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ColorXYZ); }
		}

		/// <summary>
		/// Attaches this instance to an existing Java object. The transfer argument says whether
		/// the reference is taken over.
		/// </summary>
		internal ColorXYZ (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorXYZ']/constructor[@name='ColorXYZ' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(DDD)V", "")]
		public ColorXYZ (double p0, double p1, double p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already present, a Java object already backs this instance, and a
			// second one must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (ColorXYZ)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(DDD)V", new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(DDD)V", new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
				return;
			}

			if (id_ctor_DDD == IntPtr.Zero)
				id_ctor_DDD = JNIEnv.GetMethodID (class_ref, "<init>", "(DDD)V");
			// SetHandle takes ownership of the freshly allocated object's local reference.
			// FinishCreateInstance then runs the (DDD)V constructor with p0, p1 and p2 in order.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_DDD, new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_DDD, new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
		}
		static IntPtr id_ctor_DDD;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorXYZ']/method[@name='toString' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("toString", "()Ljava/lang/String;", "")]
		public override sealed string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// The local reference to the Java string is converted to a managed string and released
			// under TransferLocalRef.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}
		static IntPtr id_toString;
	}
}
