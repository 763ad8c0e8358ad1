/*
 * Maps a Java ColorHSV object's double fields H, S and V to managed read-write properties, and
 * builds new objects through the Java constructor that takes three doubles. The Java object behind
 * Handle is the only store of the values; the properties read and write it directly. JNI IDs for
 * the class, fields, constructor and toString are resolved lazily and held in statics shared by
 * every instance.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Color {
	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/color/ColorHSV", DoNotGenerateAcw=true)]
	public sealed class ColorHSV : global::Java.Lang.Object {


		/// <summary>
		/// Cached JNI ID for field H. Zero means not yet looked up, and the first get or set fills
		/// it.
		/// </summary>
		static IntPtr H_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorHSV']/field[@name='H']"
		[global::Android.Runtime.RegisterAttribute ("H")]
		public double H {
			get {
				if (H_jfieldId == IntPtr.Zero)
					H_jfieldId = JNIEnv.GetFieldID (class_ref, "H", "D");
				// Reads the double straight from the Java object, so the result matches its
				// current state.
				return JNIEnv.GetDoubleField (Handle, H_jfieldId);
			}
			set {
				if (H_jfieldId == IntPtr.Zero)
					H_jfieldId = JNIEnv.GetFieldID (class_ref, "H", "D");
				try {
					// The value goes into the Java field unchanged, with no validation.
					JNIEnv.SetField (Handle, H_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr S_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorHSV']/field[@name='S']"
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

		static IntPtr V_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorHSV']/field[@name='V']"
		[global::Android.Runtime.RegisterAttribute ("V")]
		public double V {
			get {
				if (V_jfieldId == IntPtr.Zero)
					V_jfieldId = JNIEnv.GetFieldID (class_ref, "V", "D");
				return JNIEnv.GetDoubleField (Handle, V_jfieldId);
			}
			set {
				if (V_jfieldId == IntPtr.Zero)
					V_jfieldId = JNIEnv.GetFieldID (class_ref, "V", "D");
				try {
					JNIEnv.SetField (Handle, V_jfieldId, value);
				} finally {
				}
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// The first read resolves the Java class through FindClass and caches it in
		/// java_class_handle; later reads reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/color/ColorHSV", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class and managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ColorHSV); }
		}

		/// <summary>
		/// Binds this instance to an existing Java object. The transfer argument decides whether
		/// the reference becomes owned here.
		/// </summary>
		internal ColorHSV (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorHSV']/constructor[@name='ColorHSV' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(DDD)V", "")]
		public ColorHSV (double p0, double p1, double p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle already exists, this instance already has a Java peer, so construction
			// stops without creating another.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (ColorHSV)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(DDD)V", new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(DDD)V", new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
				return;
			}

			if (id_ctor_DDD == IntPtr.Zero)
				id_ctor_DDD = JNIEnv.GetMethodID (class_ref, "<init>", "(DDD)V");
			// The Java object is allocated first, and its local reference is handed to SetHandle.
			// The (DDD)V constructor then runs on that object with p0, p1 and p2 in order.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_DDD, new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_DDD, new global::Android.Runtime.JValue (p0), new global::Android.Runtime.JValue (p1), new global::Android.Runtime.JValue (p2));
		}
		static IntPtr id_ctor_DDD;

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.color']/class[@name='ColorHSV']/method[@name='toString' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("toString", "()Ljava/lang/String;", "")]
		public override sealed string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// The Java toString result comes back as a local reference, which GetString converts
			// and releases under TransferLocalRef.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}
		static IntPtr id_toString;
	}
}
