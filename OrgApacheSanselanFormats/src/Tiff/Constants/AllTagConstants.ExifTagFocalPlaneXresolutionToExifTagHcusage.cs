/*
 * Exposes static TagInfo fields of the Java class
 * org/apache/sanselan/formats/tiff/constants/AllTagConstants as static C# properties, covering the
 * fields from EXIF_TAG_FOCAL_PLANE_XRESOLUTION through EXIF_TAG_HCUSAGE. Each property has its own
 * private static IntPtr that caches a JNI field ID. That ID is looked up by name and type
 * descriptor against class_ref the first time either accessor runs. Getters read the Java field
 * through JNI on every call and wrap the returned local reference in a managed TagInfo. Setters
 * turn the managed value into a local handle, write it into the Java field and then release that
 * handle, so no value is kept on the managed side and a write made from Java is seen by the next
 * get.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/constants/AllTagConstants")]
	public abstract partial class AllTagConstants {

		/// <summary>
		/// Cached JNI field ID for EXIF_TAG_FOCAL_PLANE_XRESOLUTION. IntPtr.Zero means it has not
		/// been looked up yet, and both accessors fill it in, so whichever runs first pays for the
		/// lookup.
		/// </summary>
		static IntPtr EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId;
		/// <summary>
		/// The Register name must match the Java field name exactly, because it ties this property
		/// to that field.
		/// </summary>
		[Register ("EXIF_TAG_FOCAL_PLANE_XRESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneXresolution {
			// Reads the live Java static on each call rather than a stored copy, so a reassignment
			// made by Java code between two gets shows up in the second one.
			get {
				// On the first call the ID is still zero, so GetStaticFieldID runs and stores a
				// nonzero ID. Later calls skip the name-and-descriptor lookup entirely.
				if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Returns a JNI local reference to the object held in the field, or IntPtr.Zero
				// when the Java field is null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId);
				// TransferLocalRef hands ownership of __ret to GetObject, which releases the local
				// reference itself, so unlike the setter there is no DeleteLocalRef here. A zero
				// handle yields null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Repeats the lazy ID lookup because a set may run before any get has filled the
			// cache.
			set {
				if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Makes a temporary local reference to the Java peer of value. A null value gives
				// a zero handle, which stores null into the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Writes the reference into the Java static. The field then holds its own
				// reference to the object, so the temporary handle is no longer needed.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId, native_value);
				// Local references pile up until control returns to Java. Freeing this one right
				// away keeps a managed loop that calls the setter many times from filling the
				// local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Separate cache for the _EXIF_IFD variant. It is a distinct Java field from
		/// EXIF_TAG_FOCAL_PLANE_XRESOLUTION, and reusing that field's ID here would read the wrong
		/// field.
		/// </summary>
		static IntPtr EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId;
		[Register ("EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneXresolutionExifIfd {
			get {
				// The ID is fetched once per field and then shared by this getter and the setter
				// below.
				if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId);
				// The wrapper refers to the object the field held at read time. Reassigning the
				// Java field later does not change a TagInfo already returned.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle must stay valid until SetStaticField has run, which is why
				// DeleteLocalRef comes only after the write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// ID cache for EXIF_TAG_FOCAL_PLANE_YRESOLUTION, the Y counterpart of the field above.
		/// Each Java field name needs its own cached ID.
		/// </summary>
		static IntPtr EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId;
		[Register ("EXIF_TAG_FOCAL_PLANE_YRESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneYresolution {
			get {
				// The name and the descriptor string must both match the Java declaration, or the
				// lookup fails instead of producing a usable ID.
				if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId);
				// Each get produces a managed TagInfo for whatever object the Java field holds at
				// that moment.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The value is converted and written even if it is the same object the field
				// already holds, since the setter makes no comparison.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the _EXIF_IFD form of the Y resolution field, independent of the plain Y
		/// resolution ID.
		/// </summary>
		static IntPtr EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId;
		[Register ("EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneYresolutionExifIfd {
			get {
				// For example, the first access, get or set, finds 0 here and stores the looked-up
				// ID. Every later access on this property reuses that ID without a string lookup.
				if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId, native_value);
				// Balances the ToLocalJniHandle call above. Deleting it clears only the temporary
				// reference, never the Java field.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_FREE_BYTE_COUNTS. Like every ID field here, it starts as IntPtr.Zero
		/// through default static initialization.
		/// </summary>
		static IntPtr EXIF_TAG_FREE_BYTE_COUNTS_jfieldId;
		[Register ("EXIF_TAG_FREE_BYTE_COUNTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFreeByteCounts {
			get {
				if (EXIF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Runs only after the check above has guaranteed a nonzero ID, so the zero check
				// must stay ahead of this read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FREE_BYTE_COUNTS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FREE_BYTE_COUNTS_jfieldId, native_value);
				// Released as soon as the write is done, the same as in every other setter.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// ID cache for EXIF_TAG_FREE_OFFSETS, filled on the first get or set.
		/// </summary>
		static IntPtr EXIF_TAG_FREE_OFFSETS_jfieldId;
		[Register ("EXIF_TAG_FREE_OFFSETS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFreeOffsets {
			get {
				if (EXIF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
					EXIF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FREE_OFFSETS_jfieldId);
				// May return null when the Java field holds null, so callers should check before
				// using the result.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
					EXIF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Writes into the class-level static, so every caller on either side that reads
				// EXIF_TAG_FREE_OFFSETS sees the new object.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FREE_OFFSETS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_GAIN_CONTROL, following the same zero-means-unresolved rule.
		/// </summary>
		static IntPtr EXIF_TAG_GAIN_CONTROL_jfieldId;
		[Register ("EXIF_TAG_GAIN_CONTROL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGainControl {
			get {
				// The lookup uses the object descriptor for TagInfo, so it resolves only a field
				// declared with exactly that type.
				if (EXIF_TAG_GAIN_CONTROL_jfieldId == IntPtr.Zero)
					EXIF_TAG_GAIN_CONTROL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAIN_CONTROL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GAIN_CONTROL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GAIN_CONTROL_jfieldId == IntPtr.Zero)
					EXIF_TAG_GAIN_CONTROL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAIN_CONTROL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Replaces the field's object for all readers. No managed copy exists that would
				// need updating.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GAIN_CONTROL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_GAMMA.
		/// </summary>
		static IntPtr EXIF_TAG_GAMMA_jfieldId;
		[Register ("EXIF_TAG_GAMMA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGamma {
			get {
				if (EXIF_TAG_GAMMA_jfieldId == IntPtr.Zero)
					EXIF_TAG_GAMMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAMMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Every get costs one JNI field read plus a wrapper lookup. Callers that read it
				// often may keep the returned TagInfo themselves.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GAMMA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GAMMA_jfieldId == IntPtr.Zero)
					EXIF_TAG_GAMMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAMMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GAMMA_jfieldId, native_value);
				// Without this delete, each set would leave one more live local reference behind
				// until control returns to Java.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_GDALMETADATA. The property name keeps the Java field's spelling,
		/// converted to Pascal case.
		/// </summary>
		static IntPtr EXIF_TAG_GDALMETADATA_jfieldId;
		[Register ("EXIF_TAG_GDALMETADATA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGdalmetadata {
			get {
				if (EXIF_TAG_GDALMETADATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_GDALMETADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALMETADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GDALMETADATA_jfieldId);
				// GetObject takes over the local reference in __ret, which must not be used or
				// deleted after this call.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GDALMETADATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_GDALMETADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALMETADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GDALMETADATA_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_GDALNO_DATA.
		/// </summary>
		static IntPtr EXIF_TAG_GDALNO_DATA_jfieldId;
		[Register ("EXIF_TAG_GDALNO_DATA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGdalnoData {
			get {
				// The string passed here and the Register name above must stay identical, or the
				// property binds to a different Java field than it reads.
				if (EXIF_TAG_GDALNO_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_GDALNO_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALNO_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GDALNO_DATA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GDALNO_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_GDALNO_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALNO_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GDALNO_DATA_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_GEO_TIFF_ASCII_PARAMS.
		/// </summary>
		static IntPtr EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId;
		[Register ("EXIF_TAG_GEO_TIFF_ASCII_PARAMS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffAsciiParams {
			get {
				if (EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId == IntPtr.Zero)
					EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_ASCII_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId == IntPtr.Zero)
					EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_ASCII_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Converts the managed TagInfo into a handle the JNI call can accept, because
				// SetStaticField works on raw references and not on managed objects.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_GEO_TIFF_DIRECTORY.
		/// </summary>
		static IntPtr EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId;
		[Register ("EXIF_TAG_GEO_TIFF_DIRECTORY")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffDirectory {
			get {
				if (EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId == IntPtr.Zero)
					EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DIRECTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId);
				// Wraps the read with the same ownership transfer as every getter here.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId == IntPtr.Zero)
					EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DIRECTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS.
		/// </summary>
		static IntPtr EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId;
		[Register ("EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffDoubleParams {
			get {
				if (EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId == IntPtr.Zero)
					EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId == IntPtr.Zero)
					EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId, native_value);
				// Releases the temporary handle after the write, keeping the local reference count
				// where it was before the set.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_GLOBAL_PARAMETERS_IFD.
		/// </summary>
		static IntPtr EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId;
		[Register ("EXIF_TAG_GLOBAL_PARAMETERS_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGlobalParametersIfd {
			get {
				// Filled once, then reused for the life of the process, since nothing in this
				// class resets it to zero.
				if (EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GLOBAL_PARAMETERS_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GLOBAL_PARAMETERS_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_GPSINFO.
		/// </summary>
		static IntPtr EXIF_TAG_GPSINFO_jfieldId;
		[Register ("EXIF_TAG_GPSINFO")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGpsinfo {
			get {
				if (EXIF_TAG_GPSINFO_jfieldId == IntPtr.Zero)
					EXIF_TAG_GPSINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GPSINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GPSINFO_jfieldId);
				// A field holding null gives a zero handle here, and the getter then returns null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GPSINFO_jfieldId == IntPtr.Zero)
					EXIF_TAG_GPSINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GPSINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GPSINFO_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_GRAY_RESPONSE_CURVE.
		/// </summary>
		static IntPtr EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId;
		[Register ("EXIF_TAG_GRAY_RESPONSE_CURVE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGrayResponseCurve {
			get {
				if (EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
					EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
					EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The write goes through class_ref, the same class handle used for the lookup, so
				// the ID and the class always match.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_GRAY_RESPONSE_UNIT.
		/// </summary>
		static IntPtr EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId;
		[Register ("EXIF_TAG_GRAY_RESPONSE_UNIT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGrayResponseUnit {
			get {
				if (EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId);
				// Returns a managed peer of the current Java object, not a snapshot of its
				// contents.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_HALFTONE_HINTS.
		/// </summary>
		static IntPtr EXIF_TAG_HALFTONE_HINTS_jfieldId;
		[Register ("EXIF_TAG_HALFTONE_HINTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHalftoneHints {
			get {
				if (EXIF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HALFTONE_HINTS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_HALFTONE_HINTS_jfieldId, native_value);
				// Deleting the local handle leaves the newly stored object reachable through the
				// Java static field.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_HCUSAGE, the last field in this group.
		/// </summary>
		static IntPtr EXIF_TAG_HCUSAGE_jfieldId;
		[Register ("EXIF_TAG_HCUSAGE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHcusage {
			get {
				// Same one-time lookup as every other property: it happens only while this ID is
				// still zero.
				if (EXIF_TAG_HCUSAGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_HCUSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HCUSAGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HCUSAGE_jfieldId);
				// The TransferLocalRef rule applies here as in every getter, so nothing else may
				// delete __ret.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_HCUSAGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_HCUSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HCUSAGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_HCUSAGE_jfieldId, native_value);
				// Ends the set with the same release step, so every setter leaves no extra local
				// references behind.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
