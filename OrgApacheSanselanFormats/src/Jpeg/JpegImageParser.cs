/*
 * Exposes the Java class org.apache.sanselan.formats.jpeg.JpegImageParser to .NET through JNI, so
 * each C# property or method forwards to the Java member of the same name and converts arguments
 * and results between managed and Java forms. Each JNI method or field ID is looked up on first
 * use against class_ref and cached in a static field, and class_ref itself resolves the Java class
 * into java_class_handle. Calls from C# enter through the public members, which choose a virtual
 * or a non-virtual JNI call by comparing the runtime type with this exact class. Calls from Java
 * into a managed override enter through the static n_ callbacks, whose delegates are built once by
 * the Get...Handler method named in each Register attribute. Byte arrays crossing in either
 * direction are copied back after the call, so changes made on the far side reach the caller.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg;

[Register("org/apache/sanselan/formats/jpeg/JpegImageParser", DoNotGenerateAcw = true)]
public partial class JpegImageParser : ImageParser
{

	/// <summary>
	/// Because this is a const, callers get the value true compiled in and read it without any JNI
	/// call, unlike AcceptedExtensions below.
	/// </summary>
	[Register ("permissive")]
	public const bool Permissive = true;
	/// <summary>
	/// Cached JNI field ID for the static Java String[] field; zero means it has not been looked up
	/// yet, and the getter and the setter each fill it on first use.
	/// </summary>
	static IntPtr AcceptedExtensions_jfieldId;

	

	/// <summary>
	/// Each read and each write goes straight to the Java static field through JNI, so no managed
	/// copy of the value is cached in this class.
	/// </summary>
	[Register ("AcceptedExtensions")]
	public static System.Collections.Generic.IList<string> AcceptedExtensions {
		get {
			if (AcceptedExtensions_jfieldId == IntPtr.Zero)
				AcceptedExtensions_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AcceptedExtensions", "[Ljava/lang/String;");
			// The local reference from GetStaticObjectField is handed over with TransferLocalRef,
			// so the conversion takes ownership of it and releases it.
			return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, AcceptedExtensions_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (AcceptedExtensions_jfieldId == IntPtr.Zero)
				AcceptedExtensions_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AcceptedExtensions", "[Ljava/lang/String;");
			// The list becomes a new Java array held by a local reference, which is deleted right
			// after the store; the Java field keeps its own reference to the array.
			IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, AcceptedExtensions_jfieldId, native_value);
			JNIEnv.DeleteLocalRef (native_value);
		}
	}
	/// <summary>
	/// Resolves the Java class on each read, passing java_class_handle by ref so FindClass can
	/// store and reuse the handle; every ID lookup and non-virtual call in this class depends on
	/// it.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/JpegImageParser", ref java_class_handle);
		}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType mark where this class ends and a managed subclass begins;
	/// the members below compare GetType() with ThresholdType to choose how to dispatch.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (JpegImageParser); }
	}

	/// <summary>
	/// Wraps an existing Java reference instead of creating a new Java object; transfer says
	/// whether the wrapper takes ownership of javaReference.
	/// </summary>
	protected JpegImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	internal static IntPtr java_class_handle;
	/// <summary>
	/// Cached ID of the Java no-argument constructor, used only on the path that creates an
	/// instance of exactly this type.
	/// </summary>
	static IntPtr id_ctor;

	[Register (".ctor", "()V", "")]
	public unsafe JpegImageParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle is already set when this object is being built as the peer of an existing Java
		// instance, and in that case no second Java object is created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// A managed subclass is created by its own type with the "()V" signature instead of
			// this class's constructor ID, so the Java object matches the subclass rather than a
			// plain JpegImageParser.
			if (GetType () != typeof (JpegImageParser)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: the constructor ID is fetched once and reused, then
			// StartCreateInstance and FinishCreateInstance allocate the Java object and run its
			// constructor, and the local reference passes to this wrapper.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		} finally {
		}
	}

	/// <summary>
	/// Kept in a static field so the callback delegate is created once and stays reachable for as
	/// long as Java code can call through it.
	/// </summary>
	static Delegate cb_getDefaultExtension;
#pragma warning disable 0169
	/// <summary>
	/// Named by the third argument of the Register attribute on DefaultExtension, which is how it
	/// is found; it wraps n_GetDefaultExtension on the first call and returns the cached delegate
	/// after that.
	/// </summary>
	static Delegate GetGetDefaultExtensionHandler ()
	{
		if (cb_getDefaultExtension == null)
			cb_getDefaultExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultExtension);
		return cb_getDefaultExtension;
	}

	/// <summary>
	/// Runs when Java calls getDefaultExtension on an object that has a managed peer. It looks up
	/// the existing peer without taking ownership of native__this, reads the virtual property so a
	/// C# override runs, and returns the result as a new Java string.
	/// </summary>
	static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
	{
		JpegImageParser __this = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.DefaultExtension);
	}
#pragma warning restore 0169

	static IntPtr id_getDefaultExtension;
	public override unsafe string DefaultExtension {
		[Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
		get {
			if (id_getDefaultExtension == IntPtr.Zero)
				id_getDefaultExtension = JNIEnv.GetMethodID (class_ref, "getDefaultExtension", "()Ljava/lang/String;");
			// Example: on a plain JpegImageParser the call is virtual through the cached ID. On a
			// subclass that overrides DefaultExtension and calls base, the non-virtual branch runs
			// the Java class's own getDefaultExtension, so control does not loop back into the
			// override. That branch looks up its ID against ThresholdClass on every call.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDefaultExtension), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultExtension", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate cb_getName;
#pragma warning disable 0169
	static Delegate GetGetNameHandler ()
	{
		if (cb_getName == null)
			cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
		return cb_getName;
	}

	static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
	{
		JpegImageParser __this = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.Name);
	}
#pragma warning restore 0169

	static IntPtr id_getName;
	/// <summary>
	/// Same pattern as DefaultExtension: the ID is cached on first use, and GetString takes over
	/// the returned string's local reference through TransferLocalRef.
	/// </summary>
	public override unsafe string Name {
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
		get {
			if (id_getName == IntPtr.Zero)
				id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}
	}

	static Delegate cb_embedICCProfile_arrayBarrayB;
#pragma warning disable 0169
	static Delegate GetEmbedICCProfile_arrayBarrayBHandler ()
	{
		if (cb_embedICCProfile_arrayBarrayB == null)
			cb_embedICCProfile_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_EmbedICCProfile_arrayBarrayB);
		return cb_embedICCProfile_arrayBarrayB;
	}

	/// <summary>
	/// Java arrays arriving here are converted to managed copies without taking ownership. After
	/// the managed EmbedICCProfile runs, each non-null copy is written back into its Java array, so
	/// in-place edits made by a C# override reach the Java caller.
	/// </summary>
	static IntPtr n_EmbedICCProfile_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		JpegImageParser __this = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
		byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
		// The return value becomes a new Java array before the argument copies are written back;
		// the argument write-back does not touch the result.
		var __ret = JNIEnv.NewArray (__this.EmbedICCProfile (p0, p1));
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
		if (p1 != null)
			JNIEnv.CopyArray (p1, native_p1);
		return __ret;
	}
#pragma warning restore 0169

	static IntPtr id_embedICCProfile_arrayBarrayB;
	/// <summary>
	/// Sends both byte arrays as new Java arrays, calls the Java method with them, and converts the
	/// array it returns into a managed byte[].
	/// </summary>
	[Register ("embedICCProfile", "([B[B)[B", "GetEmbedICCProfile_arrayBarrayBHandler")]
	public virtual unsafe byte[] EmbedICCProfile (byte[] p0, byte[] p1)
	{
		if (id_embedICCProfile_arrayBarrayB == IntPtr.Zero)
			id_embedICCProfile_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "embedICCProfile", "([B[B)[B");
		// Both arguments are copied into Java arrays before the call and copied back afterward, so
		// a caller holding p0 or p1 sees any bytes the Java side changed in place.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		IntPtr native_p1 = JNIEnv.NewArray (p1);
		byte[] __ret;
		if (GetType () == ThresholdType)
			__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_embedICCProfile_arrayBarrayB, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
		else
			__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "embedICCProfile", "([B[B)[B"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
		// Write-back and deletion of the local reference happen only for a non-null input; a null
		// argument has nothing to copy.
		if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		if (p1 != null) {
			JNIEnv.CopyArray (native_p1, p1);
			JNIEnv.DeleteLocalRef (native_p1);
		}
		// Keeps both managed arrays reachable until every JNI step that used their copies has
		// finished.
		GC.KeepAlive (p0);
		GC.KeepAlive (p1);
		return __ret;
	}

	static Delegate cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
#pragma warning disable 0169
	static Delegate GetEmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayBHandler ()
	{
		if (cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB == null)
			cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_EmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayB);
		return cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
	}

	/// <summary>
	/// Callback for the File overload: the two Java File references become managed peers and only
	/// the byte array is copied. After the managed method returns, the bytes are copied back into
	/// the Java array before the boolean result goes back to Java.
	/// </summary>
	static bool n_EmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		JpegImageParser __this = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		Java.IO.File p0 = global::Java.Lang.Object.GetObject<Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		Java.IO.File p1 = global::Java.Lang.Object.GetObject<Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
		bool __ret = __this.EmbedICCProfile (p0, p1, p2);
		if (p2 != null)
			JNIEnv.CopyArray (p2, native_p2);
		return __ret;
	}
#pragma warning restore 0169

	static IntPtr id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
	[Register ("embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z", "GetEmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayBHandler")]
	public override unsafe bool EmbedICCProfile (Java.IO.File p0, Java.IO.File p1, byte[] p2)
	{
		if (id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB == IntPtr.Zero)
			id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB = JNIEnv.GetMethodID (class_ref, "embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z");
		// Only the array needs a new Java copy; p0 and p1 are already Java objects and pass
		// through JValue as their existing handles.
		IntPtr native_p2 = JNIEnv.NewArray (p2);
		bool __ret;
		if (GetType () == ThresholdType)
			__ret = JNIEnv.CallBooleanMethod  (Handle, id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB, new JValue (p0), new JValue (p1), new JValue (native_p2));
		else
			__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z"), new JValue (p0), new JValue (p1), new JValue (native_p2));
		if (p2 != null) {
			JNIEnv.CopyArray (native_p2, p2);
			JNIEnv.DeleteLocalRef (native_p2);
		}
		// p0 and p1 are kept alive too, because only their raw handles went into the JValue
		// arguments, and the wrappers must stay reachable until the call has returned.
		GC.KeepAlive (p0);
		GC.KeepAlive (p1);
		GC.KeepAlive (p2);
		return __ret;
	}

	static Delegate cb_getAcceptedExtensions;
#pragma warning disable 0169
	static Delegate GetGetAcceptedExtensionsHandler ()
	{
		if (cb_getAcceptedExtensions == null)
			cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptedExtensions);
		return cb_getAcceptedExtensions;
	}

	/// <summary>
	/// Java callback for getAcceptedExtensions: it runs the managed method, which may be
	/// overridden, and returns its string[] as a new Java array.
	/// </summary>
	static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
	{
		JpegImageParser __this = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewArray (__this.GetAcceptedExtensions ());
	}
#pragma warning restore 0169

	static IntPtr id_getAcceptedExtensions;
	/// <summary>
	/// Unlike the static AcceptedExtensions field, this protected instance method goes through the
	/// same virtual or non-virtual dispatch as the other members. The returned Java String[] is
	/// converted to a managed string[] that takes over its local reference.
	/// </summary>
	[Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
	protected override unsafe string[] GetAcceptedExtensions ()
	{
		if (id_getAcceptedExtensions == IntPtr.Zero)
			id_getAcceptedExtensions = JNIEnv.GetMethodID (class_ref, "getAcceptedExtensions", "()[Ljava/lang/String;");
		if (GetType () == ThresholdType)
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAcceptedExtensions), JniHandleOwnership.TransferLocalRef, typeof (string));
		else
			return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAcceptedExtensions", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
	}

	static Delegate cb_getAcceptedTypes;
#pragma warning disable 0169
	static Delegate GetGetAcceptedTypesHandler ()
	{
		if (cb_getAcceptedTypes == null)
			cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptedTypes);
		return cb_getAcceptedTypes;
	}

	/// <summary>
	/// Same shape as the extensions callback, but the elements are ImageFormat objects, and
	/// NewArray packs them into a Java array of their Java handles.
	/// </summary>
	static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
	{
		JpegImageParser __this = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewArray (__this.GetAcceptedTypes ());
	}
#pragma warning restore 0169

	static IntPtr id_getAcceptedTypes;
	/// <summary>
	/// The Java ImageFormat[] result comes back as managed ImageFormat wrappers, and the conversion
	/// takes over the local reference of the array.
	/// </summary>
	[Register ("getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;", "GetGetAcceptedTypesHandler")]
	protected override unsafe Org.Apache.Sanselan.ImageFormat[] GetAcceptedTypes ()
	{
		if (id_getAcceptedTypes == IntPtr.Zero)
			id_getAcceptedTypes = JNIEnv.GetMethodID (class_ref, "getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;");
		if (GetType () == ThresholdType)
			return (Org.Apache.Sanselan.ImageFormat[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAcceptedTypes), JniHandleOwnership.TransferLocalRef, typeof (Org.Apache.Sanselan.ImageFormat));
		else
			return (Org.Apache.Sanselan.ImageFormat[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;")), JniHandleOwnership.TransferLocalRef, typeof (Org.Apache.Sanselan.ImageFormat));
	}

	static Delegate cb_getExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
	static Delegate GetGetExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
	{
		if (cb_getExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
			cb_getExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
		return cb_getExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
	}

	/// <summary>
	/// The source and the map arrive without ownership transfer, the map wrapped as an IDictionary.
	/// The returned metadata is handed back to Java as a fresh local reference from
	/// ToLocalJniHandle.
	/// </summary>
	static IntPtr n_GetExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		JpegImageParser __this = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.Apache.Sanselan.Common.ByteSources.ByteSource? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.IDictionary? p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetExifMetadata (p0, p1));
		return __ret;
	}
#pragma warning restore 0169

	static IntPtr id_getExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
	[Register ("getExifMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/formats/tiff/TiffImageMetadata;", "GetGetExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
	public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata GetExifMetadata (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource? p0, global::System.Collections.IDictionary? p1)
	{
		if (id_getExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
			id_getExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getExifMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/formats/tiff/TiffImageMetadata;");
		// The dictionary is turned into a Java Map under a local reference, which is deleted after
		// the call; p0 is already a Java object and passes by its handle.
		IntPtr native_p1 = JavaDictionary.ToLocalJniHandle (p1);
		global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata __ret;
		// The TiffImageMetadata wrapper takes over the call's local reference through
		// TransferLocalRef.
		if (GetType () == ThresholdType)
			__ret = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata> (JNIEnv.CallObjectMethod  (Handle, id_getExifMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef)!;
		else
			__ret = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExifMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/formats/tiff/TiffImageMetadata;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef)!;
		// Releases the local reference to the Map created above, which the Java method no longer
		// needs once the call has returned.
		JNIEnv.DeleteLocalRef (native_p1);
		// p0 and p1 stay reachable until here because only handles derived from them were passed
		// to Java.
		GC.KeepAlive (p0);
		GC.KeepAlive (p1);
		return __ret;
	}

	static Delegate cb_getExifRawData_Lorg_apache_sanselan_common_byteSources_ByteSource_;
#pragma warning disable 0169
	static Delegate GetGetExifRawData_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler ()
	{
		if (cb_getExifRawData_Lorg_apache_sanselan_common_byteSources_ByteSource_ == null)
			cb_getExifRawData_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetExifRawData_Lorg_apache_sanselan_common_byteSources_ByteSource_);
		return cb_getExifRawData_Lorg_apache_sanselan_common_byteSources_ByteSource_;
	}

	/// <summary>
	/// Java callback for getExifRawData: it wraps the incoming source without owning it and returns
	/// the managed result as a new Java byte array.
	/// </summary>
	static IntPtr n_GetExifRawData_Lorg_apache_sanselan_common_byteSources_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		JpegImageParser __this = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.Apache.Sanselan.Common.ByteSources.ByteSource? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.NewArray (__this.GetExifRawData (p0));
		return __ret;
	}
#pragma warning restore 0169

	static IntPtr id_getExifRawData_Lorg_apache_sanselan_common_byteSources_ByteSource_;
	/// <summary>
	/// Single-argument variant: p0 passes by handle and no array goes out, so nothing is copied
	/// back; only the returned byte array is converted.
	/// </summary>
	[Register ("getExifRawData", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)[B", "GetGetExifRawData_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler")]
	public virtual unsafe byte[] GetExifRawData (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource? p0)
	{
		if (id_getExifRawData_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
			id_getExifRawData_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetMethodID (class_ref, "getExifRawData", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)[B");
		byte[] __ret;
		if (GetType () == ThresholdType)
			__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getExifRawData_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
		else
			__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExifRawData", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)[B"), new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
		GC.KeepAlive (p0);
		return __ret;
	}

	static Delegate cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
	static Delegate GetGetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
	{
		if (cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
			cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
		return cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
	}

	/// <summary>
	/// Callback registered for getICCProfileBytes: it converts the source and the map the same way
	/// as the EXIF metadata callback and returns the bytes from the managed GetICCProfileBytes as a
	/// new Java array.
	/// </summary>
	static IntPtr n_GetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		JpegImageParser __this = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.Apache.Sanselan.Common.ByteSources.ByteSource? p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.IDictionary? p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.NewArray (__this.GetICCProfileBytes (p0, p1));
		return __ret;
	}
#pragma warning restore 0169

	static IntPtr id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;

	static Delegate cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
	static IntPtr id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;

	static Delegate cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
	static IntPtr id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;

	static Delegate cb_getPhotoshopMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
	static IntPtr id_getPhotoshopMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;

	static Delegate cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
	static IntPtr id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;

	static Delegate cb_hasExifSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_;
	static IntPtr id_hasExifSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_;

	static Delegate cb_hasIptcSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_;
	static IntPtr id_hasIptcSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_;

	static Delegate cb_hasXmpSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_;
	static IntPtr id_hasXmpSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_;

	static IntPtr id_isExifAPP1Segment_Lorg_apache_sanselan_formats_jpeg_segments_GenericSegment_;

	static Delegate cb_readSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZ;
	static IntPtr id_readSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZ;

	static Delegate cb_readSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZZ;
	static IntPtr id_readSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZZ;
}
