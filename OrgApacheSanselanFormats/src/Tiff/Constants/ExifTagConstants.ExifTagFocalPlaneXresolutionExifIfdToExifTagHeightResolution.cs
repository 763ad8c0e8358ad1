/*
 * Exposes static TagInfo fields of the Java ExifTagConstants class to C# as static properties,
 * each reading and writing the Java field through JNI rather than holding a managed copy. Every
 * property follows the same steps: it resolves the Java field ID once through class_ref and caches
 * it in a per-field static. A read then fetches the field as a local reference and wraps it in a
 * managed TagInfo. A write converts the assigned value to a local reference, stores it and
 * releases it. The getter and setter of a property share one cached ID, and the properties have no
 * order of calls between them.
 */
using System;

using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	public abstract partial class ExifTagConstants {
		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneXresolutionExifIfd {
			// Reads the Java static field EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD on every call,
			// so a value set from Java or through the setter below is visible at once.
			get {
				// IntPtr.Zero marks the ID as not yet resolved. After the first lookup the ID
				// stays valid while the class is loaded, so later calls skip GetStaticFieldID. Two
				// threads racing here both resolve the same ID, so the only cost is a repeated
				// lookup.
				if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Returns a JNI local reference to the TagInfo stored in the field, or IntPtr.Zero
				// when the Java field holds null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, which releases it, so
				// the getter has no DeleteLocalRef of its own. A zero handle yields null rather
				// than a wrapper.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes into the Java class's static field, which replaces the TagInfo that every
			// Java reader of that field sees, not only a managed copy.
			set {
				if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Produces a fresh local reference for value. A null value gives IntPtr.Zero,
				// which sets the Java field to null.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId, __value);
				// The Java field keeps its own reference to the object, so the local one can be
				// freed after the store. Deleting it before SetStaticField would pass a dead
				// handle to JNI, and skipping it would use up one local reference slot per call.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_FOCAL_PLANE_YRESOLUTION")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneYresolution {
			// Bound to EXIF_TAG_FOCAL_PLANE_YRESOLUTION, the name without the _EXIF_IFD suffix. It
			// is a separate Java field with its own cached ID, so the two properties never share a
			// value.
			get {
				if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// class_ref is the Java class handle used by both the ID lookup and this read, so
				// both address the same static field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneYresolutionExifIfd {
			get {
				// The descriptor is the JNI type signature for a reference to
				// org.apache.sanselan.formats.tiff.constants.TagInfo. The lookup succeeds only
				// when both the name and this type match the Java field declaration.
				if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// No null check is made, so a null value is passed on as IntPtr.Zero and stored as
				// a Java null.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_FREE_BYTE_COUNTS")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFreeByteCounts {
			// Each call makes a JNI round trip for EXIF_TAG_FREE_BYTE_COUNTS, so a caller reading
			// the tag repeatedly can keep the returned TagInfo in a local variable.
			get {
				if (EXIF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FREE_BYTE_COUNTS_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The getter and setter test and fill the same static. If a set comes before any
				// get, the ID is resolved here, and the later get reuses it.
				if (EXIF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FREE_BYTE_COUNTS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_FREE_OFFSETS")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFreeOffsets {
			get {
				if (EXIF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
					EXIF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField needs the ID resolved just above. That is why the zero
				// check and lookup must stay ahead of this read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FREE_OFFSETS_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
					EXIF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// This ID was resolved with the same name and signature as in the getter, so both
				// accessors of EXIF_TAG_FREE_OFFSETS address one Java field.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FREE_OFFSETS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_GAIN_CONTROL")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGainControl {
			// Bound to EXIF_TAG_GAIN_CONTROL and follows the same lazy lookup, read and wrap steps
			// as the properties above.
			get {
				if (EXIF_TAG_GAIN_CONTROL_jfieldId == IntPtr.Zero)
					EXIF_TAG_GAIN_CONTROL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAIN_CONTROL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GAIN_CONTROL_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GAIN_CONTROL_jfieldId == IntPtr.Zero)
					EXIF_TAG_GAIN_CONTROL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAIN_CONTROL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GAIN_CONTROL_jfieldId, __value);
				// Releases the local handle once the Java field holds the object, so a long run of
				// assignments does not pile up local references.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_GAMMA")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGamma {
			// Reads EXIF_TAG_GAMMA. A change made by the setter or by Java code shows up on the
			// next read, because nothing is cached except the field ID.
			get {
				if (EXIF_TAG_GAMMA_jfieldId == IntPtr.Zero)
					EXIF_TAG_GAMMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAMMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GAMMA_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GAMMA_jfieldId == IntPtr.Zero)
					EXIF_TAG_GAMMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAMMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local reference is needed because JNI takes object handles, not managed
				// objects. For example, assigning a TagInfo wrapper first yields its handle here.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GAMMA_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_GDALMETADATA")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGdalmetadata {
			// Bound to EXIF_TAG_GDALMETADATA, with its own ID cache, so resolving this field does
			// not resolve any other.
			get {
				if (EXIF_TAG_GDALMETADATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_GDALMETADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALMETADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GDALMETADATA_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GDALMETADATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_GDALMETADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALMETADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Converts value to a handle. The following SetStaticField and DeleteLocalRef must
				// run in that order.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GDALMETADATA_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_GDALNO_DATA")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGdalnoData {
			// Reads EXIF_TAG_GDALNO_DATA. The field name string must match the Java declaration
			// exactly, or the ID lookup fails on first access.
			get {
				if (EXIF_TAG_GDALNO_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_GDALNO_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALNO_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GDALNO_DATA_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GDALNO_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_GDALNO_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALNO_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GDALNO_DATA_jfieldId, __value);
				// Frees the local handle made for EXIF_TAG_GDALNO_DATA after the Java field has
				// taken its reference.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_GEO_TIFF_ASCII_PARAMS")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffAsciiParams {
			// Bound to EXIF_TAG_GEO_TIFF_ASCII_PARAMS. The first access of either accessor
			// resolves the shared field ID.
			get {
				if (EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId == IntPtr.Zero)
					EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_ASCII_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId);
				// The wrapper takes ownership of the local reference, so no explicit release
				// follows this return.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId == IntPtr.Zero)
					EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_ASCII_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_GEO_TIFF_DIRECTORY")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffDirectory {
			// Reads EXIF_TAG_GEO_TIFF_DIRECTORY through the cached ID and class_ref, in the same
			// steps as the other getters.
			get {
				if (EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId == IntPtr.Zero)
					EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DIRECTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId == IntPtr.Zero)
					EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DIRECTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId, __value);
				// Deleting only the local reference leaves the object reachable through the Java
				// static field.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffDoubleParams {
			// Bound to EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS. A null Java field comes back as null here,
			// not as an empty TagInfo.
			get {
				if (EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId == IntPtr.Zero)
					EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId == IntPtr.Zero)
					EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId, __value);
				// The local reference is released in the setter, unlike the getter, because no
				// wrapper takes ownership of it.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_GLOBAL_PARAMETERS_IFD")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGlobalParametersIfd {
			// Reads EXIF_TAG_GLOBAL_PARAMETERS_IFD and wraps the current Java object on every
			// call.
			get {
				if (EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GLOBAL_PARAMETERS_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GLOBAL_PARAMETERS_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A null value clears EXIF_TAG_GLOBAL_PARAMETERS_IFD on the Java side for every
				// reader.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_GPSINFO")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGpsinfo {
			// Bound to EXIF_TAG_GPSINFO, with the same lazy lookup and ownership transfer as the
			// getters above.
			get {
				if (EXIF_TAG_GPSINFO_jfieldId == IntPtr.Zero)
					EXIF_TAG_GPSINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GPSINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GPSINFO_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GPSINFO_jfieldId == IntPtr.Zero)
					EXIF_TAG_GPSINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GPSINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// The store goes through the cached ID, which was resolved in this setter if no
				// earlier get did it.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GPSINFO_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_GRAY_RESPONSE_CURVE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGrayResponseCurve {
			// Reads EXIF_TAG_GRAY_RESPONSE_CURVE. Its separate ID field keeps its lookup apart
			// from the similarly named unit property below.
			get {
				if (EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
					EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
					EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_GRAY_RESPONSE_UNIT")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGrayResponseUnit {
			// Bound to EXIF_TAG_GRAY_RESPONSE_UNIT, a distinct Java field from
			// EXIF_TAG_GRAY_RESPONSE_CURVE.
			get {
				if (EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId, __value);
				// Releases the handle made for value now that the Java field holds its own
				// reference.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_HALFTONE_HINTS")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHalftoneHints {
			// Reads EXIF_TAG_HALFTONE_HINTS. The returned TagInfo wraps whatever object the Java
			// field holds at the time of the call.
			get {
				if (EXIF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HALFTONE_HINTS_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_HALFTONE_HINTS_jfieldId, __value);
				// The order set-then-delete is required here as in every setter, because the
				// handle must be live when JNI stores it.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_HCUSAGE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHcusage {
			// Bound to EXIF_TAG_HCUSAGE, with the same caching rule that a zero ID means the
			// lookup has not run yet.
			get {
				if (EXIF_TAG_HCUSAGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_HCUSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HCUSAGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HCUSAGE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_HCUSAGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_HCUSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HCUSAGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_HCUSAGE_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("EXIF_TAG_HEIGHT_RESOLUTION")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHeightResolution {
			// Reads EXIF_TAG_HEIGHT_RESOLUTION. The getter and setter share its cached ID like
			// every other property.
			get {
				if (EXIF_TAG_HEIGHT_RESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_HEIGHT_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HEIGHT_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HEIGHT_RESOLUTION_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_HEIGHT_RESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_HEIGHT_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HEIGHT_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_HEIGHT_RESOLUTION_jfieldId, __value);
				// Frees the local reference after EXIF_TAG_HEIGHT_RESOLUTION has been updated, so
				// the setter leaves no JNI handles behind.
				JNIEnv.DeleteLocalRef (__value);
			}
		}
	}
}
