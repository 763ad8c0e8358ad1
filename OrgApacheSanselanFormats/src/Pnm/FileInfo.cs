/*
 * Binds an abstract Java type whose members report an image's format details and read an RGB value
 * from a stream. The abstract class ties each member to a Java method name and JNI signature.
 * FileInfoInvoker is the concrete class used when a Java instance of this type is wrapped, and it
 * forwards each member to the Java method through JNI. Each forwarded member resolves its method
 * ID on first call, keeps it in its own static, and then calls the method on this object's Handle.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Pnm {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='FileInfo']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/pnm/FileInfo", DoNotGenerateAcw=true)]
	public abstract partial class FileInfo : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/pnm/FileInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileInfo); }
		}

		protected FileInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("getBitDepth", "()I", "GetGetBitDepthHandler")]
		public abstract int BitDepth { get; }[Register ("getColorType", "()I", "GetGetColorTypeHandler")]
		public abstract int ColorType { get; }[Register ("getImageType", "()Lorg/apache/sanselan/ImageFormat;", "GetGetImageTypeHandler")]
		public abstract global::Org.Apache.Sanselan.ImageFormat ImageType { get; }[Register ("getImageTypeDescription", "()Ljava/lang/String;", "GetGetImageTypeDescriptionHandler")]
		public abstract string ImageTypeDescription { get; }[Register ("getMIMEType", "()Ljava/lang/String;", "GetGetMIMETypeHandler")]
		public abstract string MIMEType { get; }[Register ("getNumComponents", "()I", "GetGetNumComponentsHandler")]
		public abstract int NumComponents { get; }
		/// <summary>
		/// The Java signature takes a java.io.InputStream, so the managed Stream has to be adapted
		/// before the call, as the invoker does.
		/// </summary>
		[Register ("getRGB", "(Ljava/io/InputStream;)I", "GetGetRGB_Ljava_io_InputStream_Handler")]
		public abstract int GetRGB (global::System.IO.Stream p0);
	}

	[global::Android.Runtime.Register ("org/apache/sanselan/formats/pnm/FileInfo", DoNotGenerateAcw=true)]
	internal partial class FileInfoInvoker : FileInfo {

		/// <summary>
		/// The runtime builds this when it must wrap a Java FileInfo instance, because the abstract
		/// class itself cannot be instantiated.
		/// </summary>
		public FileInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileInfoInvoker); }
		}

		/// <summary>
		/// Method-ID slot for getBitDepth. It stays IntPtr.Zero until the first call, and every
		/// later call reuses the stored ID.
		/// </summary>
		static IntPtr id_getBitDepth;
		public override unsafe int BitDepth {
			[Register ("getBitDepth", "()I", "GetGetBitDepthHandler")]
			get {
				if (id_getBitDepth == IntPtr.Zero)
					id_getBitDepth = JNIEnv.GetMethodID (class_ref, "getBitDepth", "()I");
				// CallIntMethod makes a virtual call, so the Java object's own override of
				// getBitDepth runs.
				return JNIEnv.CallIntMethod (Handle, id_getBitDepth);
			}
		}
		static IntPtr id_getColorType;
		public override unsafe int ColorType {
			[Register ("getColorType", "()I", "GetGetColorTypeHandler")]
			get {
				if (id_getColorType == IntPtr.Zero)
					id_getColorType = JNIEnv.GetMethodID (class_ref, "getColorType", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getColorType);
			}
		}
		static IntPtr id_getImageType;
		public override unsafe global::Org.Apache.Sanselan.ImageFormat ImageType {
			[Register ("getImageType", "()Lorg/apache/sanselan/ImageFormat;", "GetGetImageTypeHandler")]
			get {
				if (id_getImageType == IntPtr.Zero)
					id_getImageType = JNIEnv.GetMethodID (class_ref, "getImageType", "()Lorg/apache/sanselan/ImageFormat;");
				// The returned local reference is handed to the wrapper; a Java null comes back as
				// a null ImageFormat.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (JNIEnv.CallObjectMethod (Handle, id_getImageType), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr id_getImageTypeDescription;
		public override unsafe string ImageTypeDescription {
			[Register ("getImageTypeDescription", "()Ljava/lang/String;", "GetGetImageTypeDescriptionHandler")]
			get {
				if (id_getImageTypeDescription == IntPtr.Zero)
					id_getImageTypeDescription = JNIEnv.GetMethodID (class_ref, "getImageTypeDescription", "()Ljava/lang/String;");
				// GetString turns the Java string into a managed string. With TransferLocalRef it
				// also releases the local reference it was given.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getImageTypeDescription), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr id_getMIMEType;
		public override unsafe string MIMEType {
			[Register ("getMIMEType", "()Ljava/lang/String;", "GetGetMIMETypeHandler")]
			get {
				if (id_getMIMEType == IntPtr.Zero)
					id_getMIMEType = JNIEnv.GetMethodID (class_ref, "getMIMEType", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMIMEType), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr id_getNumComponents;
		public override unsafe int NumComponents {
			[Register ("getNumComponents", "()I", "GetGetNumComponentsHandler")]
			get {
				if (id_getNumComponents == IntPtr.Zero)
					id_getNumComponents = JNIEnv.GetMethodID (class_ref, "getNumComponents", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getNumComponents);
			}
		}
		static IntPtr id_getRGB_Ljava_io_InputStream_;
		[Register ("getRGB", "(Ljava/io/InputStream;)I", "GetGetRGB_Ljava_io_InputStream_Handler")]
		public override unsafe int GetRGB (global::System.IO.Stream p0)
		{
			if (id_getRGB_Ljava_io_InputStream_ == IntPtr.Zero)
				id_getRGB_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "getRGB", "(Ljava/io/InputStream;)I");
			// The adapter exposes p0 as a Java InputStream local reference so the Java method can
			// read from the managed stream.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				return JNIEnv.CallIntMethod (Handle, id_getRGB_Ljava_io_InputStream_, new JValue (native_p0));
			} finally {
				// Runs even when the Java call throws, so the adapter's local reference is
				// released on every path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
