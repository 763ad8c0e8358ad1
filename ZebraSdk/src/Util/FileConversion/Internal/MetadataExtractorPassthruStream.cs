/*
 * Managed peer for a second Java stream class over one InputStream, built on the same pattern. Its
 * constructor hands a .NET Stream to a new Java instance, Read and PrinterFileMetadata call the
 * Java methods, and the n_ methods let Java reach managed subclass overrides. The JNI class
 * handle, method IDs and delegates are static, shared by every instance and resolved lazily;
 * IntPtr.Zero or null means not looked up yet.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Util.FileConversion.Internal
{
	[Register ("com/zebra/sdk/util/fileConversion/internal/MetadataExtractorPassthruStream", DoNotGenerateAcw = true)]
	public class MetadataExtractorPassthruStream : StreamDecoratorBase
	{
		/// <summary>
		/// Cached by JNIEnv.FindClass through the ref argument, so the class lookup happens once
		/// per process.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_io_InputStream_;
		static Delegate cb_getPrinterFileMetadata;
		static IntPtr id_getPrinterFileMetadata;
		static Delegate cb_read;
		static IntPtr id_read;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/util/fileConversion/internal/MetadataExtractorPassthruStream", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (MetadataExtractorPassthruStream); }
		}

		/// <summary>
		/// Called by the runtime when a Java object needs a managed wrapper; it creates no Java
		/// object.
		/// </summary>
		protected MetadataExtractorPassthruStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe MetadataExtractorPassthruStream (System.IO.Stream p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when the Java side created this object first and the handle is
			// already attached.
			if (Handle != IntPtr.Zero)
				return;

			// p0 is wrapped as a Java InputStream local reference that lives only for this
			// constructor call.
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A managed subclass creates its own registered Java type by signature, with no
				// cached constructor ID, so Java can call its overrides.
				if (GetType () != typeof (MetadataExtractorPassthruStream)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/InputStream;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/InputStream;)V", __args);
					return;
				}

				// The constructor ID is cached only for the exact type, where class_ref is the
				// class being created.
				if (id_ctor_Ljava_io_InputStream_ == IntPtr.Zero)
					id_ctor_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/InputStream;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_InputStream_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Without this, p0 could be collected before the Java constructor has finished
				// reading its wrapper.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetGetPrinterFileMetadataHandler ()
		{
			// Created once and held in a static field, so the native callback stays reachable for
			// the life of the process.
			if (cb_getPrinterFileMetadata == null)
				cb_getPrinterFileMetadata = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetPrinterFileMetadata));
			return cb_getPrinterFileMetadata;
		}

		static IntPtr n_GetPrinterFileMetadata (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the Java object that made the call, without taking
			// over its reference.
			MetadataExtractorPassthruStream __this = global::Java.Lang.Object.GetObject<MetadataExtractorPassthruStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrinterFileMetadata);
		}

		public override global::Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			[Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler")]
			get {
				if (id_getPrinterFileMetadata == IntPtr.Zero)
					id_getPrinterFileMetadata = JNIEnv.GetMethodID (class_ref, "getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;");

				// An exact type calls virtually; a subclass calls nonvirtually on ThresholdClass,
				// so base calls in its override reach Java's own method and do not loop back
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
		/// Java enters here when read() is invoked on a managed subclass, and the call is sent on
		/// to the managed Read override.
		/// </summary>
		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			MetadataExtractorPassthruStream __this = global::Java.Lang.Object.GetObject<MetadataExtractorPassthruStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}

		[Register ("read", "()I", "GetReadHandler")]
		public override int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");

			// Returns the Java read() value as is: 0 to 255 for a byte, -1 at end of stream.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_read);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
		}
	}
}
