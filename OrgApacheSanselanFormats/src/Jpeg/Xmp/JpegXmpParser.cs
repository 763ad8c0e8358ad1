/*
 * Exposes a Java JPEG XMP parser class to .NET through JNI. Static properties read and write the
 * Java class's static array fields, constants mirror its int fields, and two virtual methods pass
 * byte arrays to the Java methods isXmpJpegSegment and parseXmpJpegSegment. Every JNI call finds
 * the Java class through class_ref, which caches the class handle in java_class_handle. Each field
 * or method ID is looked up on first use and kept in a static field. Calls from Java into .NET
 * overrides enter through the n_ methods, which the handler names in the Register attributes bind.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg.Xmp {
	/// <summary>
	/// Binds this type to the Java class by its JNI name; DoNotGenerateAcw tells the Android build
	/// not to emit a Java wrapper for it, so the existing Java class is used as is.
	/// </summary>
	[global::Android.Runtime.Register("org/apache/sanselan/formats/jpeg/xmp/JpegXmpParser", DoNotGenerateAcw=true)]
	public class JpegXmpParser : global::Org.Apache.Sanselan.Common.BinaryFileParser {

		/// <summary>
		/// Holds the Java class's static fields: the list-typed properties reach Java on every
		/// access, while the int members are C# consts copied into callers at compile time, so
		/// changing one needs callers rebuilt.
		/// </summary>
		public static class InterfaceConsts {

			[global::Android.Runtime.Register ("CONST_8BIM")]
			public static global::System.Collections.Generic.IList<byte> Const8bim {
				// Reads the static byte[] field through JNI on every call; only the field ID is
				// cached, and TransferLocalRef hands the returned local reference to the
				// conversion to release.
				get {
					// A zero ID means the lookup has not run yet; "[B" is the JNI signature for a
					// byte array, and it must match the Java field's type or the lookup fails.
					if (CONST_8BIM_jfieldId == IntPtr.Zero)
						CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONST_8BIM", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, CONST_8BIM_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Converts the list into a Java array local reference, stores it in the static
				// field, then deletes the local reference.
				set {
					if (CONST_8BIM_jfieldId == IntPtr.Zero)
						CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONST_8BIM", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, CONST_8BIM_jfieldId, native_value);
					// The static field now holds the array, so the local reference is no longer
					// needed; without the delete it would stay until the JNI frame ends, and
					// repeated sets would build up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cache for the field ID; stays zero until the first get or set of Const8bim.
			/// </summary>
			static IntPtr CONST_8BIM_jfieldId;

			[global::Android.Runtime.Register ("EOI")]
			public static global::System.Collections.Generic.IList<byte> Eoi {
				get {
					if (EOI_jfieldId == IntPtr.Zero)
						EOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EOI", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EOI_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EOI_jfieldId == IntPtr.Zero)
						EOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EOI", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EOI_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr EOI_jfieldId;

			[global::Android.Runtime.Register ("EXIF_IDENTIFIER_CODE")]
			public static global::System.Collections.Generic.IList<byte> ExifIdentifierCode {
				get {
					if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
						EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_IDENTIFIER_CODE", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EXIF_IDENTIFIER_CODE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
						EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_IDENTIFIER_CODE", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_IDENTIFIER_CODE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr EXIF_IDENTIFIER_CODE_jfieldId;

			[global::Android.Runtime.Register ("JFIF0_SIGNATURE")]
			public static global::System.Collections.Generic.IList<byte> Jfif0Signature {
				get {
					if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, JFIF0_SIGNATURE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, JFIF0_SIGNATURE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr JFIF0_SIGNATURE_jfieldId;

			[global::Android.Runtime.Register ("JFIF0_SIGNATURE_ALTERNATIVE")]
			public static global::System.Collections.Generic.IList<byte> Jfif0SignatureAlternative {
				get {
					if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr JFIF0_SIGNATURE_ALTERNATIVE_jfieldId;

			/// <summary>
			/// Same pattern as the byte fields but typed "[I", so JavaArray&lt;int&gt; does the
			/// conversion in both directions.
			/// </summary>
			[global::Android.Runtime.Register ("MARKERS")]
			public static global::System.Collections.Generic.IList<int> Markers {
				get {
					if (MARKERS_jfieldId == IntPtr.Zero)
						MARKERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MARKERS", "[I");
					return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, MARKERS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (MARKERS_jfieldId == IntPtr.Zero)
						MARKERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MARKERS", "[I");
					IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, MARKERS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID cache for Markers, filled on first access.
			/// </summary>
			static IntPtr MARKERS_jfieldId;

			[global::Android.Runtime.Register ("PHOTOSHOP_IDENTIFICATION_STRING")]
			public static global::System.Collections.Generic.IList<byte> PhotoshopIdentificationString {
				get {
					if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
						PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
						PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr PHOTOSHOP_IDENTIFICATION_STRING_jfieldId;

			[global::Android.Runtime.Register ("SOI")]
			public static global::System.Collections.Generic.IList<byte> Soi {
				get {
					if (SOI_jfieldId == IntPtr.Zero)
						SOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOI", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, SOI_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (SOI_jfieldId == IntPtr.Zero)
						SOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOI", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, SOI_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr SOI_jfieldId;

			[global::Android.Runtime.Register ("XMP_IDENTIFIER")]
			public static global::System.Collections.Generic.IList<byte> XmpIdentifier {
				get {
					if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
						XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XMP_IDENTIFIER", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, XMP_IDENTIFIER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
						XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XMP_IDENTIFIER", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, XMP_IDENTIFIER_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr XMP_IDENTIFIER_jfieldId;

			/// <summary>
			/// Registered under the Java field's lowercase name, which must match exactly for
			/// GetStaticFieldID to find it.
			/// </summary>
			[global::Android.Runtime.Register ("icc_profile_label")]
			public static global::System.Collections.Generic.IList<byte> IccProfileLabel {
				get {
					if (icc_profile_label_jfieldId == IntPtr.Zero)
						icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "icc_profile_label", "[B");
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, icc_profile_label_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (icc_profile_label_jfieldId == IntPtr.Zero)
						icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "icc_profile_label", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, icc_profile_label_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr icc_profile_label_jfieldId;

			/// <summary>
			/// Equal to JPEGAPP0Marker: 65504 is 65280 (0xFF00) plus JpegApp0 (224), so either name
			/// tests the same value.
			/// </summary>
			[global::Android.Runtime.Register ("JFIFMarker")]
			public const  int JFIFMarker = 65504;

			[global::Android.Runtime.Register ("JPEG_APP0")]
			public const  int JpegApp0 = 224;

			[global::Android.Runtime.Register ("JPEG_APP0_Marker")]
			public const  int JPEGAPP0Marker = 65504;

			/// <summary>
			/// The APPn markers here follow 65504 + n: APP1 65505, APP2 65506, APP13 65517, APP14
			/// 65518, APP15 65519.
			/// </summary>
			[global::Android.Runtime.Register ("JPEG_APP13_Marker")]
			public const  int JPEGAPP13Marker = 65517;

			[global::Android.Runtime.Register ("JPEG_APP14_Marker")]
			public const  int JPEGAPP14Marker = 65518;

			[global::Android.Runtime.Register ("JPEG_APP15_Marker")]
			public const  int JPEGAPP15Marker = 65519;

			[global::Android.Runtime.Register ("JPEG_APP1_Marker")]
			public const  int JPEGAPP1Marker = 65505;

			[global::Android.Runtime.Register ("JPEG_APP2_Marker")]
			public const  int JPEGAPP2Marker = 65506;

			/// <summary>
			/// The SOFn markers follow 65472 + n, for example SOF10 = 65472 + 10 = 65482.
			/// </summary>
			[global::Android.Runtime.Register ("SOF0Marker")]
			public const  int SOF0Marker = 65472;

			[global::Android.Runtime.Register ("SOF10Marker")]
			public const  int SOF10Marker = 65482;

			[global::Android.Runtime.Register ("SOF11Marker")]
			public const  int SOF11Marker = 65483;

			[global::Android.Runtime.Register ("SOF12Marker")]
			public const  int SOF12Marker = 65484;

			[global::Android.Runtime.Register ("SOF13Marker")]
			public const  int SOF13Marker = 65485;

			[global::Android.Runtime.Register ("SOF14Marker")]
			public const  int SOF14Marker = 65486;

			[global::Android.Runtime.Register ("SOF15Marker")]
			public const  int SOF15Marker = 65487;

			[global::Android.Runtime.Register ("SOF1Marker")]
			public const  int SOF1Marker = 65473;

			[global::Android.Runtime.Register ("SOF2Marker")]
			public const  int SOF2Marker = 65474;

			[global::Android.Runtime.Register ("SOF3Marker")]
			public const  int SOF3Marker = 65475;

			[global::Android.Runtime.Register ("SOF4Marker")]
			public const  int SOF4Marker = 65476;

			[global::Android.Runtime.Register ("SOF5Marker")]
			public const  int SOF5Marker = 65477;

			[global::Android.Runtime.Register ("SOF6Marker")]
			public const  int SOF6Marker = 65478;

			[global::Android.Runtime.Register ("SOF7Marker")]
			public const  int SOF7Marker = 65479;

			[global::Android.Runtime.Register ("SOF8Marker")]
			public const  int SOF8Marker = 65480;

			[global::Android.Runtime.Register ("SOF9Marker")]
			public const  int SOF9Marker = 65481;

			/// <summary>
			/// Start-of-scan marker value, 65498, which sits between SOF15 (65487) and APP0
			/// (65504).
			/// </summary>
			[global::Android.Runtime.Register ("SOS_Marker")]
			public const  int SOSMarker = 65498;

			/// <summary>
			/// 65535 is the largest value an unsigned 16-bit number can hold.
			/// </summary>
			[global::Android.Runtime.Register ("MAX_SEGMENT_SIZE")]
			public const  int MaxSegmentSize = 65535;
		}

		/// <summary>
		/// Cached global handle for the Java class; FindClass fills it through the ref parameter.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI lookup in this type goes through here; passing java_class_handle by ref lets
		/// FindClass reuse the cached handle after the first call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/xmp/JpegXmpParser", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementation the wrapper methods call when the runtime type is a
		/// .NET subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each wrapper method to choose between a virtual and a
		/// nonvirtual Java call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (JpegXmpParser); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected JpegXmpParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		/// <summary>
		/// Creates the Java peer with the Java no-argument constructor "()V", or attaches to one
		/// that already exists.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JpegXmpParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java peer is already attached, so creating another
			// Java object would give two peers for one .NET object.
			if (Handle != IntPtr.Zero)
				return;

			// For a .NET subclass the instance is created from the subclass type, so the Java
			// object created is the one registered for that subclass, not a plain JpegXmpParser.
			if (GetType () != typeof (JpegXmpParser)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Caches the "<init>" method ID once; later constructions reuse it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Keeps the callback delegate in a static field so it is created once and stays alive as
		/// long as Java may call it.
		/// </summary>
		static Delegate cb_isXmpJpegSegment_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in IsXmpJpegSegment's Register attribute; it hands Java a delegate
		/// to n_IsXmpJpegSegment_arrayB so Java calls reach .NET overrides.
		/// </summary>
		static Delegate GetIsXmpJpegSegment_arrayBHandler ()
		{
			if (cb_isXmpJpegSegment_arrayB == null)
				cb_isXmpJpegSegment_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsXmpJpegSegment_arrayB);
			return cb_isXmpJpegSegment_arrayB;
		}

		/// <summary>
		/// Entry point from Java: gets the managed peer without taking ownership of the this
		/// reference, copies the Java array into a managed one, and calls the virtual method so a
		/// .NET override runs.
		/// </summary>
		static bool n_IsXmpJpegSegment_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JpegXmpParser __this = global::Java.Lang.Object.GetObject<JpegXmpParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.IsXmpJpegSegment (p0);
			// Copies the managed array back so changes the override made to p0 are seen by the
			// Java caller; with no array there is nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isXmpJpegSegment_arrayB;
		/// <summary>
		/// Copies p0 into a new Java byte array, calls the Java method, then copies the Java array
		/// back into p0, so changes made by the Java side reach the caller.
		/// </summary>
		[global::Android.Runtime.Register ("isXmpJpegSegment", "([B)Z", "GetIsXmpJpegSegment_arrayBHandler")]
		public virtual unsafe bool IsXmpJpegSegment (byte[] p0)
		{
			if (id_isXmpJpegSegment_arrayB == IntPtr.Zero)
				id_isXmpJpegSegment_arrayB = JNIEnv.GetMethodID (class_ref, "isXmpJpegSegment", "([B)Z");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			bool __ret;
			// For exactly this type a virtual call is enough; for a .NET subclass a virtual call
			// would dispatch to the subclass's Java override, which calls back into .NET and into
			// this method again, so the nonvirtual call runs this class's Java code.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isXmpJpegSegment_arrayB, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isXmpJpegSegment", "([B)Z"), new JValue (native_p0));
			// The copy back and the delete of the local array reference run only when p0 is
			// non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// Keeps p0 reachable until the JNI calls that use its contents have finished.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Static cache for the parseXmpJpegSegment callback delegate, kept alive for Java to call.
		/// </summary>
		static Delegate cb_parseXmpJpegSegment_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in ParseXmpJpegSegment's Register attribute; builds the delegate on first
		/// use and returns the cached one after that.
		/// </summary>
		static Delegate GetParseXmpJpegSegment_arrayBHandler ()
		{
			if (cb_parseXmpJpegSegment_arrayB == null)
				cb_parseXmpJpegSegment_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseXmpJpegSegment_arrayB);
			return cb_parseXmpJpegSegment_arrayB;
		}

		/// <summary>
		/// Java-to-.NET entry point: runs the virtual method on the managed peer and returns its
		/// string to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_ParseXmpJpegSegment_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JpegXmpParser __this = global::Java.Lang.Object.GetObject<JpegXmpParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewString (__this.ParseXmpJpegSegment (p0));
			// Writes any changes the override made to p0 back into the Java caller's array before
			// returning.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_parseXmpJpegSegment_arrayB;
		/// <summary>
		/// Same array marshalling as IsXmpJpegSegment, but the Java method returns a string object,
		/// which is converted to a .NET string.
		/// </summary>
		[global::Android.Runtime.Register ("parseXmpJpegSegment", "([B)Ljava/lang/String;", "GetParseXmpJpegSegment_arrayBHandler")]
		public virtual unsafe string ParseXmpJpegSegment (byte[] p0)
		{
			if (id_parseXmpJpegSegment_arrayB == IntPtr.Zero)
				id_parseXmpJpegSegment_arrayB = JNIEnv.GetMethodID (class_ref, "parseXmpJpegSegment", "([B)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			string __ret;
			// TransferLocalRef lets GetString release the local reference to the returned Java
			// string once it has been converted.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_parseXmpJpegSegment_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseXmpJpegSegment", "([B)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Copies the Java array's contents back into p0 and then deletes the local reference
			// created for the call.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// Holds p0 alive until after the copy back, so the managed array is not collected
			// while JNI still uses it.
			GC.KeepAlive (p0);
			return __ret;
		}

	}
}
