/*
 * Exposes the Java PNG parser class to managed code through JNI, in both directions: managed
 * callers reach the Java methods, and Java callers reach overrides written in managed subclasses.
 * Each bound method pairs a managed member with a static n_ callback and a lazily built delegate.
 * The managed member converts arguments into JNI handles, calls Java and converts the result back.
 * The runtime finds the delegate by the handler name given in the Register attribute. Every
 * managed member uses a virtual JNI call when the object is exactly this type and a nonvirtual
 * call against ThresholdClass otherwise, so a subclass calling base does not loop back into
 * itself. Method IDs, field IDs, delegates and the class reference sit in static fields that start
 * at zero or null and are filled on first use, and the nested InterfaceConsts class reads and
 * writes the class's Java static fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Png {
	/// <summary>
	/// Maps this type to the named Java class; with DoNotGenerateAcw set, no new Java wrapper class
	/// is emitted for it, so instances of this exact type are created from the existing Java class.
	/// </summary>
	[Register ("org/apache/sanselan/formats/png/PngImageParser", DoNotGenerateAcw=true)]
	public class PngImageParser : global::Org.Apache.Sanselan.ImageParser {
		/// <summary>
		/// Cached JNI class reference, zero until class_ref is first read; every method, field and
		/// constructor lookup in this file goes through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref argument on the first call and
				// returns the cached value afterwards, so the class lookup happens once rather
				// than on each member call.
				return JNIEnv.FindClass ("org/apache/sanselan/formats/png/PngImageParser", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that nonvirtual calls target; members pass it when the runtime type is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member: equality means the instance is exactly this
		/// wrapper, so Java's own virtual dispatch can be used without re-entering a managed
		/// override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PngImageParser); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected PngImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, resolved on the first exact-type
		/// construction and reused for later instances.
		/// </summary>
		static IntPtr id_ctor;

		// This paramterless constructor is required for acw types
		[Register (".ctor", "()V", "")]
		public PngImageParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle at this point means a Java object is already attached to this
			// wrapper, so creating another would leave two Java objects behind one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java instance is created from the subclass's own
			// registered Java type, found through GetType() and the "()V" signature, so Java calls
			// on it can be routed back to the subclass's overrides.
			if (GetType () != typeof (PngImageParser)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Construction is split into start and finish so that Handle is set before the
				// Java constructor body runs; a callback made during construction can then find
				// this managed object.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: the constructor ID is looked up once and kept in id_ctor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the local reference from StartCreateInstance to the wrapper,
			// which takes ownership of it.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback of getDefaultExtension; null until the
		/// handler getter first runs.
		/// </summary>
		static Delegate cb_getDefaultExtension;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on DefaultExtension; the runtime
		/// calls it when binding Java's getDefaultExtension to managed code for a subclass, and the
		/// delegate is built once and reused.
		/// </summary>
		static Delegate GetGetDefaultExtensionHandler ()
		{
			// CreateDelegate wraps n_GetDefaultExtension in a delegate that native code can call
			// with the (env, this) pointer pair the Func signature spells out.
			if (cb_getDefaultExtension == null)
				cb_getDefaultExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultExtension);
			return cb_getDefaultExtension;
		}

		/// <summary>
		/// Runs when Java calls getDefaultExtension on an object whose peer is a managed subclass.
		/// </summary>
		static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java this pointer; DoNotTransfer because the
			// reference belongs to the Java caller and must not be released here.
			global::Org.Apache.Sanselan.Formats.Png.PngImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the property dispatches virtually to the subclass override; the managed
			// string becomes a new Java string whose local reference is returned to Java.
			return JNIEnv.NewString (__this.DefaultExtension);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getDefaultExtension, zero until the getter's first call.
		/// </summary>
		static IntPtr id_getDefaultExtension;
		/// <summary>
		/// A subclass override that calls base.DefaultExtension lands in this getter, which goes to
		/// the Java implementation rather than back to the override.
		/// </summary>
		public override unsafe string DefaultExtension {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/method[@name='getDefaultExtension' and count(parameter)=0]"
			[Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
			get {
				// The ID is resolved against class_ref on first use and reused by the exact-type
				// branch.
				if (id_getDefaultExtension == IntPtr.Zero)
					id_getDefaultExtension = JNIEnv.GetMethodID (class_ref, "getDefaultExtension", "()Ljava/lang/String;");
				// Exact type: a plain virtual call. Subclass: a nonvirtual call against
				// ThresholdClass, because a virtual call would be sent by Java to the subclass's
				// Java override, whose callback n_GetDefaultExtension would call the managed
				// override again. The ID for that branch is looked up on each call instead of
				// being cached. In both branches GetString with TransferLocalRef converts the
				// returned Java string and releases its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDefaultExtension), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultExtension", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getName, built on demand by GetGetNameHandler.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the default-extension handler; the runtime finds it by the name in
		/// the Register attribute on Name.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Java-to-managed entry for getName: gets the peer, reads the possibly overridden Name and
		/// returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Png.PngImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getName method ID.
		/// </summary>
		static IntPtr id_getName;
		/// <summary>
		/// Follows the same dispatch rule as DefaultExtension: virtual for the exact type,
		/// nonvirtual on ThresholdClass for subclasses so base calls don't recurse.
		/// </summary>
		public override unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Example: for a managed class derived from PngImageParser, GetType() differs from
				// ThresholdType, so the else branch runs and this class's Java getName is invoked
				// directly.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for the two-array embedICCProfile overload.
		/// </summary>
		static Delegate cb_embedICCProfile_arrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// The Func takes four IntPtr inputs (env, this, two arrays) and returns an IntPtr,
		/// matching the Java signature "([B[B)[B".
		/// </summary>
		static Delegate GetEmbedICCProfile_arrayBarrayBHandler ()
		{
			if (cb_embedICCProfile_arrayBarrayB == null)
				cb_embedICCProfile_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_EmbedICCProfile_arrayBarrayB);
			return cb_embedICCProfile_arrayBarrayB;
		}

		/// <summary>
		/// Java-to-managed entry for embedICCProfile(byte[], byte[]): Java arrays are copied into
		/// managed arrays, the managed method runs, and its result is handed back as a new Java
		/// array.
		/// </summary>
		static IntPtr n_EmbedICCProfile_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Png.PngImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a managed byte[] from the Java array; DoNotTransfer leaves the
			// argument reference with Java.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is converted before the copy-back, so the returned Java array holds the
			// result exactly as the managed method produced it.
			IntPtr __ret = JNIEnv.NewArray (__this.EmbedICCProfile (p0, p1));
			// Writing the managed arrays back into the Java arrays makes in-place changes made by
			// the managed override visible to the Java caller; the write is skipped for an
			// argument that converted to null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the two-array overload.
		/// </summary>
		static IntPtr id_embedICCProfile_arrayBarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/method[@name='embedICCProfile' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("embedICCProfile", "([B[B)[B", "GetEmbedICCProfile_arrayBarrayBHandler")]
		public virtual unsafe byte[] EmbedICCProfile (byte[] p0, byte[] p1)
		{
			// Managed-to-Java side: resolve the ID once, then marshal both arrays into Java
			// arrays.
			if (id_embedICCProfile_arrayBarrayB == IntPtr.Zero)
				id_embedICCProfile_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "embedICCProfile", "([B[B)[B");
			// NewArray creates Java arrays filled from p0 and p1; the Java method works on these,
			// which is why their contents are copied back below.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			byte[] __ret;
			// Same virtual or nonvirtual choice as in the other members; the returned Java byte
			// array is converted to a managed byte[] and its local reference released.
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_embedICCProfile_arrayBarrayB, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "embedICCProfile", "([B[B)[B"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Java may modify the argument arrays, so their contents are copied back into p0 and
			// p1 before the local references are deleted; for a null argument neither step runs.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// KeepAlive holds the managed arguments reachable until the JNI call and the copy-back
			// have finished.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for the File, File, byte[] overload, which returns a boolean.
		/// </summary>
		static Delegate cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
#pragma warning disable 0169
		static Delegate GetEmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayBHandler ()
		{
			if (cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB == null)
				cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_EmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayB);
			return cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
		}

		/// <summary>
		/// Java-to-managed entry: the two Java File arguments are looked up as managed peers, the
		/// byte array is copied, and the boolean result goes straight back to Java.
		/// </summary>
		static bool n_EmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Sanselan.Formats.Png.PngImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// File arguments are Java objects already, so they are wrapped by reference rather
			// than copied.
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The byte array, unlike the files, is copied into managed memory and written back
			// after the call.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Dispatches to whatever override of the three-argument EmbedICCProfile the peer's
			// type provides.
			bool __ret = __this.EmbedICCProfile (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the file-based overload.
		/// </summary>
		static IntPtr id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/method[@name='embedICCProfile' and count(parameter)=3 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.io.File'] and parameter[3][@type='byte[]']]"
		[Register ("embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z", "GetEmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayBHandler")]
		public override unsafe bool EmbedICCProfile (global::Java.IO.File p0, global::Java.IO.File p1, byte[] p2)
		{
			if (id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB == IntPtr.Zero)
				id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB = JNIEnv.GetMethodID (class_ref, "embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z");
			// The byte array is the one argument copied to Java; the File arguments are passed as
			// their existing Java references through JValue.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			bool __ret;
			// Boolean result: CallBooleanMethod for the exact type, CallNonvirtualBooleanMethod on
			// ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB, new JValue (p0), new JValue (p1), new JValue (native_p2));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z"), new JValue (p0), new JValue (p1), new JValue (native_p2));
			// Copies Java-side changes of the array back into p2 and releases the temporary Java
			// array, when p2 is non-null.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			// p0 and p1 are kept reachable so their Java peers are not collected while the call
			// runs.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for getAcceptedExtensions.
		/// </summary>
		static Delegate cb_getAcceptedExtensions;
#pragma warning disable 0169
		static Delegate GetGetAcceptedExtensionsHandler ()
		{
			if (cb_getAcceptedExtensions == null)
				cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptedExtensions);
			return cb_getAcceptedExtensions;
		}

		/// <summary>
		/// Java-to-managed entry: calls the possibly overridden GetAcceptedExtensions and returns
		/// its string[] to Java.
		/// </summary>
		static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Png.PngImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the managed string[] into a new Java String array whose local
			// reference is the return value.
			return JNIEnv.NewArray (__this.GetAcceptedExtensions ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getAcceptedExtensions ID.
		/// </summary>
		static IntPtr id_getAcceptedExtensions;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/method[@name='getAcceptedExtensions' and count(parameter)=0]"
		[Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
		protected override unsafe string[] GetAcceptedExtensions ()
		{
			// GetAcceptedExtensions is protected, so it is reachable from this class and its
			// subclasses; the Java method ID is resolved on first use.
			if (id_getAcceptedExtensions == IntPtr.Zero)
				id_getAcceptedExtensions = JNIEnv.GetMethodID (class_ref, "getAcceptedExtensions", "()[Ljava/lang/String;");
			// The Java String[] result is converted to a managed string[] element by element, and
			// TransferLocalRef releases the array's local reference.
			if (GetType () == ThresholdType)
				return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAcceptedExtensions), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAcceptedExtensions", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Callback delegate for getAcceptedTypes.
		/// </summary>
		static Delegate cb_getAcceptedTypes;
#pragma warning disable 0169
		static Delegate GetGetAcceptedTypesHandler ()
		{
			if (cb_getAcceptedTypes == null)
				cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptedTypes);
			return cb_getAcceptedTypes;
		}

		/// <summary>
		/// Java-to-managed entry: the managed ImageFormat array is turned into a Java array of the
		/// corresponding Java objects.
		/// </summary>
		static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Png.PngImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetAcceptedTypes ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getAcceptedTypes ID.
		/// </summary>
		static IntPtr id_getAcceptedTypes;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/method[@name='getAcceptedTypes' and count(parameter)=0]"
		[Register ("getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;", "GetGetAcceptedTypesHandler")]
		protected override unsafe global::Org.Apache.Sanselan.ImageFormat[] GetAcceptedTypes ()
		{
			if (id_getAcceptedTypes == IntPtr.Zero)
				id_getAcceptedTypes = JNIEnv.GetMethodID (class_ref, "getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;");
			// Each element of the returned Java array is wrapped as a managed ImageFormat peer;
			// the subclass branch again calls Java's implementation nonvirtually.
			if (GetType () == ThresholdType)
				return (global::Org.Apache.Sanselan.ImageFormat[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAcceptedTypes), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Sanselan.ImageFormat));
			else
				return (global::Org.Apache.Sanselan.ImageFormat[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;")), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Sanselan.ImageFormat));
		}

		/// <summary>
		/// Callback delegate for getICCProfileBytes(ByteSource, Map).
		/// </summary>
		static Delegate cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed entry built like the image-info, metadata and XMP callbacks: wrap the
		/// ByteSource peer, view the Java Map as an IDictionary, call the managed method and
		/// convert its result for Java.
		/// </summary>
		static IntPtr n_GetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Png.PngImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle gives an IDictionary over the Java map passed by the caller;
			// DoNotTransfer leaves that reference owned by Java.
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.GetICCProfileBytes (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getICCProfileBytes ID.
		/// </summary>
		static IntPtr id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/method[@name='getICCProfileBytes' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe byte[] GetICCProfileBytes (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			if (id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B");
			// ToLocalJniHandle produces a local Java reference for the dictionary argument; this
			// member owns it and deletes it once the call returns.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			byte[] __ret;
			// The ByteSource is passed as its own Java reference and the dictionary through
			// native_p1; the byte[] result is copied into managed memory.
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Deleting the dictionary's local reference right after the call keeps repeated calls
			// from piling up local references in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p1);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for getImageInfo.
		/// </summary>
		static Delegate cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed entry for getImageInfo, marshaled like the ICC-bytes callback.
		/// </summary>
		static IntPtr n_GetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Png.PngImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a local reference to the Java object behind the managed
			// ImageInfo result, which Java receives as the method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetImageInfo (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getImageInfo ID.
		/// </summary>
		static IntPtr id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/method[@name='getImageInfo' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;", "GetGetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Sanselan.ImageInfo GetImageInfo (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			if (id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;");
			// Same argument marshaling as GetICCProfileBytes; the return conversion is the one
			// step that differs.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			global::Org.Apache.Sanselan.ImageInfo __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallObjectMethod  (Handle, id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// GetObject already took ownership of the result reference above, so the dictionary's
			// local reference is the one released here.
			JNIEnv.DeleteLocalRef (native_p1);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for getMetadata.
		/// </summary>
		static Delegate cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed entry for getMetadata; the IImageMetadata result goes back to Java as a
		/// local reference to its Java object.
		/// </summary>
		static IntPtr n_GetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Png.PngImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMetadata (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getMetadata ID.
		/// </summary>
		static IntPtr id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/method[@name='getMetadata' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;", "GetGetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			if (id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;");
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			global::Org.Apache.Sanselan.Common.IImageMetadata __ret;
			// The declared result is the interface IImageMetadata, so GetObject wraps the returned
			// Java object in a managed peer that implements that interface.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallObjectMethod  (Handle, id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for getXmpXml.
		/// </summary>
		static Delegate cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-to-managed entry for getXmpXml, with the same ByteSource and Map marshaling as the
		/// other callbacks.
		/// </summary>
		static IntPtr n_GetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Png.PngImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.PngImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed string result is returned to Java as a new Java string.
			IntPtr __ret = JNIEnv.NewString (__this.GetXmpXml (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached getXmpXml ID.
		/// </summary>
		static IntPtr id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/method[@name='getXmpXml' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;", "GetGetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe string GetXmpXml (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			if (id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;");
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			string __ret;
			// The returned Java string is converted to a managed string; TransferLocalRef releases
			// its local reference after conversion.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// Holds the Java class's static fields. Fields with constant values appear as C# const
		/// members, which callers compile in directly. The others appear as static properties that
		/// reach the Java field on every access, caching the field ID but never the value.
		/// </summary>
		public static class InterfaceConsts {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='COLOR_TYPE_GREYSCALE']"
			[Register ("COLOR_TYPE_GREYSCALE")]
			public const int ColorTypeGreyscale = (int) 0;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='COLOR_TYPE_GREYSCALE_WITH_ALPHA']"
			[Register ("COLOR_TYPE_GREYSCALE_WITH_ALPHA")]
			public const int ColorTypeGreyscaleWithAlpha = (int) 4;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='COLOR_TYPE_INDEXED_COLOR']"
			[Register ("COLOR_TYPE_INDEXED_COLOR")]
			public const int ColorTypeIndexedColor = (int) 3;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='COLOR_TYPE_TRUE_COLOR']"
			[Register ("COLOR_TYPE_TRUE_COLOR")]
			public const int ColorTypeTrueColor = (int) 2;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='COLOR_TYPE_TRUE_COLOR_WITH_ALPHA']"
			[Register ("COLOR_TYPE_TRUE_COLOR_WITH_ALPHA")]
			public const int ColorTypeTrueColorWithAlpha = (int) 6;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='COMPRESSION_DEFLATE_INFLATE']"
			[Register ("COMPRESSION_DEFLATE_INFLATE")]
			public const int CompressionDeflateInflate = (int) 0;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='COMPRESSION_TYPE_INFLATE_DEFLATE']"
			[Register ("COMPRESSION_TYPE_INFLATE_DEFLATE")]
			public const sbyte CompressionTypeInflateDeflate = (sbyte) 0;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='FILTER_METHOD_ADAPTIVE']"
			[Register ("FILTER_METHOD_ADAPTIVE")]
			public const sbyte FilterMethodAdaptive = (sbyte) 0;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='FILTER_TYPE_AVERAGE']"
			[Register ("FILTER_TYPE_AVERAGE")]
			public const sbyte FilterTypeAverage = (sbyte) 3;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='FILTER_TYPE_NONE']"
			[Register ("FILTER_TYPE_NONE")]
			public const sbyte FilterTypeNone = (sbyte) 0;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='FILTER_TYPE_PAETH']"
			[Register ("FILTER_TYPE_PAETH")]
			public const sbyte FilterTypePaeth = (sbyte) 4;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='FILTER_TYPE_SUB']"
			[Register ("FILTER_TYPE_SUB")]
			public const sbyte FilterTypeSub = (sbyte) 1;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='FILTER_TYPE_UP']"
			[Register ("FILTER_TYPE_UP")]
			public const sbyte FilterTypeUp = (sbyte) 2;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='INTERLACE_METHOD_ADAM7']"
			[Register ("INTERLACE_METHOD_ADAM7")]
			public const sbyte InterlaceMethodAdam7 = (sbyte) 1;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='INTERLACE_METHOD_NONE']"
			[Register ("INTERLACE_METHOD_NONE")]
			public const sbyte InterlaceMethodNone = (sbyte) 0;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='PARAM_KEY_PNG_BIT_DEPTH']"
			[Register ("PARAM_KEY_PNG_BIT_DEPTH")]
			public const string ParamKeyPngBitDepth = (string) "PNG_BIT_DEPTH";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='PARAM_KEY_PNG_FORCE_INDEXED_COLOR']"
			[Register ("PARAM_KEY_PNG_FORCE_INDEXED_COLOR")]
			public const string ParamKeyPngForceIndexedColor = (string) "PNG_FORCE_INDEXED_COLOR";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='PARAM_KEY_PNG_FORCE_TRUE_COLOR']"
			[Register ("PARAM_KEY_PNG_FORCE_TRUE_COLOR")]
			public const string ParamKeyPngForceTrueColor = (string) "PNG_FORCE_TRUE_COLOR";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='PARAM_KEY_PNG_TEXT_CHUNKS']"
			[Register ("PARAM_KEY_PNG_TEXT_CHUNKS")]
			public const string ParamKeyPngTextChunks = (string) "PNG_TEXT_CHUNKS";
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='XMP_KEYWORD']"
			[Register ("XMP_KEYWORD")]
			public const string XmpKeyword = (string) "XML:com.adobe.xmp";
			/// <summary>
			/// Cached field ID of IDAT, shared by its getter and setter and filled by whichever
			/// runs first.
			/// </summary>
			static IntPtr IDAT_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='IDAT']"
			[Register ("IDAT")]
			public static int Idat {
				// Each read fetches the current value of the Java static int, so a change made
				// from Java or through the setter is seen at once.
				get {
					if (IDAT_jfieldId == IntPtr.Zero)
						IDAT_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "IDAT", "I");
					return JNIEnv.GetStaticIntField (PngImageParser.class_ref, IDAT_jfieldId);
				}
				// Writes straight into the Java static field; there is no managed copy to keep in
				// sync.
				set {
					if (IDAT_jfieldId == IntPtr.Zero)
						IDAT_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "IDAT", "I");
					JNIEnv.SetStaticField (PngImageParser.class_ref, IDAT_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID of the IDAT_CHUNK_TYPE byte array.
			/// </summary>
			static IntPtr IDAT_CHUNK_TYPE_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='IDAT_CHUNK_TYPE']"
			[Register ("IDAT_CHUNK_TYPE")]
			public static IList<byte> IdatChunkType {
				// Returns a wrapper over the Java array stored in the field at the time of the
				// read.
				get {
					if (IDAT_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						IDAT_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "IDAT_CHUNK_TYPE", "[B");
					// TransferLocalRef hands the local reference from GetStaticObjectField to the
					// JavaArray wrapper instead of leaving it open.
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (PngImageParser.class_ref, IDAT_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the array the Java field points to rather than changing the elements of
				// the old array.
				set {
					if (IDAT_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						IDAT_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "IDAT_CHUNK_TYPE", "[B");
					// Converts the list into a Java byte array reached through a local reference.
					IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (PngImageParser.class_ref, IDAT_CHUNK_TYPE_jfieldId, native_value);
					// The static field now holds its own reference to the array, so the local
					// reference is released.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Cached IEND field ID.
			/// </summary>
			static IntPtr IEND_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='IEND']"
			[Register ("IEND")]
			public static int Iend {
				// Reads the Java static int IEND on every access; no value is cached on the
				// managed side.
				get {
					if (IEND_jfieldId == IntPtr.Zero)
						IEND_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "IEND", "I");
					return JNIEnv.GetStaticIntField (PngImageParser.class_ref, IEND_jfieldId);
				}
				// Writes IEND directly; Java code reading the field afterwards sees the new value.
				set {
					if (IEND_jfieldId == IntPtr.Zero)
						IEND_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "IEND", "I");
					JNIEnv.SetStaticField (PngImageParser.class_ref, IEND_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID of IEND_CHUNK_TYPE, looked up with the "[B" byte-array signature.
			/// </summary>
			static IntPtr IEND_CHUNK_TYPE_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='IEND_CHUNK_TYPE']"
			[Register ("IEND_CHUNK_TYPE")]
			public static IList<byte> IendChunkType {
				// Same array-field read as IdatChunkType: a fresh wrapper over the current Java
				// array on each get.
				get {
					if (IEND_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						IEND_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "IEND_CHUNK_TYPE", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (PngImageParser.class_ref, IEND_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Stores a new Java array built from the list, then drops the temporary local
				// reference.
				set {
					if (IEND_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						IEND_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "IEND_CHUNK_TYPE", "[B");
					IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (PngImageParser.class_ref, IEND_CHUNK_TYPE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Cached IHDR field ID; its getter and setter mirror the IDAT property.
			/// </summary>
			static IntPtr IHDR_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='IHDR']"
			[Register ("IHDR")]
			public static int Ihdr {
				// Reads IHDR from the Java class each time through the cached field ID.
				get {
					if (IHDR_jfieldId == IntPtr.Zero)
						IHDR_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "IHDR", "I");
					return JNIEnv.GetStaticIntField (PngImageParser.class_ref, IHDR_jfieldId);
				}
				set {
					if (IHDR_jfieldId == IntPtr.Zero)
						IHDR_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "IHDR", "I");
					JNIEnv.SetStaticField (PngImageParser.class_ref, IHDR_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID of IHDR_CHUNK_TYPE; the "[B" signature tells JNI the field holds a
			/// byte array.
			/// </summary>
			static IntPtr IHDR_CHUNK_TYPE_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='IHDR_CHUNK_TYPE']"
			[Register ("IHDR_CHUNK_TYPE")]
			public static IList<byte> IhdrChunkType {
				get {
					if (IHDR_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						IHDR_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "IHDR_CHUNK_TYPE", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (PngImageParser.class_ref, IHDR_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IHDR_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						IHDR_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "IHDR_CHUNK_TYPE", "[B");
					// The local reference exists only to pass the array to SetStaticField and is
					// deleted right after.
					IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (PngImageParser.class_ref, IHDR_CHUNK_TYPE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Cached PLTE field ID, resolved by whichever of get or set runs first.
			/// </summary>
			static IntPtr PLTE_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='PLTE']"
			[Register ("PLTE")]
			public static int Plte {
				// Reads PLTE through JNI on every access.
				get {
					if (PLTE_jfieldId == IntPtr.Zero)
						PLTE_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "PLTE", "I");
					return JNIEnv.GetStaticIntField (PngImageParser.class_ref, PLTE_jfieldId);
				}
				set {
					if (PLTE_jfieldId == IntPtr.Zero)
						PLTE_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "PLTE", "I");
					JNIEnv.SetStaticField (PngImageParser.class_ref, PLTE_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID of PLTE_CHUNK_TYPE, shared by the getter and setter below.
			/// </summary>
			static IntPtr PLTE_CHUNK_TYPE_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='PLTE_CHUNK_TYPE']"
			[Register ("PLTE_CHUNK_TYPE")]
			public static IList<byte> PlteChunkType {
				get {
					if (PLTE_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						PLTE_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "PLTE_CHUNK_TYPE", "[B");
					// Wraps the Java array now held in PLTE_CHUNK_TYPE and takes over the local
					// reference.
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (PngImageParser.class_ref, PLTE_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (PLTE_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						PLTE_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "PLTE_CHUNK_TYPE", "[B");
					IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (PngImageParser.class_ref, PLTE_CHUNK_TYPE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Cached field ID of PNG_Signature, a byte-array static field handled like the
			/// chunk-type fields.
			/// </summary>
			static IntPtr PNG_Signature_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='PNG_Signature']"
			[Register ("PNG_Signature")]
			public static IList<byte> PNGSignature {
				// Each read returns a new wrapper over whatever array the Java field holds at that
				// moment.
				get {
					if (PNG_Signature_jfieldId == IntPtr.Zero)
						PNG_Signature_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "PNG_Signature", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (PngImageParser.class_ref, PNG_Signature_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Setting points the Java field at a new array built from the given list.
				set {
					if (PNG_Signature_jfieldId == IntPtr.Zero)
						PNG_Signature_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "PNG_Signature", "[B");
					IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (PngImageParser.class_ref, PNG_Signature_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Cached gAMA field ID; the name must match the Java field exactly, since JNI field
			/// lookup is case-sensitive.
			/// </summary>
			static IntPtr gAMA_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='gAMA']"
			[Register ("gAMA")]
			public static int GAMA {
				// Reads gAMA from the Java class on every access.
				get {
					if (gAMA_jfieldId == IntPtr.Zero)
						gAMA_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "gAMA", "I");
					return JNIEnv.GetStaticIntField (PngImageParser.class_ref, gAMA_jfieldId);
				}
				set {
					if (gAMA_jfieldId == IntPtr.Zero)
						gAMA_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "gAMA", "I");
					JNIEnv.SetStaticField (PngImageParser.class_ref, gAMA_jfieldId, value);
				}
			}
			/// <summary>
			/// Cached iCCP field ID, resolved on first get or set.
			/// </summary>
			static IntPtr iCCP_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='iCCP']"
			[Register ("iCCP")]
			public static int ICCP {
				// Reads iCCP through JNI each time; no value is kept on the managed side.
				get {
					if (iCCP_jfieldId == IntPtr.Zero)
						iCCP_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "iCCP", "I");
					return JNIEnv.GetStaticIntField (PngImageParser.class_ref, iCCP_jfieldId);
				}
				set {
					if (iCCP_jfieldId == IntPtr.Zero)
						iCCP_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "iCCP", "I");
					JNIEnv.SetStaticField (PngImageParser.class_ref, iCCP_jfieldId, value);
				}
			}
			/// <summary>
			/// Cached iTXt field ID.
			/// </summary>
			static IntPtr iTXt_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='iTXt']"
			[Register ("iTXt")]
			public static int ITXt {
				// Reads the iTXt static int each time it is accessed.
				get {
					if (iTXt_jfieldId == IntPtr.Zero)
						iTXt_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "iTXt", "I");
					return JNIEnv.GetStaticIntField (PngImageParser.class_ref, iTXt_jfieldId);
				}
				set {
					if (iTXt_jfieldId == IntPtr.Zero)
						iTXt_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "iTXt", "I");
					JNIEnv.SetStaticField (PngImageParser.class_ref, iTXt_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID of the iTXt_CHUNK_TYPE byte array.
			/// </summary>
			static IntPtr iTXt_CHUNK_TYPE_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='iTXt_CHUNK_TYPE']"
			[Register ("iTXt_CHUNK_TYPE")]
			public static IList<byte> ITXtCHUNKTYPE {
				// Same array-field read as the other chunk-type properties.
				get {
					if (iTXt_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						iTXt_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "iTXt_CHUNK_TYPE", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (PngImageParser.class_ref, iTXt_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (iTXt_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						iTXt_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "iTXt_CHUNK_TYPE", "[B");
					IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (PngImageParser.class_ref, iTXt_CHUNK_TYPE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Cached pHYs field ID.
			/// </summary>
			static IntPtr pHYs_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='pHYs']"
			[Register ("pHYs")]
			public static int PHYs {
				// Reads pHYs through JNI on each access.
				get {
					if (pHYs_jfieldId == IntPtr.Zero)
						pHYs_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "pHYs", "I");
					return JNIEnv.GetStaticIntField (PngImageParser.class_ref, pHYs_jfieldId);
				}
				set {
					if (pHYs_jfieldId == IntPtr.Zero)
						pHYs_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "pHYs", "I");
					JNIEnv.SetStaticField (PngImageParser.class_ref, pHYs_jfieldId, value);
				}
			}
			/// <summary>
			/// Cached sRGB field ID.
			/// </summary>
			static IntPtr sRGB_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='sRGB']"
			[Register ("sRGB")]
			public static int SRGB {
				// Reads the current sRGB value from the Java class on every get.
				get {
					if (sRGB_jfieldId == IntPtr.Zero)
						sRGB_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "sRGB", "I");
					return JNIEnv.GetStaticIntField (PngImageParser.class_ref, sRGB_jfieldId);
				}
				set {
					if (sRGB_jfieldId == IntPtr.Zero)
						sRGB_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "sRGB", "I");
					JNIEnv.SetStaticField (PngImageParser.class_ref, sRGB_jfieldId, value);
				}
			}
			/// <summary>
			/// Cached tEXt field ID.
			/// </summary>
			static IntPtr tEXt_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='tEXt']"
			[Register ("tEXt")]
			public static int TEXt {
				// Reads tEXt through the cached field ID each time.
				get {
					if (tEXt_jfieldId == IntPtr.Zero)
						tEXt_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "tEXt", "I");
					return JNIEnv.GetStaticIntField (PngImageParser.class_ref, tEXt_jfieldId);
				}
				set {
					if (tEXt_jfieldId == IntPtr.Zero)
						tEXt_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "tEXt", "I");
					JNIEnv.SetStaticField (PngImageParser.class_ref, tEXt_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID of the tEXt_CHUNK_TYPE byte array.
			/// </summary>
			static IntPtr tEXt_CHUNK_TYPE_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='tEXt_CHUNK_TYPE']"
			[Register ("tEXt_CHUNK_TYPE")]
			public static IList<byte> TEXtCHUNKTYPE {
				// Returns a wrapper over the Java array currently in tEXt_CHUNK_TYPE.
				get {
					if (tEXt_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						tEXt_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "tEXt_CHUNK_TYPE", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (PngImageParser.class_ref, tEXt_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (tEXt_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						tEXt_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "tEXt_CHUNK_TYPE", "[B");
					IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (PngImageParser.class_ref, tEXt_CHUNK_TYPE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Cached tRNS field ID.
			/// </summary>
			static IntPtr tRNS_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='tRNS']"
			[Register ("tRNS")]
			public static int TRNS {
				// Reads tRNS from the Java class on every access.
				get {
					if (tRNS_jfieldId == IntPtr.Zero)
						tRNS_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "tRNS", "I");
					return JNIEnv.GetStaticIntField (PngImageParser.class_ref, tRNS_jfieldId);
				}
				set {
					if (tRNS_jfieldId == IntPtr.Zero)
						tRNS_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "tRNS", "I");
					JNIEnv.SetStaticField (PngImageParser.class_ref, tRNS_jfieldId, value);
				}
			}
			/// <summary>
			/// Cached zTXt field ID.
			/// </summary>
			static IntPtr zTXt_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='zTXt']"
			[Register ("zTXt")]
			public static int ZTXt {
				// Reads the zTXt static int through JNI each time.
				get {
					if (zTXt_jfieldId == IntPtr.Zero)
						zTXt_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "zTXt", "I");
					return JNIEnv.GetStaticIntField (PngImageParser.class_ref, zTXt_jfieldId);
				}
				set {
					if (zTXt_jfieldId == IntPtr.Zero)
						zTXt_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "zTXt", "I");
					JNIEnv.SetStaticField (PngImageParser.class_ref, zTXt_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID of the zTXt_CHUNK_TYPE byte array.
			/// </summary>
			static IntPtr zTXt_CHUNK_TYPE_jfieldId;
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngImageParser']/field[@name='zTXt_CHUNK_TYPE']"
			[Register ("zTXt_CHUNK_TYPE")]
			public static IList<byte> ZTXtCHUNKTYPE {
				get {
					if (zTXt_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						zTXt_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "zTXt_CHUNK_TYPE", "[B");
					// Wraps the current Java array and takes over the local reference returned by
					// GetStaticObjectField.
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (PngImageParser.class_ref, zTXt_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (zTXt_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						zTXt_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (PngImageParser.class_ref, "zTXt_CHUNK_TYPE", "[B");
					// Builds a Java array from the list, stores it in the field, then releases the
					// now-unneeded local reference.
					IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (PngImageParser.class_ref, zTXt_CHUNK_TYPE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
