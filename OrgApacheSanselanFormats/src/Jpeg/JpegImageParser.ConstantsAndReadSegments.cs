/*
 * Exposes the JPEG parser's Java-side constants to .NET and binds its two Java readSegments
 * overloads across JNI. Byte-array constants are read and written through JNI static-field calls.
 * Their field IDs are looked up on first use and cached in the static IntPtr fields at the end of
 * InterfaceConsts, while integer constants are compiled in as plain C# consts. Each ReadSegments
 * overload turns its int array into a Java array, calls the Java method, and copies the array back
 * so changes made by Java reach the caller. Each matching n_ReadSegments callback runs the reverse
 * path when Java calls into a managed override, and its Get...Handler method builds and caches the
 * delegate that the Register attribute names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Org.Apache.Sanselan.Common.ByteSources;

namespace Org.Apache.Sanselan.Formats.Jpeg
{
	public partial class JpegImageParser : ImageParser
	{
		public static partial class InterfaceConsts
		{
			/// <summary>
			/// Byte-array constant backed by a Java static field. Each get fetches the field again
			/// instead of keeping the value, so a set made from either side of JNI is seen by the
			/// next get. The other byte-array properties below follow this same pattern.
			/// </summary>
			[Register("CONST_8BIM")]
			public static IList<byte> Const8bim
			{
				get
				{
					// The field ID is resolved once and reused afterwards, with IntPtr.Zero
					// meaning it has not been looked up yet. "[B" is the JNI type signature for a
					// Java byte[].
					if (CONST_8BIM_jfieldId == IntPtr.Zero)
					{
						CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CONST_8BIM", "[B");
					}
					IntPtr val = JNIEnv.GetStaticObjectField(class_ref, CONST_8BIM_jfieldId);
					// TransferLocalRef hands the local reference from GetStaticObjectField to the
					// returned wrapper, which is why this getter does not delete it.
					return JavaArray<byte>.FromJniHandle(val, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					// The setter does its own lookup, so a set before any get still finds the
					// field ID.
					if (CONST_8BIM_jfieldId == IntPtr.Zero)
					{
						CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CONST_8BIM", "[B");
					}
					// The list becomes a local Java array reference, is stored in the static
					// field, and the local reference is deleted. The field holds its own reference
					// to the array, so deleting the local one does not clear the field.
					IntPtr value2 = JavaArray<byte>.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, CONST_8BIM_jfieldId, value2);
					JNIEnv.DeleteLocalRef(value2);
				}
			}

			/// <summary>
			/// Same lazy lookup and get/set path as Const8bim, against the Java field EOI and its
			/// own cached ID.
			/// </summary>
			[Register("EOI")]
			public static IList<byte> Eoi
			{
				get
				{
					if (EOI_jfieldId == IntPtr.Zero)
					{
						EOI_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EOI", "[B");
					}
					IntPtr val = JNIEnv.GetStaticObjectField(class_ref, EOI_jfieldId);
					return JavaArray<byte>.FromJniHandle(val, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EOI_jfieldId == IntPtr.Zero)
					{
						EOI_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EOI", "[B");
					}
					IntPtr value2 = JavaArray<byte>.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, EOI_jfieldId, value2);
					JNIEnv.DeleteLocalRef(value2);
				}
			}

			/// <summary>
			/// Same lazy lookup and get/set path as Const8bim, against the Java field
			/// EXIF_IDENTIFIER_CODE.
			/// </summary>
			[Register("EXIF_IDENTIFIER_CODE")]
			public static IList<byte> ExifIdentifierCode
			{
				get
				{
					if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
					{
						EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_IDENTIFIER_CODE", "[B");
					}
					IntPtr val = JNIEnv.GetStaticObjectField(class_ref, EXIF_IDENTIFIER_CODE_jfieldId);
					return JavaArray<byte>.FromJniHandle(val, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
					{
						EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_IDENTIFIER_CODE", "[B");
					}
					IntPtr value2 = JavaArray<byte>.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, EXIF_IDENTIFIER_CODE_jfieldId, value2);
					JNIEnv.DeleteLocalRef(value2);
				}
			}

			/// <summary>
			/// Same lazy lookup and get/set path as Const8bim, against the Java field
			/// JFIF0_SIGNATURE.
			/// </summary>
			[Register("JFIF0_SIGNATURE")]
			public static IList<byte> Jfif0Signature
			{
				get
				{
					if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
					{
						JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "JFIF0_SIGNATURE", "[B");
					}
					IntPtr val = JNIEnv.GetStaticObjectField(class_ref, JFIF0_SIGNATURE_jfieldId);
					return JavaArray<byte>.FromJniHandle(val, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
					{
						JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "JFIF0_SIGNATURE", "[B");
					}
					IntPtr value2 = JavaArray<byte>.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, JFIF0_SIGNATURE_jfieldId, value2);
					JNIEnv.DeleteLocalRef(value2);
				}
			}

			/// <summary>
			/// Same lazy lookup and get/set path as Const8bim, against the Java field
			/// JFIF0_SIGNATURE_ALTERNATIVE, with a field ID cached apart from Jfif0Signature's.
			/// </summary>
			[Register("JFIF0_SIGNATURE_ALTERNATIVE")]
			public static IList<byte> Jfif0SignatureAlternative
			{
				get
				{
					if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
					{
						JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
					}
					IntPtr val = JNIEnv.GetStaticObjectField(class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId);
					return JavaArray<byte>.FromJniHandle(val, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
					{
						JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
					}
					IntPtr value2 = JavaArray<byte>.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId, value2);
					JNIEnv.DeleteLocalRef(value2);
				}
			}

			/// <summary>
			/// Equal to JPEGAPP0Marker: both are 65504, which is 0xFFE0, the two-byte marker formed
			/// by 0xFF followed by JpegApp0 (224, which is 0xE0).
			/// </summary>
			[Register("JFIFMarker")]
			public const int JFIFMarker = 65504;

			[Register("JPEG_APP0")]
			public const int JpegApp0 = 224;

			[Register("JPEG_APP0_Marker")]
			public const int JPEGAPP0Marker = 65504;

			/// <summary>
			/// APP markers follow the rule 65504 + n: APP1 is 65505, APP2 is 65506, APP13 is 65504
			/// + 13 = 65517, APP14 is 65518 and APP15 is 65519.
			/// </summary>
			[Register("JPEG_APP13_Marker")]
			public const int JPEGAPP13Marker = 65517;

			[Register("JPEG_APP14_Marker")]
			public const int JPEGAPP14Marker = 65518;

			[Register("JPEG_APP15_Marker")]
			public const int JPEGAPP15Marker = 65519;

			[Register("JPEG_APP1_Marker")]
			public const int JPEGAPP1Marker = 65505;

			[Register("JPEG_APP2_Marker")]
			public const int JPEGAPP2Marker = 65506;

			/// <summary>
			/// 65535 is the largest value an unsigned 16-bit field can hold.
			/// </summary>
			[Register("MAX_SEGMENT_SIZE")]
			public const int MaxSegmentSize = 65535;

			/// <summary>
			/// SOF markers start at 65472 (0xFFC0) for SOF0 and rise by one for each n, so SOF9 is
			/// 65481 and SOF15 is 65487. The constants below are listed in the text order of their
			/// names, not in numeric order.
			/// </summary>
			[Register("SOF0Marker")]
			public const int SOF0Marker = 65472;

			[Register("SOF10Marker")]
			public const int SOF10Marker = 65482;

			[Register("SOF11Marker")]
			public const int SOF11Marker = 65483;

			[Register("SOF12Marker")]
			public const int SOF12Marker = 65484;

			[Register("SOF13Marker")]
			public const int SOF13Marker = 65485;

			[Register("SOF14Marker")]
			public const int SOF14Marker = 65486;

			[Register("SOF15Marker")]
			public const int SOF15Marker = 65487;

			[Register("SOF1Marker")]
			public const int SOF1Marker = 65473;

			[Register("SOF2Marker")]
			public const int SOF2Marker = 65474;

			[Register("SOF3Marker")]
			public const int SOF3Marker = 65475;

			[Register("SOF4Marker")]
			public const int SOF4Marker = 65476;

			[Register("SOF5Marker")]
			public const int SOF5Marker = 65477;

			[Register("SOF6Marker")]
			public const int SOF6Marker = 65478;

			[Register("SOF7Marker")]
			public const int SOF7Marker = 65479;

			[Register("SOF8Marker")]
			public const int SOF8Marker = 65480;

			[Register("SOF9Marker")]
			public const int SOF9Marker = 65481;

			/// <summary>
			/// 65498 is 0xFFDA. It lies between SOF15 (65487) and the first APP marker (65504), so
			/// a range test over the SOF values does not catch it.
			/// </summary>
			[Register("SOS_Marker")]
			public const int SOSMarker = 65498;

			/// <summary>
			/// Several directory constants share values. Root and Dir0 are 0; Sub, Sub0 and Dir1
			/// are 1; Sub1, Thumbnail and Dir2 are 2; Sub2 and Dir3 are 3. Code comparing these
			/// numbers cannot tell aliases apart, and two aliases used as separate case labels in
			/// one switch will not compile.
			/// </summary>
			[Register("DIRECTORY_TYPE_DIR_0")]
			public const int DirectoryTypeDir0 = 0;

			[Register("DIRECTORY_TYPE_DIR_1")]
			public const int DirectoryTypeDir1 = 1;

			[Register("DIRECTORY_TYPE_DIR_2")]
			public const int DirectoryTypeDir2 = 2;

			[Register("DIRECTORY_TYPE_DIR_3")]
			public const int DirectoryTypeDir3 = 3;

			[Register("DIRECTORY_TYPE_DIR_4")]
			public const int DirectoryTypeDir4 = 4;

			/// <summary>
			/// The named EXIF, GPS, interoperability and maker-notes kinds use -2 to -5, and -1 is
			/// DirectoryTypeUnknown. The non-negative values stay free for the numbered directories
			/// Dir0 to Dir4.
			/// </summary>
			[Register("DIRECTORY_TYPE_EXIF")]
			public const int DirectoryTypeExif = -2;

			[Register("DIRECTORY_TYPE_GPS")]
			public const int DirectoryTypeGps = -3;

			[Register("DIRECTORY_TYPE_INTEROPERABILITY")]
			public const int DirectoryTypeInteroperability = -4;

			[Register("DIRECTORY_TYPE_MAKER_NOTES")]
			public const int DirectoryTypeMakerNotes = -5;

			[Register("DIRECTORY_TYPE_ROOT")]
			public const int DirectoryTypeRoot = 0;

			[Register("DIRECTORY_TYPE_SUB")]
			public const int DirectoryTypeSub = 1;

			[Register("DIRECTORY_TYPE_SUB0")]
			public const int DirectoryTypeSub0 = 1;

			[Register("DIRECTORY_TYPE_SUB1")]
			public const int DirectoryTypeSub1 = 2;

			[Register("DIRECTORY_TYPE_SUB2")]
			public const int DirectoryTypeSub2 = 3;

			[Register("DIRECTORY_TYPE_THUMBNAIL")]
			public const int DirectoryTypeThumbnail = 2;

			[Register("DIRECTORY_TYPE_UNKNOWN")]
			public const int DirectoryTypeUnknown = -1;

			/// <summary>
			/// Cached JNI field IDs, where IntPtr.Zero means not yet looked up. The properties
			/// above fill and reuse the first five on first get or set. Nothing here guards the
			/// first lookup against concurrent callers, but a repeated lookup yields the same ID.
			/// </summary>
			private static IntPtr CONST_8BIM_jfieldId;
			private static IntPtr EOI_jfieldId;
			private static IntPtr EXIF_IDENTIFIER_CODE_jfieldId;
			private static IntPtr JFIF0_SIGNATURE_jfieldId;
			private static IntPtr JFIF0_SIGNATURE_ALTERNATIVE_jfieldId;
			private static IntPtr MARKERS_jfieldId;
			private static IntPtr PHOTOSHOP_IDENTIFICATION_STRING_jfieldId;
			private static IntPtr SOI_jfieldId;
			private static IntPtr XMP_IDENTIFIER_jfieldId;
			private static IntPtr icc_profile_label_jfieldId;
			private static IntPtr ALL_TIFF_TAGS_jfieldId;
			private static IntPtr TIFF_TAG_ARTIST_jfieldId;
			private static IntPtr TIFF_TAG_BITS_PER_SAMPLE_jfieldId;
			private static IntPtr TIFF_TAG_CELL_LENGTH_jfieldId;
			private static IntPtr TIFF_TAG_CELL_WIDTH_jfieldId;
			private static IntPtr TIFF_TAG_COLOR_MAP_jfieldId;
			private static IntPtr TIFF_TAG_COMPRESSION_jfieldId;
			private static IntPtr TIFF_TAG_COPYRIGHT_jfieldId;
			private static IntPtr TIFF_TAG_DATE_TIME_jfieldId;
			private static IntPtr TIFF_TAG_DOCUMENT_NAME_jfieldId;
			private static IntPtr TIFF_TAG_DOT_RANGE_jfieldId;
			private static IntPtr TIFF_TAG_EXTRA_SAMPLES_jfieldId;
			private static IntPtr TIFF_TAG_FILL_ORDER_jfieldId;
			private static IntPtr TIFF_TAG_FREE_BYTE_COUNTS_jfieldId;
			private static IntPtr TIFF_TAG_FREE_OFFSETS_jfieldId;
			private static IntPtr TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId;
			private static IntPtr TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId;
			private static IntPtr TIFF_TAG_HALFTONE_HINTS_jfieldId;
			private static IntPtr TIFF_TAG_HOST_COMPUTER_jfieldId;
			private static IntPtr TIFF_TAG_IMAGE_DESCRIPTION_jfieldId;
			private static IntPtr TIFF_TAG_IMAGE_LENGTH_jfieldId;
			private static IntPtr TIFF_TAG_IMAGE_WIDTH_jfieldId;
			private static IntPtr TIFF_TAG_INK_NAMES_jfieldId;
			private static IntPtr TIFF_TAG_INK_SET_jfieldId;
			private static IntPtr TIFF_TAG_JPEG_ACTABLES_jfieldId;
			private static IntPtr TIFF_TAG_JPEG_DCTABLES_jfieldId;
			private static IntPtr TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId;
			private static IntPtr TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId;
			private static IntPtr TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId;
			private static IntPtr TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId;
			private static IntPtr TIFF_TAG_JPEG_PROC_jfieldId;
			private static IntPtr TIFF_TAG_JPEG_QTABLES_jfieldId;
			private static IntPtr TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId;
			private static IntPtr TIFF_TAG_MAKE_jfieldId;
			private static IntPtr TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId;
			private static IntPtr TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId;
			private static IntPtr TIFF_TAG_MODEL_jfieldId;
			private static IntPtr TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId;
			private static IntPtr TIFF_TAG_NUMBER_OF_INKS_jfieldId;
			private static IntPtr TIFF_TAG_ORIENTATION_jfieldId;
			private static IntPtr TIFF_TAG_PAGE_NAME_jfieldId;
			private static IntPtr TIFF_TAG_PAGE_NUMBER_jfieldId;
			private static IntPtr TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId;
			private static IntPtr TIFF_TAG_PLANAR_CONFIGURATION_jfieldId;
			private static IntPtr TIFF_TAG_PREDICTOR_jfieldId;
			private static IntPtr TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId;
			private static IntPtr TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId;
			private static IntPtr TIFF_TAG_RESOLUTION_UNIT_jfieldId;
			private static IntPtr TIFF_TAG_ROWS_PER_STRIP_jfieldId;
			private static IntPtr TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId;
			private static IntPtr TIFF_TAG_SAMPLE_FORMAT_jfieldId;
			private static IntPtr TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId;
			private static IntPtr TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId;
			private static IntPtr TIFF_TAG_SOFTWARE_jfieldId;
			private static IntPtr TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId;
			private static IntPtr TIFF_TAG_STRIP_OFFSETS_jfieldId;
			private static IntPtr TIFF_TAG_SUBFILE_TYPE_jfieldId;
			private static IntPtr TIFF_TAG_T4_OPTIONS_jfieldId;
			private static IntPtr TIFF_TAG_T6_OPTIONS_jfieldId;
			private static IntPtr TIFF_TAG_TARGET_PRINTER_jfieldId;
			private static IntPtr TIFF_TAG_THRESHHOLDING_jfieldId;
			private static IntPtr TIFF_TAG_TILE_BYTE_COUNTS_jfieldId;
			private static IntPtr TIFF_TAG_TILE_LENGTH_jfieldId;
			private static IntPtr TIFF_TAG_TILE_OFFSETS_jfieldId;
			private static IntPtr TIFF_TAG_TILE_WIDTH_jfieldId;
			private static IntPtr TIFF_TAG_TRANSFER_FUNCTION_jfieldId;
			private static IntPtr TIFF_TAG_TRANSFER_RANGE_jfieldId;
			private static IntPtr TIFF_TAG_UNKNOWN_jfieldId;
			private static IntPtr TIFF_TAG_WHITE_POINT_jfieldId;
			private static IntPtr TIFF_TAG_XMP_jfieldId;
			private static IntPtr TIFF_TAG_XPOSITION_jfieldId;
			private static IntPtr TIFF_TAG_XRESOLUTION_jfieldId;
			private static IntPtr TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId;
			private static IntPtr TIFF_TAG_YCBCR_POSITIONING_jfieldId;
			private static IntPtr TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId;
			private static IntPtr TIFF_TAG_YPOSITION_jfieldId;
			private static IntPtr TIFF_TAG_YRESOLUTION_jfieldId;
			private static IntPtr EXIF_DIRECTORIES_jfieldId;
			private static IntPtr EXIF_DIRECTORY_EXIF_IFD_jfieldId;
			private static IntPtr EXIF_DIRECTORY_GPS_jfieldId;
			private static IntPtr EXIF_DIRECTORY_IFD0_jfieldId;
			private static IntPtr EXIF_DIRECTORY_IFD1_jfieldId;
			private static IntPtr EXIF_DIRECTORY_IFD2_jfieldId;
			private static IntPtr EXIF_DIRECTORY_IFD3_jfieldId;
			private static IntPtr EXIF_DIRECTORY_INTEROP_IFD_jfieldId;
			private static IntPtr EXIF_DIRECTORY_MAKER_NOTES_jfieldId;
			private static IntPtr EXIF_DIRECTORY_SUB_IFD_jfieldId;
			private static IntPtr EXIF_DIRECTORY_SUB_IFD1_jfieldId;
			private static IntPtr EXIF_DIRECTORY_SUB_IFD2_jfieldId;
			private static IntPtr EXIF_DIRECTORY_UNKNOWN_jfieldId;
			private static IntPtr TIFF_DIRECTORY_IFD0_jfieldId;
			private static IntPtr TIFF_DIRECTORY_IFD1_jfieldId;
			private static IntPtr TIFF_DIRECTORY_IFD2_jfieldId;
			private static IntPtr TIFF_DIRECTORY_IFD3_jfieldId;
			private static IntPtr TIFF_DIRECTORY_ROOT_jfieldId;
			private static IntPtr FIELD_TYPES_jfieldId;
			private static IntPtr FIELD_TYPE_ANY_jfieldId;
			private static IntPtr FIELD_TYPE_ASCII_jfieldId;
			private static IntPtr FIELD_TYPE_BYTE_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_ANY_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_ASCII_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_LONG_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_SHORT_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId;
			private static IntPtr FIELD_TYPE_DOUBLE_jfieldId;
			private static IntPtr FIELD_TYPE_FLOAT_jfieldId;
			private static IntPtr FIELD_TYPE_LONG_jfieldId;
			private static IntPtr FIELD_TYPE_RATIONAL_jfieldId;
			private static IntPtr FIELD_TYPE_SBYTE_jfieldId;
			private static IntPtr FIELD_TYPE_SHORT_jfieldId;
			private static IntPtr FIELD_TYPE_SLONG_jfieldId;
			private static IntPtr FIELD_TYPE_SRATIONAL_jfieldId;
			private static IntPtr FIELD_TYPE_SSHORT_jfieldId;
			private static IntPtr FIELD_TYPE_UNDEFINED_jfieldId;
			private static IntPtr FIELD_TYPE_UNKNOWN_jfieldId;
		}
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for the three-argument readSegments override, building it only on
		/// the first call and caching it in cb_readSegments_...arrayIZ. The Register attribute on
		/// ReadSegments names this method as the connector for that Java signature.
		/// </summary>
		private static Delegate GetReadSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZHandler ()
		{
			if (cb_readSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZ == null)
				cb_readSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_ReadSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZ);
			return cb_readSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZ;
		}

		/// <summary>
		/// Entry point used when Java calls readSegments(ByteSource, int[], boolean) on an object
		/// backed by a managed subclass. It turns the raw handles into managed objects, runs the
		/// managed virtual ReadSegments (which may be an override), and returns the list as a local
		/// Java reference.
		/// </summary>
		static IntPtr n_ReadSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			// DoNotTransfer leaves ownership of the incoming references with the Java caller, so
			// the callback never deletes them.
			JpegImageParser __this = global::Java.Lang.Object.GetObject<JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java int[] is read into a managed int[]. Writes made by the managed method land
			// in this managed array, not in the Java array.
			int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			IntPtr __ret = JavaList.ToLocalJniHandle (__this.ReadSegments (p0, p1, p2));
			// Copies the managed array back into the caller's Java array, so values written by the
			// managed method are visible to Java after return. A null Java array yields null here,
			// and nothing is copied.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

#pragma warning restore 0169

		/// <summary>
		/// Calls Java readSegments(ByteSource, int[], boolean) and wraps the returned ArrayList as
		/// an IList. The int array works in both directions: its contents go to Java, and Java's
		/// writes are copied back into the same managed array.
		/// </summary>
		[Register ("readSegments", "(Lorg/apache/sanselan/common/byteSources/ByteSource;[IZ)Ljava/util/ArrayList;", "GetReadSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZHandler")]
		public virtual global::System.Collections.IList ReadSegments (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, int[] p1, bool p2)
		{
			if (id_readSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZ == IntPtr.Zero)
				id_readSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZ = JNIEnv.GetMethodID (class_ref, "readSegments", "(Lorg/apache/sanselan/common/byteSources/ByteSource;[IZ)Ljava/util/ArrayList;");
			// Builds the Java-side int array that the call receives and may write into.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			global::System.Collections.IList __ret;
			// When the object is exactly this binding type, a normal virtual call is used. For a
			// managed subclass, the call is made nonvirtually on ThresholdClass so that the Java
			// implementation runs. Otherwise Java would dispatch back into the managed override,
			// which would call here again without end. The nonvirtual path looks up its method ID
			// on every call.
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_readSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZ, new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readSegments", "(Lorg/apache/sanselan/common/byteSources/ByteSource;[IZ)Ljava/util/ArrayList;"), new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// After the call, Java's writes are copied into the caller's array and the local array
			// reference is released. With a null p1, there is nothing to copy back.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			global::System.Collections.IList __result = __ret;
			// Keeps p0 and p1 reachable until the JNI call and the copy-back have finished, so
			// collection cannot release their handles while they are still in use.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __result;
		}

#pragma warning disable 0169
		/// <summary>
		/// Same caching of a connector delegate as the three-argument handler, for the readSegments
		/// overload with a second boolean.
		/// </summary>
		private static Delegate GetReadSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZZHandler ()
		{
			if (cb_readSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZZ == null)
				cb_readSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, IntPtr>) n_ReadSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZZ);
			return cb_readSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZZ;
		}

		/// <summary>
		/// Java-to-managed entry point for readSegments(ByteSource, int[], boolean, boolean). It
		/// follows the same handle conversion and array copy-back as the three-argument callback,
		/// and passes both booleans through unchanged.
		/// </summary>
		static IntPtr n_ReadSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, bool p3)
		{
			JpegImageParser __this = global::Java.Lang.Object.GetObject<JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The managed virtual four-argument ReadSegments runs here, so a subclass override
			// receives the call.
			IntPtr __ret = JavaList.ToLocalJniHandle (__this.ReadSegments (p0, p1, p2, p3));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

#pragma warning restore 0169

		/// <summary>
		/// Four-argument counterpart of ReadSegments with the same in-and-out handling of the int
		/// array. The extra boolean is passed to Java as a further JValue.
		/// </summary>
		[Register ("readSegments", "(Lorg/apache/sanselan/common/byteSources/ByteSource;[IZZ)Ljava/util/ArrayList;", "GetReadSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZZHandler")]
		public virtual global::System.Collections.IList ReadSegments (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, int[] p1, bool p2, bool p3)
		{
			if (id_readSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZZ == IntPtr.Zero)
				id_readSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZZ = JNIEnv.GetMethodID (class_ref, "readSegments", "(Lorg/apache/sanselan/common/byteSources/ByteSource;[IZZ)Ljava/util/ArrayList;");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			global::System.Collections.IList __ret;
			// Same choice as the three-argument overload: a virtual call for the exact binding
			// type, and a nonvirtual call on ThresholdClass for subclasses to avoid recursing into
			// a managed override.
			if (GetType () == ThresholdType)
				__ret = global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_readSegments_Lorg_apache_sanselan_common_byteSources_ByteSource_arrayIZZ, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readSegments", "(Lorg/apache/sanselan/common/byteSources/ByteSource;[IZZ)Ljava/util/ArrayList;"), new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			// Copies Java's writes back into p1 and frees the local array reference before
			// returning.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			global::System.Collections.IList __result = __ret;
			// Keeps both arguments alive past the native call and the copy-back.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __result;
		}

	}
}
