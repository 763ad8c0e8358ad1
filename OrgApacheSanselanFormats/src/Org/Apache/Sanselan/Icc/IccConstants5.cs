/*
 * Binds a Java nested class to .NET so its dump(String, byte[]) can be called from managed code
 * and overridden by managed subclasses. Managed calls to Dump turn the arguments into JNI local
 * references and invoke the Java method. Java calls into a managed override arrive through n_Dump,
 * which rebuilds the managed arguments. In both directions the byte array is copied back after the
 * call, so edits made by the callee reach the caller.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Icc
{
	[Register ("org/apache/sanselan/icc/IccConstants$5", DoNotGenerateAcw = true)]
	public class IccConstants5 : IccTagDataType
	{
		internal static IntPtr java_class_handle;
		static Delegate cb_dump_Ljava_lang_String_arrayB;
		static IntPtr id_dump_Ljava_lang_String_arrayB;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/icc/IccConstants$5", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IccConstants5); }
		}

		protected IccConstants5 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate GetDump_Ljava_lang_String_arrayBHandler ()
		{
			if (cb_dump_Ljava_lang_String_arrayB == null)
				cb_dump_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Dump_Ljava_lang_String_arrayB);
			return cb_dump_Ljava_lang_String_arrayB;
		}

		static void n_Dump_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IccConstants5 __this = Java.Lang.Object.GetObject<IccConstants5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Dump (p0, p1);
			// Writes any changes the managed override made to the array back into the Java array.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		[Register ("dump", "(Ljava/lang/String;[B)V", "GetDump_Ljava_lang_String_arrayBHandler")]
		public override void Dump(string p0, byte[] p1)
		{
			if (id_dump_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_dump_Ljava_lang_String_arrayB = JNIEnv.GetMethodID(class_ref, "dump", "(Ljava/lang/String;[B)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p1 = JNIEnv.NewArray(p1);
			// A managed subclass gets a nonvirtual call to the Java implementation; a virtual call
			// would dispatch back into the managed override and recurse.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (((Java.Lang.Object) this).Handle, id_dump_Ljava_lang_String_arrayB, new JValue (native_p0), new JValue (native_p1));
			} else {
				JNIEnv.CallNonvirtualVoidMethod (((Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dump", "(Ljava/lang/String;[B)V"), new JValue (native_p0), new JValue (native_p1));
			}
			JNIEnv.DeleteLocalRef (native_p0);
			// A null array has no local reference to copy from or delete.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}
	}
}
