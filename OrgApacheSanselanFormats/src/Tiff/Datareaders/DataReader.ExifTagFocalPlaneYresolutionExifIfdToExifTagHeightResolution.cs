/*
 * Exposes Java static fields that each hold a TagInfo as static C# properties nested under
 * DataReader's InterfaceConsts, so managed code can read and replace those Java-side objects
 * through JNI. Every property follows one pattern. On first use it looks up the field ID on
 * class_ref and caches it in its own static field. The getter then wraps the returned local
 * reference in a managed TagInfo, and the setter hands a local handle to the Java field and frees
 * it. The getter and setter of a property share that cached ID, and properties do not depend on
 * each other, so calls may come in any order.
 */
using System;
using Android.Runtime;


namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders
{
	public abstract partial class DataReader : Java.Lang.Object
	{
		public static partial class InterfaceConsts 
		{

			/// <summary>
			/// Register ties this property to the named Java field. The same name must appear in
			/// the GetStaticFieldID string below, or the lookup reaches a different field than the
			/// attribute advertises.
			/// </summary>
			[Register ("EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneYresolutionExifIfd {
				// Each read goes back to the Java field instead of keeping a managed copy, so a
				// value stored by Java code or by the setter shows up on the next get.
				get {
					// IntPtr.Zero marks an ID not yet looked up, so the lookup runs on first use
					// and later calls reuse the cached ID. If two threads race here, both store
					// the ID of the same field, so the extra lookup only costs time.
					if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The call returns a JNI local reference, which is valid only in the current
					// native frame, so it is passed straight to GetObject instead of being stored.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId);
					// TransferLocalRef gives the local reference to GetObject, which then owns its
					// release. The getter must not also call DeleteLocalRef on __ret.
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writing replaces the object the Java static field refers to, so every later Java
				// or managed reader of this constant gets the new TagInfo.
				set {
					if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle creates a new local reference to the Java object behind the
					// managed value, and this setter owns it.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId, __ret);
					// After SetStaticField the Java field keeps its own reference, so the local
					// one is released here. Without this, each set would leak one local reference,
					// and in a long native frame that can fill the local reference table.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// This property works the same way as the one above. Its cached ID lives in
			/// EXIF_TAG_FREE_BYTE_COUNTS_jfieldId and is filled by whichever accessor runs first.
			/// </summary>
			[Register ("EXIF_TAG_FREE_BYTE_COUNTS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFreeByteCounts {
				get {
					// The descriptor string is the JNI form of the field's type: an L, the class
					// path with slashes, then a semicolon. If it does not match the Java field's
					// declared type, the lookup does not find the field.
					if (EXIF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FREE_BYTE_COUNTS_jfieldId);
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_FREE_BYTE_COUNTS_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// A get returns whatever object the Java field holds at that moment, which may be one
			/// stored earlier through this setter.
			/// </summary>
			[Register ("EXIF_TAG_FREE_OFFSETS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFreeOffsets {
				get {
					if (EXIF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
						EXIF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// When the Java field holds null, __ret is IntPtr.Zero, and GetObject then
					// returns null instead of a wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FREE_OFFSETS_jfieldId);
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
						EXIF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_FREE_OFFSETS_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// All properties here are static and read class_ref, so no DataReader instance is
			/// needed to use them.
			/// </summary>
			[Register ("EXIF_TAG_GAIN_CONTROL")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGainControl {
				get {
					if (EXIF_TAG_GAIN_CONTROL_jfieldId == IntPtr.Zero)
						EXIF_TAG_GAIN_CONTROL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAIN_CONTROL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The cached ID is valid only together with class_ref, the class it was looked
					// up on, which is why both calls pass it.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GAIN_CONTROL_jfieldId);
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_GAIN_CONTROL_jfieldId == IntPtr.Zero)
						EXIF_TAG_GAIN_CONTROL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAIN_CONTROL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GAIN_CONTROL_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// The same cached-ID pattern applies, keyed by EXIF_TAG_GAMMA_jfieldId.
			/// </summary>
			[Register ("EXIF_TAG_GAMMA")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGamma {
				get {
					if (EXIF_TAG_GAMMA_jfieldId == IntPtr.Zero)
						EXIF_TAG_GAMMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAMMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GAMMA_jfieldId);
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_GAMMA_jfieldId == IntPtr.Zero)
						EXIF_TAG_GAMMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAMMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The setter's steps must run in this order. The handle has to exist before
					// SetStaticField reads it, and deleting it first would pass a freed reference.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GAMMA_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Each property keeps its own ID field. If two properties shared one, the second would
			/// read and write the first one's Java field.
			/// </summary>
			[Register ("EXIF_TAG_GDALMETADATA")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGdalmetadata {
				get {
					if (EXIF_TAG_GDALMETADATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_GDALMETADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALMETADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Each call performs one JNI field read, so code that reads this constant in a
					// tight loop can keep the result in a local.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GDALMETADATA_jfieldId);
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_GDALMETADATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_GDALMETADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALMETADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GDALMETADATA_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// The Java field name EXIF_TAG_GDALNO_DATA is used unchanged, both in Register and in
			/// the lookup.
			/// </summary>
			[Register ("EXIF_TAG_GDALNO_DATA")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGdalnoData {
				get {
					if (EXIF_TAG_GDALNO_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_GDALNO_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALNO_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GDALNO_DATA_jfieldId);
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_GDALNO_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_GDALNO_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALNO_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GDALNO_DATA_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// This property follows the same get and set shape, keyed by
			/// EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId.
			/// </summary>
			[Register ("EXIF_TAG_GEO_TIFF_ASCII_PARAMS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffAsciiParams {
				get {
					if (EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_ASCII_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId);
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_ASCII_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local handle lives only until DeleteLocalRef two lines below and must
					// not escape this setter.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// This property uses the same pattern; the ID is cached in
			/// EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId.
			/// </summary>
			[Register ("EXIF_TAG_GEO_TIFF_DIRECTORY")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffDirectory {
				get {
					if (EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId == IntPtr.Zero)
						EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DIRECTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId);
					// Ownership of __ret passes to GetObject here, as in the other getters.
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId == IntPtr.Zero)
						EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DIRECTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// This property uses the same pattern, with its own cached ID for
			/// EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS.
			/// </summary>
			[Register ("EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffDoubleParams {
				get {
					if (EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId);
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// This property uses the same pattern; the getter and setter share
			/// EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId.
			/// </summary>
			[Register ("EXIF_TAG_GLOBAL_PARAMETERS_IFD")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGlobalParametersIfd {
				get {
					if (EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GLOBAL_PARAMETERS_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId);
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GLOBAL_PARAMETERS_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// This property uses the same pattern for the Java field EXIF_TAG_GPSINFO.
			/// </summary>
			[Register ("EXIF_TAG_GPSINFO")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGpsinfo {
				get {
					if (EXIF_TAG_GPSINFO_jfieldId == IntPtr.Zero)
						EXIF_TAG_GPSINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GPSINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GPSINFO_jfieldId);
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_GPSINFO_jfieldId == IntPtr.Zero)
						EXIF_TAG_GPSINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GPSINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					// Writing here changes the shared Java static, so every reader of
					// ExifTagGpsinfo sees the change, not just this caller.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GPSINFO_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// This property uses the same pattern, keyed by EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId.
			/// </summary>
			[Register ("EXIF_TAG_GRAY_RESPONSE_CURVE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGrayResponseCurve {
				get {
					if (EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
						EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId);
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
						EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// This property uses the same pattern, keyed by EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId.
			/// </summary>
			[Register ("EXIF_TAG_GRAY_RESPONSE_UNIT")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGrayResponseUnit {
				get {
					if (EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId);
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// This property uses the same pattern for the Java field EXIF_TAG_HALFTONE_HINTS.
			/// </summary>
			[Register ("EXIF_TAG_HALFTONE_HINTS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHalftoneHints {
				get {
					if (EXIF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HALFTONE_HINTS_jfieldId);
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_HALFTONE_HINTS_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// This property uses the same pattern for the Java field EXIF_TAG_HCUSAGE, with the
			/// name kept as it stands.
			/// </summary>
			[Register ("EXIF_TAG_HCUSAGE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHcusage {
				get {
					if (EXIF_TAG_HCUSAGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_HCUSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HCUSAGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HCUSAGE_jfieldId);
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_HCUSAGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_HCUSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HCUSAGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_HCUSAGE_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// This property uses the same pattern; its cached ID is
			/// EXIF_TAG_HEIGHT_RESOLUTION_jfieldId.
			/// </summary>
			[Register ("EXIF_TAG_HEIGHT_RESOLUTION")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHeightResolution {
				get {
					if (EXIF_TAG_HEIGHT_RESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_HEIGHT_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HEIGHT_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HEIGHT_RESOLUTION_jfieldId);
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_HEIGHT_RESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_HEIGHT_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HEIGHT_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_HEIGHT_RESOLUTION_jfieldId, __ret);
					// This releases the setter's local reference, leaving the Java field as the
					// holder of the new TagInfo.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}
		}
	}
}
