/*
 * Exposes a Java TIFF writer base class to .NET through JNI. Each member looks up its Java field
 * or method ID on first use, keeps it in a static field, and then reads, writes or invokes it on
 * the Java object behind Handle. The public constructors create that Java object, while the
 * protected IntPtr constructor adopts one that already exists. Java calls into write and
 * writeImageFileHeader come back through static n_ callbacks, which find the managed wrappers for
 * the raw handles and dispatch to the abstract or virtual C# members, so C# subclasses can
 * override them.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	public abstract partial class TiffImageWriterBase : global::Java.Lang.Object {
		/// <summary>
		/// JNI field ID for byteOrder. It stays zero until ByteOrder is first read or set, and the
		/// getter and setter then share it.
		/// </summary>
		static IntPtr byteOrder_jfieldId;

		/// <summary>
		/// Filled in by JNIEnv.FindClass the first time class_ref is read. It is passed by ref so
		/// that later reads can reuse the lookup.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/write/TiffImageWriterBase", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared in the virtual methods below to tell an exact TiffImageWriterBase apart from a
		/// C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TiffImageWriterBase); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object. transfer decides
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		protected TiffImageWriterBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_I;
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public TiffImageWriterBase (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, so creating another one
			// would replace it.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java object is created from the subclass's own type so that
			// Java sees its overrides. The constructor is found by its "(I)V" signature rather
			// than by a cached ID.
			if (GetType () != typeof (TiffImageWriterBase)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(I)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(I)V", new JValue (p0));
				return;
			}

			// The exact-type path caches the constructor ID once and reuses it for every later
			// instance.
			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			// Creation happens in two steps: StartCreateInstance allocates the object and hands
			// the local reference to this wrapper, and FinishCreateInstance then runs the Java
			// constructor with p0.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue (p0));
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public TiffImageWriterBase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same subclass-versus-exact-type split as the int constructor, using the "()V"
			// signature with no arguments.
			if (GetType () != typeof (TiffImageWriterBase)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Maps directly onto the Java int field. Every get and set is a JNI call on Handle, so no
		/// copy of the value is kept on the managed side.
		/// </summary>
		[Register ("byteOrder")]
		protected int ByteOrder {
			get {
				if (byteOrder_jfieldId == IntPtr.Zero)
					byteOrder_jfieldId = JNIEnv.GetFieldID (class_ref, "byteOrder", "I");
				return JNIEnv.GetIntField (Handle, byteOrder_jfieldId);
			}
			set {
				if (byteOrder_jfieldId == IntPtr.Zero)
					byteOrder_jfieldId = JNIEnv.GetFieldID (class_ref, "byteOrder", "I");
				JNIEnv.SetField (Handle, byteOrder_jfieldId, value);
			}
		}

		static IntPtr id_imageDataPaddingLength_I;
		[Register ("imageDataPaddingLength", "(I)I", "")]
		protected static unsafe int ImageDataPaddingLength (int p0)
		{
			// The static method ID is resolved once. p0 is passed as a Java int, and the int
			// result is returned unchanged.
			if (id_imageDataPaddingLength_I == IntPtr.Zero)
				id_imageDataPaddingLength_I = JNIEnv.GetStaticMethodID (class_ref, "imageDataPaddingLength", "(I)I");
			return JNIEnv.CallStaticIntMethod  (class_ref, id_imageDataPaddingLength_I, new JValue (p0));
		}

		/// <summary>
		/// Cached so that the handler getter builds the JNINativeWrapper delegate only once and
		/// then returns the same instance on every request.
		/// </summary>
		static Delegate cb_write_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
#pragma warning disable 0169
		static Delegate GetWrite_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler ()
		{
			if (cb_write_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ == null)
				cb_write_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Write_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_);
			return cb_write_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_;
		}

		/// <summary>
		/// Entry point for Java calls to write. Every handle is converted with DoNotTransfer
		/// because the references still belong to the Java caller. The abstract Write then runs in
		/// the concrete C# subclass.
		/// </summary>
		static void n_Write_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java OutputStream is presented to managed code as a System.IO.Stream.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Every concrete subclass must implement this. Java calls reach it through the handler
		/// named in the Register attribute.
		/// </summary>
		[Register ("write", "(Ljava/io/OutputStream;Lorg/apache/sanselan/formats/tiff/write/TiffOutputSet;)V", "GetWrite_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_tiff_write_TiffOutputSet_Handler")]
		public abstract void Write (global::System.IO.Stream p0, global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet p1);

		static Delegate cb_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_;
#pragma warning disable 0169
		static Delegate GetWriteImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_Handler ()
		{
			if (cb_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_ == null)
				cb_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_);
			return cb_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_;
		}

		/// <summary>
		/// Entry point for Java calls to the one-argument writeImageFileHeader. It converts the
		/// handles the same way as the write callback, then calls the virtual method, which may be
		/// a C# override.
		/// </summary>
		static void n_WriteImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.BinaryOutputStream p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryOutputStream> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteImageFileHeader (p0);
		}
#pragma warning restore 0169

		static IntPtr id_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_;
		[Register ("writeImageFileHeader", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V", "GetWriteImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_Handler")]
		protected virtual unsafe void WriteImageFileHeader (global::Org.Apache.Sanselan.Common.BinaryOutputStream p0)
		{
			if (id_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_ == IntPtr.Zero)
				id_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_ = JNIEnv.GetMethodID (class_ref, "writeImageFileHeader", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V");

			// When the runtime type is exactly this class, a normal virtual call is made.
			// Otherwise a C# subclass is calling base, so a nonvirtual call runs the Java
			// implementation and does not re-enter the override. The method ID for that nonvirtual
			// path is looked up again on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeImageFileHeader", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V"), new JValue (p0));
		}

		static Delegate cb_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_I;
#pragma warning disable 0169
		static Delegate GetWriteImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_IHandler ()
		{
			if (cb_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_I == null)
				cb_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_I);
			return cb_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_I;
		}

		/// <summary>
		/// Same callback pattern as above, except that the int p1 arrives as a plain value and
		/// needs no conversion.
		/// </summary>
		static void n_WriteImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.BinaryOutputStream p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryOutputStream> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteImageFileHeader (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_I;
		[Register ("writeImageFileHeader", "(Lorg/apache/sanselan/common/BinaryOutputStream;I)V", "GetWriteImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_IHandler")]
		protected virtual unsafe void WriteImageFileHeader (global::Org.Apache.Sanselan.Common.BinaryOutputStream p0, int p1)
		{
			if (id_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_I == IntPtr.Zero)
				id_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_I = JNIEnv.GetMethodID (class_ref, "writeImageFileHeader", "(Lorg/apache/sanselan/common/BinaryOutputStream;I)V");

			// Same dispatch rule as the one-argument overload, with p1 passed as a Java int
			// alongside the stream.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeImageFileHeader_Lorg_apache_sanselan_common_BinaryOutputStream_I, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeImageFileHeader", "(Lorg/apache/sanselan/common/BinaryOutputStream;I)V"), new JValue (p0), new JValue (p1));
		}

	}
}
