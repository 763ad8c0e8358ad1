/*
 * Exposes a Java stream class to .NET as a Java.IO.OutputStream subclass. Its count and single-int
 * write members forward over JNI to the Java object. The constructor adapts a .NET Stream into a
 * Java OutputStream and hands it to the Java constructor. Method IDs and callback delegates are
 * created lazily and held in static fields shared by all instances. Java calls back through the n_
 * methods, which look up the managed wrapper and run its member.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Util
{
	[Register("org/apache/sanselan/util/DebugOutputStream", DoNotGenerateAcw=true)]
	public class DebugOutputStream : Java.IO.OutputStream
	{
		/// <summary>
		/// Holds the Java class reference. It is resolved by FindClass on the first read of
		/// class_ref and cached afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_io_OutputStream_;
		static Delegate cb_count;
		static IntPtr id_count;
		static Delegate cb_write_I;
		static IntPtr id_write_I;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass("org/apache/sanselan/util/DebugOutputStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof(DebugOutputStream); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer decides who owns the JNI reference.
		/// </summary>
		protected DebugOutputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Ljava/io/OutputStream;)V", "")]
		public DebugOutputStream(System.IO.Stream p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = OutputStreamAdapter.ToLocalJniHandle(p0);
			// Subclasses build their own registered Java type so that overrides are reachable from
			// Java. The exact type falls through to the cached constructor ID.
			if (GetType() != typeof(DebugOutputStream)) {
				SetHandle(
					JNIEnv.StartCreateInstance(GetType(), "(Ljava/io/OutputStream;)V", new JValue[] { new JValue(native_p0) }),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Ljava/io/OutputStream;)V", new JValue[] { new JValue(native_p0) });
				// The adapted stream's local reference is only needed while the Java constructor
				// runs, so it is freed here.
				JNIEnv.DeleteLocalRef(native_p0);
				return;
			}

			if (id_ctor_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_ctor_Ljava_io_OutputStream_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/io/OutputStream;)V");
			SetHandle(
				JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_io_OutputStream_, new JValue[] { new JValue(native_p0) }),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_io_OutputStream_, new JValue[] { new JValue(native_p0) });
			JNIEnv.DeleteLocalRef(native_p0);
			// Prevents p0 from being collected before the JNI calls that use its adapter have
			// completed.
			GC.KeepAlive(p0);
		}

		static Delegate GetCountHandler()
		{
			if (cb_count == null)
				cb_count = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>) n_Count);
			return cb_count;
		}

		static long n_Count(IntPtr jnienv, IntPtr native__this)
		{
			DebugOutputStream __this = Java.Lang.Object.GetObject<DebugOutputStream>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count();
		}

		[Register("count", "()J", "GetCountHandler")]
		public virtual long Count()
		{
			if (id_count == IntPtr.Zero)
				id_count = JNIEnv.GetMethodID(class_ref, "count", "()J");
			// A nonvirtual call from a subclass runs the Java implementation directly, so a
			// managed override calling base does not recurse through n_Count.
			if (GetType() == ThresholdType)
				return JNIEnv.CallLongMethod(Handle, id_count);
			return JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "count", "()J"));
		}

		static Delegate GetWrite_IHandler()
		{
			if (cb_write_I == null)
				cb_write_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>) n_Write_I);
			return cb_write_I;
		}

		/// <summary>
		/// Callback target for Java's write(int). It passes the int through unchanged to the
		/// managed Write.
		/// </summary>
		static void n_Write_I(IntPtr jnienv, IntPtr native__this, int p0)
		{
			DebugOutputStream __this = Java.Lang.Object.GetObject<DebugOutputStream>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Write(p0);
		}

		[Register("write", "(I)V", "GetWrite_IHandler")]
		public override void Write(int p0)
		{
			if (id_write_I == IntPtr.Zero)
				id_write_I = JNIEnv.GetMethodID(class_ref, "write", "(I)V");
			if (GetType() == ThresholdType) {
				JNIEnv.CallVoidMethod(Handle, id_write_I, new JValue[] { new JValue(p0) });
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "write", "(I)V"), new JValue[] { new JValue(p0) });
		}
	}
}
