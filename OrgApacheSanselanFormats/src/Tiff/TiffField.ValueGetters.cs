/*
 * Exposes four getters of a Java field object to managed code: each calls the matching Java method
 * over JNI and converts the result, which is a Java string, a byte, double or int array, or a
 * wrapped TiffElement. Each getter resolves its Java method ID once and caches it in a static
 * field. It then calls virtually when the instance is exactly TiffField, and non-virtually against
 * the Java class when the instance is a managed subclass. n_GetOversizeValueElement runs the other
 * way, so Java code can reach a managed override of GetOversizeValueElement.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffField : global::Java.Lang.Object {

		public virtual unsafe string TagName {
			[global::Android.Runtime.Register ("getTagName", "()Ljava/lang/String;", "GetGetTagNameHandler")]
			get {
				// The method ID is looked up on first use and reused after that; a zero value
				// means it is not resolved yet.
				if (id_getTagName == IntPtr.Zero)
					id_getTagName = JNIEnv.GetMethodID (class_ref, "getTagName", "()Ljava/lang/String;");
				// When the object is exactly this type, a virtual Java call lets Java dispatch
				// choose the implementation. For a managed subclass the call is non-virtual on
				// ThresholdClass, so a managed override that calls base does not loop back into
				// itself; that path looks up its method ID on every call. TransferLocalRef lets
				// GetString free the returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTagName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTagName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("getByteArrayValue", "()[B", "GetGetByteArrayValueHandler")]
		public virtual unsafe byte[] GetByteArrayValue ()
		{
			if (id_getByteArrayValue == IntPtr.Zero)
				id_getByteArrayValue = JNIEnv.GetMethodID (class_ref, "getByteArrayValue", "()[B");
			// GetArray turns the returned Java array into a byte[] and, through TransferLocalRef,
			// takes ownership of its local reference.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getByteArrayValue), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getByteArrayValue", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		[global::Android.Runtime.Register ("getDoubleArrayValue", "()[D", "GetGetDoubleArrayValueHandler")]
		public virtual unsafe double[] GetDoubleArrayValue ()
		{
			if (id_getDoubleArrayValue == IntPtr.Zero)
				id_getDoubleArrayValue = JNIEnv.GetMethodID (class_ref, "getDoubleArrayValue", "()[D");
			if (GetType () == ThresholdType)
				return (double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getDoubleArrayValue), JniHandleOwnership.TransferLocalRef, typeof (double));
			else
				return (double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDoubleArrayValue", "()[D")), JniHandleOwnership.TransferLocalRef, typeof (double));
		}

		[global::Android.Runtime.Register ("getIntArrayValue", "()[I", "GetGetIntArrayValueHandler")]
		public virtual unsafe int[] GetIntArrayValue ()
		{
			if (id_getIntArrayValue == IntPtr.Zero)
				id_getIntArrayValue = JNIEnv.GetMethodID (class_ref, "getIntArrayValue", "()[I");
			if (GetType () == ThresholdType)
				return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getIntArrayValue), JniHandleOwnership.TransferLocalRef, typeof (int));
			else
				return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIntArrayValue", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		#pragma warning disable 0169
		/// <summary>
		/// Entry point from Java. It wraps native__this without taking ownership of the reference,
		/// calls the managed getter (which may be overridden), and returns the result as a new
		/// local JNI handle for Java to consume.
		/// </summary>
		static IntPtr n_GetOversizeValueElement (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetOversizeValueElement ());
		}
		#pragma warning restore 0169

		static IntPtr id_getOversizeValueElement;
		[global::Android.Runtime.Register ("getOversizeValueElement", "()Lorg/apache/sanselan/formats/tiff/TiffElement;", "GetGetOversizeValueElementHandler")]
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffElement GetOversizeValueElement ()
		{
			if (id_getOversizeValueElement == IntPtr.Zero)
				id_getOversizeValueElement = JNIEnv.GetMethodID (class_ref, "getOversizeValueElement", "()Lorg/apache/sanselan/formats/tiff/TiffElement;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffElement> (JNIEnv.CallObjectMethod (Handle, id_getOversizeValueElement), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffElement> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOversizeValueElement", "()Lorg/apache/sanselan/formats/tiff/TiffElement;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
