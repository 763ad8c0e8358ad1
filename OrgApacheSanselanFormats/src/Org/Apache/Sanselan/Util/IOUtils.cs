/*
 * Exposes static Java file and stream helpers to .NET, and each wrapper turns its arguments into
 * JNI values before calling the Java method. .NET Streams are adapted into Java InputStream or
 * OutputStream local references, which are deleted after the call. Java.IO.File arguments are
 * passed as they are. Byte arrays are converted between managed and Java arrays in both
 * directions. Each static method ID is looked up on the first call and cached in its own static
 * field. InterfaceConsts mirrors the string constants of the Java interface.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Util
{
	[Register("org/apache/sanselan/util/IOUtils", DoNotGenerateAcw=true)]
	public class IOUtils : Java.Lang.Object
	{
		/// <summary>
		/// Holds the Java class reference. FindClass resolves it on the first read of class_ref,
		/// and later reads reuse the cached value.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_copyFileNio_Ljava_io_File_Ljava_io_File_;
		static IntPtr id_copyStreamToStream_Ljava_io_InputStream_Ljava_io_OutputStream_;
		static IntPtr id_copyStreamToStream_Ljava_io_InputStream_Ljava_io_OutputStream_Z;
		static IntPtr id_getFileBytes_Ljava_io_File_;
		static IntPtr id_getInputStreamBytes_Ljava_io_InputStream_;
		static IntPtr id_putInputStreamToFile_Ljava_io_InputStream_Ljava_io_File_;
		static IntPtr id_writeToFile_arrayBLjava_io_File_;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass("org/apache/sanselan/util/IOUtils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof(IOUtils); }
		}

		/// <summary>
		/// Wraps an existing Java object handle. No public constructor is declared, so managed code
		/// reaches this type through its static methods.
		/// </summary>
		protected IOUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register("copyFileNio", "(Ljava/io/File;Ljava/io/File;)Z", "")]
		public static bool CopyFileNio(Java.IO.File p0, Java.IO.File p1)
		{
			// Static methods use GetStaticMethodID, and the result is cached so that later calls
			// skip the lookup.
			if (id_copyFileNio_Ljava_io_File_Ljava_io_File_ == IntPtr.Zero)
				id_copyFileNio_Ljava_io_File_Ljava_io_File_ = JNIEnv.GetStaticMethodID(class_ref, "copyFileNio", "(Ljava/io/File;Ljava/io/File;)Z");
			JValue[] args = new JValue[2];
			args[0] = new JValue(p0);
			args[1] = new JValue(p1);
			bool result = JNIEnv.CallStaticBooleanMethod(class_ref, id_copyFileNio_Ljava_io_File_Ljava_io_File_, args);
			// Keeps both file wrappers alive until the Java call that uses their handles has
			// returned.
			GC.KeepAlive(p0);
			GC.KeepAlive(p1);
			return result;
		}

		/// <summary>
		/// Two overloads exist; this one has no boolean argument and is matched by its own JNI
		/// signature and cached ID.
		/// </summary>
		[Register("copyStreamToStream", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", "")]
		public static void CopyStreamToStream(System.IO.Stream p0, System.IO.Stream p1)
		{
			if (id_copyStreamToStream_Ljava_io_InputStream_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_copyStreamToStream_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNIEnv.GetStaticMethodID(class_ref, "copyStreamToStream", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V");
			// Each .NET Stream is adapted into a Java stream local reference, input for p0 and
			// output for p1, before the call.
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle(p0);
			IntPtr native_p1 = OutputStreamAdapter.ToLocalJniHandle(p1);
			JValue[] args = new JValue[2];
			args[0] = new JValue(native_p0);
			args[1] = new JValue(native_p1);
			JNIEnv.CallStaticVoidMethod(class_ref, id_copyStreamToStream_Ljava_io_InputStream_Ljava_io_OutputStream_, args);
			// Both local references are deleted only after the Java call, because the Java method
			// uses them while it copies.
			JNIEnv.DeleteLocalRef(native_p0);
			JNIEnv.DeleteLocalRef(native_p1);
			GC.KeepAlive(p0);
			GC.KeepAlive(p1);
		}

		[Register("copyStreamToStream", "(Ljava/io/InputStream;Ljava/io/OutputStream;Z)V", "")]
		public static void CopyStreamToStream(System.IO.Stream p0, System.IO.Stream p1, bool p2)
		{
			if (id_copyStreamToStream_Ljava_io_InputStream_Ljava_io_OutputStream_Z == IntPtr.Zero)
				id_copyStreamToStream_Ljava_io_InputStream_Ljava_io_OutputStream_Z = JNIEnv.GetStaticMethodID(class_ref, "copyStreamToStream", "(Ljava/io/InputStream;Ljava/io/OutputStream;Z)V");
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle(p0);
			IntPtr native_p1 = OutputStreamAdapter.ToLocalJniHandle(p1);
			JValue[] args = new JValue[3];
			args[0] = new JValue(native_p0);
			args[1] = new JValue(native_p1);
			// The boolean p2 goes to Java as the third argument, and this is the only difference
			// from the two-argument overload.
			args[2] = new JValue(p2);
			JNIEnv.CallStaticVoidMethod(class_ref, id_copyStreamToStream_Ljava_io_InputStream_Ljava_io_OutputStream_Z, args);
			JNIEnv.DeleteLocalRef(native_p0);
			JNIEnv.DeleteLocalRef(native_p1);
			GC.KeepAlive(p0);
			GC.KeepAlive(p1);
		}

		[Register("getFileBytes", "(Ljava/io/File;)[B", "")]
		public static byte[] GetFileBytes(Java.IO.File p0)
		{
			if (id_getFileBytes_Ljava_io_File_ == IntPtr.Zero)
				id_getFileBytes_Ljava_io_File_ = JNIEnv.GetStaticMethodID(class_ref, "getFileBytes", "(Ljava/io/File;)[B");
			JValue[] args = new JValue[1];
			args[0] = new JValue(p0);
			// The Java method returns a byte array reference. GetArray converts it to a managed
			// byte[], and TransferLocalRef hands the returned local reference over to that
			// conversion.
			byte[] result = (byte[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_getFileBytes_Ljava_io_File_, args), JniHandleOwnership.TransferLocalRef, typeof(byte));
			GC.KeepAlive(p0);
			return result;
		}

		[Register("getInputStreamBytes", "(Ljava/io/InputStream;)[B", "")]
		public static byte[] GetInputStreamBytes(System.IO.Stream p0)
		{
			if (id_getInputStreamBytes_Ljava_io_InputStream_ == IntPtr.Zero)
				id_getInputStreamBytes_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID(class_ref, "getInputStreamBytes", "(Ljava/io/InputStream;)[B");
			// The input Stream is adapted to a Java InputStream local reference, which is freed
			// after the call.
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle(p0);
			JValue[] args = new JValue[1];
			args[0] = new JValue(native_p0);
			byte[] result = (byte[]) JNIEnv.GetArray(JNIEnv.CallStaticObjectMethod(class_ref, id_getInputStreamBytes_Ljava_io_InputStream_, args), JniHandleOwnership.TransferLocalRef, typeof(byte));
			JNIEnv.DeleteLocalRef(native_p0);
			GC.KeepAlive(p0);
			return result;
		}

		[Register("putInputStreamToFile", "(Ljava/io/InputStream;Ljava/io/File;)V", "")]
		public static void PutInputStreamToFile(System.IO.Stream p0, Java.IO.File p1)
		{
			if (id_putInputStreamToFile_Ljava_io_InputStream_Ljava_io_File_ == IntPtr.Zero)
				id_putInputStreamToFile_Ljava_io_InputStream_Ljava_io_File_ = JNIEnv.GetStaticMethodID(class_ref, "putInputStreamToFile", "(Ljava/io/InputStream;Ljava/io/File;)V");
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle(p0);
			JValue[] args = new JValue[2];
			args[0] = new JValue(native_p0);
			args[1] = new JValue(p1);
			JNIEnv.CallStaticVoidMethod(class_ref, id_putInputStreamToFile_Ljava_io_InputStream_Ljava_io_File_, args);
			JNIEnv.DeleteLocalRef(native_p0);
			GC.KeepAlive(p0);
			GC.KeepAlive(p1);
		}

		[Register("writeToFile", "([BLjava/io/File;)V", "")]
		public static void WriteToFile(byte[] p0, Java.IO.File p1)
		{
			if (id_writeToFile_arrayBLjava_io_File_ == IntPtr.Zero)
				id_writeToFile_arrayBLjava_io_File_ = JNIEnv.GetStaticMethodID(class_ref, "writeToFile", "([BLjava/io/File;)V");
			// Creates a Java byte array from p0 so that the Java method can receive it.
			IntPtr native_p0 = JNIEnv.NewArray(p0);
			JValue[] args = new JValue[2];
			args[0] = new JValue(native_p0);
			args[1] = new JValue(p1);
			JNIEnv.CallStaticVoidMethod(class_ref, id_writeToFile_arrayBLjava_io_File_, args);
			// When p0 is not null, CopyArray copies the Java array back into p0, so any change
			// made on the Java side shows up in the caller's array. The local reference is then
			// deleted.
			if (p0 != null) {
				JNIEnv.CopyArray(native_p0, p0);
				JNIEnv.DeleteLocalRef(native_p0);
				GC.KeepAlive(p0);
				GC.KeepAlive(p1);
			}
		}

		/// <summary>
		/// Constant keys that match the Java constant names in each Register attribute. The string
		/// value is what Java sees, so ParamKeyCompression is "COMPRESSION" rather than
		/// "PARAM_KEY_COMPRESSION".
		/// </summary>
		public static class InterfaceConsts {
			[Register("BUFFERED_IMAGE_FACTORY")]
			public const string BufferedImageFactory = "BUFFERED_IMAGE_FACTORY";

			[Register("PARAM_KEY_COMPRESSION")]
			public const string ParamKeyCompression = "COMPRESSION";

			[Register("PARAM_KEY_FILENAME")]
			public const string ParamKeyFilename = "FILENAME";

			[Register("PARAM_KEY_FORMAT")]
			public const string ParamKeyFormat = "FORMAT";

			[Register("PARAM_KEY_READ_THUMBNAILS")]
			public const string ParamKeyReadThumbnails = "READ_THUMBNAILS";

			[Register("PARAM_KEY_STRICT")]
			public const string ParamKeyStrict = "STRICT";

			[Register("PARAM_KEY_VERBOSE")]
			public const string ParamKeyVerbose = "VERBOSE";

			[Register("PARAM_KEY_XMP_XML")]
			public const string ParamKeyXmpXml = "XMP_XML";
		}
	}
}
