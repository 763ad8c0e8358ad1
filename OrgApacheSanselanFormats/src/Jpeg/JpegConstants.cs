/*
 * Exposes the Java class's JPEG marker codes and byte signatures to C#. The integer markers are
 * compile-time constants that mirror the Java values. The array-valued fields exist only in the
 * Java class, and each property reads or writes them through JNI on every access. Each property
 * caches its static field ID in its own IntPtr on first use and looks it up against class_ref,
 * which is resolved when the type initializes. The abstract class has only an internal
 * constructor, so outside code uses it as a holder of static members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Jpeg {

	[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/JpegConstants")]
	public abstract class JpegConstants {

		/// <summary>
		/// JFIFMarker and JPEGAPP0Marker both equal 65504 (0xFFE0), a two-byte marker: 0xFF
		/// followed by the code byte, and JpegApp0's 224 is that low byte 0xE0. Because these are
		/// const, C# copies the values into calling code at compile time, so callers must be
		/// rebuilt after any change here.
		/// </summary>
		[Register ("JFIFMarker")]
		public const int JFIFMarker = 65504;

		[Register ("JPEG_APP0")]
		public const int JpegApp0 = 224;

		[Register ("JPEG_APP0_Marker")]
		public const int JPEGAPP0Marker = 65504;

		/// <summary>
		/// The APPn marker values follow 65504 + n; for example, APP13 is 65504 + 13 = 65517 and
		/// APP2 is 65506.
		/// </summary>
		[Register ("JPEG_APP13_Marker")]
		public const int JPEGAPP13Marker = 65517;

		[Register ("JPEG_APP14_Marker")]
		public const int JPEGAPP14Marker = 65518;

		[Register ("JPEG_APP15_Marker")]
		public const int JPEGAPP15Marker = 65519;

		[Register ("JPEG_APP1_Marker")]
		public const int JPEGAPP1Marker = 65505;

		[Register ("JPEG_APP2_Marker")]
		public const int JPEGAPP2Marker = 65506;

		/// <summary>
		/// 65535 is 0xFFFF, the largest value an unsigned 16-bit length field can hold.
		/// </summary>
		[Register ("MAX_SEGMENT_SIZE")]
		public const int MaxSegmentSize = 65535;

		/// <summary>
		/// The SOFn values are consecutive, SOFn = 65472 + n, so SOF10 is 65472 + 10 = 65482. They
		/// are declared in name order, not value order.
		/// </summary>
		[Register ("SOF0Marker")]
		public const int SOF0Marker = 65472;

		[Register ("SOF10Marker")]
		public const int SOF10Marker = 65482;

		[Register ("SOF11Marker")]
		public const int SOF11Marker = 65483;

		[Register ("SOF12Marker")]
		public const int SOF12Marker = 65484;

		[Register ("SOF13Marker")]
		public const int SOF13Marker = 65485;

		[Register ("SOF14Marker")]
		public const int SOF14Marker = 65486;

		[Register ("SOF15Marker")]
		public const int SOF15Marker = 65487;

		[Register ("SOF1Marker")]
		public const int SOF1Marker = 65473;

		[Register ("SOF2Marker")]
		public const int SOF2Marker = 65474;

		[Register ("SOF3Marker")]
		public const int SOF3Marker = 65475;

		[Register ("SOF4Marker")]
		public const int SOF4Marker = 65476;

		[Register ("SOF5Marker")]
		public const int SOF5Marker = 65477;

		[Register ("SOF6Marker")]
		public const int SOF6Marker = 65478;

		[Register ("SOF7Marker")]
		public const int SOF7Marker = 65479;

		[Register ("SOF8Marker")]
		public const int SOF8Marker = 65480;

		[Register ("SOF9Marker")]
		public const int SOF9Marker = 65481;

		/// <summary>
		/// 65498 is 0xFFDA, with the same 0xFF prefix as the other markers.
		/// </summary>
		[Register ("SOS_Marker")]
		public const int SOSMarker = 65498;

		/// <summary>
		/// Because the class is abstract and this constructor is internal, only types in this
		/// assembly can derive from it.
		/// </summary>
		internal JpegConstants ()
		{
		}

		/// <summary>
		/// Stays zero until the first get or set of Const8bim; after that, both accessors reuse the
		/// cached ID.
		/// </summary>
		static IntPtr CONST_8BIM_jfieldId;

		// Field: "JpegConstants.CONST_8BIM"
		[Register ("CONST_8BIM")]
		public static IList<byte> Const8bim {
			get {
				// "[B" is the JNI type signature for byte[]. The lookup succeeds only if the Java
				// field has this exact name and type.
				if (CONST_8BIM_jfieldId == IntPtr.Zero)
					CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONST_8BIM", "[B");
				// TransferLocalRef hands the local reference returned by GetStaticObjectField to
				// the new wrapper, which takes ownership of it. Each get builds a fresh wrapper
				// over the current Java array.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, CONST_8BIM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (CONST_8BIM_jfieldId == IntPtr.Zero)
					CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONST_8BIM", "[B");
				// ToLocalJniHandle turns the list into a Java byte array held by a new local
				// reference.
				IntPtr value_ = JavaArray<byte>.ToLocalJniHandle (value);;
				JNIEnv.SetStaticField (class_ref, CONST_8BIM_jfieldId, value_);
				// Once the static field holds the array, the local reference is no longer needed.
				// Deleting it keeps repeated sets from filling the thread's local reference table.
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Follows the same lazy-ID, wrap-on-get, free-after-set pattern as Const8bim.
		/// </summary>
		static IntPtr EOI_jfieldId;

		// Field: "JpegConstants.EOI"
		[Register ("EOI")]
		public static IList<byte> Eoi {
			get {
				if (EOI_jfieldId == IntPtr.Zero)
					EOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EOI", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EOI_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EOI_jfieldId == IntPtr.Zero)
					EOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EOI", "[B");
				IntPtr value_ = JavaArray<byte>.ToLocalJniHandle (value);;
				JNIEnv.SetStaticField (class_ref, EOI_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Each array property keeps its own ID field, so looking up one field never affects
		/// another.
		/// </summary>
		static IntPtr EXIF_IDENTIFIER_CODE_jfieldId;

		// Field: "JpegConstants.EXIF_IDENTIFIER_CODE"
		[Register ("EXIF_IDENTIFIER_CODE")]
		public static IList<byte> ExifIdentifierCode {
			get {
				if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
					EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_IDENTIFIER_CODE", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EXIF_IDENTIFIER_CODE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
					EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_IDENTIFIER_CODE", "[B");
				IntPtr value_ = JavaArray<byte>.ToLocalJniHandle (value);;
				JNIEnv.SetStaticField (class_ref, EXIF_IDENTIFIER_CODE_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		static IntPtr JFIF0_SIGNATURE_jfieldId;

		// Field: "JpegConstants.JFIF0_SIGNATURE"
		[Register ("JFIF0_SIGNATURE")]
		public static IList<byte> Jfif0Signature {
			get {
				if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
					JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, JFIF0_SIGNATURE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
					JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE", "[B");
				IntPtr value_ = JavaArray<byte>.ToLocalJniHandle (value);;
				JNIEnv.SetStaticField (class_ref, JFIF0_SIGNATURE_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Separate from Jfif0Signature, with its own cached ID and its own JNI field name.
		/// </summary>
		static IntPtr JFIF0_SIGNATURE_ALTERNATIVE_jfieldId;

		// Field: "JpegConstants.JFIF0_SIGNATURE_ALTERNATIVE"
		[Register ("JFIF0_SIGNATURE_ALTERNATIVE")]
		public static IList<byte> Jfif0SignatureAlternative {
			get {
				if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
					JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
					JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
				IntPtr value_ = JavaArray<byte>.ToLocalJniHandle (value);;
				JNIEnv.SetStaticField (class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		static IntPtr MARKERS_jfieldId;

		// Field: "JpegConstants.MARKERS"
		[Register ("MARKERS")]
		public static IList<int> Markers {
			get {
				if (MARKERS_jfieldId == IntPtr.Zero)
					MARKERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MARKERS", "[I");
				return JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, MARKERS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MARKERS_jfieldId == IntPtr.Zero)
					MARKERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MARKERS", "[I");
				IntPtr value_ = JavaArray<int>.ToLocalJniHandle (value);;
				JNIEnv.SetStaticField (class_ref, MARKERS_jfieldId, value_);
				// The int array is freed the same way as the byte arrays: the static field keeps
				// the array, and the local reference is deleted.
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		static IntPtr PHOTOSHOP_IDENTIFICATION_STRING_jfieldId;

		// Field: "JpegConstants.PHOTOSHOP_IDENTIFICATION_STRING"
		[Register ("PHOTOSHOP_IDENTIFICATION_STRING")]
		public static IList<byte> PhotoshopIdentificationString {
			get {
				if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
					PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
					PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
				IntPtr value_ = JavaArray<byte>.ToLocalJniHandle (value);;
				JNIEnv.SetStaticField (class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		static IntPtr SOI_jfieldId;

		// Field: "JpegConstants.SOI"
		[Register ("SOI")]
		public static IList<byte> Soi {
			get {
				if (SOI_jfieldId == IntPtr.Zero)
					SOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOI", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, SOI_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SOI_jfieldId == IntPtr.Zero)
					SOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOI", "[B");
				IntPtr value_ = JavaArray<byte>.ToLocalJniHandle (value);;
				JNIEnv.SetStaticField (class_ref, SOI_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		static IntPtr XMP_IDENTIFIER_jfieldId;

		// Field: "JpegConstants.XMP_IDENTIFIER"
		[Register ("XMP_IDENTIFIER")]
		public static IList<byte> XmpIdentifier {
			get {
				if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
					XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XMP_IDENTIFIER", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, XMP_IDENTIFIER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
					XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XMP_IDENTIFIER", "[B");
				IntPtr value_ = JavaArray<byte>.ToLocalJniHandle (value);;
				JNIEnv.SetStaticField (class_ref, XMP_IDENTIFIER_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// The JNI field name here is lowercase, and GetStaticFieldID must match that exact case.
		/// </summary>
		static IntPtr icc_profile_label_jfieldId;

		// Field: "JpegConstants.icc_profile_label"
		[Register ("icc_profile_label")]
		public static IList<byte> IccProfileLabel {
			get {
				if (icc_profile_label_jfieldId == IntPtr.Zero)
					icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "icc_profile_label", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, icc_profile_label_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (icc_profile_label_jfieldId == IntPtr.Zero)
					icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "icc_profile_label", "[B");
				IntPtr value_ = JavaArray<byte>.ToLocalJniHandle (value);;
				JNIEnv.SetStaticField (class_ref, icc_profile_label_jfieldId, value_);
				JNIEnv.DeleteLocalRef (value_);
			}
		}

		/// <summary>
		/// Every property above passes this class reference to GetStaticFieldID and to the get and
		/// set calls.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/JpegConstants");
	}

	/// <summary>
	/// Derives from JpegConstants and adds nothing. Its only constructor is private, so the type
	/// serves as an obsolete alias for the same static members.
	/// </summary>
	[Obsolete ("Use the 'JpegConstants' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class JpegConstantsConsts : global::Org.Apache.Sanselan.Formats.Jpeg.JpegConstants {
		private JpegConstantsConsts ()
			: base ()
		{
		}
	}
}
