/*
 * Binds the Java methods toString(String) and writeField(BinaryOutputStream) of a TIFF output
 * field to .NET. Each call looks up its JNI method ID once, caches it in a static field, and then
 * calls through JNI on the wrapped Java object. The handler delegate and the static callback let
 * Java code call a .NET override of WriteField.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	public partial class TiffOutputField : global::Java.Lang.Object {
		[Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler")]
		public virtual unsafe string ToString (string p0)
		{
			// The method ID is resolved on first use and reused on every later call.
			if (id_toString_Ljava_lang_String_ == IntPtr.Zero)
				id_toString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toString", "(Ljava/lang/String;)Ljava/lang/String;");
			// This creates a JNI local reference that must be released, which happens after the
			// call finishes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret;
			// If the runtime type is a .NET subclass, the call is made non-virtually so it reaches
			// the Java implementation rather than dispatching back into the override.
			if (GetType () == ThresholdType)
				 {
					// TransferLocalRef hands the returned local reference to GetString, which
					// releases it after copying the text.
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toString", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once, cached, and returned on every later request.
		/// </summary>
		static Delegate GetWriteField_Lorg_apache_sanselan_common_BinaryOutputStream_Handler ()
		{
			if (cb_writeField_Lorg_apache_sanselan_common_BinaryOutputStream_ == null)
				cb_writeField_Lorg_apache_sanselan_common_BinaryOutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteField_Lorg_apache_sanselan_common_BinaryOutputStream_);
			return cb_writeField_Lorg_apache_sanselan_common_BinaryOutputStream_;
		}

		static void n_WriteField_Lorg_apache_sanselan_common_BinaryOutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the JNI references owned by the Java caller.
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.BinaryOutputStream p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryOutputStream> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteField (p0);
		}
#pragma warning restore 0169

		[Register ("writeField", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V", "GetWriteField_Lorg_apache_sanselan_common_BinaryOutputStream_Handler")]
		protected virtual unsafe void WriteField (global::Org.Apache.Sanselan.Common.BinaryOutputStream p0)
		{
			if (id_writeField_Lorg_apache_sanselan_common_BinaryOutputStream_ == IntPtr.Zero)
				id_writeField_Lorg_apache_sanselan_common_BinaryOutputStream_ = JNIEnv.GetMethodID (class_ref, "writeField", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_writeField_Lorg_apache_sanselan_common_BinaryOutputStream_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeField", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V"), new JValue (p0));
			} finally {
				// Keeps p0 reachable until the Java call returns, because Java uses only its
				// handle.
				GC.KeepAlive (p0);
			}
		}

	}
}
