/*
 * Managed binding for a Java bit-writing output stream over a System.IO.Stream and an int. The
 * constructor converts the stream into a Java OutputStream handle through OutputStreamAdapter,
 * creates the Java object, and deletes the temporary handle. Write, WriteBits, FlushCache and
 * BytesWritten then forward to that Java object. Each forwarding member caches its method ID on
 * first use and calls non-virtually on ThresholdClass when the runtime type is a managed subclass,
 * so overrides are not re-entered. Java invokes managed overrides through the n_ callbacks, whose
 * delegates the Get...Handler methods create lazily.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Common.Mylzw
{
	[global::Android.Runtime.Register ("org/apache/sanselan/common/mylzw/MyBitOutputStream", DoNotGenerateAcw=true)]
	public class MyBitOutputStream : global::Java.IO.OutputStream {
		/// <summary>
		/// Cached Java class reference, filled by the first class_ref access and used for every
		/// method ID lookup below.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/common/mylzw/MyBitOutputStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MyBitOutputStream); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides who owns the incoming
		/// reference.
		/// </summary>
		protected MyBitOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_io_OutputStream_I;
		[Register (".ctor", "(Ljava/io/OutputStream;I)V", "")]
		public MyBitOutputStream (global::System.IO.Stream p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java object already exists, creating another would give one managed object
			// two Java peers, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The local reference made here is deleted on both branches below, once the Java
			// constructor has finished with it.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			// Subclasses are created by runtime type so that their own Java peer class is
			// instantiated.
			if (GetType () != typeof (MyBitOutputStream)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/OutputStream;I)V", new JValue (native_p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/OutputStream;I)V", new JValue (native_p0), new JValue (p1));
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				return;
			}

			if (id_ctor_Ljava_io_OutputStream_I == IntPtr.Zero)
				id_ctor_Ljava_io_OutputStream_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/OutputStream;I)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_OutputStream_I, new JValue (native_p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_OutputStream_I, new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
			// Keeps the managed stream alive until after the Java constructor call that uses its
			// adapter.
			GC.KeepAlive (p0);
		}

		static Delegate cb_getBytesWritten;
#pragma warning disable 0169
		static Delegate GetGetBytesWrittenHandler ()
		{
			if (cb_getBytesWritten == null)
				cb_getBytesWritten = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBytesWritten);
			return cb_getBytesWritten;
		}

		static int n_GetBytesWritten (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Common.Mylzw.MyBitOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.MyBitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java reads of getBytesWritten go through the managed property, so a subclass
			// override is what Java sees.
			return __this.BytesWritten;
		}
#pragma warning restore 0169

		static IntPtr id_getBytesWritten;
		public virtual int BytesWritten {
			[Register ("getBytesWritten", "()I", "GetGetBytesWrittenHandler")]
			get {
				if (id_getBytesWritten == IntPtr.Zero)
					id_getBytesWritten = JNIEnv.GetMethodID (class_ref, "getBytesWritten", "()I");

				// A subclass gets the Java getter called non-virtually, so its override can call
				// base without recursing.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBytesWritten);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBytesWritten", "()I"));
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
			global::Org.Apache.Sanselan.Common.Mylzw.MyBitOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.MyBitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushCache ();
		}
#pragma warning restore 0169

		static IntPtr id_flushCache;
		[Register ("flushCache", "()V", "GetFlushCacheHandler")]
		public virtual void FlushCache ()
		{
			if (id_flushCache == IntPtr.Zero)
				id_flushCache = JNIEnv.GetMethodID (class_ref, "flushCache", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_flushCache);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flushCache", "()V"));
		}

		static Delegate cb_write_I;
#pragma warning disable 0169
		static Delegate GetWrite_IHandler ()
		{
			if (cb_write_I == null)
				cb_write_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Write_I);
			return cb_write_I;
		}

		static void n_Write_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Apache.Sanselan.Common.Mylzw.MyBitOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.MyBitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java writes of one int land here and go to the managed Write, so a subclass override
			// handles them.
			__this.Write (p0);
		}
#pragma warning restore 0169

		static IntPtr id_write_I;
		[Register ("write", "(I)V", "GetWrite_IHandler")]
		public override void Write (int p0)
		{
			// The ID is resolved against class_ref, so this class's write(I)V is used even though
			// Write overrides the Java.IO.OutputStream member.
			if (id_write_I == IntPtr.Zero)
				id_write_I = JNIEnv.GetMethodID (class_ref, "write", "(I)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_write_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(I)V"), new JValue (p0));
		}

		static Delegate cb_writeBits_II;
#pragma warning disable 0169
		static Delegate GetWriteBits_IIHandler ()
		{
			if (cb_writeBits_II == null)
				cb_writeBits_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_WriteBits_II);
			return cb_writeBits_II;
		}

		static void n_WriteBits_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.Apache.Sanselan.Common.Mylzw.MyBitOutputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.MyBitOutputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes both ints through in the same order to the managed WriteBits.
			__this.WriteBits (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_writeBits_II;
		[Register ("writeBits", "(II)V", "GetWriteBits_IIHandler")]
		public virtual void WriteBits (int p0, int p1)
		{
			if (id_writeBits_II == IntPtr.Zero)
				id_writeBits_II = JNIEnv.GetMethodID (class_ref, "writeBits", "(II)V");

			// Both ints go in order as JValue arguments to writeBits(II)V; nothing is returned, so
			// the effect shows only in later calls such as BytesWritten.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_writeBits_II, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeBits", "(II)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Same compile-time constants as on the input stream, with no JNI access. 77 is shared by
		/// the big-endian, Motorola, MSB, most-significant-byte and network names, and 73 by the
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
