/*
 * Lets managed code call the Java class org/apache/sanselan/formats/gif/GifImageParser through
 * JNI, and lets Java call back into managed subclasses that override its methods. Each managed
 * member looks up and caches a Java method ID, converts its arguments to JNI values, invokes the
 * Java method and converts the result back. For the reverse path, each member has a static
 * delegate field and a handler method whose callback turns JNI handles into managed objects, calls
 * the managed member and turns its result into a JNI handle. The class handle, the method IDs and
 * the delegates are static and filled lazily on first use. Every call into Java first picks
 * virtual or non-virtual dispatch by comparing the runtime type with ThresholdType.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Gif {
	/// <summary>
	/// Maps this managed type to the Java class name; DoNotGenerateAcw means no Android callable
	/// wrapper is emitted for this type, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/formats/gif/GifImageParser", DoNotGenerateAcw=true)]
	public class GifImageParser : global::Org.Apache.Sanselan.ImageParser {

		/// <summary>
		/// Cache for the Java class reference, filled on the first read of class_ref; new marks it
		/// as hiding any inherited member of the same name, so this type keeps its own class
		/// handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass receives the cache by ref, so the lookup by name happens only while
				// java_class_handle is still zero, and later reads reuse the stored handle.
				return JNIEnv.FindClass ("org/apache/sanselan/formats/gif/GifImageParser", ref java_class_handle); 
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the level where this wrapper's Java implementation
		/// lives; every method below compares GetType() with ThresholdType to choose its dispatch
		/// path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GifImageParser); }
		}

		/// <summary>
		/// Used when a managed wrapper is needed for a Java object that already exists; transfer
		/// says whether this wrapper takes over the given JNI reference or leaves it with the
		/// caller.
		/// </summary>
		protected GifImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the parameterless Java constructor, whose descriptor "()V" means no
		/// arguments and a void result; it is looked up once and then reused.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public GifImageParser ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this instance is already bound to a Java object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of the Java type
			// registered for that subclass, so creation starts from GetType() instead of from
			// class_ref; Java can then route calls to overridden methods back into managed code.
			if (GetType () != typeof (GifImageParser)) {
				// TransferLocalRef hands the new local reference to this wrapper, which takes over
				// releasing it.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation runs in two steps, so the handle is already set on this wrapper before
				// the Java "()V" constructor body runs.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Path for exactly GifImageParser: the cached constructor ID on class_ref allocates
			// and constructs a plain Java instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
		/// <summary>
		/// Delegate that Java calls for getDefaultExtension on a managed subclass; it is created
		/// once by the handler below and then reused.
		/// </summary>
		static Delegate cb_getDefaultExtension;
		static IntPtr id_getDefaultExtension;
		/// <summary>
		/// Named as the connector in the Register attribute on DefaultExtension; it builds the
		/// delegate on the first request and returns that same delegate afterwards.
		/// </summary>
		static Delegate GetGetDefaultExtensionHandler ()
		{
			if (cb_getDefaultExtension == null)
				cb_getDefaultExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultExtension);
			return cb_getDefaultExtension;
		}

		/// <summary>
		/// Runs when Java calls getDefaultExtension on an instance whose managed type overrides
		/// DefaultExtension: it finds the managed wrapper for native__this without taking over the
		/// reference and returns the managed value as a new Java string.
		/// </summary>
		static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
		{
			GifImageParser __this = global::Java.Lang.Object.GetObject<GifImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DefaultExtension);
		}

		/// <summary>
		/// The descriptor "()Ljava/lang/String;" means no arguments and a java.lang.String result.
		/// </summary>
		public override unsafe string DefaultExtension {
			[Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
			get {
				if (id_getDefaultExtension == IntPtr.Zero)
					id_getDefaultExtension = JNIEnv.GetMethodID (class_ref, "getDefaultExtension", "()Ljava/lang/String;");
				// For exactly GifImageParser, a virtual call lets Java pick the implementation.
				// For a managed subclass, a non-virtual call on ThresholdClass runs this class's
				// own Java code, so a subclass override that calls base does not loop back into
				// itself through Java. In that branch the ID comes from a fresh GetMethodID on
				// every call instead of from the cache.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDefaultExtension), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultExtension", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Delegate and method-ID caches for getName, filled the same way as those for
		/// getDefaultExtension.
		/// </summary>
		static Delegate cb_getName;
		static IntPtr id_getName;
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java-to-managed entry for getName; it returns the managed Name as a new Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			GifImageParser __this = global::Java.Lang.Object.GetObject<GifImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}

		public override unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Same dispatch choice as DefaultExtension; either way, the returned Java string
				// is converted to a managed string and its local reference is released through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Caches for the byte-array overload of embedICCProfile, whose descriptor "([B[B)[B" takes
		/// two byte arrays and returns one.
		/// </summary>
		static Delegate cb_embedICCProfile_arrayBarrayB;
		static IntPtr id_embedICCProfile_arrayBarrayB;
		static Delegate GetEmbedICCProfile_arrayBarrayBHandler ()
		{
			if (cb_embedICCProfile_arrayBarrayB == null)
				cb_embedICCProfile_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_EmbedICCProfile_arrayBarrayB);
			return cb_embedICCProfile_arrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed entry for the byte-array overload.
		/// </summary>
		static IntPtr n_EmbedICCProfile_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GifImageParser __this = global::Java.Lang.Object.GetObject<GifImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Java array is copied into a new managed array; DoNotTransfer leaves the
			// references with the Java caller.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed result is turned into a new Java byte array, which goes back to the Java
			// caller.
			var __ret = JNIEnv.NewArray<byte> (__this.EmbedICCProfile (p0, p1));
			// After the managed call, the managed array contents are written back into the Java
			// arrays, so changes the override made to its arguments reach the Java caller; this is
			// skipped for any argument that was null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		/// <summary>
		/// Declared virtual here rather than as an override, unlike the File overload below.
		/// </summary>
		[Register ("embedICCProfile", "([B[B)[B", "GetEmbedICCProfile_arrayBarrayBHandler")]
		public virtual unsafe byte[] EmbedICCProfile (byte[] p0, byte[] p1)
		{
			if (id_embedICCProfile_arrayBarrayB == IntPtr.Zero)
				id_embedICCProfile_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "embedICCProfile", "([B[B)[B");
			// New Java arrays hold copies of the managed arguments for the length of the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			byte[] __ret;
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_embedICCProfile_arrayBarrayB, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "embedICCProfile", "([B[B)[B"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// The Java array contents are copied back into the managed arrays, so changes the Java
			// method made to its arguments become visible to the caller, and then the local
			// reference is deleted; both steps are skipped for a null argument.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			var __rsval = __ret;
			// KeepAlive keeps the argument arrays reachable until the call and the copy-back have
			// finished.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __rsval;
		}
		/// <summary>
		/// Caches for the File overload, whose descriptor "(Ljava/io/File;Ljava/io/File;[B)Z" takes
		/// two java.io.File objects and a byte array and returns a Java boolean.
		/// </summary>
		static Delegate cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
		static IntPtr id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
		static Delegate GetEmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayBHandler ()
		{
			if (cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB == null)
				cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_EmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayB);
			return cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry: both File handles are wrapped as managed objects and the byte
		/// array is copied in; the boolean result is returned as it is.
		/// </summary>
		static bool n_EmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			GifImageParser __this = global::Java.Lang.Object.GetObject<GifImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.EmbedICCProfile (p0, p1, p2);
			// Only the byte array is written back; the File arguments are managed wrappers around
			// the Java objects, not array copies.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}

		[Register ("embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z", "GetEmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayBHandler")]
		public override unsafe bool EmbedICCProfile (global::Java.IO.File p0, global::Java.IO.File p1, byte[] p2)
		{
			if (id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB == IntPtr.Zero)
				id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB = JNIEnv.GetMethodID (class_ref, "embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z");
			// Only the byte array needs a Java copy; each File argument is passed through JValue
			// as the Java object it wraps.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB, new JValue (p0), new JValue (p1), new JValue (native_p2));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z"), new JValue (p0), new JValue (p1), new JValue (native_p2));
			// Same copy-back and release as in the byte-array overload, again skipped when p2 is
			// null.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			var __rsval = __ret;
			// KeepAlive on all three arguments keeps the File wrappers and the array reachable
			// until the Java call has returned, so their handles stay valid during it.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return __rsval;
		}
		/// <summary>
		/// Caches for getAcceptedExtensions, whose descriptor "()[Ljava/lang/String;" returns an
		/// array of Java strings.
		/// </summary>
		static Delegate cb_getAcceptedExtensions;
		static IntPtr id_getAcceptedExtensions;
		static Delegate GetGetAcceptedExtensionsHandler ()
		{
			if (cb_getAcceptedExtensions == null)
				cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptedExtensions);
			return cb_getAcceptedExtensions;
		}

		/// <summary>
		/// Java-to-managed entry; the managed string array is converted into a new Java array for
		/// the caller.
		/// </summary>
		static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
		{
			GifImageParser __this = global::Java.Lang.Object.GetObject<GifImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] __ret = __this.GetAcceptedExtensions ();
			return JNIEnv.NewArray (__ret);
		}

		/// <summary>
		/// Protected, so only this class and its subclasses call it; the Java String[] result
		/// becomes a managed string[], and TransferLocalRef releases the returned reference.
		/// </summary>
		[Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
		protected override unsafe string[] GetAcceptedExtensions ()
		{
			if (id_getAcceptedExtensions == IntPtr.Zero)
				id_getAcceptedExtensions = JNIEnv.GetMethodID (class_ref, "getAcceptedExtensions", "()[Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getAcceptedExtensions), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAcceptedExtensions", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
		}
		/// <summary>
		/// Caches for getAcceptedTypes, which returns an array of org/apache/sanselan/ImageFormat
		/// objects.
		/// </summary>
		static Delegate cb_getAcceptedTypes;
		static IntPtr id_getAcceptedTypes;
		static Delegate GetGetAcceptedTypesHandler ()
		{
			if (cb_getAcceptedTypes == null)
				cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptedTypes);
			return cb_getAcceptedTypes;
		}

		static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
		{
			GifImageParser __this = global::Java.Lang.Object.GetObject<GifImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.ImageFormat[] __ret = __this.GetAcceptedTypes ();
			// Each managed ImageFormat in the result is placed into a new Java array for the
			// caller.
			return JNIEnv.NewArray (__ret);
		}

		[Register ("getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;", "GetGetAcceptedTypesHandler")]
		protected override unsafe global::Org.Apache.Sanselan.ImageFormat[] GetAcceptedTypes ()
		{
			if (id_getAcceptedTypes == IntPtr.Zero)
				id_getAcceptedTypes = JNIEnv.GetMethodID (class_ref, "getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;");
			// Each element of the returned Java array is wrapped as a managed ImageFormat.
			if (GetType () == ThresholdType)
				return (global::Org.Apache.Sanselan.ImageFormat[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getAcceptedTypes), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Sanselan.ImageFormat));
			else
				return (global::Org.Apache.Sanselan.ImageFormat[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;")), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Sanselan.ImageFormat));
		}
		/// <summary>
		/// Caches for getICCProfileBytes, which takes a ByteSource and a java.util.Map and returns
		/// a byte array.
		/// </summary>
		static Delegate cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		static IntPtr id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		static Delegate GetGetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed entry: the ByteSource handle is wrapped, the java.util.Map handle is
		/// exposed as an IDictionary through JavaDictionary, and the returned bytes become a new
		/// Java array.
		/// </summary>
		static IntPtr n_GetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GifImageParser __this = global::Java.Lang.Object.GetObject<GifImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray<byte> (__this.GetICCProfileBytes (p0, p1));
			return __ret;
		}

		[Register ("getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe byte[] GetICCProfileBytes (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, System.Collections.IDictionary p1)
		{
			if (id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B");
			// The IDictionary is turned into a local java.util.Map reference for the call; the
			// ByteSource is passed through JValue as the Java object it wraps.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			byte[] __ret;
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// The map's local reference is released after either dispatch path; unlike the array
			// arguments above, nothing is copied back from it.
			JNIEnv.DeleteLocalRef (native_p1);
			var __rsval = __ret;
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __rsval;
		}
		/// <summary>
		/// Caches for getImageInfo, which takes a ByteSource and a Map and returns an
		/// org/apache/sanselan/ImageInfo object.
		/// </summary>
		static Delegate cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		static IntPtr id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		static Delegate GetGetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GifImageParser __this = global::Java.Lang.Object.GetObject<GifImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed ImageInfo is converted by JNIEnv.ToLocalJniHandle into a local
			// reference, which goes back to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetImageInfo (p0, p1));
			return __ret;
		}

		[Register ("getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;", "GetGetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Sanselan.ImageInfo GetImageInfo (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, System.Collections.IDictionary p1)
		{
			if (id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;");
			// The map argument is converted and later released in the same way as in
			// GetICCProfileBytes.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			global::Org.Apache.Sanselan.ImageInfo __ret;
			// The returned Java object is wrapped as a managed ImageInfo, and the wrapper takes
			// over the local reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallObjectMethod (Handle, id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			var __rsval = __ret;
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __rsval;
		}
		/// <summary>
		/// Caches for getMetadata, which takes a ByteSource and a Map and returns an IImageMetadata
		/// object.
		/// </summary>
		static Delegate cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		static IntPtr id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		static Delegate GetGetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GifImageParser __this = global::Java.Lang.Object.GetObject<GifImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed metadata object is converted into a local reference for the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMetadata (p0, p1));
			return __ret;
		}

		[Register ("getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;", "GetGetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, System.Collections.IDictionary p1)
		{
			if (id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;");
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			global::Org.Apache.Sanselan.Common.IImageMetadata __ret;
			// The result is requested as the interface type IImageMetadata, so GetObject wraps the
			// returned Java object for that interface.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallObjectMethod (Handle, id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			var __rsval = __ret;
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __rsval;
		}
		/// <summary>
		/// Caches for getXmpXml, which takes a ByteSource and a Map and returns a java.lang.String.
		/// </summary>
		static Delegate cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		static IntPtr id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		static Delegate GetGetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			GifImageParser __this = global::Java.Lang.Object.GetObject<GifImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed string result becomes a new Java string for the caller.
			var __ret = JNIEnv.NewString (__this.GetXmpXml (p0, p1));
			return __ret;
		}

		[Register ("getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;", "GetGetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe string GetXmpXml (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, System.Collections.IDictionary p1)
		{
			if (id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;");
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			string __ret;
			// Same dispatch choice as the other members; the returned Java string is converted to
			// a managed string, and its local reference is released.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// The map's local reference is deleted once the call returns, whichever dispatch path
			// ran.
			JNIEnv.DeleteLocalRef (native_p1);
			var __rsval = __ret;
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __rsval;
		}

	}
}
