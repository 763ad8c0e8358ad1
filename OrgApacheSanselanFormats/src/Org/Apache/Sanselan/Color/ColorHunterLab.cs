/*
 * Gives managed read-write access to a Java ColorHunterLab object's double fields L, a and b, and
 * creates instances through its three-double Java constructor. Each property call goes to the Java
 * object behind Handle; nothing is cached except JNI IDs. The class reference, field IDs and
 * method IDs are fetched on first use and kept in statics shared across all instances.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Color {
	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/color/ColorHunterLab", DoNotGenerateAcw=true)]
	public sealed class ColorHunterLab : global::Java.Lang.Object {


		/// <summary>
		/// JNI ID of field L. It stays zero until first use, then is reused.
		/// </summary>
		static IntPtr L_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorHunterLab']/field[@name='L']"
		[global::Android.Runtime.RegisterAttribute ("L")]
		public double L {
			get {
				if (L_jfieldId == IntPtr.Zero)
					L_jfieldId = JNIEnv.GetFieldID (class_ref, "L", "D");
				// The "D" signature picks a Java double field. The read reflects the Java object's
				// current value.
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

		static IntPtr a_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorHunterLab']/field[@name='a']"
		[global::Android.Runtime.RegisterAttribute ("a")]
		public double A {
			get {
				if (a_jfieldId == IntPtr.Zero)
					a_jfieldId = JNIEnv.GetFieldID (class_ref, "a", "D");
				return JNIEnv.GetDoubleField (Handle, a_jfieldId);
			}
			set {
				if (a_jfieldId == IntPtr.Zero)
					a_jfieldId = JNIEnv.GetFieldID (class_ref, "a", "D");
				try {
					JNIEnv.SetField (Handle, a_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr b_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorHunterLab']/field[@name='b']"
		[global::Android.Runtime.RegisterAttribute ("b")]
		public double B {
			get {
				if (b_jfieldId == IntPtr.Zero)
					b_jfieldId = JNIEnv.GetFieldID (class_ref, "b", "D");
				return JNIEnv.GetDoubleField (Handle, b_jfieldId);
			}
			set {
				if (b_jfieldId == IntPtr.Zero)
					b_jfieldId = JNIEnv.GetFieldID (class_ref, "b", "D");
				try {
					// Stores the value into the Java field as given, with no range check.
					JNIEnv.SetField (Handle, b_jfieldId, value);
				} finally {
				}
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the Java class once, caches it in java_class_handle, and returns the
		/// cached reference afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/color/ColorHunterLab", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the wrapped Java class and managed type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ColorHunterLab); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this
		/// instance takes ownership of the reference.
		/// </summary>
		internal ColorHunterLab (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorHunterLab']/constructor[@name='ColorHunterLab' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(DDD)V", "")]
		public ColorHunterLab (double p0, double p1, double p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means a Java peer is already attached, so no new Java object is
			// made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (ColorHunterLab)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(DDD)V", new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(DDD)V", new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
				return;
			}

			if (id_ctor_DDD == IntPtr.Zero)
				id_ctor_DDD = JNIEnv.GetMethodID (class_ref, "<init>", "(DDD)V");
			// Allocation and construction happen in two steps. SetHandle adopts the new object's
			// local reference, then FinishCreateInstance calls the (DDD)V constructor on it with
			// p0, p1 and p2 in order.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_DDD, new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_DDD, new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
		}
		static IntPtr id_ctor_DDD;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorHunterLab']/method[@name='toString' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("toString", "()Ljava/lang/String;", "")]
		public override sealed string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// GetString turns the returned Java string into a managed one and frees the local
			// reference because of TransferLocalRef.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}
		static IntPtr id_toString;
	}
}
