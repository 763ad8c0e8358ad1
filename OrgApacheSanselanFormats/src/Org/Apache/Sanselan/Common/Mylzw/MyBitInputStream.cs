/*
 * Managed binding for a Java bit-reading input stream built over a System.IO.Stream and an int.
 * The constructor turns the managed stream into a Java InputStream handle, creates the Java
 * object, then deletes that temporary handle. After that, BytesRead, FlushCache, Read, ReadBits
 * and SetTiffLZWMode each forward to the Java object behind Handle. Method IDs are looked up once
 * and cached in static fields; each call dispatches virtually for this exact type but
 * non-virtually on ThresholdClass for managed subclasses. Java reaches managed overrides through
 * the n_ callbacks registered by the Get...Handler methods, and InterfaceConsts mirrors byte-order
 * constants as compile-time values.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Common.Mylzw
{
	[global::Android.Runtime.Register ("org/apache/sanselan/common/mylzw/MyBitInputStream", DoNotGenerateAcw=true)]
	public class MyBitInputStream : global::Java.IO.InputStream {
		/// <summary>
		/// Cached Java class reference, set by the first class_ref access and shared by every
		/// method ID lookup in this class.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/common/mylzw/MyBitInputStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MyBitInputStream); }
		}

		/// <summary>
		/// Runtime entry point for wrapping an existing Java object; no new Java instance is
		/// created here.
		/// </summary>
		protected MyBitInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_io_InputStream_I;
		[Register (".ctor", "(Ljava/io/InputStream;I)V", "")]
		public MyBitInputStream (global::System.IO.Stream p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side created this object first, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// InputStreamAdapter wraps p0 as a Java InputStream and returns a local JNI reference.
			// Both construction branches below delete it after FinishCreateInstance.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			// A managed subclass needs its own Java peer class, so creation goes by GetType() and
			// the signature string instead of the cached constructor ID.
			if (GetType () != typeof (MyBitInputStream)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/InputStream;I)V", new JValue (native_p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/InputStream;I)V", new JValue (native_p0), new JValue (p1));
				// The local reference is needed only for the constructor call; deleting it keeps
				// JNI local references from piling up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				return;
			}

			// The constructor ID is resolved once against class_ref and reused for later
			// instances.
			if (id_ctor_Ljava_io_InputStream_I == IntPtr.Zero)
				id_ctor_Ljava_io_InputStream_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/InputStream;I)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_InputStream_I, new JValue (native_p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_InputStream_I, new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
			// Keeps the managed stream reachable until the Java constructor, which uses its
			// adapter, has returned.
			GC.KeepAlive (p0);
		}

		static Delegate cb_getBytesRead;
#pragma warning disable 0169
		static Delegate GetGetBytesReadHandler ()
		{
			if (cb_getBytesRead == null)
				cb_getBytesRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBytesRead);
			return cb_getBytesRead;
		}

		static long n_GetBytesRead (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property through the managed peer, so a subclass override of BytesRead
			// answers Java callers too.
			return __this.BytesRead;
		}
#pragma warning restore 0169

		static IntPtr id_getBytesRead;
		/// <summary>
		/// The signature ()J makes this a Java long, so the count is 64 bits wide.
		/// </summary>
		public virtual long BytesRead {
			[Register ("getBytesRead", "()J", "GetGetBytesReadHandler")]
			get {
				if (id_getBytesRead == IntPtr.Zero)
					id_getBytesRead = JNIEnv.GetMethodID (class_ref, "getBytesRead", "()J");

				// The subclass path calls non-virtually on ThresholdClass so that an overriding
				// getter calling base does not loop back into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getBytesRead);
				else
					return JNIEnv.CallNonvirtualLongMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBytesRead", "()J"));
			}
		}

		static Delegate cb_flushCache;
#pragma warning disable 0169
		static Delegate GetFlushCacheHandler ()
		{
			if (cb_flushCache == null)
				cb_flushCache = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FlushCache);
			return cb_flushCache;
		}

		static void n_FlushCache (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushCache ();
		}
#pragma warning restore 0169

		static IntPtr id_flushCache;
		[Register ("flushCache", "()V", "GetFlushCacheHandler")]
		public virtual void FlushCache ()
		{
			if (id_flushCache == IntPtr.Zero)
				id_flushCache = JNIEnv.GetMethodID (class_ref, "flushCache", "()V");

			// No result comes back, so the effect of flushCache is seen only through later calls
			// on the Java object.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_flushCache);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flushCache", "()V"));
		}

		static Delegate cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
			return cb_read;
		}

		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}
#pragma warning restore 0169

		static IntPtr id_read;
		[Register ("read", "()I", "GetReadHandler")]
		public override int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");

			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_read);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
		}

		static Delegate cb_readBits_I;
#pragma warning disable 0169
		static Delegate GetReadBits_IHandler ()
		{
			if (cb_readBits_I == null)
				cb_readBits_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_ReadBits_I);
			return cb_readBits_I;
		}

		static int n_ReadBits_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Java-side calls to readBits land here. The peer is looked up without taking
			// ownership, and the managed ReadBits, which may be overridden, is called with the
			// same bit count.
			global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadBits (p0);
		}
#pragma warning restore 0169

		static IntPtr id_readBits_I;
		[Register ("readBits", "(I)I", "GetReadBits_IHandler")]
		public virtual int ReadBits (int p0)
		{
			if (id_readBits_I == IntPtr.Zero)
				id_readBits_I = JNIEnv.GetMethodID (class_ref, "readBits", "(I)I");

			// p0 travels as a single int JValue, and the Java int result is returned unchanged.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_readBits_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readBits", "(I)I"), new JValue (p0));
		}

		static Delegate cb_setTiffLZWMode;
#pragma warning disable 0169
		static Delegate GetSetTiffLZWModeHandler ()
		{
			if (cb_setTiffLZWMode == null)
				cb_setTiffLZWMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetTiffLZWMode);
			return cb_setTiffLZWMode;
		}

		static void n_SetTiffLZWMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTiffLZWMode ();
		}
#pragma warning restore 0169

		static IntPtr id_setTiffLZWMode;
		[Register ("setTiffLZWMode", "()V", "GetSetTiffLZWModeHandler")]
		public virtual void SetTiffLZWMode ()
		{
			if (id_setTiffLZWMode == IntPtr.Zero)
				id_setTiffLZWMode = JNIEnv.GetMethodID (class_ref, "setTiffLZWMode", "()V");

			// Takes no arguments and returns nothing, so whatever it changes lives in the Java
			// object behind Handle and shows only through later calls on it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setTiffLZWMode);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTiffLZWMode", "()V"));
		}

		/// <summary>
		/// Compile-time copies of Java constants, so reading them needs no JNI call; each Register
		/// name gives the Java field it mirrors. Several names share one value: 77 covers the
		/// big-endian, Motorola, MSB, most-significant-byte and network names, and 73 covers the
		/// Intel, little-endian, LSB and least-significant-byte names.
		/// </summary>
		public static class InterfaceConsts {
			[Register ("BYTE_ORDER_BIG_ENDIAN")]
			public const int ByteOrderBigEndian = 77;

			[Register ("BYTE_ORDER_INTEL")]
			public const int ByteOrderIntel = 73;

			[Register ("BYTE_ORDER_LEAST_SIGNIFICANT_BYTE")]
			public const int ByteOrderLeastSignificantByte = 73;

			[Register ("BYTE_ORDER_LITTLE_ENDIAN")]
			public const int ByteOrderLittleEndian = 73;

			[Register ("BYTE_ORDER_LSB")]
			public const int ByteOrderLsb = 73;

			[Register ("BYTE_ORDER_MOST_SIGNIFICANT_BYTE")]
			public const int ByteOrderMostSignificantByte = 77;

			[Register ("BYTE_ORDER_MOTOROLA")]
			public const int ByteOrderMotorola = 77;

			[Register ("BYTE_ORDER_MSB")]
			public const int ByteOrderMsb = 77;

			[Register ("BYTE_ORDER_NETWORK")]
			public const int ByteOrderNetwork = 77;

		}
	}
}
