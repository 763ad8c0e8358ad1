/*
 * Exposes the Java ImageParser class to managed code over JNI, in both directions. Calls from
 * managed code into Java look up a Java method ID once and cache it in a static field. They then
 * convert the arguments to JNI handles, invoke the method on the object's Handle, and turn the
 * returned local reference into a managed value. Calls from Java into managed code arrive at
 * static n_ callbacks, which the runtime reaches through the handler names in the Register
 * attributes when a managed subclass supplies an abstract or virtual member. Every member depends
 * on class_ref to resolve and cache the Java class, and instance calls need a Handle set by one of
 * the constructors.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan {
	/// <summary>
	/// Binds this managed type to the Java class named in the attribute. DoNotGenerateAcw means no
	/// Java peer class is produced for this type itself. A managed subclass gets its own peer, and
	/// that peer forwards Java calls to the overrides.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/sanselan/ImageParser", DoNotGenerateAcw=true)]
	public abstract class ImageParser : global::Org.Apache.Sanselan.Common.BinaryFileParser {
		/// <summary>
		/// Cached reference to the Java class. It stays zero until the first access of class_ref
		/// fills it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass takes the cache field by ref, so only the first access resolves the class.
		/// Every later access returns the stored handle. All method ID lookups in this type are
		/// made against this value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/ImageParser", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base class uses this Java class for dispatch decisions. The virtual members below
		/// use it as the target of their non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The virtual members compare GetType() with this value to tell an exact ImageParser
		/// wrapper from a managed subclass instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ImageParser); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer tells the base
		/// whether this wrapper takes ownership of javaReference or only borrows it.
		/// </summary>
		protected ImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor ID, used only when the object being built is exactly ImageParser and
		/// not a subclass.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Default constructor. It creates the Java object and attaches it to this wrapper, unless
		/// a Java object is already attached.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ImageParser ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java side created the object first and is now
			// building its managed peer. Creating a second Java object would orphan the first one.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of that subclass's own
			// peer class, so that Java calls reach its overrides. StartCreateInstance is given the
			// managed type so it can find that peer class and its no-argument constructor.
			if (GetType () != typeof (ImageParser)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above. It must come after
				// SetHandle, because it uses Handle.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: the Java ImageParser class itself is instantiated through the
			// cached constructor ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocation and construction are two steps. SetHandle with TransferLocalRef lets the
			// wrapper take over the local reference, so the caller never releases it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate for Java calls to getDefaultExtension. It is built once and held in a static
		/// field, so it stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getDefaultExtension;
#pragma warning disable 0169
		static Delegate GetGetDefaultExtensionHandler ()
		{
			if (cb_getDefaultExtension == null)
				cb_getDefaultExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultExtension);
			return cb_getDefaultExtension;
		}

		/// <summary>
		/// Java entry point for getDefaultExtension. The incoming this reference belongs to the
		/// calling Java frame, hence DoNotTransfer. The managed string result becomes a new Java
		/// string that is handed back to Java.
		/// </summary>
		static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DefaultExtension);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each concrete subclass supplies this value. Java reaches it through
		/// GetGetDefaultExtensionHandler, and managed callers read it directly.
		/// </summary>
		public abstract string DefaultExtension {
			[global::Android.Runtime.Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")] get;
		}

		/// <summary>
		/// Cached delegate for Java calls to getName, built once by GetGetNameHandler.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Name, so the runtime can bind getName in a subclass's
		/// Java peer to n_GetName.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Resolves the managed peer of the Java object without taking ownership of its reference.
		/// It reads Name and returns the result to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Supplied by each subclass. It travels the same route as DefaultExtension.
		/// </summary>
		public abstract string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")] get;
		}

		/// <summary>
		/// Cached method ID for canAcceptExtension(File).
		/// </summary>
		static IntPtr id_canAcceptExtension_Ljava_io_File_;
		/// <summary>
		/// This overload has no handler in its Register attribute, so a managed subclass cannot
		/// override it for Java callers. Each call goes straight to the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("canAcceptExtension", "(Ljava/io/File;)Z", "")]
		protected unsafe bool CanAcceptExtension (global::Java.IO.File p0)
		{
			if (id_canAcceptExtension_Ljava_io_File_ == IntPtr.Zero)
				id_canAcceptExtension_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "canAcceptExtension", "(Ljava/io/File;)Z");
			// A Java.IO.File is already a Java object, so it is passed as a JValue with no
			// conversion or cleanup.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_canAcceptExtension_Ljava_io_File_, new JValue (p0));
			return __ret;
		}

		/// <summary>
		/// Cached method ID for the String overload of canAcceptExtension.
		/// </summary>
		static IntPtr id_canAcceptExtension_Ljava_lang_String_;
		[global::Android.Runtime.Register ("canAcceptExtension", "(Ljava/lang/String;)Z", "")]
		protected unsafe bool CanAcceptExtension (string p0)
		{
			if (id_canAcceptExtension_Ljava_lang_String_ == IntPtr.Zero)
				id_canAcceptExtension_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "canAcceptExtension", "(Ljava/lang/String;)Z");
			// A managed string has to be copied into a new Java string before it can cross JNI.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_canAcceptExtension_Ljava_lang_String_, new JValue (native_p0));
			// Releases the temporary Java string right after the call. Local references accumulate
			// until control returns to Java, so repeated calls would otherwise fill the local
			// reference table.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to canAcceptType, created on first request by the handler below.
		/// </summary>
		static Delegate cb_canAcceptType_Lorg_apache_sanselan_ImageFormat_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CanAcceptType. This is what lets a managed override
		/// be seen by Java code that calls canAcceptType.
		/// </summary>
		static Delegate GetCanAcceptType_Lorg_apache_sanselan_ImageFormat_Handler ()
		{
			if (cb_canAcceptType_Lorg_apache_sanselan_ImageFormat_ == null)
				cb_canAcceptType_Lorg_apache_sanselan_ImageFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanAcceptType_Lorg_apache_sanselan_ImageFormat_);
			return cb_canAcceptType_Lorg_apache_sanselan_ImageFormat_;
		}

		/// <summary>
		/// Wraps both the parser and the ImageFormat argument without taking ownership, then runs
		/// the managed CanAcceptType. Because this calls the virtual member, a subclass override
		/// runs when one exists.
		/// </summary>
		static bool n_CanAcceptType_Lorg_apache_sanselan_ImageFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.ImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.ImageFormat p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanAcceptType (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID used only by the exact-type branch of CanAcceptType. The subclass branch looks
		/// its ID up against ThresholdClass on every call.
		/// </summary>
		static IntPtr id_canAcceptType_Lorg_apache_sanselan_ImageFormat_;
		[global::Android.Runtime.Register ("canAcceptType", "(Lorg/apache/sanselan/ImageFormat;)Z", "GetCanAcceptType_Lorg_apache_sanselan_ImageFormat_Handler")]
		public virtual unsafe bool CanAcceptType (global::Org.Apache.Sanselan.ImageFormat p0)
		{
			if (id_canAcceptType_Lorg_apache_sanselan_ImageFormat_ == IntPtr.Zero)
				id_canAcceptType_Lorg_apache_sanselan_ImageFormat_ = JNIEnv.GetMethodID (class_ref, "canAcceptType", "(Lorg/apache/sanselan/ImageFormat;)Z");

			bool __ret;
			// Exact ImageParser wrapper: a normal virtual Java call. Managed subclass (for
			// example, MyParser overriding CanAcceptType and calling base.CanAcceptType): a
			// virtual call would land in MyParser's Java peer, go back through n_CanAcceptType
			// into MyParser.CanAcceptType, and recurse without end. The non-virtual call on
			// ThresholdClass reaches the Java ImageParser implementation directly.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_canAcceptType_Lorg_apache_sanselan_ImageFormat_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canAcceptType", "(Lorg/apache/sanselan/ImageFormat;)Z"), new JValue (p0));
			// The Java boolean comes back as a managed bool with no further conversion.
			return __ret;
		}

		/// <summary>
		/// Cached method ID for the byte[] overload of dumpImageFile.
		/// </summary>
		static IntPtr id_dumpImageFile_arrayB;
		/// <summary>
		/// Not overridable from managed code for Java callers, since the attribute names no
		/// handler.
		/// </summary>
		[global::Android.Runtime.Register ("dumpImageFile", "([B)Ljava/lang/String;", "")]
		public unsafe string DumpImageFile (byte[] p0)
		{
			if (id_dumpImageFile_arrayB == IntPtr.Zero)
				id_dumpImageFile_arrayB = JNIEnv.GetMethodID (class_ref, "dumpImageFile", "([B)Ljava/lang/String;");
			// Copies the managed bytes into a new Java byte array, because JNI cannot pass a
			// managed array directly.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// GetString converts the returned Java string, and TransferLocalRef lets it release
			// that reference once the managed copy exists.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_dumpImageFile_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The Java array's contents are written back into p0, so any change Java made to the
			// bytes is visible to the caller. Then the temporary array is released. Both steps run
			// only when p0 is not null.
			if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Cached method ID for the File overload of dumpImageFile.
		/// </summary>
		static IntPtr id_dumpImageFile_Ljava_io_File_;
		[global::Android.Runtime.Register ("dumpImageFile", "(Ljava/io/File;)Ljava/lang/String;", "")]
		public unsafe string DumpImageFile (global::Java.IO.File p0)
		{
			if (id_dumpImageFile_Ljava_io_File_ == IntPtr.Zero)
				id_dumpImageFile_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "dumpImageFile", "(Ljava/io/File;)Ljava/lang/String;");
			// The File is passed as is. The returned Java string reference is converted and
			// released by GetString.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_dumpImageFile_Ljava_io_File_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to dumpImageFile(PrintWriter, ByteSource), built once and kept
		/// reachable in this field.
		/// </summary>
		static Delegate cb_dumpImageFile_Ljava_io_PrintWriter_Lorg_apache_sanselan_common_byteSources_ByteSource_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the matching virtual DumpImageFile overload.
		/// </summary>
		static Delegate GetDumpImageFile_Ljava_io_PrintWriter_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler ()
		{
			if (cb_dumpImageFile_Ljava_io_PrintWriter_Lorg_apache_sanselan_common_byteSources_ByteSource_ == null)
				cb_dumpImageFile_Ljava_io_PrintWriter_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_DumpImageFile_Ljava_io_PrintWriter_Lorg_apache_sanselan_common_byteSources_ByteSource_);
			return cb_dumpImageFile_Ljava_io_PrintWriter_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		}

		/// <summary>
		/// Wraps the parser, the writer and the byte source without taking ownership of any of the
		/// three references. The bool result from the managed override goes straight back to Java.
		/// </summary>
		static bool n_DumpImageFile_Ljava_io_PrintWriter_Lorg_apache_sanselan_common_byteSources_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.ImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.PrintWriter p0 = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DumpImageFile (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the exact-type branch only. The subclass branch resolves the method against
		/// ThresholdClass on each call.
		/// </summary>
		static IntPtr id_dumpImageFile_Ljava_io_PrintWriter_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		[global::Android.Runtime.Register ("dumpImageFile", "(Ljava/io/PrintWriter;Lorg/apache/sanselan/common/byteSources/ByteSource;)Z", "GetDumpImageFile_Ljava_io_PrintWriter_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler")]
		public virtual unsafe bool DumpImageFile (global::Java.IO.PrintWriter p0, global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p1)
		{
			if (id_dumpImageFile_Ljava_io_PrintWriter_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
				id_dumpImageFile_Ljava_io_PrintWriter_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetMethodID (class_ref, "dumpImageFile", "(Ljava/io/PrintWriter;Lorg/apache/sanselan/common/byteSources/ByteSource;)Z");

			bool __ret;
			// Same dispatch rule as CanAcceptType. A subclass instance uses a non-virtual call so
			// that a managed override calling base does not loop back into itself through its Java
			// peer.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_dumpImageFile_Ljava_io_PrintWriter_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0), new JValue (p1));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dumpImageFile", "(Ljava/io/PrintWriter;Lorg/apache/sanselan/common/byteSources/ByteSource;)Z"), new JValue (p0), new JValue (p1));
			return __ret;
		}

		/// <summary>
		/// Cached method ID for dumpImageFile(ByteSource), which returns a String.
		/// </summary>
		static IntPtr id_dumpImageFile_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		[global::Android.Runtime.Register ("dumpImageFile", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Ljava/lang/String;", "")]
		public unsafe string DumpImageFile (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0)
		{
			if (id_dumpImageFile_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
				id_dumpImageFile_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetMethodID (class_ref, "dumpImageFile", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Ljava/lang/String;");
			// The returned Java string is converted to a managed string, and its local reference
			// is released by GetString.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_dumpImageFile_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to embedICCProfile, created lazily by the handler below.
		/// </summary>
		static Delegate cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the abstract EmbedICCProfile. This is how Java
		/// reaches a subclass implementation.
		/// </summary>
		static Delegate GetEmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayBHandler ()
		{
			if (cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB == null)
				cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_EmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayB);
			return cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
		}

		/// <summary>
		/// Java entry point for embedICCProfile. The two File references are wrapped without
		/// ownership. The Java byte array is copied into a new managed array, so the managed method
		/// works on a copy.
		/// </summary>
		static bool n_EmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Sanselan.ImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.EmbedICCProfile (p0, p1, p2);
			// After the managed call, the possibly changed bytes are copied back into the Java
			// array, so the Java caller sees the same effect as an in-place edit. This is skipped
			// when Java passed null.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each subclass implements this. Its Register entry ties it to the Java signature (File,
		/// File, byte[]) returning boolean.
		/// </summary>
		[global::Android.Runtime.Register ("embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z", "GetEmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayBHandler")]
		public abstract bool EmbedICCProfile (global::Java.IO.File p0, global::Java.IO.File p1, byte[] p2);

		/// <summary>
		/// Delegate for Java calls to getAcceptedExtensions, cached after first creation.
		/// </summary>
		static Delegate cb_getAcceptedExtensions;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetAcceptedExtensions, so the runtime can bind the
		/// Java method to n_GetAcceptedExtensions.
		/// </summary>
		static Delegate GetGetAcceptedExtensionsHandler ()
		{
			if (cb_getAcceptedExtensions == null)
				cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptedExtensions);
			return cb_getAcceptedExtensions;
		}

		/// <summary>
		/// Calls the managed implementation and builds a new Java String array from the returned
		/// managed array for the Java caller.
		/// </summary>
		static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetAcceptedExtensions ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and abstract: a subclass lists its extensions here, and only Java or subclass
		/// code calls it.
		/// </summary>
		[global::Android.Runtime.Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
		protected abstract string[] GetAcceptedExtensions ();

		/// <summary>
		/// Delegate for Java calls to getAcceptedTypes, built once.
		/// </summary>
		static Delegate cb_getAcceptedTypes;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetAcceptedTypes.
		/// </summary>
		static Delegate GetGetAcceptedTypesHandler ()
		{
			if (cb_getAcceptedTypes == null)
				cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptedTypes);
			return cb_getAcceptedTypes;
		}

		/// <summary>
		/// Builds a Java ImageFormat array from the managed array that the subclass returns.
		/// </summary>
		static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.ImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetAcceptedTypes ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Each subclass supplies the list of ImageFormat values it handles.
		/// </summary>
		[global::Android.Runtime.Register ("getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;", "GetGetAcceptedTypesHandler")]
		protected abstract global::Org.Apache.Sanselan.ImageFormat[] GetAcceptedTypes ();

		/// <summary>
		/// Cached method ID for getAllBufferedImages(byte[]).
		/// </summary>
		static IntPtr id_getAllBufferedImages_arrayB;
		[global::Android.Runtime.Register ("getAllBufferedImages", "([B)Ljava/util/ArrayList;", "")]
		public unsafe global::System.Collections.IList GetAllBufferedImages (byte[] p0)
		{
			if (id_getAllBufferedImages_arrayB == IntPtr.Zero)
				id_getAllBufferedImages_arrayB = JNIEnv.GetMethodID (class_ref, "getAllBufferedImages", "([B)Ljava/util/ArrayList;");
			// The managed bytes are copied into a new Java array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// JavaList.FromJniHandle wraps the returned Java ArrayList as an IList, taking
			// ownership of its local reference. Reads through the list go to the Java collection.
			global::System.Collections.IList __ret = global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllBufferedImages_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The bytes are written back into p0 and the temporary array is released, only when p0
			// is not null.
			if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Cached method ID for the File overload of getAllBufferedImages.
		/// </summary>
		static IntPtr id_getAllBufferedImages_Ljava_io_File_;
		[global::Android.Runtime.Register ("getAllBufferedImages", "(Ljava/io/File;)Ljava/util/ArrayList;", "")]
		public unsafe global::System.Collections.IList GetAllBufferedImages (global::Java.IO.File p0)
		{
			if (id_getAllBufferedImages_Ljava_io_File_ == IntPtr.Zero)
				id_getAllBufferedImages_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "getAllBufferedImages", "(Ljava/io/File;)Ljava/util/ArrayList;");
			// The returned ArrayList is wrapped as an IList, and the wrapper owns the reference.
			global::System.Collections.IList __ret = global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllBufferedImages_Ljava_io_File_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to getAllBufferedImages(ByteSource), built once.
		/// </summary>
		static Delegate cb_getAllBufferedImages_Lorg_apache_sanselan_common_byteSources_ByteSource_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the virtual ByteSource overload.
		/// </summary>
		static Delegate GetGetAllBufferedImages_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler ()
		{
			if (cb_getAllBufferedImages_Lorg_apache_sanselan_common_byteSources_ByteSource_ == null)
				cb_getAllBufferedImages_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAllBufferedImages_Lorg_apache_sanselan_common_byteSources_ByteSource_);
			return cb_getAllBufferedImages_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		}

		/// <summary>
		/// Runs the managed GetAllBufferedImages, which may be a subclass override.
		/// ToLocalJniHandle then turns the IList back into a Java reference for the caller.
		/// </summary>
		static IntPtr n_GetAllBufferedImages_Lorg_apache_sanselan_common_byteSources_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.ImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList __ret = __this.GetAllBufferedImages (p0);
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the exact-type branch. Subclass instances resolve the method against
		/// ThresholdClass each time.
		/// </summary>
		static IntPtr id_getAllBufferedImages_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		[global::Android.Runtime.Register ("getAllBufferedImages", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Ljava/util/ArrayList;", "GetGetAllBufferedImages_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler")]
		public virtual unsafe global::System.Collections.IList GetAllBufferedImages (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0)
		{
			if (id_getAllBufferedImages_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
				id_getAllBufferedImages_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetMethodID (class_ref, "getAllBufferedImages", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Ljava/util/ArrayList;");

			global::System.Collections.IList __ret;
			// Same exact-type versus subclass dispatch as CanAcceptType. In both branches the
			// ArrayList result is wrapped as an IList that owns the returned reference.
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllBufferedImages_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAllBufferedImages", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Ljava/util/ArrayList;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached static method ID for getAllImageParsers.
		/// </summary>
		static IntPtr id_getAllImageParsers;
		/// <summary>
		/// Static member: no instance or Handle is needed, only class_ref.
		/// </summary>
		[global::Android.Runtime.Register ("getAllImageParsers", "()[Lorg/apache/sanselan/ImageParser;", "")]
		public static unsafe global::Org.Apache.Sanselan.ImageParser[] GetAllImageParsers ()
		{
			if (id_getAllImageParsers == IntPtr.Zero)
				id_getAllImageParsers = JNIEnv.GetStaticMethodID (class_ref, "getAllImageParsers", "()[Lorg/apache/sanselan/ImageParser;");
			// Calls the static Java method on the class and converts the returned Java array into
			// a managed ImageParser array. GetArray takes ownership of the array reference.
			return (global::Org.Apache.Sanselan.ImageParser[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAllImageParsers), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Sanselan.ImageParser));
		}

		/// <summary>
		/// Cached method ID for getFormatCompliance(byte[]).
		/// </summary>
		static IntPtr id_getFormatCompliance_arrayB;
		[global::Android.Runtime.Register ("getFormatCompliance", "([B)Lorg/apache/sanselan/FormatCompliance;", "")]
		public unsafe global::Org.Apache.Sanselan.FormatCompliance GetFormatCompliance (byte[] p0)
		{
			if (id_getFormatCompliance_arrayB == IntPtr.Zero)
				id_getFormatCompliance_arrayB = JNIEnv.GetMethodID (class_ref, "getFormatCompliance", "([B)Lorg/apache/sanselan/FormatCompliance;");
			// The managed bytes are copied into a temporary Java array before the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// GetObject wraps the returned FormatCompliance and takes over its local reference.
			global::Org.Apache.Sanselan.FormatCompliance __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.FormatCompliance> (JNIEnv.CallObjectMethod  (Handle, id_getFormatCompliance_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Writes the Java array's bytes back into p0 and releases it, only when p0 is not
			// null.
			if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Cached method ID for the File overload of getFormatCompliance.
		/// </summary>
		static IntPtr id_getFormatCompliance_Ljava_io_File_;
		[global::Android.Runtime.Register ("getFormatCompliance", "(Ljava/io/File;)Lorg/apache/sanselan/FormatCompliance;", "")]
		public unsafe global::Org.Apache.Sanselan.FormatCompliance GetFormatCompliance (global::Java.IO.File p0)
		{
			if (id_getFormatCompliance_Ljava_io_File_ == IntPtr.Zero)
				id_getFormatCompliance_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "getFormatCompliance", "(Ljava/io/File;)Lorg/apache/sanselan/FormatCompliance;");
			// The File goes in unchanged, and the result is wrapped with ownership of the returned
			// reference.
			global::Org.Apache.Sanselan.FormatCompliance __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.FormatCompliance> (JNIEnv.CallObjectMethod  (Handle, id_getFormatCompliance_Ljava_io_File_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to getFormatCompliance(ByteSource), built on first request.
		/// </summary>
		static Delegate cb_getFormatCompliance_Lorg_apache_sanselan_common_byteSources_ByteSource_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the virtual ByteSource overload below.
		/// </summary>
		static Delegate GetGetFormatCompliance_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler ()
		{
			if (cb_getFormatCompliance_Lorg_apache_sanselan_common_byteSources_ByteSource_ == null)
				cb_getFormatCompliance_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFormatCompliance_Lorg_apache_sanselan_common_byteSources_ByteSource_);
			return cb_getFormatCompliance_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		}

		/// <summary>
		/// Wraps the incoming references without ownership and runs the managed method, override or
		/// base. The result goes back to Java as a local reference from ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetFormatCompliance_Lorg_apache_sanselan_common_byteSources_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.ImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.FormatCompliance __ret = __this.GetFormatCompliance (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID used only when the object is exactly ImageParser.
		/// </summary>
		static IntPtr id_getFormatCompliance_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		[global::Android.Runtime.Register ("getFormatCompliance", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Lorg/apache/sanselan/FormatCompliance;", "GetGetFormatCompliance_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler")]
		public virtual unsafe global::Org.Apache.Sanselan.FormatCompliance GetFormatCompliance (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0)
		{
			if (id_getFormatCompliance_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
				id_getFormatCompliance_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetMethodID (class_ref, "getFormatCompliance", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Lorg/apache/sanselan/FormatCompliance;");

			global::Org.Apache.Sanselan.FormatCompliance __ret;
			// Exact type: virtual call. Subclass: non-virtual call on ThresholdClass, so a base
			// call from an override reaches the Java implementation and does not recurse.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.FormatCompliance> (JNIEnv.CallObjectMethod  (Handle, id_getFormatCompliance_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.FormatCompliance> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFormatCompliance", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Lorg/apache/sanselan/FormatCompliance;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for getICCProfileBytes(byte[]).
		/// </summary>
		static IntPtr id_getICCProfileBytes_arrayB;
		[global::Android.Runtime.Register ("getICCProfileBytes", "([B)[B", "")]
		public unsafe byte[] GetICCProfileBytes (byte[] p0)
		{
			if (id_getICCProfileBytes_arrayB == IntPtr.Zero)
				id_getICCProfileBytes_arrayB = JNIEnv.GetMethodID (class_ref, "getICCProfileBytes", "([B)[B");
			// The input bytes are copied into a new Java array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The returned Java byte array is copied into a new managed byte[], and its local
			// reference is released by GetArray.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getICCProfileBytes_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// The input array is synchronised back into p0 and the temporary reference released,
			// only when p0 is not null.
			if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Cached method ID for getICCProfileBytes(byte[], Map).
		/// </summary>
		static IntPtr id_getICCProfileBytes_arrayBLjava_util_Map_;
		[global::Android.Runtime.Register ("getICCProfileBytes", "([BLjava/util/Map;)[B", "")]
		public unsafe byte[] GetICCProfileBytes (byte[] p0, global::System.Collections.IDictionary p1)
		{
			if (id_getICCProfileBytes_arrayBLjava_util_Map_ == IntPtr.Zero)
				id_getICCProfileBytes_arrayBLjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getICCProfileBytes", "([BLjava/util/Map;)[B");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The IDictionary is turned into a local Java Map reference, so the parameters can
			// cross JNI.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			// Both converted handles are passed, and the returned bytes are copied into a managed
			// array.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getICCProfileBytes_arrayBLjava_util_Map_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			if (p0 != null) {
			// p0 is written back and released first. The Map reference is released afterwards
			// whether or not p0 was null.
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
			}
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for getICCProfileBytes(File).
		/// </summary>
		static IntPtr id_getICCProfileBytes_Ljava_io_File_;
		[global::Android.Runtime.Register ("getICCProfileBytes", "(Ljava/io/File;)[B", "")]
		public unsafe byte[] GetICCProfileBytes (global::Java.IO.File p0)
		{
			if (id_getICCProfileBytes_Ljava_io_File_ == IntPtr.Zero)
				id_getICCProfileBytes_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "getICCProfileBytes", "(Ljava/io/File;)[B");
			// The Java byte array result becomes a new managed byte[], and its reference is
			// released.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getICCProfileBytes_Ljava_io_File_, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __ret;
		}

		/// <summary>
		/// Cached method ID for getICCProfileBytes(File, Map).
		/// </summary>
		static IntPtr id_getICCProfileBytes_Ljava_io_File_Ljava_util_Map_;
		[global::Android.Runtime.Register ("getICCProfileBytes", "(Ljava/io/File;Ljava/util/Map;)[B", "")]
		public unsafe byte[] GetICCProfileBytes (global::Java.IO.File p0, global::System.Collections.IDictionary p1)
		{
			if (id_getICCProfileBytes_Ljava_io_File_Ljava_util_Map_ == IntPtr.Zero)
				id_getICCProfileBytes_Ljava_io_File_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getICCProfileBytes", "(Ljava/io/File;Ljava/util/Map;)[B");
			// Only the Map needs converting; the File is already a Java object.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getICCProfileBytes_Ljava_io_File_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Releases the temporary Map reference once the call has returned.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to getICCProfileBytes(ByteSource, Map), built once.
		/// </summary>
		static Delegate cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the abstract ByteSource overload.
		/// </summary>
		static Delegate GetGetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the byte source and exposes the Java Map as an IDictionary, neither taking
		/// ownership. The managed byte[] result is copied into a new Java array for the caller.
		/// </summary>
		static IntPtr n_GetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.ImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] __ret = __this.GetICCProfileBytes (p0, p1);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each subclass implements this overload. The byte[] and File overloads above call the
		/// Java method of the same name, which the shown code does not route here directly.
		/// </summary>
		[global::Android.Runtime.Register ("getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public abstract byte[] GetICCProfileBytes (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1);

		/// <summary>
		/// Cached method ID for getImageInfo(byte[], Map).
		/// </summary>
		static IntPtr id_getImageInfo_arrayBLjava_util_Map_;
		[global::Android.Runtime.Register ("getImageInfo", "([BLjava/util/Map;)Lorg/apache/sanselan/ImageInfo;", "")]
		public unsafe global::Org.Apache.Sanselan.ImageInfo GetImageInfo (byte[] p0, global::System.Collections.IDictionary p1)
		{
			if (id_getImageInfo_arrayBLjava_util_Map_ == IntPtr.Zero)
				id_getImageInfo_arrayBLjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getImageInfo", "([BLjava/util/Map;)Lorg/apache/sanselan/ImageInfo;");
			// Converts both arguments: the bytes into a new Java array, the dictionary into a Java
			// Map.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			// The returned ImageInfo is wrapped, and the wrapper takes over its local reference.
			global::Org.Apache.Sanselan.ImageInfo __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallObjectMethod  (Handle, id_getImageInfo_arrayBLjava_util_Map_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// p0 is refreshed from the Java array and released when not null. The Map reference is
			// always released.
			if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
			}
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for getImageInfo(File, Map).
		/// </summary>
		static IntPtr id_getImageInfo_Ljava_io_File_Ljava_util_Map_;
		[global::Android.Runtime.Register ("getImageInfo", "(Ljava/io/File;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;", "")]
		public unsafe global::Org.Apache.Sanselan.ImageInfo GetImageInfo (global::Java.IO.File p0, global::System.Collections.IDictionary p1)
		{
			if (id_getImageInfo_Ljava_io_File_Ljava_util_Map_ == IntPtr.Zero)
				id_getImageInfo_Ljava_io_File_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getImageInfo", "(Ljava/io/File;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;");
			// Converts the parameter dictionary to a temporary Java Map, which is released right
			// after the call.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			global::Org.Apache.Sanselan.ImageInfo __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallObjectMethod  (Handle, id_getImageInfo_Ljava_io_File_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for getImageInfo(ByteSource), the overload without a parameter map.
		/// </summary>
		static IntPtr id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		[global::Android.Runtime.Register ("getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Lorg/apache/sanselan/ImageInfo;", "")]
		public unsafe global::Org.Apache.Sanselan.ImageInfo GetImageInfo (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0)
		{
			if (id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
				id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetMethodID (class_ref, "getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Lorg/apache/sanselan/ImageInfo;");
			// The ByteSource is passed as is, and the ImageInfo result is wrapped with ownership
			// of the returned reference.
			global::Org.Apache.Sanselan.ImageInfo __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallObjectMethod  (Handle, id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to getImageInfo(ByteSource, Map), built once.
		/// </summary>
		static Delegate cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the abstract GetImageInfo below.
		/// </summary>
		static Delegate GetGetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the byte source and the Map without ownership, runs the managed implementation,
		/// and returns its ImageInfo to Java as a local reference.
		/// </summary>
		static IntPtr n_GetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.ImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.ImageInfo __ret = __this.GetImageInfo (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each subclass implements this overload with a parameter map.
		/// </summary>
		[global::Android.Runtime.Register ("getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;", "GetGetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public abstract global::Org.Apache.Sanselan.ImageInfo GetImageInfo (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1);

		/// <summary>
		/// Cached method ID for getMetadata(byte[]).
		/// </summary>
		static IntPtr id_getMetadata_arrayB;
		[global::Android.Runtime.Register ("getMetadata", "([B)Lorg/apache/sanselan/common/IImageMetadata;", "")]
		public unsafe global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (byte[] p0)
		{
			if (id_getMetadata_arrayB == IntPtr.Zero)
				id_getMetadata_arrayB = JNIEnv.GetMethodID (class_ref, "getMetadata", "([B)Lorg/apache/sanselan/common/IImageMetadata;");
			// The managed bytes are copied into a Java array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// GetObject returns the metadata as the managed IImageMetadata interface type and owns
			// the returned reference.
			global::Org.Apache.Sanselan.Common.IImageMetadata __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallObjectMethod  (Handle, id_getMetadata_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The bytes are copied back into p0 and the temporary array released, only when p0 is
			// not null.
			if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		/// <summary>
		/// Cached method ID for getMetadata(byte[], Map).
		/// </summary>
		static IntPtr id_getMetadata_arrayBLjava_util_Map_;
		[global::Android.Runtime.Register ("getMetadata", "([BLjava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;", "")]
		public unsafe global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (byte[] p0, global::System.Collections.IDictionary p1)
		{
			if (id_getMetadata_arrayBLjava_util_Map_ == IntPtr.Zero)
				id_getMetadata_arrayBLjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getMetadata", "([BLjava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;");
			// Converts the bytes and the parameter dictionary into temporary Java objects.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			global::Org.Apache.Sanselan.Common.IImageMetadata __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallObjectMethod  (Handle, id_getMetadata_arrayBLjava_util_Map_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// p0 is refreshed and released when present. The Map reference is released in every
			// case.
			if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
			}
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for getMetadata(File).
		/// </summary>
		static IntPtr id_getMetadata_Ljava_io_File_;
		[global::Android.Runtime.Register ("getMetadata", "(Ljava/io/File;)Lorg/apache/sanselan/common/IImageMetadata;", "")]
		public unsafe global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (global::Java.IO.File p0)
		{
			if (id_getMetadata_Ljava_io_File_ == IntPtr.Zero)
				id_getMetadata_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "getMetadata", "(Ljava/io/File;)Lorg/apache/sanselan/common/IImageMetadata;");
			// The File passes through unchanged, and the result is wrapped as IImageMetadata.
			global::Org.Apache.Sanselan.Common.IImageMetadata __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallObjectMethod  (Handle, id_getMetadata_Ljava_io_File_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for getMetadata(File, Map).
		/// </summary>
		static IntPtr id_getMetadata_Ljava_io_File_Ljava_util_Map_;
		[global::Android.Runtime.Register ("getMetadata", "(Ljava/io/File;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;", "")]
		public unsafe global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (global::Java.IO.File p0, global::System.Collections.IDictionary p1)
		{
			if (id_getMetadata_Ljava_io_File_Ljava_util_Map_ == IntPtr.Zero)
				id_getMetadata_Ljava_io_File_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getMetadata", "(Ljava/io/File;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;");
			// A temporary Java Map is built from the dictionary and released after the call.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			global::Org.Apache.Sanselan.Common.IImageMetadata __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallObjectMethod  (Handle, id_getMetadata_Ljava_io_File_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for getMetadata(ByteSource).
		/// </summary>
		static IntPtr id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		[global::Android.Runtime.Register ("getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Lorg/apache/sanselan/common/IImageMetadata;", "")]
		public unsafe global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0)
		{
			if (id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
				id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetMethodID (class_ref, "getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Lorg/apache/sanselan/common/IImageMetadata;");
			// The result is wrapped as IImageMetadata, taking ownership of the returned reference.
			global::Org.Apache.Sanselan.Common.IImageMetadata __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallObjectMethod  (Handle, id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to getMetadata(ByteSource, Map), built once.
		/// </summary>
		static Delegate cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the abstract GetMetadata below.
		/// </summary>
		static Delegate GetGetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the byte source and the Map without ownership, runs the managed implementation,
		/// and hands the metadata back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.ImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.IImageMetadata __ret = __this.GetMetadata (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each subclass implements this overload.
		/// </summary>
		[global::Android.Runtime.Register ("getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;", "GetGetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public abstract global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1);

		/// <summary>
		/// Delegate for Java calls to getXmpXml, built on first request.
		/// </summary>
		static Delegate cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the abstract GetXmpXml.
		/// </summary>
		static Delegate GetGetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Runs the managed GetXmpXml and returns its string result to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.ImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string __ret = __this.GetXmpXml (p0, p1);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each subclass implements this. It takes a byte source and a parameter map and returns a
		/// string.
		/// </summary>
		[global::Android.Runtime.Register ("getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;", "GetGetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public abstract string GetXmpXml (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1);

		/// <summary>
		/// Cached static method ID for isStrict(Map).
		/// </summary>
		static IntPtr id_isStrict_Ljava_util_Map_;
		/// <summary>
		/// Static: it needs only class_ref, not an instance.
		/// </summary>
		[global::Android.Runtime.Register ("isStrict", "(Ljava/util/Map;)Z", "")]
		public static unsafe bool IsStrict (global::System.Collections.IDictionary p0)
		{
			if (id_isStrict_Ljava_util_Map_ == IntPtr.Zero)
				id_isStrict_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "isStrict", "(Ljava/util/Map;)Z");
			// Converts the dictionary to a temporary Java Map, released right after the static
			// call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isStrict_Ljava_util_Map_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Holds the Java class's static String fields as C# constants; each Register name gives
		/// the Java field. Being const, the values are compiled into calling code. They are string
		/// keys for the IDictionary parameter maps passed to the overloads above.
		/// </summary>
		public static class InterfaceConsts {

			// The following are fields from: org.apache.sanselan.ImageParser
			[global::Android.Runtime.Register ("BUFFERED_IMAGE_FACTORY")]
			public const string BufferedImageFactory = "BUFFERED_IMAGE_FACTORY";
		
			/// <summary>
			/// Value of the Java field PARAM_KEY_COMPRESSION, copied here as a literal.
			/// </summary>
			[global::Android.Runtime.Register ("PARAM_KEY_COMPRESSION")]
			public const string ParamKeyCompression = "COMPRESSION";
		
			[global::Android.Runtime.Register ("PARAM_KEY_FILENAME")]
			public const string ParamKeyFilename = "FILENAME";
		
			[global::Android.Runtime.Register ("PARAM_KEY_FORMAT")]
			public const string ParamKeyFormat = "FORMAT";
		
			[global::Android.Runtime.Register ("PARAM_KEY_READ_THUMBNAILS")]
			public const string ParamKeyReadThumbnails = "READ_THUMBNAILS";
		
			/// <summary>
			/// Value of PARAM_KEY_STRICT. IsStrict takes the same kind of map these keys belong in.
			/// </summary>
			[global::Android.Runtime.Register ("PARAM_KEY_STRICT")]
			public const string ParamKeyStrict = "STRICT";
		
			[global::Android.Runtime.Register ("PARAM_KEY_VERBOSE")]
			public const string ParamKeyVerbose = "VERBOSE";
		
			[global::Android.Runtime.Register ("PARAM_KEY_XMP_XML")]
			public const string ParamKeyXmpXml = "XMP_XML";
		}
	}
}
