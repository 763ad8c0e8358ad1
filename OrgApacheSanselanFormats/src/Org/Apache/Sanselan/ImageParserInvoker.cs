/*
 * Exposes a Java image parser and its read exception to .NET through JNI, plus a set of string key
 * constants. ImageParserInvoker forwards each member to the Java object behind Handle. It looks up
 * the Java method ID on first use and caches it in a static field, marshals the arguments into a
 * stack-allocated JValue array, calls the method, and turns the returned local reference into a
 * .NET string, array or wrapper. Temporary Java references made for arguments are freed after the
 * call. ImageReadException builds its Java peer inside its constructors, creating either the
 * subclass's registered Java type or ImageReadException's own class.
 */
using System;
using Android.Runtime;


namespace Org.Apache.Sanselan
{
	/// <summary>
    /// <para>Root for all ImageParsers.</para>
    /// </summary>
    /// <java-name>
    /// org/apache/sanselan/ImageParser
    /// </java-name>
	[global::Android.Runtime.Register ("org/apache/sanselan/ImageParser", DoNotGenerateAcw=true)]
	internal class ImageParserInvoker : global::Org.Apache.Sanselan.ImageParser {

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether this
		/// wrapper takes over the JNI reference in handle or only borrows it.
		/// </summary>
		public ImageParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports this invoker type to the base class, which uses it when deciding how calls on
		/// this wrapper are dispatched.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ImageParserInvoker); }
		}

		/// <summary>
		/// Static, so one cached method ID is shared by every instance. Zero means it has not been
		/// looked up yet.
		/// </summary>
		static IntPtr id_getDefaultExtension;
		/// <summary>
        /// <para>By default, extensions used to identify files that this ImageParser can handle. See Sanselan.guessImageFormat.</para>
        /// </summary>
        /// <java-name>
        /// getDefaultExtension
        /// </java-name>
		public unsafe override string DefaultExtension {
			[global::Android.Runtime.Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
			get {
				// The lookup against the Java class runs only on the first read; later reads reuse
				// the cached ID.
				if (id_getDefaultExtension == IntPtr.Zero)
					id_getDefaultExtension = JNIEnv.GetMethodID (class_ref, "getDefaultExtension", "()Ljava/lang/String;");
				// The call returns a local reference. TransferLocalRef hands it to GetString,
				// which reads the Java string into a .NET string and releases the reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDefaultExtension), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr id_getName;
		/// <summary>
        /// <para>A name that the user can identify the ImageParser by.</para>
        /// </summary>
        /// <java-name>
        /// getName
        /// </java-name>
		public unsafe override string Name {
			// Same lazy lookup and string conversion as DefaultExtension, with its own cached ID.
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
		/// <summary>
		/// The JNI signature (File, File, byte[]) returning boolean must match the Java method
		/// exactly, or GetMethodID cannot resolve it.
		/// </summary>
		[global::Android.Runtime.Register ("embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z", "GetEmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayBHandler")]
		public unsafe override bool EmbedICCProfile (global::Java.IO.File p0, global::Java.IO.File p1, byte[] p2)
		{
			if (id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB == IntPtr.Zero)
				id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB = JNIEnv.GetMethodID (class_ref, "embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z");
			// Copies the managed byte array into a new Java array, because Java cannot read p2
			// directly.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			// Three slots, filled in the order of the Java signature. The two File arguments pass
			// their existing Java handles.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			// The boolean result is kept in a local so the copy-back and cleanup below can run
			// before it is returned.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB, __args);
			// Only a non-null p2 is copied back. The copy makes any bytes the Java method wrote
			// into the array visible to the caller, and then the temporary array's local reference
			// is freed.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			// Keeps the managed wrappers reachable until the native call has finished, so their
			// Java references are not released while Java is still using them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return __ret;
		}

		/// <summary>
		/// Cached ID for the accepted-extensions lookup, filled on the first call.
		/// </summary>
		static IntPtr id_getAcceptedExtensions;
		/// <summary>
        /// <para>Returns list of extensions that this ImageParser should handle. (like txt, text)</para>
        /// </summary>
        /// <java-name>
        /// getAcceptedExtensions
        /// </java-name>
		[global::Android.Runtime.Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
		protected override unsafe string[] GetAcceptedExtensions ()
		{
			if (id_getAcceptedExtensions == IntPtr.Zero)
				id_getAcceptedExtensions = JNIEnv.GetMethodID (class_ref, "getAcceptedExtensions", "()[Ljava/lang/String;");
			// GetArray copies each element of the returned Java String[] into a new .NET string[]
			// and releases the local reference.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAcceptedExtensions), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static IntPtr id_getAcceptedTypes;
		/// <summary>
        /// <para>Returns ImageFormats that this ImageParser should handle.  Note that an ImageParser may return information about an image, or just dump the image, without claiming to accept the image as one of the ImageFormats.  some ImageFormats may not have associated ImageParsers.</para>
        /// </summary>
        /// <java-name>
        /// getAcceptedTypes
        /// </java-name>
		[global::Android.Runtime.Register ("getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;", "GetGetAcceptedTypesHandler")]
		protected override unsafe global::Org.Apache.Sanselan.ImageFormat[] GetAcceptedTypes ()
		{
			if (id_getAcceptedTypes == IntPtr.Zero)
				id_getAcceptedTypes = JNIEnv.GetMethodID (class_ref, "getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;");
			// Same pattern as GetAcceptedExtensions, but each element of the Java array is wrapped
			// as a .NET ImageFormat.
			return (global::Org.Apache.Sanselan.ImageFormat[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAcceptedTypes), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Sanselan.ImageFormat));
		}

		static IntPtr id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		/// <summary>
        /// <para>Returns binary stream of the embedded ICC Profile. Returns null if no ICC Profile is embedded.</para>
        /// </summary>
        /// <java-name>
        /// getICCProfileBytes
        /// </java-name>
		[global::Android.Runtime.Register ("getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public unsafe override byte[] GetICCProfileBytes (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			if (id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B");
			// The IDictionary has no Java identity of its own, so it is converted into a Java Map
			// with a fresh local reference. The ByteSource at slot 0 passes its existing handle
			// instead.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			byte[] __ret;
			// The returned Java byte[] is copied into a new .NET byte[], and the local reference
			// is released in the process.
			__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// The converted map is freed only after the call returns. Deleting it earlier would
			// hand Java a reference that is no longer valid.
			JNIEnv.DeleteLocalRef (native_p1);
			// As in EmbedICCProfile, both arguments are held alive across the native call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}


		static IntPtr id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		/// <summary>
        /// <para>Returns information about the provided image.</para>
        /// </summary>
        /// <java-name>
        /// getImageInfo
        /// </java-name>
		[global::Android.Runtime.Register ("getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;", "GetGetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public unsafe override global::Org.Apache.Sanselan.ImageInfo GetImageInfo (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			if (id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;");
			// Same argument marshalling as GetICCProfileBytes: the map is a temporary local
			// reference that is freed at the end.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			global::Org.Apache.Sanselan.ImageInfo __ret;
			// GetObject wraps the returned reference in an ImageInfo wrapper and takes ownership
			// of the local reference.
			__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallObjectMethod  (Handle, id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		static IntPtr id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		/// <summary>
        /// <para>Reads the image's metadata. Returns null if the image does not contain any recognized metadata.</para>
        /// </summary>
        /// <java-name>
        /// getMetadata
        /// </java-name>
		[global::Android.Runtime.Register ("getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;", "GetGetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public unsafe override global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			if (id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;");
			// The map conversion and cleanup follow the same order as in GetImageInfo.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			global::Org.Apache.Sanselan.Common.IImageMetadata __ret;
			// The result is wrapped through the IImageMetadata interface type, so the caller gets
			// an interface-typed wrapper rather than a concrete class.
			__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallObjectMethod  (Handle, id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}


		static IntPtr id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		/// <summary>
        /// <para>Returns the image's XMP-Xml, as a String. Throws an ImageReadException, if the image does not contain a valid XMP-Xml block.</para>
        /// </summary>
        /// <java-name>
        /// getXmpXml
        /// </java-name>
		[global::Android.Runtime.Register ("getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;", "GetGetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public unsafe override string GetXmpXml (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			if (id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;");
			// Same map conversion as the other ByteSource-plus-map readers.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			string __ret;
			// The returned Java string is read into a .NET string, and the local reference is
			// released.
			__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}


	}

	/// <summary>
    /// <para>Wrapper for all exceptions thrown while reading an image.</para>
    /// </summary>
    /// <java-name>
    /// org/apache/sanselan/ImageReadException
    /// </java-name>
	[global::Android.Runtime.Register ("org/apache/sanselan/ImageReadException", DoNotGenerateAcw=true)]
	public class ImageReadException : global::Org.Apache.Sanselan.SanselanException {
		/// <summary>
		/// Declared new so that this type caches its own Java class handle instead of sharing the
		/// base exception's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass resolves the class on first access and stores it through the ref
				// parameter, so later reads reuse java_class_handle.
				return JNIEnv.FindClass ("org/apache/sanselan/ImageReadException", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base class this exception's Java class, which it uses together with
		/// ThresholdType when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageReadException); }
		}

		/// <summary>
		/// Used to wrap a Java ImageReadException that already exists, such as one thrown from Java
		/// code.
		/// </summary>
		protected ImageReadException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageReadException']/constructor[@name='ImageReadException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ImageReadException (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java peer was already attached while the object was
			// being constructed, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string local reference. Both branches below use it, and
			// it is freed once construction is done.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// A .NET subclass must get a Java instance of its own registered type, so the subclass
			// path creates it from GetType() and the signature instead of from
			// ImageReadException's class.
			if (GetType () != typeof (ImageReadException)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", new JValue (native_p0)),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the object and SetHandle binds it to this wrapper
				// before FinishCreateInstance runs the Java constructor with the same arguments.
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", new JValue (native_p0));
			} else {
				// Only the exact ImageReadException type uses the cached constructor ID, which is
				// looked up once under the name "<init>".
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0));
			}
			// Runs after either branch. Once the constructor has finished, the message's local
			// reference is no longer needed.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Separate cache for the two-argument constructor, because its signature differs from the
		/// one-argument constructor's.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Exception_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageReadException']/constructor[@name='ImageReadException' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Exception']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Exception;)V", "")]
		public unsafe ImageReadException (string p0, global::Java.Lang.Exception p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the one-argument constructor when a peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Same subclass-versus-exact-type choice. The cause exception p1 is passed by its
			// existing handle, so only the message needs a temporary reference.
			if (GetType () != typeof (ImageReadException)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/Exception;)V", new JValue (native_p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/Exception;)V", new JValue (native_p0), new JValue (p1));
			} else {
				if (id_ctor_Ljava_lang_String_Ljava_lang_Exception_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/Exception;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Exception_, new JValue (native_p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Exception_, new JValue (native_p0), new JValue (p1));
			}
			// Only the message string was created here, so it is the only reference freed. p1's
			// reference belongs to its own wrapper.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	/// <summary>
	/// Each Register attribute names the Java field a constant corresponds to. Apart from
	/// BUFFERED_IMAGE_FACTORY, the string values are not the field names: PARAM_KEY_COMPRESSION
	/// holds "COMPRESSION", for example.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/sanselan/SanselanConstants")]
	public abstract class SanselanConstants {

		[global::Android.Runtime.Register ("BUFFERED_IMAGE_FACTORY")]
		public const string BufferedImageFactory = "BUFFERED_IMAGE_FACTORY";

		[global::Android.Runtime.Register ("PARAM_KEY_COMPRESSION")]
		public const string ParamKeyCompression = "COMPRESSION";

		[global::Android.Runtime.Register ("PARAM_KEY_FILENAME")]
		public const string ParamKeyFilename = "FILENAME";

		[global::Android.Runtime.Register ("PARAM_KEY_FORMAT")]
		public const string ParamKeyFormat = "FORMAT";

		[global::Android.Runtime.Register ("PARAM_KEY_READ_THUMBNAILS")]
		public const string ParamKeyReadThumbnails = "READ_THUMBNAILS";

		[global::Android.Runtime.Register ("PARAM_KEY_STRICT")]
		public const string ParamKeyStrict = "STRICT";

		[global::Android.Runtime.Register ("PARAM_KEY_VERBOSE")]
		public const string ParamKeyVerbose = "VERBOSE";

		[global::Android.Runtime.Register ("PARAM_KEY_XMP_XML")]
		public const string ParamKeyXmpXml = "XMP_XML";

		/// <summary>
		/// An abstract class with an internal constructor cannot be instantiated at all and cannot
		/// be subclassed outside this assembly, so it serves only to hold the constants.
		/// </summary>
		internal SanselanConstants ()
		{
		}
	}

	/// <summary>
	/// Inherits every constant of SanselanConstants under the old name. The private constructor
	/// means it can be neither instantiated nor subclassed.
	/// </summary>
	[global::System.Obsolete ("Use the 'SanselanConstants' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class SanselanConstantsConsts : global::Org.Apache.Sanselan.SanselanConstants
	{

		private SanselanConstantsConsts ()
		{
		}
	}
}
