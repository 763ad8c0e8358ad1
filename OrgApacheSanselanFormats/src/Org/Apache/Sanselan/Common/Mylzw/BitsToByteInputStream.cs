/*
 * Exposes a Java bit-to-byte input stream to managed code through JNI. The constructor wraps a
 * MyBitInputStream and an int, and Read, ReadBits and ReadBitsArray each forward to the Java
 * object behind Handle. Each of these methods caches its JNI method ID in a static field on first
 * use. It then calls virtually when the object is exactly this type, or non-virtually on
 * ThresholdClass when it is a managed subclass. The static n_ methods run the other way: Java
 * calls them through delegates built by the Get...Handler methods, and they find the managed peer
 * and invoke its member, which may be overridden.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Common.Mylzw
{
	[global::Android.Runtime.Register ("org/apache/sanselan/common/mylzw/BitsToByteInputStream", DoNotGenerateAcw=true)]
	public class BitsToByteInputStream : global::Java.IO.InputStream {
		/// <summary>
		/// Cached Java class reference, filled by JNIEnv.FindClass on the first class_ref access
		/// and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/common/mylzw/BitsToByteInputStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BitsToByteInputStream); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the JNI reference.
		/// </summary>
		protected BitsToByteInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_apache_sanselan_common_mylzw_MyBitInputStream_I;
		[Register (".ctor", "(Lorg/apache/sanselan/common/mylzw/MyBitInputStream;I)V", "")]
		public BitsToByteInputStream (global::Org.Apache.Sanselan.Common.Mylzw.MyBitInputStream p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, so a second Java instance
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the instance is created from GetType(), so the Java peer of
			// that subclass is built rather than a plain BitsToByteInputStream.
			if (GetType () != typeof (BitsToByteInputStream)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/apache/sanselan/common/mylzw/MyBitInputStream;I)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/apache/sanselan/common/mylzw/MyBitInputStream;I)V", new JValue (p0), new JValue (p1));
				return;
			}

			if (id_ctor_Lorg_apache_sanselan_common_mylzw_MyBitInputStream_I == IntPtr.Zero)
				id_ctor_Lorg_apache_sanselan_common_mylzw_MyBitInputStream_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/sanselan/common/mylzw/MyBitInputStream;I)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_sanselan_common_mylzw_MyBitInputStream_I, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_sanselan_common_mylzw_MyBitInputStream_I, new JValue (p0), new JValue (p1));
			// Keeps p0 reachable until the Java constructor has returned, so its handle stays
			// valid for the whole call.
			GC.KeepAlive (p0);
		}

		static Delegate cb_read;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once and cached. Its name matches the third Register argument on
		/// Read, which is how the runtime finds it when a subclass overrides Read.
		/// </summary>
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
			return cb_read;
		}

		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject looks up the managed peer for native__this without taking ownership of the
			// reference, then the call goes through normal managed virtual dispatch.
			global::Org.Apache.Sanselan.Common.Mylzw.BitsToByteInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.BitsToByteInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}
#pragma warning restore 0169

		static IntPtr id_read;
		[Register ("read", "()I", "GetReadHandler")]
		public override int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");

			// For the exact type, ordinary virtual dispatch is used. For a subclass, the Java
			// implementation is called non-virtually, because a virtual call would route back into
			// the managed override and recurse.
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
			global::Org.Apache.Sanselan.Common.Mylzw.BitsToByteInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.BitsToByteInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadBits (p0);
		}
#pragma warning restore 0169

		static IntPtr id_readBits_I;
		[Register ("readBits", "(I)I", "GetReadBits_IHandler")]
		public virtual int ReadBits (int p0)
		{
			if (id_readBits_I == IntPtr.Zero)
				id_readBits_I = JNIEnv.GetMethodID (class_ref, "readBits", "(I)I");

			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_readBits_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readBits", "(I)I"), new JValue (p0));
		}

		static Delegate cb_readBitsArray_II;
#pragma warning disable 0169
		static Delegate GetReadBitsArray_IIHandler ()
		{
			if (cb_readBitsArray_II == null)
				cb_readBitsArray_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_ReadBitsArray_II);
			return cb_readBitsArray_II;
		}

		static IntPtr n_ReadBitsArray_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.Apache.Sanselan.Common.Mylzw.BitsToByteInputStream __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.Mylzw.BitsToByteInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed int[] result is copied into a new Java array for the Java caller.
			return JNIEnv.NewArray (__this.ReadBitsArray (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_readBitsArray_II;
		[Register ("readBitsArray", "(II)[I", "GetReadBitsArray_IIHandler")]
		public virtual int[] ReadBitsArray (int p0, int p1)
		{
			if (id_readBitsArray_II == IntPtr.Zero)
				id_readBitsArray_II = JNIEnv.GetMethodID (class_ref, "readBitsArray", "(II)[I");

			// The local reference to the returned Java array is handed to GetArray, which copies
			// it into a managed int[] and takes over that reference.
			if (GetType () == ThresholdType)
				return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_readBitsArray_II, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef, typeof (int));
			else
				return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readBitsArray", "(II)[I"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

	}
}
