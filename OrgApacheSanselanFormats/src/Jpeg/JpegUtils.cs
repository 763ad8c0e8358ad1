/*
 * Exposes a Java JPEG utility class to .NET through JNI: each managed member looks up a Java
 * method or field ID on first use, caches it in a static or instance field, and then calls into
 * the Java object behind Handle. DumpJFIF and TraverseJFIF pass a ByteSource, and for traversal
 * also a visitor, to the Java side. Their Get...Handler methods hand Java an n_ callback so that a
 * managed override can be reached from Java. InterfaceConsts copies marker numbers as C# constants
 * and reads or writes the Java array statics over JNI on every access. IVisitor is the callback
 * contract that a traversal drives, and IVisitorInvoker wraps a Java visitor so managed code can
 * call it, copying array arguments in both directions.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Common.ByteSources;

namespace Org.Apache.Sanselan.Formats.Jpeg {
    /// <java-name>
    /// org/apache/sanselan/formats/jpeg/JpegUtils
    /// </java-name>
    [global::Android.Runtime.Register("org/apache/sanselan/formats/jpeg/JpegUtils", DoNotGenerateAcw = true)]
    public class JpegUtils : global::Org.Apache.Sanselan.Common.BinaryFileParser {
        /// <summary>
        /// Cached JNI handle for the Java JpegUtils class, filled in by FindClass the first time
        /// class_ref is read; `new` hides the base field, so this class keeps its own handle
        /// instead of the parent's.
        /// </summary>
        internal new static IntPtr java_class_handle;
        /// <summary>
        /// Every method and field lookup on JpegUtils goes through this, so the class is resolved
        /// before any GetMethodID, GetStaticMethodID or GetStaticFieldID call that needs it.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                // Passing the cache field by ref lets FindClass store the handle, so only the
                // first read pays for the lookup and later reads return the stored value.
                return JNIEnv.FindClass("org/apache/sanselan/formats/jpeg/JpegUtils", ref java_class_handle);
            }
        }

        /// <summary>
        /// Used by the instance method wrappers below as the class for non-virtual calls, so that a
        /// managed subclass reaches the Java implementation defined on JpegUtils.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in DumpJFIF and TraverseJFIF: an exact JpegUtils instance calls
        /// Java virtually; a managed subclass calls non-virtually so Java does not loop back into
        /// the managed override.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (JpegUtils); }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer tells the base class whether this wrapper takes
        /// over the given reference or leaves ownership with the caller.
        /// </summary>
        protected JpegUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (
            javaReference, transfer) {}

        /// <summary>
        /// Constructor method ID for the Java no-argument constructor, looked up once on the first
        /// construction of an exact JpegUtils and then reused.
        /// </summary>
        static IntPtr id_ctor;
        [Register (".ctor", "()V", "")]
        public unsafe JpegUtils ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already attached to this wrapper, so creating
            // another Java object here would leave two peers for one managed object.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass needs a Java object of its own registered Java type, so the
            // instance is created from the runtime type with the no-argument "()V" signature
            // instead of from class_ref.
            if (GetType () != typeof (JpegUtils)) {
                // TransferLocalRef lets the wrapper take over the local reference that
                // StartCreateInstance returns.
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            // Only an exact JpegUtils reaches this path, so the constructor ID is resolved against
            // class_ref once and cached in id_ctor.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // Creation happens in two steps: StartCreateInstance allocates the Java object and
            // binds Handle, then FinishCreateInstance runs the Java constructor on that handle.
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

		/// <summary>
		/// Cached delegate that Java calls when dumpJFIF is invoked on a Java object whose type has
		/// a managed override; created at most once.
		/// </summary>
		private static Delegate cb_dumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DumpJFIF, so the runtime finds it by name when
		/// registering natives; the delegate is built lazily and then reused.
		/// </summary>
		private static Delegate GetDumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static n_ method so that exceptions thrown
			// in managed code are handled at the JNI boundary rather than unwinding into Java.
			if (cb_dumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_ == null)
				cb_dumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_);
			return cb_dumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		}

		/// <summary>
		/// Entry point from Java: turns the raw `this` and ByteSource handles into managed wrappers
		/// without taking ownership, then calls DumpJFIF virtually so that a managed override runs.
		/// </summary>
		private static void n_DumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is needed because the JNI caller still owns these references;
			// releasing them here would invalidate handles that Java is still using.
			JpegUtils __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DumpJFIF (p0);
		}
#pragma warning restore 0169

        /// <summary>
        /// Method ID for dumpJFIF on class_ref, resolved on the first call and reused on later
        /// calls.
        /// </summary>
        static IntPtr id_dumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_;
	/// <java-name>
	/// dumpJFIF
	/// </java-name>
	[Register ("dumpJFIF", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)V", "GetDumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler")]
	public virtual unsafe void DumpJFIF (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0)
	{
		// The ID is looked up against class_ref; the non-virtual branch below looks up its own ID
		// against ThresholdClass on every call and does not use this cache.
		if (id_dumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
			id_dumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetMethodID (class_ref, "dumpJFIF", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)V");
		// Exact type means a plain virtual Java call; otherwise the call is bound to JpegUtils'
		// own Java method so a managed override is not invoked again through Java.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_dumpJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0));
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dumpJFIF", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)V"), new JValue (p0));
		// JValue carries only p0's handle, so KeepAlive keeps the managed wrapper, and with it the
		// reference, from being collected before the Java call returns.
		GC.KeepAlive (p0);
	}
        
	/// <summary>
	/// Static method ID for getMarkerName(int) returning String, cached after the first call.
	/// </summary>
	static IntPtr id_getMarkerName_I;
	/// <java-name>
	/// getMarkerName
	/// </java-name>
	[Register ("getMarkerName", "(I)Ljava/lang/String;", "")]
	public static unsafe string GetMarkerName (int p0)
	{
		// Static methods are looked up with GetStaticMethodID on class_ref; no instance or Handle
		// is involved.
		if (id_getMarkerName_I == IntPtr.Zero)
			id_getMarkerName_I = JNIEnv.GetStaticMethodID (class_ref, "getMarkerName", "(I)Ljava/lang/String;");
		// GetString converts the returned java.lang.String to a .NET string and, through
		// TransferLocalRef, takes over the local reference the call returned.
		return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMarkerName_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
	}

		/// <summary>
		/// Cached delegate through which Java reaches a managed override of TraverseJFIF; built on
		/// the first request by its handler method.
		/// </summary>
		private static Delegate cb_traverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on TraverseJFIF and returns the delegate
		/// for n_TraverseJFIF, creating it once.
		/// </summary>
		private static Delegate GetTraverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_Handler ()
		{
			if (cb_traverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_ == null)
				cb_traverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_TraverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_);
			return cb_traverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_;
		}

		/// <summary>
		/// Java-to-managed entry for traverseJFIF: wraps the ByteSource and the visitor without
		/// taking ownership, then calls the virtual managed method.
		/// </summary>
		private static void n_TraverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			JpegUtils __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A Java visitor object comes back as IVisitor; the Register attribute on IVisitor
			// names IVisitorInvoker as the wrapper used when no managed implementation already
			// exists.
			global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.TraverseJFIF (p0, p1);
		}
#pragma warning restore 0169

        /// <summary>
        /// Method ID for traverseJFIF(ByteSource, Visitor), cached on first use by the virtual
        /// branch below.
        /// </summary>
        static IntPtr id_traverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_;
	/// <java-name>
	/// traverseJFIF
	/// </java-name>
	[Register ("traverseJFIF", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Lorg/apache/sanselan/formats/jpeg/JpegUtils$Visitor;)V", "GetTraverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_Handler")]
	public virtual unsafe void TraverseJFIF (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor p1)
	{
		// The JNI descriptor must match the Java signature exactly, including the `$` separating
		// the nested Visitor type, or GetMethodID fails.
		if (id_traverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_ == IntPtr.Zero)
			id_traverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_ = JNIEnv.GetMethodID (class_ref, "traverseJFIF", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Lorg/apache/sanselan/formats/jpeg/JpegUtils$Visitor;)V");
		// Same dispatch rule as DumpJFIF: virtual call for an exact JpegUtils and non-virtual call
		// on ThresholdClass for managed subclasses.
		if (GetType () == ThresholdType)
			JNIEnv.CallVoidMethod  (Handle, id_traverseJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Lorg_apache_sanselan_formats_jpeg_JpegUtils_Visitor_, new JValue (p0), new JValue (p1));
		else
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "traverseJFIF", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Lorg/apache/sanselan/formats/jpeg/JpegUtils$Visitor;)V"), new JValue (p0), new JValue (p1));
		// Both arguments crossed JNI as bare handles inside JValue, so both wrappers are kept
		// alive until the traversal call has returned.
		GC.KeepAlive (p0);
		GC.KeepAlive (p1);
	}

        /// <summary>
        /// The int members are C# compile-time constants, so their values are built into callers;
        /// the array members are properties that read or write the live Java static on every
        /// access. The SOF markers run from 65472 (0xFFC0) to 65487 (0xFFCF); JFIFMarker and
        /// JPEGAPP0Marker share 65504 (0xFFE0). MaxSegmentSize 65535 (0xFFFF) is the largest value
        /// a 16-bit length can hold.
        /// </summary>
        public static class InterfaceConsts {
            /// <java-name>
            /// MAX_SEGMENT_SIZE
            /// </java-name>
            [Register ("MAX_SEGMENT_SIZE")]
            public const int MaxSegmentSize = 65535;
            /// <java-name>
            /// SOI
            /// </java-name>
            [Register ("SOI")]
            public static IList<byte> Soi {
                // Each read performs a JNI static field fetch and wraps the returned Java byte
                // array as an IList<byte>; the field ID is resolved once and shared with the
                // setter.
                get {
                    if (SOI_jfieldId == IntPtr.Zero)
                        SOI_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "SOI", "[B");
                    // TransferLocalRef hands the local reference from GetStaticObjectField to the
                    // JavaArray wrapper, so the getter does not delete it.
                    return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (JpegUtils.class_ref, SOI_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                // Assignment converts the list into a new Java byte array, stores it in the static
                // field, and then deletes the local reference, because the field now holds its own
                // reference to the array.
                set {
                    if (SOI_jfieldId == IntPtr.Zero)
                        SOI_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "SOI", "[B");
                    IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (JpegUtils.class_ref, SOI_jfieldId, local_value);
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// SOI field ID shared by the getter and setter; either accessor can fill it first.
            /// </summary>
            static IntPtr SOI_jfieldId;

            /// <java-name>
            /// EOI
            /// </java-name>
            [Register ("EOI")]
            public static IList<byte> Eoi {
                // Same pattern as Soi: the ID is resolved lazily, and each read fetches the
                // current Java static.
                get {
                    if (EOI_jfieldId == IntPtr.Zero)
                        EOI_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "EOI", "[B");
                    return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (JpegUtils.class_ref, EOI_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                // Writing replaces the Java static with a new array built from the value; the
                // temporary local reference is released once the field holds the array.
                set {
                    if (EOI_jfieldId == IntPtr.Zero)
                        EOI_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "EOI", "[B");
                    IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (JpegUtils.class_ref, EOI_jfieldId, local_value);
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// EOI field ID cache, filled by whichever accessor runs first.
            /// </summary>
            static IntPtr EOI_jfieldId;

            /// <java-name>
            /// SOF0Marker
            /// </java-name>
            [Register ("SOF0Marker")]
            public const int SOF0Marker = 65472;
            /// <java-name>
            /// SOF1Marker
            /// </java-name>
            [Register ("SOF1Marker")]
            public const int SOF1Marker = 65473;
            /// <java-name>
            /// SOF2Marker
            /// </java-name>
            [Register ("SOF2Marker")]
            public const int SOF2Marker = 65474;
            /// <java-name>
            /// SOF3Marker
            /// </java-name>
            [Register ("SOF3Marker")]
            public const int SOF3Marker = 65475;
            /// <java-name>
            /// SOF4Marker
            /// </java-name>
            [Register ("SOF4Marker")]
            public const int SOF4Marker = 65476;
            /// <java-name>
            /// SOF5Marker
            /// </java-name>
            [Register ("SOF5Marker")]
            public const int SOF5Marker = 65477;
            /// <java-name>
            /// SOF6Marker
            /// </java-name>
            [Register ("SOF6Marker")]
            public const int SOF6Marker = 65478;
            /// <java-name>
            /// SOF7Marker
            /// </java-name>
            [Register ("SOF7Marker")]
            public const int SOF7Marker = 65479;
            /// <java-name>
            /// SOF8Marker
            /// </java-name>
            [Register ("SOF8Marker")]
            public const int SOF8Marker = 65480;
            /// <java-name>
            /// SOF9Marker
            /// </java-name>
            [Register ("SOF9Marker")]
            public const int SOF9Marker = 65481;
            /// <java-name>
            /// SOF10Marker
            /// </java-name>
            [Register ("SOF10Marker")]
            public const int SOF10Marker = 65482;
            /// <java-name>
            /// SOF11Marker
            /// </java-name>
            [Register ("SOF11Marker")]
            public const int SOF11Marker = 65483;
            /// <java-name>
            /// SOF12Marker
            /// </java-name>
            [Register ("SOF12Marker")]
            public const int SOF12Marker = 65484;
            /// <java-name>
            /// SOF13Marker
            /// </java-name>
            [Register ("SOF13Marker")]
            public const int SOF13Marker = 65485;
            /// <java-name>
            /// SOF14Marker
            /// </java-name>
            [Register ("SOF14Marker")]
            public const int SOF14Marker = 65486;
            /// <java-name>
            /// SOF15Marker
            /// </java-name>
            [Register ("SOF15Marker")]
            public const int SOF15Marker = 65487;
            /// <java-name>
            /// JFIFMarker
            /// </java-name>
            [Register ("JFIFMarker")]
            public const int JFIFMarker = 65504;
            /// <java-name>
            /// JPEG_APP0_Marker
            /// </java-name>
            [Register ("JPEG_APP0_Marker")]
            public const int JPEGAPP0Marker = 65504;
            /// <java-name>
            /// JPEG_APP1_Marker
            /// </java-name>
            [Register ("JPEG_APP1_Marker")]
            public const int JPEGAPP1Marker = 65505;
            /// <java-name>
            /// JPEG_APP2_Marker
            /// </java-name>
            [Register ("JPEG_APP2_Marker")]
            public const int JPEGAPP2Marker = 65506;
            /// <java-name>
            /// JPEG_APP13_Marker
            /// </java-name>
            [Register ("JPEG_APP13_Marker")]
            public const int JPEGAPP13Marker = 65517;
            /// <java-name>
            /// JPEG_APP14_Marker
            /// </java-name>
            [Register ("JPEG_APP14_Marker")]
            public const int JPEGAPP14Marker = 65518;
            /// <java-name>
            /// JPEG_APP15_Marker
            /// </java-name>
            [Register ("JPEG_APP15_Marker")]
            public const int JPEGAPP15Marker = 65519;
            /// <java-name>
            /// SOS_Marker
            /// </java-name>
            [Register ("SOS_Marker")]
            public const int SOSMarker = 65498;
            /// <java-name>
            /// JFIF0_SIGNATURE
            /// </java-name>
            [Register ("JFIF0_SIGNATURE")]
            public static IList<byte> Jfif0Signature {
                // Reads fetch the Java static "JFIF0_SIGNATURE" as a byte array ("[B" descriptor)
                // each time, using the cached field ID.
                get {
                    if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
                        JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "JFIF0_SIGNATURE", "[B");
                    return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (JpegUtils.class_ref, JFIF0_SIGNATURE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                // Converts the value to a local Java array, stores it, and frees the local
                // reference after SetStaticField has taken its own.
                set {
                    if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
                        JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "JFIF0_SIGNATURE", "[B");
                    IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (JpegUtils.class_ref, JFIF0_SIGNATURE_jfieldId, local_value);
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Field ID cache for JFIF0_SIGNATURE; zero until first access.
            /// </summary>
            static IntPtr JFIF0_SIGNATURE_jfieldId;

            /// <java-name>
            /// JFIF0_SIGNATURE_ALTERNATIVE
            /// </java-name>
            [Register ("JFIF0_SIGNATURE_ALTERNATIVE")]
            public static IList<byte> Jfif0SignatureAlternative {
                // Same pattern for the alternative signature; it is a separate Java static with
                // its own cached ID.
                get {
                    if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
                        JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
                    return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (JpegUtils.class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                // Replaces the Java static; code that already read the old value is not updated by
                // this setter.
                set {
                    if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
                        JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
                    IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (JpegUtils.class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId, local_value);
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Field ID cache for JFIF0_SIGNATURE_ALTERNATIVE.
            /// </summary>
            static IntPtr JFIF0_SIGNATURE_ALTERNATIVE_jfieldId;

            /// <java-name>
            /// MARKERS
            /// </java-name>
            [Register ("MARKERS")]
            public static IList<int> Markers {
                // Unlike the byte-array members, MARKERS is an int array, so the descriptor is
                // "[I" and the wrapper is JavaArray<int>.
                get {
                    if (MARKERS_jfieldId == IntPtr.Zero)
                        MARKERS_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "MARKERS", "[I");
                    return JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (JpegUtils.class_ref, MARKERS_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                // Builds a Java int array from the list; the descriptor used for the lookup must
                // stay "[I" for SetStaticField to match the field's type.
                set {
                    if (MARKERS_jfieldId == IntPtr.Zero)
                        MARKERS_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "MARKERS", "[I");
                    IntPtr local_value = JavaArray<int>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (JpegUtils.class_ref, MARKERS_jfieldId, local_value);
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Field ID cache for MARKERS.
            /// </summary>
            static IntPtr MARKERS_jfieldId;

            /// <java-name>
            /// EXIF_IDENTIFIER_CODE
            /// </java-name>
            [Register ("EXIF_IDENTIFIER_CODE")]
            public static IList<byte> ExifIdentifierCode {
                // Each read fetches the Java EXIF_IDENTIFIER_CODE byte array through the cached
                // ID.
                get {
                    if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
                        EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "EXIF_IDENTIFIER_CODE", "[B");
                    return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (JpegUtils.class_ref, EXIF_IDENTIFIER_CODE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                // Writes a new Java byte array into the static and releases the temporary local
                // reference.
                set {
                    if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
                        EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "EXIF_IDENTIFIER_CODE", "[B");
                    IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (JpegUtils.class_ref, EXIF_IDENTIFIER_CODE_jfieldId, local_value);
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Field ID cache for EXIF_IDENTIFIER_CODE.
            /// </summary>
            static IntPtr EXIF_IDENTIFIER_CODE_jfieldId;
            /// <java-name>
            /// XMP_IDENTIFIER
            /// </java-name>
            [Register ("XMP_IDENTIFIER")]
            public static IList<byte> XmpIdentifier {
                // Each read fetches the Java XMP_IDENTIFIER byte array.
                get {
                    if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
                        XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "XMP_IDENTIFIER", "[B");
                    return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (JpegUtils.class_ref, XMP_IDENTIFIER_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                // Replaces the Java XMP_IDENTIFIER static with a new array built from value.
                set {
                    if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
                        XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "XMP_IDENTIFIER", "[B");
                    IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (JpegUtils.class_ref, XMP_IDENTIFIER_jfieldId, local_value);
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Field ID cache for XMP_IDENTIFIER.
            /// </summary>
            static IntPtr XMP_IDENTIFIER_jfieldId;

            /// <java-name>
            /// icc_profile_label
            /// </java-name>
            [Register ("icc_profile_label")]
            public static IList<byte> IccProfileLabel {
                // The Java field name here is lower-case "icc_profile_label"; the lookup string
                // must keep that exact case.
                get {
                    if (icc_profile_label_jfieldId == IntPtr.Zero)
                        icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "icc_profile_label", "[B");
                    return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (JpegUtils.class_ref, icc_profile_label_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                // Stores a new Java byte array in icc_profile_label and frees the local reference.
                set {
                    if (icc_profile_label_jfieldId == IntPtr.Zero)
                        icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "icc_profile_label", "[B");
                    IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (JpegUtils.class_ref, icc_profile_label_jfieldId, local_value);
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Field ID cache for icc_profile_label.
            /// </summary>
            static IntPtr icc_profile_label_jfieldId;
            /// <java-name>
            /// CONST_8BIM
            /// </java-name>
            [Register ("CONST_8BIM")]
            public static IList<byte> Const8bim {
                // Each read fetches the Java CONST_8BIM byte array through the cached ID.
                get {
                    if (CONST_8BIM_jfieldId == IntPtr.Zero)
                        CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "CONST_8BIM", "[B");
                    return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (JpegUtils.class_ref, CONST_8BIM_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                // Replaces the Java CONST_8BIM static with a new array built from value.
                set {
                    if (CONST_8BIM_jfieldId == IntPtr.Zero)
                        CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "CONST_8BIM", "[B");
                    IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (JpegUtils.class_ref, CONST_8BIM_jfieldId, local_value);
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Field ID cache for CONST_8BIM.
            /// </summary>
            static IntPtr CONST_8BIM_jfieldId;
            /// <java-name>
            /// PHOTOSHOP_IDENTIFICATION_STRING
            /// </java-name>
            [Register ("PHOTOSHOP_IDENTIFICATION_STRING")]
            public static IList<byte> PhotoshopIdentificationString {
                // Each read fetches the Java PHOTOSHOP_IDENTIFICATION_STRING byte array.
                get {
                    if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
                        PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
                    return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (JpegUtils.class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                // Replaces that Java static; the local reference is released once the field has
                // stored it.
                set {
                    if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
                        PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (JpegUtils.class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
                    IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (JpegUtils.class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId, local_value);
                    JNIEnv.DeleteLocalRef (local_value);
                }
            }

            /// <summary>
            /// Field ID cache for PHOTOSHOP_IDENTIFICATION_STRING.
            /// </summary>
            static IntPtr PHOTOSHOP_IDENTIFICATION_STRING_jfieldId;

            /// <java-name>
            /// JPEG_APP0
            /// </java-name>
            [Register ("JPEG_APP0")]
            public const int JpegApp0 = 224;
        }

        /// <summary>
        /// The third Register argument names IVisitorInvoker as the type used to wrap a Java
        /// Visitor that has no managed peer.
        /// </summary>
        [Register ("org/apache/sanselan/formats/jpeg/JpegUtils$Visitor", "", "Org.Apache.Sanselan.Formats.Jpeg.JpegUtils/IVisitorInvoker")]
        public interface IVisitor : IJavaObject, IDisposable {
            /// <summary>
            /// beginSOS takes no arguments and returns a Java boolean ("()Z"); the connector string
            /// tells the runtime where GetBeginSOSHandler lives.
            /// </summary>
            [Register ("beginSOS", "()Z", "GetBeginSOSHandler:Org.Apache.Sanselan.Formats.Jpeg.JpegUtils/IVisitorInvoker, ApacheCommonsImaging")]
            bool BeginSOS ();

            /// <summary>
            /// visitSOS takes an int and two byte arrays and returns void ("(I[B[B)V").
            /// </summary>
            [Register ("visitSOS", "(I[B[B)V", "GetVisitSOS_IarrayBarrayBHandler:Org.Apache.Sanselan.Formats.Jpeg.JpegUtils/IVisitorInvoker, ApacheCommonsImaging")]
            void VisitSOS (int p0, byte[] p1, byte[] p2);

            /// <summary>
            /// visitSegment takes int, byte[], int, byte[], byte[] and returns boolean; the managed
            /// order p0..p4 matches that descriptor order.
            /// </summary>
            [Register ("visitSegment", "(I[BI[B[B)Z", "GetVisitSegment_IarrayBIarrayBarrayBHandler:Org.Apache.Sanselan.Formats.Jpeg.JpegUtils/IVisitorInvoker, ApacheCommonsImaging")]
            bool VisitSegment (int p0, byte[] p1, int p2, byte[] p3, byte[] p4);
        }

#pragma warning disable 0169
        /// <summary>
        /// Wraps a Java object that implements Visitor so managed code can call it through
        /// IVisitor; the static handler methods also serve managed implementations called from
        /// Java.
        /// </summary>
        [Register ("org/apache/sanselan/formats/jpeg/JpegUtils$Visitor", DoNotGenerateAcw=true)]
        internal class IVisitorInvoker : Java.Lang.Object, IVisitor {

            /// <summary>
            /// Class reference for the Visitor interface, resolved once per process and used only
            /// by Validate for the instance check.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/JpegUtils$Visitor");

            /// <summary>
            /// Frees the global reference to the wrapped object's concrete class before base
            /// disposal; zeroing it keeps a second Dispose from deleting it twice.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Global reference to the concrete Java class of the wrapped object, created in the
            /// constructor and used for the method ID lookups of this instance.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Returns the existing managed peer for the handle if one exists, or a new wrapper;
            /// transfer decides who owns the reference.
            /// </summary>
            public static IVisitor GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor, so a handle that does not implement Visitor fails
            /// with InvalidCastException naming its real Java class, instead of failing later at a
            /// method call.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
                            JNIEnv.GetClassNameFromInstance (handle), "org.apache.sanselan.formats.jpeg.JpegUtils.Visitor"));
                return handle;
            }

            /// <summary>
            /// Validate is evaluated inside the base initializer, so the check happens before the
            /// base class stores the handle.
            /// </summary>
            public IVisitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference that expires when the current JNI frame
                // returns, so it is promoted to a global reference and the local one is released.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Points at the concrete class of the wrapped object, not at the interface, so lookups
            /// use the implementing class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Reports the invoker type, matching the ThresholdType pattern used by other wrappers.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (IVisitorInvoker); }
            }

			/// <summary>
			/// Cached delegate for Java calls into a managed BeginSOS implementation; built once by
			/// GetBeginSOSHandler.
			/// </summary>
			private static Delegate cb_beginSOS;
#pragma warning disable 0169
			private static Delegate GetBeginSOSHandler ()
			{
				if (cb_beginSOS == null)
					cb_beginSOS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_BeginSOS);
				return cb_beginSOS;
			}

			/// <summary>
			/// Resolves the managed IVisitor behind the Java `this` without taking ownership and
			/// returns its BeginSOS result to Java as the boolean.
			/// </summary>
			private static bool n_BeginSOS (IntPtr jnienv, IntPtr native__this)
			{
				Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor __this = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.BeginSOS ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field, not static, because each invoker may wrap a different concrete
			/// class, and a method ID belongs to the class it was looked up on.
			/// </summary>
			IntPtr id_beginSOS;
			public unsafe bool BeginSOS ()
			{
				if (id_beginSOS == IntPtr.Zero)
					id_beginSOS = JNIEnv.GetMethodID (class_ref, "beginSOS", "()Z");
				// Calls beginSOS on the wrapped Java object and returns its boolean directly.
				return JNIEnv.CallBooleanMethod (Handle, id_beginSOS);
			}

			/// <summary>
			/// Cached delegate for Java calls into a managed VisitSOS.
			/// </summary>
			private static Delegate cb_visitSOS_IarrayBarrayB;
#pragma warning disable 0169
			private static Delegate GetVisitSOS_IarrayBarrayBHandler ()
			{
				if (cb_visitSOS_IarrayBarrayB == null)
					cb_visitSOS_IarrayBarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_VisitSOS_IarrayBarrayB);
				return cb_visitSOS_IarrayBarrayB;
			}

			/// <summary>
			/// Java arrays are copied into new managed byte[] values; after the managed call they
			/// are copied back, so changes the visitor makes reach the caller's Java arrays. A null
			/// array skips the copy-back.
			/// </summary>
			private static void n_VisitSOS_IarrayBarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
			{
				Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor __this = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.VisitSOS (p0, p1, p2);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
				if (p2 != null)
					JNIEnv.CopyArray (p2, native_p2);
			}
#pragma warning restore 0169

			IntPtr id_visitSOS_IarrayBarrayB;
			/// <summary>
			/// Managed arrays are copied into new Java arrays for the call, then copied back, so
			/// writes made by the Java visitor show up in p1 and p2.
			/// </summary>
			public unsafe void VisitSOS (int p0, byte[] p1, byte[] p2)
			{
				if (id_visitSOS_IarrayBarrayB == IntPtr.Zero)
					id_visitSOS_IarrayBarrayB = JNIEnv.GetMethodID (class_ref, "visitSOS", "(I[B[B)V");
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				// The int goes through JValue as a value; the two arrays go through as the handles
				// of the Java copies just made.
				JNIEnv.CallVoidMethod (Handle, id_visitSOS_IarrayBarrayB, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
				// Copy-back and local reference release happen only for non-null inputs.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls into a managed VisitSegment.
			/// </summary>
			private static Delegate cb_visitSegment_IarrayBIarrayBarrayB;
#pragma warning disable 0169
			private static Delegate GetVisitSegment_IarrayBIarrayBarrayBHandler ()
			{
				if (cb_visitSegment_IarrayBIarrayBarrayB == null)
					cb_visitSegment_IarrayBIarrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, IntPtr, IntPtr, bool>) n_VisitSegment_IarrayBIarrayBarrayB);
				return cb_visitSegment_IarrayBIarrayBarrayB;
			}

			/// <summary>
			/// The two ints arrive as plain values and need no conversion; the three arrays are
			/// copied in, the managed method runs, and each non-null array is copied back before
			/// the boolean is returned.
			/// </summary>
			private static bool n_VisitSegment_IarrayBIarrayBarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
			{
				Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor __this = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Jpeg.JpegUtils.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
				byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
				byte[] p4 = (byte[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
				// The result is held in __ret so the array copy-backs run before returning to
				// Java.
				bool __ret = __this.VisitSegment (p0, p1, p2, p3, p4);
				if (p1 != null)
					JNIEnv.CopyArray (p1, native_p1);
				if (p3 != null)
					JNIEnv.CopyArray (p3, native_p3);
				if (p4 != null)
					JNIEnv.CopyArray (p4, native_p4);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_visitSegment_IarrayBIarrayBarrayB;
			/// <summary>
			/// Same round trip as VisitSOS with three arrays: Java copies are made, the boolean
			/// call runs, and each non-null array receives the Java-side contents and has its local
			/// reference deleted.
			/// </summary>
			public unsafe bool VisitSegment (int p0, byte[] p1, int p2, byte[] p3, byte[] p4)
			{
				if (id_visitSegment_IarrayBIarrayBarrayB == IntPtr.Zero)
					id_visitSegment_IarrayBIarrayBarrayB = JNIEnv.GetMethodID (class_ref, "visitSegment", "(I[BI[B[B)Z");
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				IntPtr native_p3 = JNIEnv.NewArray (p3);
				IntPtr native_p4 = JNIEnv.NewArray (p4);
				// JValue order must follow the descriptor (I[BI[B[B): int, array, int, array,
				// array.
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_visitSegment_IarrayBIarrayBarrayB, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3), new JValue (native_p4));
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
				// Returned only after all three arrays have been synchronized back into the
				// managed arguments.
				return __ret;
			}
        }
#pragma warning restore 0169
    }
}
