/*
 * Exposes Java static fields that hold TagInfo objects as static properties of
 * FieldType.InterfaceConsts; FieldType itself derives from BinaryFileFunctions. Every property
 * runs the same steps. On first use it looks up a JNI field ID through class_ref by the Java name
 * and the TagInfo type descriptor, then caches it in that property's own ID field, which its
 * getter and setter share. The getter reads the field as a local reference and hands it to
 * Java.Lang.Object.GetObject, which wraps it and releases it. The setter turns the managed value
 * into a local handle, stores it with SetStaticField, and only then deletes the handle.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes
{
	public abstract partial class FieldType : global::Org.Apache.Sanselan.Common.BinaryFileFunctions {

		public static partial class InterfaceConsts {


			/// <java-name>
			/// EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD
			/// </java-name>
			[Register ("EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneYresolutionExifIfd {
				// Nothing about the value is kept on the .NET side, only the field ID. Every read
				// of ExifTagFocalPlaneYresolutionExifIfd therefore reflects what the Java field
				// holds right now.
				get {
					// The name and the type signature must match the Java declaration exactly. If
					// either differs, GetStaticFieldID raises a Java NoSuchFieldError at first
					// use, not when the code is built.
					if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The JNI call returns a new local reference. Passing TransferLocalRef hands
					// that reference to GetObject, which releases it, so this getter must never
					// call DeleteLocalRef on __ret as well. A null Java field comes back as
					// IntPtr.Zero and the property returns null.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId);
					// GetObject may return a wrapper that already exists for the same Java object,
					// so two reads can give the same managed instance. Code should not assume each
					// read gives a fresh copy.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					// The setter repeats the lookup, so it works even if the getter was never
					// called first. Both accessors share one cached ID.
					if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle turns a null value into IntPtr.Zero, so assigning null
					// clears the Java static field instead of failing here.
					IntPtr __args = JNIEnv.ToLocalJniHandle (value);

					// The order matters. The local handle must stay alive until SetStaticField has
					// stored it. Once the Java field holds the object, it keeps its own reference,
					// so the temporary local one can be dropped.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId, __args);
					// Local references are limited per native frame. Setting this property many
					// times without this delete would fill that table. Deleting IntPtr.Zero after
					// a null assignment is harmless to JNI.
					JNIEnv.DeleteLocalRef (__args);
				}
			}


			/// <java-name>
			/// EXIF_TAG_FREE_BYTE_COUNTS
			/// </java-name>
			[Register ("EXIF_TAG_FREE_BYTE_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFreeByteCounts {
				// Reads the Java field EXIF_TAG_FREE_BYTE_COUNTS through the ID cached in
				// EXIF_TAG_FREE_BYTE_COUNTS_jfieldId. That ID field belongs to this property
				// alone.
				get {
					// If the lookup throws, no ID is stored and the field stays IntPtr.Zero. A
					// later access then repeats the lookup instead of going on with an unset ID.
					if (EXIF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local reference is owned by the wrapper created on the next line, as in
					// every getter of this class.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FREE_BYTE_COUNTS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				// An assignment replaces the object in the Java static field itself. Every reader
				// of that field sees the change, not only later reads of this property.
				set {
					if (EXIF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A null value becomes IntPtr.Zero and clears the Java field.
					IntPtr __args = JNIEnv.ToLocalJniHandle (value);

					// SetStaticField takes the handle, not the managed TagInfo, which is why
					// ToLocalJniHandle has to run on the line before.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_FREE_BYTE_COUNTS_jfieldId, __args);
					// This releases the temporary local reference once the Java field holds the
					// object.
					JNIEnv.DeleteLocalRef (__args);
				}
			}


			/// <java-name>
			/// EXIF_TAG_FREE_OFFSETS
			/// </java-name>
			[Register ("EXIF_TAG_FREE_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFreeOffsets {
				// Reads EXIF_TAG_FREE_OFFSETS. It is named next to EXIF_TAG_FREE_BYTE_COUNTS, but
				// it is cached in its own ID field, so the two never share a lookup.
				get {
					if (EXIF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
						EXIF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FREE_OFFSETS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (EXIF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
						EXIF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __args = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, EXIF_TAG_FREE_OFFSETS_jfieldId, __args);
					// The local reference must be deleted only after SetStaticField, never before.
					JNIEnv.DeleteLocalRef (__args);
				}
			}


			/// <java-name>
			/// EXIF_TAG_GAIN_CONTROL
			/// </java-name>
			[Register ("EXIF_TAG_GAIN_CONTROL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGainControl {
				// The ID for EXIF_TAG_GAIN_CONTROL is looked up lazily. A name or descriptor that
				// does not match the Java class therefore shows up only when this property is
				// first read or written.
				get {
					if (EXIF_TAG_GAIN_CONTROL_jfieldId == IntPtr.Zero)
						EXIF_TAG_GAIN_CONTROL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAIN_CONTROL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GAIN_CONTROL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (EXIF_TAG_GAIN_CONTROL_jfieldId == IntPtr.Zero)
						EXIF_TAG_GAIN_CONTROL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAIN_CONTROL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __args = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GAIN_CONTROL_jfieldId, __args);
					// This delete keeps repeated assignments from filling the local reference
					// table.
					JNIEnv.DeleteLocalRef (__args);
				}
			}


			/// <java-name>
			/// EXIF_TAG_GAMMA
			/// </java-name>
			[Register ("EXIF_TAG_GAMMA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGamma {
				// The descriptor in the lookup is in JNI form: L, the class name with slashes, and
				// a semicolon. It names the same TagInfo class as the property's managed type, so
				// GetObject below can build the right wrapper.
				get {
					if (EXIF_TAG_GAMMA_jfieldId == IntPtr.Zero)
						EXIF_TAG_GAMMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAMMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GAMMA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (EXIF_TAG_GAMMA_jfieldId == IntPtr.Zero)
						EXIF_TAG_GAMMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAMMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle takes the managed TagInfo and returns a new local reference
					// to the Java object behind it. This setter owns that reference until the
					// delete two lines down.
					IntPtr __args = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GAMMA_jfieldId, __args);
					// The local handle is freed here, after the Java field has taken its own
					// reference.
					JNIEnv.DeleteLocalRef (__args);
				}
			}


			/// <java-name>
			/// EXIF_TAG_GDALMETADATA
			/// </java-name>
			[Register ("EXIF_TAG_GDALMETADATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGdalmetadata {
				// The name EXIF_TAG_GDALMETADATA appears in the Register attribute and in both
				// GetStaticFieldID calls. All three must be the same string for the binding and
				// both lookups to refer to one field.
				get {
					if (EXIF_TAG_GDALMETADATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_GDALMETADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALMETADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GDALMETADATA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (EXIF_TAG_GDALMETADATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_GDALMETADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALMETADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __args = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GDALMETADATA_jfieldId, __args);
					JNIEnv.DeleteLocalRef (__args);
				}
			}


			/// <java-name>
			/// EXIF_TAG_GDALNO_DATA
			/// </java-name>
			[Register ("EXIF_TAG_GDALNO_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGdalnoData {
				// Local references are tied to the calling thread's JNI frame. Because __ret is
				// wrapped right away with TransferLocalRef, no raw handle outlives this getter or
				// crosses to another thread.
				get {
					if (EXIF_TAG_GDALNO_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_GDALNO_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALNO_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GDALNO_DATA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (EXIF_TAG_GDALNO_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_GDALNO_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALNO_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __args = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GDALNO_DATA_jfieldId, __args);
					JNIEnv.DeleteLocalRef (__args);
				}
			}


			/// <java-name>
			/// EXIF_TAG_GEO_TIFF_ASCII_PARAMS
			/// </java-name>
			[Register ("EXIF_TAG_GEO_TIFF_ASCII_PARAMS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffAsciiParams {
				// The property is static and every call goes through class_ref. Reading
				// EXIF_TAG_GEO_TIFF_ASCII_PARAMS needs no FieldType or BinaryFileFunctions
				// instance.
				get {
					if (EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_ASCII_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_ASCII_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __args = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId, __args);
					JNIEnv.DeleteLocalRef (__args);
				}
			}


			/// <java-name>
			/// EXIF_TAG_GEO_TIFF_DIRECTORY
			/// </java-name>
			[Register ("EXIF_TAG_GEO_TIFF_DIRECTORY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffDirectory {
				// A JNI field ID remains valid as long as its class stays loaded. One lookup per
				// process therefore serves every later access of EXIF_TAG_GEO_TIFF_DIRECTORY.
				get {
					if (EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId == IntPtr.Zero)
						EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DIRECTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId == IntPtr.Zero)
						EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DIRECTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __args = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId, __args);
					JNIEnv.DeleteLocalRef (__args);
				}
			}


			/// <java-name>
			/// EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS
			/// </java-name>
			[Register ("EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffDoubleParams {
				// After the first access, a read costs one GetStaticObjectField call plus the
				// wrapping in GetObject, since the cached ID skips GetStaticFieldID.
				get {
					if (EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					// If the getter has already run, this check is false and the setter goes
					// straight to converting and storing the value.
					if (EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __args = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId, __args);
					JNIEnv.DeleteLocalRef (__args);
				}
			}


			/// <java-name>
			/// EXIF_TAG_GLOBAL_PARAMETERS_IFD
			/// </java-name>
			[Register ("EXIF_TAG_GLOBAL_PARAMETERS_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGlobalParametersIfd {
				// Reads EXIF_TAG_GLOBAL_PARAMETERS_IFD. A first-use race between threads ends with
				// each thread storing the same ID, so the cache holds one value either way.
				get {
					if (EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GLOBAL_PARAMETERS_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GLOBAL_PARAMETERS_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __args = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId, __args);
					JNIEnv.DeleteLocalRef (__args);
				}
			}


			/// <java-name>
			/// EXIF_TAG_GPSINFO
			/// </java-name>
			[Register ("EXIF_TAG_GPSINFO")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGpsinfo {
				get {
					if (EXIF_TAG_GPSINFO_jfieldId == IntPtr.Zero)
						EXIF_TAG_GPSINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GPSINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// __ret is a raw local reference. It must not be kept in a field or used after
					// the next line, because GetObject takes ownership of it there.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GPSINFO_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				// Any TagInfo, or null, is passed through to the Java field as given. The setter
				// does no checking of its own beyond what ToLocalJniHandle does for null.
				set {
					if (EXIF_TAG_GPSINFO_jfieldId == IntPtr.Zero)
						EXIF_TAG_GPSINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GPSINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __args = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GPSINFO_jfieldId, __args);
					JNIEnv.DeleteLocalRef (__args);
				}
			}


			/// <java-name>
			/// EXIF_TAG_GRAY_RESPONSE_CURVE
			/// </java-name>
			[Register ("EXIF_TAG_GRAY_RESPONSE_CURVE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGrayResponseCurve {
				// Reads EXIF_TAG_GRAY_RESPONSE_CURVE with the same cached-ID steps as the
				// properties above.
				get {
					if (EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
						EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
						EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __args = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId, __args);
					JNIEnv.DeleteLocalRef (__args);
				}
			}


			/// <java-name>
			/// EXIF_TAG_GRAY_RESPONSE_UNIT
			/// </java-name>
			[Register ("EXIF_TAG_GRAY_RESPONSE_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGrayResponseUnit {
				// EXIF_TAG_GRAY_RESPONSE_UNIT has an ID field separate from
				// EXIF_TAG_GRAY_RESPONSE_CURVE's. Reusing one ID for both would make this property
				// read the other field.
				get {
					if (EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __args = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId, __args);
					JNIEnv.DeleteLocalRef (__args);
				}
			}


			/// <java-name>
			/// EXIF_TAG_HALFTONE_HINTS
			/// </java-name>
			[Register ("EXIF_TAG_HALFTONE_HINTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHalftoneHints {
				// Reads EXIF_TAG_HALFTONE_HINTS. The returned wrapper is tied to the Java object,
				// not to the field, so a later assignment to the field does not change a wrapper
				// already handed out.
				get {
					if (EXIF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HALFTONE_HINTS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (EXIF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __args = JNIEnv.ToLocalJniHandle (value);

					// The store happens while the local handle from the line above is still alive.
					// The handle is released only afterwards.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_HALFTONE_HINTS_jfieldId, __args);
					JNIEnv.DeleteLocalRef (__args);
				}
			}


			/// <java-name>
			/// EXIF_TAG_HCUSAGE
			/// </java-name>
			[Register ("EXIF_TAG_HCUSAGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHcusage {
				// Reads EXIF_TAG_HCUSAGE. The Java name is used here exactly as declared, and the
				// managed name is formed from it unchanged apart from casing.
				get {
					if (EXIF_TAG_HCUSAGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_HCUSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HCUSAGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HCUSAGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (EXIF_TAG_HCUSAGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_HCUSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HCUSAGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __args = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, EXIF_TAG_HCUSAGE_jfieldId, __args);
					JNIEnv.DeleteLocalRef (__args);
				}
			}


			/// <java-name>
			/// EXIF_TAG_HEIGHT_RESOLUTION
			/// </java-name>
			[Register ("EXIF_TAG_HEIGHT_RESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHeightResolution {
				// Reads EXIF_TAG_HEIGHT_RESOLUTION, the last field of this group, with the same
				// lookup and ownership steps as all the others.
				get {
					if (EXIF_TAG_HEIGHT_RESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_HEIGHT_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HEIGHT_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HEIGHT_RESOLUTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (EXIF_TAG_HEIGHT_RESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_HEIGHT_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HEIGHT_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A null value gives IntPtr.Zero here. SetStaticField then writes null, and
					// the DeleteLocalRef call that follows receives IntPtr.Zero.
					IntPtr __args = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, EXIF_TAG_HEIGHT_RESOLUTION_jfieldId, __args);
					// The local reference is released after the store, the same as in every setter
					// above.
					JNIEnv.DeleteLocalRef (__args);
				}
			}
		}
	}
}
