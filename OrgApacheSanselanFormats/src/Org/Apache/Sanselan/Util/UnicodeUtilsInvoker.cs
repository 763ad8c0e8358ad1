/*
 * Forwards FindEnd to the Java findEnd method on the wrapped Java object through JNI. The byte
 * array goes over as a Java array, and its contents come back afterwards.
 */
using Android.Runtime;
using Java.Interop;
using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Formats.Psd;
using Org.Apache.Sanselan.Formats.Psd.Datareaders;
using Org.Apache.Sanselan.Util;
using System;

namespace Org.Apache.Sanselan.Util {
	[Register ("org/apache/sanselan/util/UnicodeUtils", DoNotGenerateAcw = true)]
	internal class UnicodeUtilsInvoker : UnicodeUtils {

		/// <summary>
		/// Cached JNI method ID. It stays zero until the first FindEnd call looks it up.
		/// </summary>
		static IntPtr id_findEnd_arrayBIZ;

		public UnicodeUtilsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType => typeof (UnicodeUtilsInvoker);

		[Register ("findEnd", "([BIZ)I", "GetFindEnd_arrayBIZHandler")]
		protected override int FindEnd (byte[] p0, int p1, bool p2)
		{
			if (id_findEnd_arrayBIZ == IntPtr.Zero)
				id_findEnd_arrayBIZ = JNIEnv.GetMethodID (class_ref, "findEnd", "([BIZ)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			int __ret = JNIEnv.CallIntMethod  (Handle, id_findEnd_arrayBIZ, new JValue (native_p0), new JValue (p1), new JValue (p2));
			if (p0 != null) {
				// Copies the Java array back into p0, so any change the Java method makes reaches
				// the caller's array.
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			var __rsval = __ret;
			// Keeps p0 reachable until the native call and the copy back have finished.
			GC.KeepAlive (p0);
			return __rsval;
		}

	}
}
