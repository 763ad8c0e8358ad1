/*
 * Managed peer for a Java stream class built over one InputStream. The constructor passes a .NET
 * Stream into a new Java instance, and Read and PrinterFileMetadata forward to the Java methods
 * through cached JNI method IDs. The static n_ methods run the other way, so a call made from Java
 * reaches a managed override in a subclass. The class handle, method IDs and callback delegates
 * sit in static fields shared by all instances and are filled on first use.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Util.FileConversion.Internal
{
	[Register ("com/zebra/sdk/util/fileConversion/internal/MPF_UnwrapperStream", DoNotGenerateAcw = true)]
	public class MPF_UnwrapperStream : StreamDecoratorBase
	{
		/// <summary>
		/// JNIEnv.FindClass fills this on the first class_ref access and reuses it afterwards; zero
		/// means the class has not been looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_io_InputStream_;
		static Delegate cb_getPrinterFileMetadata;
		static IntPtr id_getPrinterFileMetadata;
		static Delegate cb_read;
		static IntPtr id_read;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/MPF_UnwrapperStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Read and PrinterFileMetadata compare GetType() with this type to choose between virtual
		/// and nonvirtual JNI calls.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (MPF_UnwrapperStream); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the given reference.
		/// </summary>
		protected MPF_UnwrapperStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe MPF_UnwrapperStream (System.IO.Stream p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the peer is being made for an object constructed on the
			// Java side, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference to a Java InputStream backed by p0, deleted in finally once the Java
			// constructor holds its own reference.
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For a managed subclass, the Java type registered for that subclass is created
				// instead, so its overrides can be called back from Java.
				if (GetType () != typeof (MPF_UnwrapperStream)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/InputStream;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/InputStream;)V", __args);
					return;
				}

				if (id_ctor_Ljava_io_InputStream_ == IntPtr.Zero)
					id_ctor_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/InputStream;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_InputStream_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the JNI calls that use its wrapper have returned.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetGetPrinterFileMetadataHandler ()
		{
			// Holding the wrapped delegate in a static field keeps it from being collected while
			// Java may still call it.
			if (cb_getPrinterFileMetadata == null)
				cb_getPrinterFileMetadata = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetPrinterFileMetadata));
			return cb_getPrinterFileMetadata;
		}

		static IntPtr n_GetPrinterFileMetadata (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame; the result goes
			// back as a new local reference that Java then owns.
			MPF_UnwrapperStream __this = global::Java.Lang.Object.GetObject<MPF_UnwrapperStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrinterFileMetadata);
		}

		public override global::Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			[Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler")]
			get {
				if (id_getPrinterFileMetadata == IntPtr.Zero)
					id_getPrinterFileMetadata = JNIEnv.GetMethodID (class_ref, "getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;");

				// An exact instance calls the Java method virtually. In a subclass the call is
				// nonvirtual: if a subclass override calls base, a virtual call would come back
				// through n_GetPrinterFileMetadata into that override and recurse without end.
				// That method ID is looked up on every call, not cached.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.PrinterFileMetadata> (JNIEnv.CallObjectMethod (Handle, id_getPrinterFileMetadata), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.PrinterFileMetadata> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_Read));
			return cb_read;
		}

		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			MPF_UnwrapperStream __this = global::Java.Lang.Object.GetObject<MPF_UnwrapperStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}

		[Register ("read", "()I", "GetReadHandler")]
		public override int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");

			// Same dispatch rule as PrinterFileMetadata; per java.io.InputStream.read, the result
			// is a byte from 0 to 255, or -1 at end of stream.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_read);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
		}
	}
}
