/*
 * Managed peer for a Java stream class whose constructor takes an InputStream plus a
 * PrinterWrappingType. The constructor passes both into a new Java instance. Read and
 * PrinterFileMetadata call the Java methods through cached IDs, and the static n_ callbacks let
 * Java reach managed overrides. The class handle, method IDs and delegates are static, shared
 * across instances and filled on first use.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Util.FileConversion.Internal
{
	[Register ("com/zebra/sdk/util/fileConversion/internal/PrinterFileUnwrapperStream", DoNotGenerateAcw = true)]
	public class PrinterFileUnwrapperStream : StreamDecoratorBase
	{
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Constructor ID for the two-argument signature; it stays zero until the first
		/// construction of the exact type.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_InputStream_Lcom_zebra_sdk_util_fileConversion_internal_PrinterWrappingType_;
		static Delegate cb_getPrinterFileMetadata;
		static IntPtr id_getPrinterFileMetadata;
		static Delegate cb_read;
		static IntPtr id_read;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/PrinterFileUnwrapperStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (PrinterFileUnwrapperStream); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; no new Java object is
		/// created.
		/// </summary>
		protected PrinterFileUnwrapperStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/io/InputStream;Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;)V", "")]
		public unsafe PrinterFileUnwrapperStream (System.IO.Stream p0, PrinterWrappingType p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java side built this object first, so a second Java
			// object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				// The two slots match the two constructor parameters, in signature order: the
				// stream, then the wrapping type.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// p1 is already a Java peer, so its existing handle is passed directly and no
				// extra local reference is created.
				__args [1] = new JValue (p1);
				// A managed subclass creates its own registered Java type by signature, so
				// Java-side calls can reach its overrides.
				if (GetType () != typeof (PrinterFileUnwrapperStream)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/InputStream;Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/InputStream;Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;)V", __args);
					return;
				}

				if (id_ctor_Ljava_io_InputStream_Lcom_zebra_sdk_util_fileConversion_internal_PrinterWrappingType_ == IntPtr.Zero)
					id_ctor_Ljava_io_InputStream_Lcom_zebra_sdk_util_fileConversion_internal_PrinterWrappingType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/InputStream;Lcom/zebra/sdk/util/fileConversion/internal/PrinterWrappingType;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_InputStream_Lcom_zebra_sdk_util_fileConversion_internal_PrinterWrappingType_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_InputStream_Lcom_zebra_sdk_util_fileConversion_internal_PrinterWrappingType_, __args);
			} finally {
				// Only p0's wrapper was created in this constructor, so it is the only reference
				// deleted here.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
				// Keeps p1 reachable so its handle stays valid until the Java constructor returns.
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetGetPrinterFileMetadataHandler ()
		{
			// The cached static delegate stays alive as long as Java may call
			// getPrinterFileMetadata on a subclass.
			if (cb_getPrinterFileMetadata == null)
				cb_getPrinterFileMetadata = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetPrinterFileMetadata));
			return cb_getPrinterFileMetadata;
		}

		static IntPtr n_GetPrinterFileMetadata (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the caller's JNI frame owns native__this; the metadata goes
			// back to Java as a fresh local reference.
			PrinterFileUnwrapperStream __this = global::Java.Lang.Object.GetObject<PrinterFileUnwrapperStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrinterFileMetadata);
		}

		public override global::Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			[Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler")]
			get {
				if (id_getPrinterFileMetadata == IntPtr.Zero)
					id_getPrinterFileMetadata = JNIEnv.GetMethodID (class_ref, "getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;");

				// An exact type calls virtually. A subclass calls nonvirtually on ThresholdClass,
				// so a base call from its override reaches Java's method and does not recurse
				// through the n_ callback.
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

		/// <summary>
		/// Java calls this for read() on a managed subclass; it sends the call on to the managed
		/// Read override.
		/// </summary>
		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			PrinterFileUnwrapperStream __this = global::Java.Lang.Object.GetObject<PrinterFileUnwrapperStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}

		[Register ("read", "()I", "GetReadHandler")]
		public override int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");

			// Same virtual or nonvirtual choice as PrinterFileMetadata; the result is 0 to 255 for
			// a byte, or -1 at end of stream.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_read);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
		}
	}
}
