/*
 * Exposes the Java ExifRewriter class and its nested piece types to managed code through JNI. Each
 * public wrapper method looks up and caches a Java method ID, converts its managed arguments into
 * JNI references, calls into Java, then releases the temporary references. Removal, lossless
 * update and lossy update each come in four overloads, keyed by input type (byte array, File,
 * InputStream, ByteSource); all take an output Stream, and the update variants also take a
 * TiffOutputSet. Paired static n_ methods and cached delegates carry calls the other way, from
 * Java into managed overrides, unwrapping handles before calling the virtual method. Static caches
 * of class references, method IDs, field IDs and delegates are filled lazily on first use and
 * shared by every instance.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite {

	// Metadata.xml XPath class reference: path="/package[@name='org.apache.sanselan.formats.jpeg.exifRewrite']/class[@name='ExifRewriter']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/exifRewrite/ExifRewriter", DoNotGenerateAcw=true)]
	public class ExifRewriter : global::Org.Apache.Sanselan.Common.BinaryFileParser {
		/// <summary>
		/// Holds the Java class reference that class_ref fills on first use. The new modifier hides
		/// BinaryFileParser's cache, so this type resolves its own Java class rather than reusing
		/// the base class's.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID and field-ID lookup in ExifRewriter, and in InterfaceConsts, resolves
		/// against this reference. Passing java_class_handle by ref lets FindClass store the found
		/// class there for later reads.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/exifRewrite/ExifRewriter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation the nonvirtual call path invokes when this
		/// object's runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each wrapper method compares GetType() against this. An exact ExifRewriter takes the
		/// ordinary virtual JNI call, while any managed subclass takes the nonvirtual path through
		/// ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ExifRewriter); }
		}

		/// <summary>
		/// Wraps a Java ExifRewriter that already exists, such as one Java hands to managed code.
		/// The transfer value tells the base class whether it takes ownership of javaReference or
		/// leaves it to the caller.
		/// </summary>
		protected ExifRewriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java (int) constructor. Zero means it has not been looked up yet; it is
		/// used only on the exact-type path.
		/// </summary>
		static IntPtr id_ctor_I;
		/// <summary>
		/// Creates a Java ExifRewriter from the int p0 and binds it to this managed object. The
		/// base constructor is given a zero handle, so the body decides how the Java side is
		/// created.
		/// </summary>
		[Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe ExifRewriter (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A nonzero Handle means a Java object was bound before this body ran. Returning here
			// avoids creating a second Java object for the same managed instance.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own registered Java type rather than a
			// plain ExifRewriter. So creation goes by runtime type and signature string, and the
			// cached constructor ID is not used.
			if (GetType () != typeof (ExifRewriter)) {
				// The Java object is allocated and bound with SetHandle before its constructor
				// runs in FinishCreateInstance. Calls the Java constructor makes into overridden
				// methods can then find this managed object. TransferLocalRef hands the local
				// reference over to the wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(I)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the (I)V constructor with the same int, completing the two-step creation
				// for the subclass case.
				JNIEnv.FinishCreateInstance (Handle, "(I)V", new JValue (p0));
				return;
			}

			// Looked up once against class_ref and reused by every later construction of an exact
			// ExifRewriter.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			// Same allocate, bind, then construct order as the subclass path, but against
			// ExifRewriter's own class with the cached ID.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			// The int argument must be passed again here because StartCreateInstance only
			// allocates; the Java constructor body runs in this call.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue (p0));
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, filled on the first exact-type
		/// construction.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Creates a Java ExifRewriter with no arguments, following the same already-bound check,
		/// subclass path and exact-type path as the int constructor.
		/// </summary>
		[Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ExifRewriter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			if (Handle != IntPtr.Zero)
				return;

			// Subclass instances are created by their runtime type, so the Java object matches the
			// managed subclass rather than ExifRewriter itself.
			if (GetType () != typeof (ExifRewriter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");

			// Binding the handle before FinishCreateInstance runs the Java constructor keeps the
			// same ordering guarantee as the int constructor.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Method ID for removeExifMetadata(byte[], OutputStream). It is filled on the first call
		/// and used only when the object is an exact ExifRewriter.
		/// </summary>
		static IntPtr id_removeExifMetadata_arrayBLjava_io_OutputStream_;
		/// <summary>
		/// Holds the delegate the runtime registers as the Java native implementation of this
		/// overload when a managed subclass overrides it.
		/// </summary>
		static Delegate cb_removeExifMetadata_arrayBLjava_io_OutputStream_;
		/// <summary>
		/// Named in the Register attribute of RemoveExifMetadata(byte[], Stream). It builds the
		/// marshalling delegate around the callback below on first request and returns the same
		/// delegate afterwards.
		/// </summary>
		static Delegate GetRemoveExifMetadata_arrayBLjava_io_OutputStream_Handler ()
		{
			if (cb_removeExifMetadata_arrayBLjava_io_OutputStream_ == null)
				cb_removeExifMetadata_arrayBLjava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveExifMetadata_arrayBLjava_io_OutputStream_);
			return cb_removeExifMetadata_arrayBLjava_io_OutputStream_;
		}

		/// <summary>
		/// Entry point for Java calls that land on a managed override. It resolves the managed
		/// object behind native__this, turns the Java byte array into a managed byte[] and the Java
		/// OutputStream into a managed Stream, then calls the virtual method.
		/// </summary>
		static void n_RemoveExifMetadata_arrayBLjava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because the JNI arguments belong to the calling Java frame;
			// the wrappers must not free them.
			global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The array is read through GetArray, so edits the override makes to p0 reach the Java
			// array only through the copy-back after the call.
			byte[] p0 = (byte[])JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveExifMetadata (p0, p1);
			// Writes p0's contents back into the Java array so that the Java caller sees any
			// change; skipped when p0 is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Calls Java removeExifMetadata with the bytes in p0 as input and p1 as the output. Trace
		/// for an exact ExifRewriter: look up the ID once, copy p0 into a new Java byte array,
		/// adapt p1 into a Java OutputStream, make a virtual call, copy the Java array back into
		/// p0, then release both local references.
		/// </summary>
		[Android.Runtime.Register ("removeExifMetadata", "([BLjava/io/OutputStream;)V", "GetRemoveExifMetadata_arrayBLjava_io_OutputStream_Handler")]
		public unsafe virtual void RemoveExifMetadata (byte[] p0, global::System.IO.Stream p1)
		{
			// The ID from class_ref suits exact instances. The subclass branch looks up its own ID
			// from ThresholdClass on every call instead of reading this field.
			if (id_removeExifMetadata_arrayBLjava_io_OutputStream_ == IntPtr.Zero)
				id_removeExifMetadata_arrayBLjava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "removeExifMetadata", "([BLjava/io/OutputStream;)V");
			// Creates a Java byte array holding p0's contents as a local reference. It stays alive
			// through the call and is released only after the copy-back.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// Adapts the managed Stream into a Java OutputStream local reference that exists only
			// for the duration of this call.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// Exact ExifRewriter instances use normal virtual dispatch. Subclasses call the Java
			// class's implementation nonvirtually, so a managed override that calls base does not
			// loop back into itself through Java dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeExifMetadata_arrayBLjava_io_OutputStream_, new JValue (native_p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeExifMetadata", "([BLjava/io/OutputStream;)V"), new JValue (native_p0), new JValue (native_p1));
			// The Java array is copied back into p0 before its reference is freed, so p0 reflects
			// whatever the Java side left in it. When p0 is null, neither the copy nor the delete
			// happens.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// The adapter reference is deleted straight after use, so repeated calls from one
			// thread do not accumulate local references.
			JNIEnv.DeleteLocalRef (native_p1);

			// Keeps p0 and p1 reachable until the native call has returned, so the managed array
			// and the stream behind the Java adapter are not collected mid-call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Method ID for the (File, OutputStream) overload of removeExifMetadata, filled lazily on
		/// the exact-type path.
		/// </summary>
		static IntPtr id_removeExifMetadata_Ljava_io_File_Ljava_io_OutputStream_;
		/// <summary>
		/// Cached registration delegate for the File overload, built once by the handler getter
		/// below.
		/// </summary>
		static Delegate cb_removeExifMetadata_Ljava_io_File_Ljava_io_OutputStream_;
		/// <summary>
		/// Named by the Register attribute on RemoveExifMetadata(File, Stream); it returns the same
		/// delegate on every request after the first.
		/// </summary>
		static Delegate GetRemoveExifMetadata_Ljava_io_File_Ljava_io_OutputStream_Handler ()
		{
			if (cb_removeExifMetadata_Ljava_io_File_Ljava_io_OutputStream_ == null)
				cb_removeExifMetadata_Ljava_io_File_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveExifMetadata_Ljava_io_File_Ljava_io_OutputStream_);
			return cb_removeExifMetadata_Ljava_io_File_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Java-to-managed callback for the File overload. The Java File becomes its Java.IO.File
		/// peer and the Java stream becomes a managed Stream; no copy-back follows because no array
		/// is passed.
		/// </summary>
		static void n_RemoveExifMetadata_Ljava_io_File_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveExifMetadata (p0, p1);
		}

		/// <summary>
		/// Calls Java removeExifMetadata with a File as input. p0 is already a Java object, so
		/// JValue carries its reference directly; only the output Stream needs an adapter, and only
		/// that adapter's reference is deleted afterwards.
		/// </summary>
		[Android.Runtime.Register ("removeExifMetadata", "(Ljava/io/File;Ljava/io/OutputStream;)V", "GetRemoveExifMetadata_Ljava_io_File_Ljava_io_OutputStream_Handler")]
		public unsafe virtual void RemoveExifMetadata (global::Java.IO.File p0, global::System.IO.Stream p1)
		{
			if (id_removeExifMetadata_Ljava_io_File_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_removeExifMetadata_Ljava_io_File_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "removeExifMetadata", "(Ljava/io/File;Ljava/io/OutputStream;)V");
			// Only p1 is converted here; the File argument is passed as the Java object it already
			// is.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// Dispatch rule as in every wrapper: exact type uses a virtual call, a managed
			// subclass uses a nonvirtual call through ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeExifMetadata_Ljava_io_File_Ljava_io_OutputStream_, new JValue (p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeExifMetadata", "(Ljava/io/File;Ljava/io/OutputStream;)V"), new JValue (p0), new JValue (native_p1));
			// p0 is not deleted because it was never a local reference made by this method; it
			// belongs to the File wrapper.
			JNIEnv.DeleteLocalRef (native_p1);

			// Keeps the File wrapper and the output stream alive until Java is done with their
			// references.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Method ID for the (InputStream, OutputStream) overload of removeExifMetadata.
		/// </summary>
		static IntPtr id_removeExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_;
		static Delegate cb_removeExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_;
		/// <summary>
		/// Handler getter named in the Register attribute of the Stream-input overload; it creates
		/// the delegate only once.
		/// </summary>
		static Delegate GetRemoveExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_Handler ()
		{
			if (cb_removeExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_ == null)
				cb_removeExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_);
			return cb_removeExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Callback for the (InputStream, OutputStream) overload. The input stream is wrapped with
		/// InputStreamInvoker and the output stream with OutputStreamInvoker before the managed
		/// override runs.
		/// </summary>
		static void n_RemoveExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveExifMetadata (p0, p1);
		}

		/// <summary>
		/// Stream-input overload. Both managed Streams are adapted into Java stream local
		/// references, p0 as an InputStream and p1 as an OutputStream, and both are deleted after
		/// the call.
		/// </summary>
		[Android.Runtime.Register ("removeExifMetadata", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", "GetRemoveExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_Handler")]
		public unsafe virtual void RemoveExifMetadata (global::System.IO.Stream p0, global::System.IO.Stream p1)
		{
			if (id_removeExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_removeExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "removeExifMetadata", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V");
			// The input adapter's reference must be released as well, unlike the File and
			// ByteSource overloads, where p0 needs no conversion.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// Both adapted handles are passed in signature order: input first, output second.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeExifMetadata_Ljava_io_InputStream_Ljava_io_OutputStream_, new JValue (native_p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeExifMetadata", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V"), new JValue (native_p0), new JValue (native_p1));
			// Both adapter references are freed before GC.KeepAlive, and each after the Java call
			// has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);

			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Method ID for the (ByteSource, OutputStream) overload of removeExifMetadata.
		/// </summary>
		static IntPtr id_removeExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_;
		static Delegate cb_removeExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_;
		/// <summary>
		/// Returns the cached delegate for the ByteSource callback, creating it on the first
		/// request.
		/// </summary>
		static Delegate GetRemoveExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Handler ()
		{
			if (cb_removeExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_ == null)
				cb_removeExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_);
			return cb_removeExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Callback for the ByteSource overload. The Java ByteSource is resolved to its managed
		/// peer through GetObject, and the stream is wrapped before the override is called.
		/// </summary>
		static void n_RemoveExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveExifMetadata (p0, p1);
		}

		/// <summary>
		/// ByteSource overload. Like the File overload, p0 is a bound Java object and needs no
		/// conversion or cleanup; only p1 passes through an OutputStreamAdapter.
		/// </summary>
		[Android.Runtime.Register ("removeExifMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;)V", "GetRemoveExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Handler")]
		public unsafe virtual void RemoveExifMetadata (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.IO.Stream p1)
		{
			if (id_removeExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_removeExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "removeExifMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;)V");
			// The single local reference this method creates is the output-stream adapter; it is
			// deleted once the call completes.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_, new JValue (p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeExifMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;)V"), new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);

			// p0 is kept alive so its Java peer stays valid while Java reads from it during the
			// call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Method ID for updateExifMetadataLossless(byte[], OutputStream, TiffOutputSet), looked up
		/// on first use.
		/// </summary>
		static IntPtr id_updateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		/// <summary>
		/// Registration delegate for the byte-array lossless overload, shared by all instances.
		/// </summary>
		static Delegate cb_updateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		/// <summary>
		/// Named in the Register attribute of UpdateExifMetadataLossless(byte[], Stream,
		/// TiffOutputSet); it wraps the callback below with a four-handle Action shape plus the
		/// environment pointer.
		/// </summary>
		static Delegate GetUpdateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler ()
		{
			if (cb_updateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == null)
				cb_updateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_);
			return cb_updateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		}

		/// <summary>
		/// Callback for the byte-array lossless update. It unwraps three arguments, with the
		/// TiffOutputSet resolved to its managed peer, and copies p0 back into the Java array once
		/// the override returns.
		/// </summary>
		static void n_UpdateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray yields a managed byte[] matching the Java array; DoNotTransfer leaves the
			// Java argument owned by its caller.
			byte[] p0 = (byte[])JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateExifMetadataLossless (p0, p1, p2);
			// Pushes any change the override made in p0 back into the caller's Java array; nothing
			// is copied when p0 is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Calls Java updateExifMetadataLossless with image bytes, an output stream and a
		/// TiffOutputSet. Only p0 and p1 are converted; p2 is a Java object passed by reference.
		/// The JValue order must match the ([B, OutputStream, TiffOutputSet) signature string.
		/// </summary>
		[Android.Runtime.Register ("updateExifMetadataLossless", "([BLjava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V", "GetUpdateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler")]
		public unsafe virtual void UpdateExifMetadataLossless (byte[] p0, global::System.IO.Stream p1, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p2)
		{
			if (id_updateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == IntPtr.Zero)
				id_updateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNIEnv.GetMethodID (class_ref, "updateExifMetadataLossless", "([BLjava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V");
			// p0 becomes a new Java byte array local reference, kept until the copy-back after the
			// call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// p1 becomes a Java OutputStream local reference that is released before the method
			// returns.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// A managed subclass reaches the Java base implementation through a nonvirtual call,
			// so its own override is not re-entered by Java dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateExifMetadataLossless_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateExifMetadataLossless", "([BLjava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			// The copy-back runs before the delete because the Java array must still be valid
			// while being read.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// The output adapter's local reference is freed unconditionally, whatever the value of
			// p0.
			JNIEnv.DeleteLocalRef (native_p1);

			// All three arguments stay reachable until this point, covering the whole Java call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Method ID for the (File, OutputStream, TiffOutputSet) overload of
		/// updateExifMetadataLossless.
		/// </summary>
		static IntPtr id_updateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		static Delegate cb_updateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		/// <summary>
		/// Handler getter for the File lossless overload; it builds the delegate on the first call
		/// only.
		/// </summary>
		static Delegate GetUpdateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler ()
		{
			if (cb_updateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == null)
				cb_updateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_);
			return cb_updateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		}

		/// <summary>
		/// Callback for the File lossless update. File and TiffOutputSet are resolved to their
		/// managed peers and the stream is wrapped, then the override runs; no arrays are involved.
		/// </summary>
		static void n_UpdateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateExifMetadataLossless (p0, p1, p2);
		}

		/// <summary>
		/// Lossless update with a File as input. Both p0 and p2 are Java objects and are passed
		/// directly; only p1 is adapted and later released.
		/// </summary>
		[Android.Runtime.Register ("updateExifMetadataLossless", "(Ljava/io/File;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V", "GetUpdateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler")]
		public unsafe virtual void UpdateExifMetadataLossless (global::Java.IO.File p0, global::System.IO.Stream p1, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p2)
		{
			if (id_updateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == IntPtr.Zero)
				id_updateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNIEnv.GetMethodID (class_ref, "updateExifMetadataLossless", "(Ljava/io/File;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V");
			// Only p1 needs a local reference; File and TiffOutputSet pass their own handles.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// Virtual call for an exact ExifRewriter, nonvirtual call through ThresholdClass for a
			// managed subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateExifMetadataLossless_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateExifMetadataLossless", "(Ljava/io/File;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V"), new JValue (p0), new JValue (native_p1), new JValue (p2));
			// The sole local reference made here is released right after the Java call.
			JNIEnv.DeleteLocalRef (native_p1);

			// Keeps the File, the stream and the TiffOutputSet alive through the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Method ID for the (InputStream, OutputStream, TiffOutputSet) overload of
		/// updateExifMetadataLossless.
		/// </summary>
		static IntPtr id_updateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		static Delegate cb_updateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		/// <summary>
		/// Returns the lazily created delegate for the Stream-input lossless callback.
		/// </summary>
		static Delegate GetUpdateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler ()
		{
			if (cb_updateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == null)
				cb_updateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_);
			return cb_updateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		}

		/// <summary>
		/// Callback for the Stream-input lossless update. The two Java streams become managed
		/// Streams and the TiffOutputSet becomes its peer before the override is called.
		/// </summary>
		static void n_UpdateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateExifMetadataLossless (p0, p1, p2);
		}

		/// <summary>
		/// Lossless update reading from a managed Stream. p0 is adapted as a Java InputStream and
		/// p1 as a Java OutputStream; both adapters are freed after the call, while p2 passes by
		/// reference.
		/// </summary>
		[Android.Runtime.Register ("updateExifMetadataLossless", "(Ljava/io/InputStream;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V", "GetUpdateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler")]
		public unsafe virtual void UpdateExifMetadataLossless (global::System.IO.Stream p0, global::System.IO.Stream p1, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p2)
		{
			if (id_updateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == IntPtr.Zero)
				id_updateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNIEnv.GetMethodID (class_ref, "updateExifMetadataLossless", "(Ljava/io/InputStream;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V");
			// The input adapter is created before the output adapter; both exist only until the
			// deletes below.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// The same exact-type check as every wrapper selects virtual or nonvirtual dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateExifMetadataLossless_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateExifMetadataLossless", "(Ljava/io/InputStream;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			// Both stream adapters are released; p2 has no local reference to release.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);

			// GC.KeepAlive on all three arguments keeps them reachable until after the native
			// call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Method ID for the (ByteSource, OutputStream, TiffOutputSet) overload of
		/// updateExifMetadataLossless.
		/// </summary>
		static IntPtr id_updateExifMetadataLossless_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		static Delegate cb_updateExifMetadataLossless_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		/// <summary>
		/// Handler getter named in the Register attribute of the ByteSource lossless overload.
		/// </summary>
		static Delegate GetUpdateExifMetadataLossless_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler ()
		{
			if (cb_updateExifMetadataLossless_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == null)
				cb_updateExifMetadataLossless_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateExifMetadataLossless_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_);
			return cb_updateExifMetadataLossless_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		}

		/// <summary>
		/// Callback for the ByteSource lossless update. It resolves the ByteSource and
		/// TiffOutputSet peers and wraps the stream before calling the override.
		/// </summary>
		static void n_UpdateExifMetadataLossless_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateExifMetadataLossless (p0, p1, p2);
		}

		/// <summary>
		/// Lossless update from a ByteSource. The ByteSource and TiffOutputSet are Java objects
		/// passed as-is, and only the output stream is adapted.
		/// </summary>
		[Android.Runtime.Register ("updateExifMetadataLossless", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V", "GetUpdateExifMetadataLossless_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler")]
		public unsafe virtual void UpdateExifMetadataLossless (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.IO.Stream p1, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p2)
		{
			if (id_updateExifMetadataLossless_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == IntPtr.Zero)
				id_updateExifMetadataLossless_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNIEnv.GetMethodID (class_ref, "updateExifMetadataLossless", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V");
			// p1's adapter is the only reference created and the only one deleted.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// The subclass path looks up the method ID from ThresholdClass on every call rather
			// than caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateExifMetadataLossless_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateExifMetadataLossless", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V"), new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);

			// p0 and p2 are kept alive so their Java peers stay valid for the duration of the
			// call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Method ID for updateExifMetadataLossy(byte[], OutputStream, TiffOutputSet).
		/// </summary>
		static IntPtr id_updateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		static Delegate cb_updateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		/// <summary>
		/// Handler getter for the byte-array lossy overload; the delegate is built once and reused.
		/// </summary>
		static Delegate GetUpdateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler ()
		{
			if (cb_updateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == null)
				cb_updateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_);
			return cb_updateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		}

		/// <summary>
		/// Callback for the byte-array lossy update. It mirrors the lossless callback: unwrap the
		/// array, the stream and the TiffOutputSet, call the override, then copy p0 back into the
		/// Java array.
		/// </summary>
		static void n_UpdateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] p0 = (byte[])JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateExifMetadataLossy (p0, p1, p2);
			// Copies the override's view of p0 back into the Java array so that the Java caller
			// sees it; skipped when p0 is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Calls Java updateExifMetadataLossy with image bytes, an output stream and a
		/// TiffOutputSet. The marshalling matches the lossless byte-array overload; only the Java
		/// method name differs.
		/// </summary>
		[Android.Runtime.Register ("updateExifMetadataLossy", "([BLjava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V", "GetUpdateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler")]
		public unsafe virtual void UpdateExifMetadataLossy (byte[] p0, global::System.IO.Stream p1, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p2)
		{
			if (id_updateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == IntPtr.Zero)
				id_updateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNIEnv.GetMethodID (class_ref, "updateExifMetadataLossy", "([BLjava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V");
			// A Java copy of p0 is made as a local reference, to be copied back and deleted after
			// the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The output Stream is adapted into a Java OutputStream for this call only.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// An exact ExifRewriter dispatches virtually; a managed subclass calls
			// ThresholdClass's implementation nonvirtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateExifMetadataLossy_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateExifMetadataLossy", "([BLjava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			// The copy-back and delete happen only when p0 is non-null, in that order.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// The output adapter is released even when p0 was null.
			JNIEnv.DeleteLocalRef (native_p1);

			// All three arguments stay reachable until the Java call has finished.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Method ID for the (File, OutputStream, TiffOutputSet) overload of
		/// updateExifMetadataLossy.
		/// </summary>
		static IntPtr id_updateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		static Delegate cb_updateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		/// <summary>
		/// Returns the cached delegate for the File lossy callback.
		/// </summary>
		static Delegate GetUpdateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler ()
		{
			if (cb_updateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == null)
				cb_updateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_);
			return cb_updateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		}

		/// <summary>
		/// Callback for the File lossy update. File and TiffOutputSet peers are resolved, the
		/// stream is wrapped, and the override is called.
		/// </summary>
		static void n_UpdateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateExifMetadataLossy (p0, p1, p2);
		}

		/// <summary>
		/// Lossy update with a File as input. p0 and p2 pass as Java objects, and only p1 is
		/// adapted and released.
		/// </summary>
		[Android.Runtime.Register ("updateExifMetadataLossy", "(Ljava/io/File;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V", "GetUpdateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler")]
		public unsafe virtual void UpdateExifMetadataLossy (global::Java.IO.File p0, global::System.IO.Stream p1, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p2)
		{
			if (id_updateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == IntPtr.Zero)
				id_updateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNIEnv.GetMethodID (class_ref, "updateExifMetadataLossy", "(Ljava/io/File;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V");
			// The output adapter is the sole local reference this method owns.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// The same exact-type dispatch rule applies as in the other wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateExifMetadataLossy_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateExifMetadataLossy", "(Ljava/io/File;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V"), new JValue (p0), new JValue (native_p1), new JValue (p2));
			// Released straight after the call so local references do not build up.
			JNIEnv.DeleteLocalRef (native_p1);

			// Keeps the File, the stream and the TiffOutputSet reachable through the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Method ID for the (InputStream, OutputStream, TiffOutputSet) overload of
		/// updateExifMetadataLossy.
		/// </summary>
		static IntPtr id_updateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		static Delegate cb_updateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		/// <summary>
		/// Handler getter for the Stream-input lossy overload.
		/// </summary>
		static Delegate GetUpdateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler ()
		{
			if (cb_updateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == null)
				cb_updateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_);
			return cb_updateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		}

		/// <summary>
		/// Callback for the Stream-input lossy update. Both Java streams become managed Streams and
		/// the TiffOutputSet becomes its peer.
		/// </summary>
		static void n_UpdateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateExifMetadataLossy (p0, p1, p2);
		}

		/// <summary>
		/// Lossy update reading from a managed Stream. p0 is adapted as an InputStream and p1 as an
		/// OutputStream; both adapter references are deleted after the call.
		/// </summary>
		[Android.Runtime.Register ("updateExifMetadataLossy", "(Ljava/io/InputStream;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V", "GetUpdateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler")]
		public unsafe virtual void UpdateExifMetadataLossy (global::System.IO.Stream p0, global::System.IO.Stream p1, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p2)
		{
			if (id_updateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == IntPtr.Zero)
				id_updateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNIEnv.GetMethodID (class_ref, "updateExifMetadataLossy", "(Ljava/io/InputStream;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V");
			// The input stream's Java adapter is created first and passed as the first JValue.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// The exact-type test chooses between virtual and nonvirtual invocation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateExifMetadataLossy_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateExifMetadataLossy", "(Ljava/io/InputStream;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			// Both stream adapters are released after the call; the TiffOutputSet reference is not
			// owned here.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);

			// All three arguments stay alive until the Java call returns.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Method ID for the (ByteSource, OutputStream, TiffOutputSet) overload of
		/// updateExifMetadataLossy.
		/// </summary>
		static IntPtr id_updateExifMetadataLossy_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		static Delegate cb_updateExifMetadataLossy_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		/// <summary>
		/// Handler getter for the ByteSource lossy overload; it creates the delegate once.
		/// </summary>
		static Delegate GetUpdateExifMetadataLossy_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler ()
		{
			if (cb_updateExifMetadataLossy_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == null)
				cb_updateExifMetadataLossy_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateExifMetadataLossy_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_);
			return cb_updateExifMetadataLossy_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		}

		/// <summary>
		/// Callback for the ByteSource lossy update. The ByteSource and TiffOutputSet peers are
		/// resolved and the stream is wrapped before the override runs.
		/// </summary>
		static void n_UpdateExifMetadataLossy_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateExifMetadataLossy (p0, p1, p2);
		}

		/// <summary>
		/// Lossy update from a ByteSource. Only the output Stream is adapted; the ByteSource and
		/// TiffOutputSet pass their Java references directly.
		/// </summary>
		[Android.Runtime.Register ("updateExifMetadataLossy", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V", "GetUpdateExifMetadataLossy_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler")]
		public unsafe virtual void UpdateExifMetadataLossy (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.IO.Stream p1, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p2)
		{
			if (id_updateExifMetadataLossy_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == IntPtr.Zero)
				id_updateExifMetadataLossy_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNIEnv.GetMethodID (class_ref, "updateExifMetadataLossy", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V");
			// The output adapter's local reference is created here and deleted after the call.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// A managed subclass gets a nonvirtual call so that Java does not dispatch back into
			// its override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateExifMetadataLossy_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateExifMetadataLossy", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V"), new JValue (p0), new JValue (native_p1), new JValue (p2));
			// The sole local reference is freed once the call completes.
			JNIEnv.DeleteLocalRef (native_p1);

			// Keeps every argument reachable until the native call is over.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Holds the Java class's integer constants as C# const values and its static array fields
		/// as properties. Const values are compiled into callers and never read from Java. Inside
		/// this class, class_ref resolves to ExifRewriter's, so every static field ID is looked up
		/// on that Java class.
		/// </summary>
		public static class InterfaceConsts {

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("JFIFMarker")]
			public const int JFIFMarker = (int) 65504L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("JPEG_APP0")]
			public const int JpegApp0 = (int) 224L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("JPEG_APP0_Marker")]
			public const int JPEGAPP0Marker = (int) 65504L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("JPEG_APP13_Marker")]
			public const int JPEGAPP13Marker = (int) 65517L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("JPEG_APP14_Marker")]
			public const int JPEGAPP14Marker = (int) 65518L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("JPEG_APP15_Marker")]
			public const int JPEGAPP15Marker = (int) 65519L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("JPEG_APP1_Marker")]
			public const int JPEGAPP1Marker = (int) 65505L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("JPEG_APP2_Marker")]
			public const int JPEGAPP2Marker = (int) 65506L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("MAX_SEGMENT_SIZE")]
			public const int MaxSegmentSize = (int) 65535L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("SOF0Marker")]
			public const int SOF0Marker = (int) 65472L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("SOF10Marker")]
			public const int SOF10Marker = (int) 65482L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("SOF11Marker")]
			public const int SOF11Marker = (int) 65483L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("SOF12Marker")]
			public const int SOF12Marker = (int) 65484L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("SOF13Marker")]
			public const int SOF13Marker = (int) 65485L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("SOF14Marker")]
			public const int SOF14Marker = (int) 65486L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("SOF15Marker")]
			public const int SOF15Marker = (int) 65487L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("SOF1Marker")]
			public const int SOF1Marker = (int) 65473L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("SOF2Marker")]
			public const int SOF2Marker = (int) 65474L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("SOF3Marker")]
			public const int SOF3Marker = (int) 65475L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("SOF4Marker")]
			public const int SOF4Marker = (int) 65476L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("SOF5Marker")]
			public const int SOF5Marker = (int) 65477L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("SOF6Marker")]
			public const int SOF6Marker = (int) 65478L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("SOF7Marker")]
			public const int SOF7Marker = (int) 65479L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("SOF8Marker")]
			public const int SOF8Marker = (int) 65480L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("SOF9Marker")]
			public const int SOF9Marker = (int) 65481L;

			//  The field below may not work correctly for Xamarin.iOS class libraries
			//  referencing Xamarin.Android class libraries.
			//  Unfortunately, there is no known workaround.
			//  If you need this value for Xamarin.iOS, then please file a bug report
			//  at http://bugzilla.xamarin.com
			[global::Android.Runtime.Register ("SOS_Marker")]
			public const int SOSMarker = (int) 65498L;

			/// <summary>
			/// Field ID for the static CONST_8BIM array, shared by the getter and setter and filled
			/// by whichever runs first.
			/// </summary>
			static IntPtr CONST_8BIM_jfieldId;

			// This field has a native byte[] value,
			// but was wrapped as a nicer JavaArray instead of the byte[] default.
			[global::Android.Runtime.Register ("CONST_8BIM")]
			public static global::System.Collections.Generic.IList<byte> Const8bim {
				// Reads the Java static field on every access and wraps the returned local
				// reference in a JavaArray<byte>, which takes ownership of it; a value set through
				// the setter is seen by the next read.
				get {
					if (CONST_8BIM_jfieldId == IntPtr.Zero)
						CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONST_8BIM", "[B");
					// TransferLocalRef hands the reference returned by GetStaticObjectField to the
					// JavaArray wrapper.
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, CONST_8BIM_jfieldId), JniHandleOwnership.TransferLocalRef);
				}

				// Converts the list into a Java byte array local reference, stores it in the
				// static field, then deletes the local reference; the static field keeps its own
				// reference to the array.
				set {
					if (CONST_8BIM_jfieldId == IntPtr.Zero)
						CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONST_8BIM", "[B");
					// The local reference is deleted only after SetStaticField, because the field
					// assignment needs it to be valid.
					var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);   JNIEnv.SetStaticField (class_ref, CONST_8BIM_jfieldId, __v); JNIEnv.DeleteLocalRef (__v);
				}
			}

			/// <summary>
			/// Field ID for the static EOI byte array, resolved lazily on ExifRewriter's Java
			/// class.
			/// </summary>
			static IntPtr EOI_jfieldId;

			// This field has a native byte[] value,
			// but was wrapped as a nicer JavaArray instead of the byte[] default.
			[global::Android.Runtime.Register ("EOI")]
			public static global::System.Collections.Generic.IList<byte> Eoi {
				// Each read fetches the current EOI array from Java rather than returning a cached
				// managed copy.
				get {
					if (EOI_jfieldId == IntPtr.Zero)
						EOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EOI", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EOI_jfieldId), JniHandleOwnership.TransferLocalRef);
				}

				// Replacing EOI changes the static field for every Java user of the class, not
				// only for this process's managed callers.
				set {
					if (EOI_jfieldId == IntPtr.Zero)
						EOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EOI", "[B");
					// Converts, stores, then deletes the temporary local reference, in that order.
					var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);   JNIEnv.SetStaticField (class_ref, EOI_jfieldId, __v); JNIEnv.DeleteLocalRef (__v);
				}
			}

			/// <summary>
			/// Field ID for the static EXIF_IDENTIFIER_CODE array.
			/// </summary>
			static IntPtr EXIF_IDENTIFIER_CODE_jfieldId;

			// This field has a native byte[] value,
			// but was wrapped as a nicer JavaArray instead of the byte[] default.
			[global::Android.Runtime.Register ("EXIF_IDENTIFIER_CODE")]
			public static global::System.Collections.Generic.IList<byte> ExifIdentifierCode {
				// Reads EXIF_IDENTIFIER_CODE from Java on each access and wraps the reference,
				// which the wrapper then owns.
				get {
					if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
						EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_IDENTIFIER_CODE", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EXIF_IDENTIFIER_CODE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}

				// Writes a new array into EXIF_IDENTIFIER_CODE; the lookup of the field ID is
				// shared with the getter.
				set {
					if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
						EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_IDENTIFIER_CODE", "[B");
					var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);   JNIEnv.SetStaticField (class_ref, EXIF_IDENTIFIER_CODE_jfieldId, __v); JNIEnv.DeleteLocalRef (__v);
				}
			}

			/// <summary>
			/// Field ID for the static JFIF0_SIGNATURE array.
			/// </summary>
			static IntPtr JFIF0_SIGNATURE_jfieldId;

			// This field has a native byte[] value,
			// but was wrapped as a nicer JavaArray instead of the byte[] default.
			[global::Android.Runtime.Register ("JFIF0_SIGNATURE")]
			public static global::System.Collections.Generic.IList<byte> Jfif0Signature {
				// Fetches JFIF0_SIGNATURE from the Java static field on every read.
				get {
					if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, JFIF0_SIGNATURE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}

				// Stores a Java array built from the given list into JFIF0_SIGNATURE and releases
				// the temporary reference.
				set {
					if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE", "[B");
					var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);   JNIEnv.SetStaticField (class_ref, JFIF0_SIGNATURE_jfieldId, __v); JNIEnv.DeleteLocalRef (__v);
				}
			}

			/// <summary>
			/// Field ID for the static JFIF0_SIGNATURE_ALTERNATIVE array.
			/// </summary>
			static IntPtr JFIF0_SIGNATURE_ALTERNATIVE_jfieldId;

			// This field has a native byte[] value,
			// but was wrapped as a nicer JavaArray instead of the byte[] default.
			[global::Android.Runtime.Register ("JFIF0_SIGNATURE_ALTERNATIVE")]
			public static global::System.Collections.Generic.IList<byte> Jfif0SignatureAlternative {
				// Returns a JavaArray wrapper over the current JFIF0_SIGNATURE_ALTERNATIVE value.
				get {
					if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}

				// Replaces JFIF0_SIGNATURE_ALTERNATIVE with a Java array built from the given
				// list.
				set {
					if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
					var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);   JNIEnv.SetStaticField (class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId, __v); JNIEnv.DeleteLocalRef (__v);
				}
			}

			/// <summary>
			/// Field ID for the static MARKERS field, which unlike its neighbours is an int array,
			/// hence the "[I" signature.
			/// </summary>
			static IntPtr MARKERS_jfieldId;

			// This field has a native int[] value,
			// but was wrapped as a nicer JavaArray instead of the int[] default.
			[global::Android.Runtime.Register ("MARKERS")]
			public static global::System.Collections.Generic.IList<int> Markers {
				// Wraps MARKERS as JavaArray<int>; the element type must agree with the "[I"
				// signature used for the field lookup.
				get {
					if (MARKERS_jfieldId == IntPtr.Zero)
						MARKERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MARKERS", "[I");
					return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, MARKERS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}

				// Converts the list of ints into a Java int array, stores it in MARKERS, then
				// frees the local reference.
				set {
					if (MARKERS_jfieldId == IntPtr.Zero)
						MARKERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MARKERS", "[I");
					var __v = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);   JNIEnv.SetStaticField (class_ref, MARKERS_jfieldId, __v); JNIEnv.DeleteLocalRef (__v);
				}
			}

			/// <summary>
			/// Field ID for the static PHOTOSHOP_IDENTIFICATION_STRING array; despite the name, the
			/// field is a byte array.
			/// </summary>
			static IntPtr PHOTOSHOP_IDENTIFICATION_STRING_jfieldId;

			// This field has a native byte[] value,
			// but was wrapped as a nicer JavaArray instead of the byte[] default.
			[global::Android.Runtime.Register ("PHOTOSHOP_IDENTIFICATION_STRING")]
			public static global::System.Collections.Generic.IList<byte> PhotoshopIdentificationString {
				// Reads the byte array from Java on every access and wraps it as an IList<byte>.
				get {
					if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
						PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
				}

				// Stores a new byte array in PHOTOSHOP_IDENTIFICATION_STRING and deletes the
				// temporary local reference.
				set {
					if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
						PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
					var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);   JNIEnv.SetStaticField (class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId, __v); JNIEnv.DeleteLocalRef (__v);
				}
			}

			/// <summary>
			/// Field ID for the static SOI byte array.
			/// </summary>
			static IntPtr SOI_jfieldId;

			// This field has a native byte[] value,
			// but was wrapped as a nicer JavaArray instead of the byte[] default.
			[global::Android.Runtime.Register ("SOI")]
			public static global::System.Collections.Generic.IList<byte> Soi {
				// Fetches the current SOI array from Java each time it is read.
				get {
					if (SOI_jfieldId == IntPtr.Zero)
						SOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOI", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, SOI_jfieldId), JniHandleOwnership.TransferLocalRef);
				}

				// Replaces SOI with a Java array made from the given list.
				set {
					if (SOI_jfieldId == IntPtr.Zero)
						SOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOI", "[B");
					var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);   JNIEnv.SetStaticField (class_ref, SOI_jfieldId, __v); JNIEnv.DeleteLocalRef (__v);
				}
			}

			/// <summary>
			/// Field ID for the static XMP_IDENTIFIER byte array.
			/// </summary>
			static IntPtr XMP_IDENTIFIER_jfieldId;

			// This field has a native byte[] value,
			// but was wrapped as a nicer JavaArray instead of the byte[] default.
			[global::Android.Runtime.Register ("XMP_IDENTIFIER")]
			public static global::System.Collections.Generic.IList<byte> XmpIdentifier {
				// Reads XMP_IDENTIFIER from Java on each access and hands the local reference to
				// the wrapper.
				get {
					if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
						XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XMP_IDENTIFIER", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, XMP_IDENTIFIER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}

				// Writes a Java array built from the list into XMP_IDENTIFIER, then releases the
				// local reference.
				set {
					if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
						XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XMP_IDENTIFIER", "[B");
					var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);   JNIEnv.SetStaticField (class_ref, XMP_IDENTIFIER_jfieldId, __v); JNIEnv.DeleteLocalRef (__v);
				}
			}

			/// <summary>
			/// Field ID for the static icc_profile_label array, whose Java name is kept in lower
			/// case in the lookup string.
			/// </summary>
			static IntPtr icc_profile_label_jfieldId;

			// This field has a native byte[] value,
			// but was wrapped as a nicer JavaArray instead of the byte[] default.
			[global::Android.Runtime.Register ("icc_profile_label")]
			public static global::System.Collections.Generic.IList<byte> IccProfileLabel {
				// Reads icc_profile_label from Java every time; the lookup string must match the
				// Java field name exactly.
				get {
					if (icc_profile_label_jfieldId == IntPtr.Zero)
						icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "icc_profile_label", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, icc_profile_label_jfieldId), JniHandleOwnership.TransferLocalRef);
				}

				// Stores a new byte array in icc_profile_label and frees the temporary reference.
				set {
					if (icc_profile_label_jfieldId == IntPtr.Zero)
						icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "icc_profile_label", "[B");
					var __v = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);   JNIEnv.SetStaticField (class_ref, icc_profile_label_jfieldId, __v); JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/package[@name='org.apache.sanselan.formats.jpeg.exifRewrite']/class[@name='ExifRewriter']/class[@name='ExifOverflowException']"
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/exifRewrite/ExifRewriter$ExifOverflowException", DoNotGenerateAcw=true)]
		public class ExifOverflowException : global::Org.Apache.Sanselan.ImageWriteException {
			/// <summary>
			/// Cache for ExifOverflowException's own Java class reference, hiding the one inherited
			/// from ImageWriteException.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class, named with a $ separator, and stores it in
			/// java_class_handle for later lookups.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/exifRewrite/ExifRewriter$ExifOverflowException", ref java_class_handle);
				}
			}

			/// <summary>
			/// Nested classes need their own ThresholdClass so that constructor and method lookups
			/// target this Java class rather than the base exception's.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Lets the exact-type checks tell a plain ExifOverflowException apart from a managed
			/// subclass.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ExifRewriter.ExifOverflowException); }
			}

			/// <summary>
			/// Wraps a Java ExifOverflowException that already exists, such as one thrown from Java
			/// and caught in managed code.
			/// </summary>
			protected ExifOverflowException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java (String) constructor, used only for exact-type construction.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_;
			/// <summary>
			/// Creates the Java exception with p0 as its message, by the same already-bound check,
			/// subclass path and exact-type path as the outer class's constructors.
			/// </summary>
			[Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe ExifOverflowException (string? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				if (Handle != IntPtr.Zero)
					return;

				// The message is converted to a Java string local reference before either creation
				// path, and each path deletes it after the Java constructor has returned.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// A managed subclass is created by its runtime type and signature string, so its
				// Java object is of the subclass's registered Java type.
				if (GetType () != typeof (ExifOverflowException)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", new JValue (native_p0)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", new JValue (native_p0));
					// Freed before the early return so the subclass path does not leave the string
					// reference behind.
					JNIEnv.DeleteLocalRef (native_p0);
					return;
				}

				// The constructor ID is looked up against this nested class's reference, not the
				// outer ExifRewriter's.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0));
				// The string local reference is no longer needed once the Java constructor has
				// run.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath class reference: path="/package[@name='org.apache.sanselan.formats.jpeg.exifRewrite']/class[@name='ExifRewriter']/class[@name='JFIFPiece']"
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/exifRewrite/ExifRewriter$JFIFPiece", DoNotGenerateAcw=true)]
		public abstract class JFIFPiece : global::Java.Lang.Object {
			/// <summary>
			/// Class reference cache for the abstract Java JFIFPiece, separate from any base cache.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java JFIFPiece class; JFIFPieceInvoker also resolves its lookups
			/// through this, because it inherits the member.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/exifRewrite/ExifRewriter$JFIFPiece", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class used for nonvirtual calls from managed subclasses of JFIFPiece.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact-type checks compare against JFIFPiece itself; JFIFPieceInvoker overrides this
			/// with its own type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ExifRewriter.JFIFPiece); }
			}

			/// <summary>
			/// Wraps an existing Java object. Since JFIFPiece is abstract, only subclasses, the
			/// invoker among them, are ever instantiated through this constructor.
			/// </summary>
			protected JFIFPiece (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Delegate cache for the write callback, registered when a managed subclass implements
			/// Write.
			/// </summary>
			static Delegate cb_write_Ljava_io_OutputStream_;
			/// <summary>
			/// Named in the Register attribute on the abstract Write; it builds the delegate around
			/// the callback once.
			/// </summary>
			static Delegate GetWrite_Ljava_io_OutputStream_Handler ()
			{
				if (cb_write_Ljava_io_OutputStream_ == null)
					cb_write_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Ljava_io_OutputStream_);
				return cb_write_Ljava_io_OutputStream_;
			}

			/// <summary>
			/// Java-to-managed entry for write(OutputStream). It resolves the managed JFIFPiece
			/// behind native__this, wraps the Java stream, and calls the managed Write override.
			/// </summary>
			static void n_Write_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter.JFIFPiece __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter.JFIFPiece> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.Write (p0);
			}

			// Metadata.xml XPath method reference: path="/package[@name='org.apache.sanselan.formats.jpeg.exifRewrite']/class[@name='ExifRewriter']/class[@name='JFIFPiece']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
			[Register ("write", "(Ljava/io/OutputStream;)V", "GetWrite_Ljava_io_OutputStream_Handler")]
			protected abstract void Write (global::System.IO.Stream p0);
		}

		/// <summary>
		/// Concrete wrapper for Java objects typed as the abstract JFIFPiece. It carries
		/// JFIFPiece's Java name in its Register attribute and forwards Write to whatever Java
		/// implementation the wrapped object has.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/exifRewrite/ExifRewriter$JFIFPiece", DoNotGenerateAcw=true)]
		internal class JFIFPieceInvoker : JFIFPiece {

			/// <summary>
			/// Wraps an existing Java handle; the invoker is never used to create a new Java
			/// object.
			/// </summary>
			public JFIFPieceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Reports the invoker's own type so that exact-type comparisons made on it treat the
			/// invoker as exact.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (JFIFPieceInvoker); }
			}

			/// <summary>
			/// Method ID for write, looked up through class_ref, which here resolves to JFIFPiece's
			/// inherited class reference.
			/// </summary>
			static IntPtr id_write_Ljava_io_OutputStream_;
			[Register ("write", "(Ljava/io/OutputStream;)V", "GetWrite_Ljava_io_OutputStream_Handler")]
			protected override unsafe void Write (global::System.IO.Stream p0)
			{
				// Filled once and reused for every invoker instance.
				if (id_write_Ljava_io_OutputStream_ == IntPtr.Zero)
					id_write_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/io/OutputStream;)V");
				// Adapts the managed Stream into a Java OutputStream local reference for the call.
				IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
				// Always a virtual call, with no threshold check, so Java dispatch selects the
				// concrete subclass's write for the wrapped object.
				JNIEnv.CallVoidMethod (Handle, id_write_Ljava_io_OutputStream_, new JValue (native_p0));
				// Released immediately after the call, before the stream is let go.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java write has returned.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class reference: path="/package[@name='org.apache.sanselan.formats.jpeg.exifRewrite']/class[@name='ExifRewriter']/class[@name='JFIFPieceImageData']"
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/exifRewrite/ExifRewriter$JFIFPieceImageData", DoNotGenerateAcw=true)]
		public class JFIFPieceImageData : global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter.JFIFPiece {

			// This field has a native byte[] value,
			// but was wrapped as a nicer JavaArray instead of the byte[] default.
			[global::Android.Runtime.Register ("imageData")]
			public global::System.Collections.Generic.IList<byte> ImageData {
				// Reads the instance field imageData on every access through the cached field ID
				// and wraps the returned array reference, which the wrapper then owns.
				get {
					if (imageData_jfieldId == IntPtr.Zero)
						imageData_jfieldId = JNIEnv.GetFieldID (class_ref, "imageData", "[B");
					// GetObjectField is called on this object's Handle, so the value belongs to
					// this instance, not to the class.
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, imageData_jfieldId), JniHandleOwnership.TransferLocalRef);
				}

				// Converts the list into a new Java byte array, stores it in this instance's
				// imageData field, and deletes the temporary reference.
				set {
					if (imageData_jfieldId == IntPtr.Zero)
						imageData_jfieldId = JNIEnv.GetFieldID (class_ref, "imageData", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);   JNIEnv.SetField (Handle, imageData_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field ID for imageData. It is static, so one lookup serves every JFIFPieceImageData
			/// instance.
			/// </summary>
			static IntPtr imageData_jfieldId;

			// This field has a native byte[] value,
			// but was wrapped as a nicer JavaArray instead of the byte[] default.
			[global::Android.Runtime.Register ("markerBytes")]
			public global::System.Collections.Generic.IList<byte> MarkerBytes {
				// Reads this instance's markerBytes field and wraps the array reference it
				// returns.
				get {
					if (markerBytes_jfieldId == IntPtr.Zero)
						markerBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "markerBytes", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, markerBytes_jfieldId), JniHandleOwnership.TransferLocalRef);
				}

				// Replaces markerBytes with a Java array made from the list and frees the local
				// reference afterwards.
				set {
					if (markerBytes_jfieldId == IntPtr.Zero)
						markerBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "markerBytes", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);   JNIEnv.SetField (Handle, markerBytes_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field ID for markerBytes; a separate field from JFIFPieceSegment's markerBytes ID,
			/// because each ID is tied to its own class.
			/// </summary>
			static IntPtr markerBytes_jfieldId;
			/// <summary>
			/// Class reference cache for JFIFPieceImageData, hiding JFIFPiece's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Used for the field and method lookups of this class; the $ in the name marks a
			/// nested Java class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/exifRewrite/ExifRewriter$JFIFPieceImageData", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class that managed subclasses of JFIFPieceImageData call nonvirtually for
			/// write.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact-type check target for this class's Write and constructor.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ExifRewriter.JFIFPieceImageData); }
			}

			/// <summary>
			/// Wraps an existing Java JFIFPieceImageData without creating a new one.
			/// </summary>
			protected JFIFPieceImageData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java ([B[B) constructor.
			/// </summary>
			static IntPtr id_ctor_arrayBarrayB;
			/// <summary>
			/// Creates a Java JFIFPieceImageData from two byte arrays, p0 then p1, in the order of
			/// the ([B[B) signature.
			/// </summary>
			[Android.Runtime.Register (".ctor", "([B[B)V", "")]
			public unsafe JFIFPieceImageData (byte[]? p0, byte[]? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				if (Handle != IntPtr.Zero)
					return;

				// Both managed arrays are copied into Java arrays before either creation path,
				// since both paths pass the same two references.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				// A managed subclass is created through its runtime type with the same two array
				// arguments.
				if (GetType () != typeof (JFIFPieceImageData)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([B[B)V", new JValue (native_p0), new JValue (native_p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([B[B)V", new JValue (native_p0), new JValue (native_p1));
					// After construction each Java array is copied back into its managed array and
					// its local reference freed, each only when that managed array is non-null.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					return;
				}

				// Exact-type construction looks the constructor ID up once against this class's
				// reference.
				if (id_ctor_arrayBarrayB == IntPtr.Zero)
					id_ctor_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "([B[B)V");
				// Allocate and bind first, then run the Java constructor, so that callbacks during
				// construction can find this managed object.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayBarrayB, new JValue (native_p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayBarrayB, new JValue (native_p0), new JValue (native_p1));
				// Copies any change the Java constructor made to the first array back into p0
				// before the reference is released.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// This class keeps its own write delegate cache, separate from JFIFPiece's, because
			/// its Write is registered under its own handler.
			/// </summary>
			static Delegate cb_write_Ljava_io_OutputStream_;
			/// <summary>
			/// Named in the Register attribute of this class's Write override; it creates the
			/// delegate on first request.
			/// </summary>
			static Delegate GetWrite_Ljava_io_OutputStream_Handler ()
			{
				if (cb_write_Ljava_io_OutputStream_ == null)
					cb_write_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Ljava_io_OutputStream_);
				return cb_write_Ljava_io_OutputStream_;
			}

			/// <summary>
			/// Java-to-managed callback for write on JFIFPieceImageData or a managed subclass:
			/// wraps the stream, then calls the Write override.
			/// </summary>
			static void n_Write_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter.JFIFPieceImageData __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter.JFIFPieceImageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.Write (p0);
			}

			/// <summary>
			/// Write method ID resolved against JFIFPieceImageData's own class reference.
			/// </summary>
			static IntPtr id_write_Ljava_io_OutputStream_;
			/// <summary>
			/// Writes this piece through Java write(OutputStream), adapting p0 into a Java
			/// OutputStream for the call.
			/// </summary>
			[Register ("write", "(Ljava/io/OutputStream;)V", "GetWrite_Ljava_io_OutputStream_Handler")]
			protected override unsafe void Write (global::System.IO.Stream p0)
			{
				if (id_write_Ljava_io_OutputStream_ == IntPtr.Zero)
					id_write_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/io/OutputStream;)V");
				IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
				// Exact instances dispatch virtually; a managed subclass calls this class's Java
				// write nonvirtually, so its own override is not re-entered.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_Ljava_io_OutputStream_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(Ljava/io/OutputStream;)V"), new JValue (native_p0));
				// The adapter reference is freed once the call returns.
				JNIEnv.DeleteLocalRef (native_p0);

				// Keeps the output stream alive until the Java write has finished with the
				// adapter.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class reference: path="/package[@name='org.apache.sanselan.formats.jpeg.exifRewrite']/class[@name='ExifRewriter']/class[@name='JFIFPieceSegment']"
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/exifRewrite/ExifRewriter$JFIFPieceSegment", DoNotGenerateAcw=true)]
		public class JFIFPieceSegment : global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter.JFIFPiece {

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.jpeg.exifRewrite']/class[@name='ExifRewriter']/class[@name='JFIFPieceSegment']/field[@name='marker']"
			[Register ("marker")]
			public int Marker {
				// Reads the Java int field marker directly with GetIntField; only the field ID is
				// cached, never the value.
				get {
					if (marker_jfieldId == IntPtr.Zero)
						marker_jfieldId = JNIEnv.GetFieldID (class_ref, "marker", "I");
					return JNIEnv.GetIntField (Handle, marker_jfieldId);
				}
				// Writes the int straight into this instance's marker field; no local reference is
				// involved.
				set {
					if (marker_jfieldId == IntPtr.Zero)
						marker_jfieldId = JNIEnv.GetFieldID (class_ref, "marker", "I");
					JNIEnv.SetField (Handle, marker_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for marker, shared by every JFIFPieceSegment instance and by the inherited
			/// use from JFIFPieceSegmentExif.
			/// </summary>
			static IntPtr marker_jfieldId;

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.jpeg.exifRewrite']/class[@name='ExifRewriter']/class[@name='JFIFPieceSegment']/field[@name='markerBytes']"
			[Register ("markerBytes")]
			public global::System.Collections.Generic.IList<byte> MarkerBytes {
				// Reads this instance's markerBytes array and wraps the reference it returns.
				get {
					if (markerBytes_jfieldId == IntPtr.Zero)
						markerBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "markerBytes", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, markerBytes_jfieldId), JniHandleOwnership.TransferLocalRef);
				}

				// Stores a new Java array in markerBytes and deletes the temporary local
				// reference.
				set {
					if (markerBytes_jfieldId == IntPtr.Zero)
						markerBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "markerBytes", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);   JNIEnv.SetField (Handle, markerBytes_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID for JFIFPieceSegment's markerBytes, looked up against this class's
			/// reference.
			/// </summary>
			static IntPtr markerBytes_jfieldId;

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.jpeg.exifRewrite']/class[@name='ExifRewriter']/class[@name='JFIFPieceSegment']/field[@name='markerLengthBytes']"
			[Register ("markerLengthBytes")]
			public global::System.Collections.Generic.IList<byte> MarkerLengthBytes {
				// Reads this instance's markerLengthBytes array on every access.
				get {
					if (markerLengthBytes_jfieldId == IntPtr.Zero)
						markerLengthBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "markerLengthBytes", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, markerLengthBytes_jfieldId), JniHandleOwnership.TransferLocalRef);
				}

				// Replaces markerLengthBytes with a Java array built from the list, then frees the
				// local reference.
				set {
					if (markerLengthBytes_jfieldId == IntPtr.Zero)
						markerLengthBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "markerLengthBytes", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);   JNIEnv.SetField (Handle, markerLengthBytes_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID for markerLengthBytes, filled on first access by either accessor.
			/// </summary>
			static IntPtr markerLengthBytes_jfieldId;

			// This field has a native byte[] value,
			// but was wrapped as a nicer JavaArray instead of the byte[] default.
			[global::Android.Runtime.Register ("segmentData")]
			public global::System.Collections.Generic.IList<byte> SegmentData {
				// Reads this instance's segmentData array and hands the local reference to the
				// wrapper.
				get {
					if (segmentData_jfieldId == IntPtr.Zero)
						segmentData_jfieldId = JNIEnv.GetFieldID (class_ref, "segmentData", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, segmentData_jfieldId), JniHandleOwnership.TransferLocalRef);
				}

				// Stores a new byte array in segmentData and deletes the temporary reference.
				set {
					if (segmentData_jfieldId == IntPtr.Zero)
						segmentData_jfieldId = JNIEnv.GetFieldID (class_ref, "segmentData", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);   JNIEnv.SetField (Handle, segmentData_jfieldId, native_value); JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field ID for segmentData.
			/// </summary>
			static IntPtr segmentData_jfieldId;
			/// <summary>
			/// Class reference cache for JFIFPieceSegment, hiding JFIFPiece's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class used by every field and method lookup of this type.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/exifRewrite/ExifRewriter$JFIFPieceSegment", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class whose write a managed subclass reaches through the nonvirtual call.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Target of the exact-type comparison in Write and in the constructor.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ExifRewriter.JFIFPieceSegment); }
			}

			/// <summary>
			/// Wraps an existing Java JFIFPieceSegment; JFIFPieceSegmentExif chains to this for its
			/// own wrapping.
			/// </summary>
			protected JFIFPieceSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java (I[B[B[B) constructor for this class only.
			/// </summary>
			static IntPtr id_ctor_IarrayBarrayBarrayB;
			/// <summary>
			/// Creates a Java JFIFPieceSegment from an int and three byte arrays, passed in the
			/// order the (I[B[B[B) signature lists them.
			/// </summary>
			[Android.Runtime.Register (".ctor", "(I[B[B[B)V", "")]
			public unsafe JFIFPieceSegment (int p0, byte[]? p1, byte[]? p2, byte[]? p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				if (Handle != IntPtr.Zero)
					return;

				// All three arrays are copied into Java arrays up front; the int p0 is passed by
				// value and needs no conversion.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				IntPtr native_p3 = JNIEnv.NewArray (p3);
				// A managed subclass is created by runtime type with the same four arguments.
				if (GetType () != typeof (JFIFPieceSegment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(I[B[B[B)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I[B[B[B)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3));
					// After construction each non-null managed array receives its Java array's
					// contents, and that local reference is freed.
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					if (p2 != null) {
						JNIEnv.CopyArray (native_p2, p2);
						JNIEnv.DeleteLocalRef (native_p2);
					}
					if (p3 != null) {
						JNIEnv.CopyArray (native_p3, p3);
						JNIEnv.DeleteLocalRef (native_p3);
					}
					return;
				}

				// The exact-type path looks the constructor up once against JFIFPieceSegment's
				// class reference.
				if (id_ctor_IarrayBarrayBarrayB == IntPtr.Zero)
					id_ctor_IarrayBarrayBarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(I[B[B[B)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IarrayBarrayBarrayB, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the already bound object with all four arguments.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IarrayBarrayBarrayB, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3));
				// Copy-back for p1; arrays that were null are neither copied nor deleted.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
					GC.KeepAlive (p1);
					GC.KeepAlive (p2);
					GC.KeepAlive (p3);
				}
			}

			/// <summary>
			/// Delegate cache for this class's write callback, distinct from the caches in
			/// JFIFPiece and JFIFPieceImageData.
			/// </summary>
			static Delegate cb_write_Ljava_io_OutputStream_;
			/// <summary>
			/// Named by the Register attribute on this class's Write override; it builds the
			/// delegate once.
			/// </summary>
			static Delegate GetWrite_Ljava_io_OutputStream_Handler ()
			{
				if (cb_write_Ljava_io_OutputStream_ == null)
					cb_write_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Ljava_io_OutputStream_);
				return cb_write_Ljava_io_OutputStream_;
			}

			/// <summary>
			/// Java-to-managed callback: resolves the JFIFPieceSegment behind native__this, wraps
			/// the stream, and calls Write.
			/// </summary>
			static void n_Write_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter.JFIFPieceSegment __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter.JFIFPieceSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.Write (p0);
			}

			/// <summary>
			/// Write method ID resolved against JFIFPieceSegment's class reference;
			/// JFIFPieceSegmentExif instances reuse it on the virtual path.
			/// </summary>
			static IntPtr id_write_Ljava_io_OutputStream_;
			/// <summary>
			/// Writes this segment through Java write(OutputStream), with p0 adapted to a Java
			/// OutputStream for the call.
			/// </summary>
			[Register ("write", "(Ljava/io/OutputStream;)V", "GetWrite_Ljava_io_OutputStream_Handler")]
			protected override unsafe void Write (global::System.IO.Stream p0)
			{
				if (id_write_Ljava_io_OutputStream_ == IntPtr.Zero)
					id_write_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/io/OutputStream;)V");
				IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
				// An exact JFIFPieceSegment or JFIFPieceSegmentExif dispatches virtually; any
				// other managed subclass calls ThresholdClass's write nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_Ljava_io_OutputStream_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(Ljava/io/OutputStream;)V"), new JValue (native_p0));
				// Releases the adapter reference after the call completes.
				JNIEnv.DeleteLocalRef (native_p0);

				// Keeps p0 reachable for the whole Java write.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class reference: path="/package[@name='org.apache.sanselan.formats.jpeg.exifRewrite']/class[@name='ExifRewriter']/class[@name='JFIFPieceSegmentExif']"
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/exifRewrite/ExifRewriter$JFIFPieceSegmentExif", DoNotGenerateAcw=true)]
		public class JFIFPieceSegmentExif : global::Org.Apache.Sanselan.Formats.Jpeg.ExifRewrite.ExifRewriter.JFIFPieceSegment {
			/// <summary>
			/// Class reference cache for JFIFPieceSegmentExif, hiding JFIFPieceSegment's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class used by this type's constructor lookup and
			/// ThresholdClass.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/exifRewrite/ExifRewriter$JFIFPieceSegmentExif", ref java_class_handle);
				}
			}

			/// <summary>
			/// A managed subclass of this type calling the inherited Write reaches
			/// JFIFPieceSegmentExif's Java write nonvirtually through this class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// With ThresholdType set to this type, an exact JFIFPieceSegmentExif takes the virtual
			/// path in the inherited Write, letting Java pick its own write.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ExifRewriter.JFIFPieceSegmentExif); }
			}

			/// <summary>
			/// Wraps an existing Java JFIFPieceSegmentExif, chaining to JFIFPieceSegment's wrapping
			/// constructor.
			/// </summary>
			protected JFIFPieceSegmentExif (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Its own constructor ID cache, separate from the base class's field of the same name,
			/// because a constructor ID belongs to one class.
			/// </summary>
			static IntPtr id_ctor_IarrayBarrayBarrayB;
			/// <summary>
			/// Creates a Java JFIFPieceSegmentExif from an int and three byte arrays, with the same
			/// marshalling and copy-back as JFIFPieceSegment's constructor.
			/// </summary>
			[Android.Runtime.Register (".ctor", "(I[B[B[B)V", "")]
			public unsafe JFIFPieceSegmentExif (int p0, byte[]? p1, byte[]? p2, byte[]? p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				if (Handle != IntPtr.Zero)
					return;

				// The three arrays become Java arrays before either path; p0 passes as an int
				// value.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				IntPtr native_p3 = JNIEnv.NewArray (p3);
				// The subclass check compares against JFIFPieceSegmentExif, so a plain instance of
				// this type takes the cached-ID path below.
				if (GetType () != typeof (JFIFPieceSegmentExif)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(I[B[B[B)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I[B[B[B)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3));
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					if (p2 != null) {
						JNIEnv.CopyArray (native_p2, p2);
						JNIEnv.DeleteLocalRef (native_p2);
					}
					if (p3 != null) {
						JNIEnv.CopyArray (native_p3, p3);
						JNIEnv.DeleteLocalRef (native_p3);
					}
					return;
				}

				// Looked up against this class's reference, so the Java object created is a
				// JFIFPieceSegmentExif and not its base.
				if (id_ctor_IarrayBarrayBarrayB == IntPtr.Zero)
					id_ctor_IarrayBarrayBarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(I[B[B[B)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IarrayBarrayBarrayB, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3)),
						JniHandleOwnership.TransferLocalRef);
				// Completes construction after the handle is bound, as in the other constructors.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IarrayBarrayBarrayB, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3));
				// Copy-back and release for p1, done only when the managed array is non-null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
					GC.KeepAlive (p1);
					GC.KeepAlive (p2);
					GC.KeepAlive (p3);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/package[@name='org.apache.sanselan.formats.jpeg.exifRewrite']/class[@name='ExifRewriter']/class[@name='JFIFPieces']"
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/exifRewrite/ExifRewriter$JFIFPieces", DoNotGenerateAcw=true)]
		public class JFIFPieces : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.jpeg.exifRewrite']/class[@name='ExifRewriter']/class[@name='JFIFPieces']/field[@name='exifPieces']"
			[Register ("exifPieces")]
			public global::System.Collections.IList ExifPieces {
				// Reads the Java List in exifPieces on every access and wraps it as a non-generic
				// IList through JavaList.
				get {
					if (exifPieces_jfieldId == IntPtr.Zero)
						exifPieces_jfieldId = JNIEnv.GetFieldID (class_ref, "exifPieces", "Ljava/util/List;");
					// GetObjectField returns a local reference that the JavaList wrapper then
					// owns.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, exifPieces_jfieldId);
					return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Converts the managed list into a Java List local reference, stores it in
				// exifPieces, then deletes the local reference.
				set {
					if (exifPieces_jfieldId == IntPtr.Zero)
						exifPieces_jfieldId = JNIEnv.GetFieldID (class_ref, "exifPieces", "Ljava/util/List;");
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);   JNIEnv.SetField (Handle, exifPieces_jfieldId, native_value);   JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID for exifPieces, with a java.util.List signature.
			/// </summary>
			static IntPtr exifPieces_jfieldId;

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.jpeg.exifRewrite']/class[@name='ExifRewriter']/class[@name='JFIFPieces']/field[@name='pieces']"
			[Register ("pieces")]
			public global::System.Collections.IList Pieces {
				// Reads this instance's pieces List and wraps it as a non-generic IList.
				get {
					if (pieces_jfieldId == IntPtr.Zero)
						pieces_jfieldId = JNIEnv.GetFieldID (class_ref, "pieces", "Ljava/util/List;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, pieces_jfieldId);
					return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores a Java List made from the given managed list into pieces and releases the
				// temporary reference.
				set {
					if (pieces_jfieldId == IntPtr.Zero)
						pieces_jfieldId = JNIEnv.GetFieldID (class_ref, "pieces", "Ljava/util/List;");
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);   JNIEnv.SetField (Handle, pieces_jfieldId, native_value);   JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID for pieces, filled by whichever accessor runs first.
			/// </summary>
			static IntPtr pieces_jfieldId;
			/// <summary>
			/// Class reference cache for JFIFPieces, hiding Java.Lang.Object's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java JFIFPieces class for the field and constructor lookups of
			/// this type.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/exifRewrite/ExifRewriter$JFIFPieces", ref java_class_handle);
				}
			}

			/// <summary>
			/// Java class used as the threshold for this wrapper type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Exact-type check target in the constructor below.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ExifRewriter.JFIFPieces); }
			}

			/// <summary>
			/// Wraps an existing Java JFIFPieces object, such as one returned from Java.
			/// </summary>
			protected JFIFPieces (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the Java (List, List) constructor.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_List_Ljava_util_List_;
			/// <summary>
			/// Creates a Java JFIFPieces from two lists, p0 then p1. Each is converted to a Java
			/// List reference before construction, and those references are released afterwards.
			/// </summary>
			[Android.Runtime.Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
			public unsafe JFIFPieces (global::System.Collections.IList? p0, global::System.Collections.IList? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				if (Handle != IntPtr.Zero)
					return;

				// Both lists are converted before either creation path so that both paths share
				// the same two references.
				IntPtr native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle (p0);
				IntPtr native_p1 = global::Android.Runtime.JavaList.ToLocalJniHandle (p1);
				// A managed subclass is created by runtime type with the same two list arguments.
				if (GetType () != typeof (JFIFPieces)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;Ljava/util/List;)V", new JValue (native_p0), new JValue (native_p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;Ljava/util/List;)V", new JValue (native_p0), new JValue (native_p1));
					// Unlike the array constructors, nothing is copied back; the list references
					// are just released.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					return;
				}

				// The exact-type path looks up the constructor once against JFIFPieces' class
				// reference.
				if (id_ctor_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;Ljava/util/List;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_Ljava_util_List_, new JValue (native_p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after the handle is bound, so callbacks during
				// construction can reach this object.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_Ljava_util_List_, new JValue (native_p0), new JValue (native_p1));
				// Both list references are deleted once the Java constructor has returned.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps both managed lists reachable until construction is complete.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
