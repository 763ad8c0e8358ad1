/*
 * Exposes a Java stream class to .NET as a Java.IO.InputStream subclass whose members all forward
 * to the underlying Java object over JNI. The public constructor wraps a .NET Stream as a Java
 * InputStream and passes it to the Java constructor. Method IDs are looked up on first use and
 * cached in static fields that every instance shares. Each n_ method is a callback entry point for
 * Java: it finds the managed wrapper for the Java object and runs the matching member. The
 * Get...Handler methods create and cache the delegates for those callbacks.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Util
{
	[Register("org/apache/sanselan/util/DebugInputStream", DoNotGenerateAcw=true)]
	public class DebugInputStream : Java.IO.InputStream
	{
		/// <summary>
		/// Holds the Java class reference. FindClass fills it on the first read of class_ref, and
		/// later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_io_InputStream_;
		static Delegate cb_getBytesRead;
		static IntPtr id_getBytesRead;
		static Delegate cb_read;
		static IntPtr id_read;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass("org/apache/sanselan/util/DebugInputStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof(DebugInputStream); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the JNI reference or leaves it with the caller.
		/// </summary>
		protected DebugInputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Ljava/io/InputStream;)V", "")]
		public DebugInputStream(System.IO.Stream p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, so a second instance is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle(p0);
			// A managed subclass has to create an instance of its own registered Java type so that
			// Java calls reach its overrides. Only the exact type uses the cached constructor ID
			// below.
			if (GetType() != typeof(DebugInputStream)) {
				SetHandle(
					JNIEnv.StartCreateInstance(GetType(), "(Ljava/io/InputStream;)V", new JValue[] { new JValue(native_p0) }),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Ljava/io/InputStream;)V", new JValue[] { new JValue(native_p0) });
				// Releases the temporary local reference to the adapted stream once the Java
				// constructor has received it.
				JNIEnv.DeleteLocalRef(native_p0);
				return;
			}

			if (id_ctor_Ljava_io_InputStream_ == IntPtr.Zero)
				id_ctor_Ljava_io_InputStream_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Ljava/io/InputStream;)V");
			SetHandle(
				JNIEnv.StartCreateInstance(class_ref, id_ctor_Ljava_io_InputStream_, new JValue[] { new JValue(native_p0) }),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Ljava_io_InputStream_, new JValue[] { new JValue(native_p0) });
			JNIEnv.DeleteLocalRef(native_p0);
			// Keeps p0 reachable until the JNI calls that use its adapter handle have returned.
			GC.KeepAlive(p0);
		}

		static Delegate GetGetBytesReadHandler()
		{
			// Built once on the first request and then reused, so Java always binds the same
			// delegate.
			if (cb_getBytesRead == null)
				cb_getBytesRead = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>) n_GetBytesRead);
			return cb_getBytesRead;
		}

		static long n_GetBytesRead(IntPtr jnienv, IntPtr native__this)
		{
			DebugInputStream __this = Java.Lang.Object.GetObject<DebugInputStream>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BytesRead;
		}

		public virtual long BytesRead {
			[Register("getBytesRead", "()J", "GetGetBytesReadHandler")]
			get {
				if (id_getBytesRead == IntPtr.Zero)
					id_getBytesRead = JNIEnv.GetMethodID(class_ref, "getBytesRead", "()J");
				// The exact type uses an ordinary virtual call. A managed subclass calls the Java
				// implementation nonvirtually, so an override that calls base does not come back
				// into itself through the callback.
				if (GetType() == ThresholdType)
					return JNIEnv.CallLongMethod(Handle, id_getBytesRead);
				return JNIEnv.CallNonvirtualLongMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBytesRead", "()J"));
			}
		}

		static Delegate GetReadHandler()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_Read);
			return cb_read;
		}

		static int n_Read(IntPtr jnienv, IntPtr native__this)
		{
			DebugInputStream __this = Java.Lang.Object.GetObject<DebugInputStream>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read();
		}

		[Register("read", "()I", "GetReadHandler")]
		public override int Read()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID(class_ref, "read", "()I");
			if (GetType() == ThresholdType)
				return JNIEnv.CallIntMethod(Handle, id_read);
			return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "read", "()I"));
		}
	}
}
