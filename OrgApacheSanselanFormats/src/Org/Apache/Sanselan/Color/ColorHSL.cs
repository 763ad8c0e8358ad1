/*
 * Exposes a Java ColorHSL object's three double fields H, S and L as read-write properties, and
 * creates new instances through its three-double Java constructor. No values are kept on the
 * managed side; every get and set goes to the Java object behind Handle. The class reference,
 * field IDs and method IDs are looked up on first use and cached in static fields that all
 * instances share.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Color {
	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/color/ColorHSL", DoNotGenerateAcw=true)]
	public sealed class ColorHSL : global::Java.Lang.Object {


		/// <summary>
		/// JNI ID of the Java field H. It stays zero until the first get or set looks it up, and
		/// later accesses reuse it.
		/// </summary>
		static IntPtr H_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorHSL']/field[@name='H']"
		[global::Android.Runtime.RegisterAttribute ("H")]
		public double H {
			get {
				// The "D" signature selects a Java double field. The value is read live from the
				// Java object, so changes made on the Java side show up here.
				if (H_jfieldId == IntPtr.Zero)
					H_jfieldId = JNIEnv.GetFieldID (class_ref, "H", "D");
				return JNIEnv.GetDoubleField (Handle, H_jfieldId);
			}
			set {
				if (H_jfieldId == IntPtr.Zero)
					H_jfieldId = JNIEnv.GetFieldID (class_ref, "H", "D");
				try {
					// Writes the value into the Java field with no range check, so a later get
					// returns exactly this value.
					JNIEnv.SetField (Handle, H_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr L_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorHSL']/field[@name='L']"
		[global::Android.Runtime.RegisterAttribute ("L")]
		public double L {
			get {
				if (L_jfieldId == IntPtr.Zero)
					L_jfieldId = JNIEnv.GetFieldID (class_ref, "L", "D");
				return JNIEnv.GetDoubleField (Handle, L_jfieldId);
			}
			set {
				if (L_jfieldId == IntPtr.Zero)
					L_jfieldId = JNIEnv.GetFieldID (class_ref, "L", "D");
				try {
					JNIEnv.SetField (Handle, L_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr S_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorHSL']/field[@name='S']"
		[global::Android.Runtime.RegisterAttribute ("S")]
		public double S {
			get {
				if (S_jfieldId == IntPtr.Zero)
					S_jfieldId = JNIEnv.GetFieldID (class_ref, "S", "D");
				return JNIEnv.GetDoubleField (Handle, S_jfieldId);
			}
			set {
				if (S_jfieldId == IntPtr.Zero)
					S_jfieldId = JNIEnv.GetFieldID (class_ref, "S", "D");
				try {
					JNIEnv.SetField (Handle, S_jfieldId, value);
				} finally {
				}
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the Java class on the first read and stores it in java_class_handle,
		/// so later reads return the cached reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/color/ColorHSL", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class and managed type this binding wraps to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ColorHSL); }
		}

		/// <summary>
		/// Wraps an existing Java object reference. The transfer argument says whether this
		/// instance takes over that reference.
		/// </summary>
		internal ColorHSL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorHSL']/constructor[@name='ColorHSL' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(DDD)V", "")]
		public ColorHSL (double p0, double p1, double p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object already backs this instance, so no second
			// one is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (ColorHSL)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(DDD)V", new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(DDD)V", new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
				return;
			}

			if (id_ctor_DDD == IntPtr.Zero)
				id_ctor_DDD = JNIEnv.GetMethodID (class_ref, "<init>", "(DDD)V");
			// StartCreateInstance allocates the Java object and SetHandle adopts its local
			// reference. FinishCreateInstance then runs the (DDD)V constructor on it with p0, p1
			// and p2, in that order.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_DDD, new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_DDD, new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
		}
		static IntPtr id_ctor_DDD;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorHSL']/method[@name='toString' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("toString", "()Ljava/lang/String;", "")]
		public override sealed string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// TransferLocalRef makes GetString release the returned local string reference after
			// converting it.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}
		static IntPtr id_toString;
	}
}
