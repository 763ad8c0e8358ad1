/*
 * Exposes a run of static TagInfo fields of a Java class, from EXIF_TAG_FOCAL_PLANE_XRESOLUTION
 * through EXIF_TAG_HCUSAGE, as static .NET properties that read and write those Java fields
 * through JNI. Every property follows one pattern. On first use, either accessor looks up the
 * field ID by name and type descriptor against class_ref and keeps it in a static for that field,
 * and later calls reuse it. The getter fetches a local reference and passes its ownership to the
 * returned wrapper. The setter makes a temporary local reference, stores it into the field and
 * then deletes it.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']"
	public abstract partial class TiffConstants {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_FOCAL_PLANE_XRESOLUTION']"
		[Register ("EXIF_TAG_FOCAL_PLANE_XRESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneXresolution {
			// Reads the live Java static field on each call. Only the field ID is kept on the .NET
			// side, so a value changed from Java or through the setter shows up on the next read.
			get {
				// IntPtr.Zero marks an ID that has not been looked up yet. The getter and setter
				// share this one cache, so whichever runs first does the lookup and the other
				// reuses it.
				if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Returns a JNI local reference, or IntPtr.Zero when the Java field holds null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, which releases it, so
				// the getter needs no DeleteLocalRef. A zero handle comes back as null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java static field itself rather than a .NET copy, so later reads from
			// Java or from the getter see the new value.
			set {
				if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// Makes a local reference to the Java object behind value. A null value gives
				// IntPtr.Zero, which stores Java null into the field.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId, __ptr);
				// Once set, the field holds its own reference, so the temporary local one is freed
				// here. Without this, each set would leave a local reference held until the native
				// frame ends.
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD']"
		[Register ("EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneXresolutionExifIfd {
			// Reads EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD, a separate Java field from the one
			// above. It has its own cached ID, so resolving one field never resolves the other.
			get {
				// The descriptor string is the JNI form of the TagInfo class type. The name and
				// the descriptor together must match the Java declaration, or the lookup fails.
				if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId);
				// The same ownership rule as every getter here applies: the wrapper takes over the
				// local reference from the read above.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the lookup guard because it may run before any get has filled the
			// cached ID.
			set {
				if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					// SetStaticField must run before DeleteLocalRef, because the handle is no
					// longer valid once it has been deleted.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_FOCAL_PLANE_YRESOLUTION']"
		[Register ("EXIF_TAG_FOCAL_PLANE_YRESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneYresolution {
			// For example, the first get finds the ID at IntPtr.Zero, looks it up and stores it. A
			// second get skips the lookup and goes straight to reading the field.
			get {
				if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The cached ID is used with class_ref, the same class it was looked up against.
				// An ID from another class would not be valid here.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// If a set comes first, this lookup fills the same static that the getter checks,
				// so the getter's first call then skips its lookup.
				if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// A local handle is taken for this one call only. It is not stored anywhere past
				// the end of the setter.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD']"
		[Register ("EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneYresolutionExifIfd {
			// If two threads both see IntPtr.Zero, both look up the ID. JNI returns the same ID
			// for the same field of a loaded class, so the second store writes the value that is
			// already there.
			get {
				if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId);
				// A null Java field comes back here as a null TagInfo, so callers should check the
				// result before using it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// Converts the .NET wrapper back to its Java object so that JNI can store it.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId, __ptr);
				// Frees the temporary local reference. The Java field keeps the object alive
				// through its own reference.
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_FREE_BYTE_COUNTS']"
		[Register ("EXIF_TAG_FREE_BYTE_COUNTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFreeByteCounts {
			// Reads EXIF_TAG_FREE_BYTE_COUNTS through the same cached-ID pattern. Its name in the
			// lookup must match the Register attribute and the Java field exactly.
			get {
				if (EXIF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The read goes through JNI on every get, so there is no .NET-side value that
				// could drift from the Java field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FREE_BYTE_COUNTS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the TagInfo object that the Java static field points to. Code that read the
			// old value earlier still holds that old object.
			set {
				if (EXIF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_FREE_BYTE_COUNTS_jfieldId, __ptr);
				// Deleting the local reference here keeps repeated sets from filling the local
				// reference table.
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_FREE_OFFSETS']"
		[Register ("EXIF_TAG_FREE_OFFSETS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFreeOffsets {
			// Reads EXIF_TAG_FREE_OFFSETS, which has its own ID cache separate from
			// EXIF_TAG_FREE_BYTE_COUNTS.
			get {
				if (EXIF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
					EXIF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FREE_OFFSETS_jfieldId);
				// The returned wrapper owns the reference that GetStaticObjectField produced.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing null clears the Java field, because the handle passed on is IntPtr.Zero.
			set {
				if (EXIF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
					EXIF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_FREE_OFFSETS_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_GAIN_CONTROL']"
		[Register ("EXIF_TAG_GAIN_CONTROL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGainControl {
			// Reads EXIF_TAG_GAIN_CONTROL. After the first access from either accessor, the lookup
			// guard is a single comparison.
			get {
				if (EXIF_TAG_GAIN_CONTROL_jfieldId == IntPtr.Zero)
					EXIF_TAG_GAIN_CONTROL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAIN_CONTROL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GAIN_CONTROL_jfieldId);
				// Ownership of the local reference moves to the wrapper, so no reference is left
				// behind after return.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GAIN_CONTROL_jfieldId == IntPtr.Zero)
					EXIF_TAG_GAIN_CONTROL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAIN_CONTROL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// The handle is local, so it is only valid on this thread and within this call,
				// which is why it is used and freed right away.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GAIN_CONTROL_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_GAMMA']"
		[Register ("EXIF_TAG_GAMMA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGamma {
			// Reads EXIF_TAG_GAMMA. A lookup failure surfaces here on first use rather than when
			// the type is loaded.
			get {
				if (EXIF_TAG_GAMMA_jfieldId == IntPtr.Zero)
					EXIF_TAG_GAMMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAMMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GAMMA_jfieldId);
				// The wrapper is built from the reference just read, so it reflects the field as
				// it was at this moment.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GAMMA_jfieldId == IntPtr.Zero)
					EXIF_TAG_GAMMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GAMMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// Takes the Java handle of value for the store below.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GAMMA_jfieldId, __ptr);
				// Freed right after the store, in the same order as every setter in this class.
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_GDALMETADATA']"
		[Register ("EXIF_TAG_GDALMETADATA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGdalmetadata {
			// Reads EXIF_TAG_GDALMETADATA through its own cached field ID.
			get {
				if (EXIF_TAG_GDALMETADATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_GDALMETADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALMETADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GDALMETADATA_jfieldId);
				// A zero handle from a null field gives a null result instead of a wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GDALMETADATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_GDALMETADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALMETADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// The local reference made here lives only until the DeleteLocalRef two lines
				// below.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GDALMETADATA_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_GDALNO_DATA']"
		[Register ("EXIF_TAG_GDALNO_DATA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGdalnoData {
			// Reads EXIF_TAG_GDALNO_DATA. The C# name keeps the Java name's word breaks as they
			// stand.
			get {
				if (EXIF_TAG_GDALNO_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_GDALNO_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALNO_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GDALNO_DATA_jfieldId);
				// The local reference passes to the wrapper, as in every getter here.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GDALNO_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_GDALNO_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GDALNO_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// A null value stores Java null, so the getter will then return null.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GDALNO_DATA_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_GEO_TIFF_ASCII_PARAMS']"
		[Register ("EXIF_TAG_GEO_TIFF_ASCII_PARAMS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffAsciiParams {
			// Reads EXIF_TAG_GEO_TIFF_ASCII_PARAMS. The ID is resolved lazily on the first get or
			// set.
			get {
				if (EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId == IntPtr.Zero)
					EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_ASCII_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId);
				// The wrapper takes over the local reference, so no separate release is needed.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId == IntPtr.Zero)
					EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_ASCII_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// Creates the temporary local handle that SetStaticField needs.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_GEO_TIFF_DIRECTORY']"
		[Register ("EXIF_TAG_GEO_TIFF_DIRECTORY")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffDirectory {
			// Reads EXIF_TAG_GEO_TIFF_DIRECTORY through its own cached ID.
			get {
				if (EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId == IntPtr.Zero)
					EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DIRECTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter shares the getter's cached ID, so only one lookup happens for this
				// field.
				if (EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId == IntPtr.Zero)
					EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DIRECTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId, __ptr);
				// Releases the temporary handle once the field holds the object.
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS']"
		[Register ("EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGeoTiffDoubleParams {
			// Reads EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS. Each get makes one JNI read after the first
			// lookup.
			get {
				if (EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId == IntPtr.Zero)
					EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId == IntPtr.Zero)
					EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// A local handle for value. IntPtr.Zero when value is null.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_GLOBAL_PARAMETERS_IFD']"
		[Register ("EXIF_TAG_GLOBAL_PARAMETERS_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGlobalParametersIfd {
			// Reads EXIF_TAG_GLOBAL_PARAMETERS_IFD through its own cached field ID.
			get {
				if (EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GLOBAL_PARAMETERS_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId);
				// Returns a wrapper that owns the local reference, or null for a null field.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GLOBAL_PARAMETERS_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId, __ptr);
				// Freed after the store, since the field now keeps its own reference.
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_GPSINFO']"
		[Register ("EXIF_TAG_GPSINFO")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGpsinfo {
			// Reads EXIF_TAG_GPSINFO, resolving the field ID on first use from either accessor.
			get {
				if (EXIF_TAG_GPSINFO_jfieldId == IntPtr.Zero)
					EXIF_TAG_GPSINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GPSINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GPSINFO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GPSINFO_jfieldId == IntPtr.Zero)
					EXIF_TAG_GPSINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GPSINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					// Stores the handle into the Java static field that the getter reads.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GPSINFO_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_GRAY_RESPONSE_CURVE']"
		[Register ("EXIF_TAG_GRAY_RESPONSE_CURVE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGrayResponseCurve {
			// Reads EXIF_TAG_GRAY_RESPONSE_CURVE through its own cached field ID.
			get {
				if (EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
					EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
					EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId, __ptr);
				// Temporary local reference released after the store.
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_GRAY_RESPONSE_UNIT']"
		[Register ("EXIF_TAG_GRAY_RESPONSE_UNIT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGrayResponseUnit {
			// Reads EXIF_TAG_GRAY_RESPONSE_UNIT, a field separate from the response curve, with
			// its own ID cache.
			get {
				if (EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// A local handle for value, used only for the store that follows.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_HALFTONE_HINTS']"
		[Register ("EXIF_TAG_HALFTONE_HINTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHalftoneHints {
			// Reads EXIF_TAG_HALFTONE_HINTS through the same lazy lookup.
			get {
				if (EXIF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HALFTONE_HINTS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_HALFTONE_HINTS_jfieldId, __ptr);
				// Releases the temporary local reference after the store.
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_HCUSAGE']"
		[Register ("EXIF_TAG_HCUSAGE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHcusage {
			// Reads EXIF_TAG_HCUSAGE, the last field in this run, with its own cached ID.
			get {
				if (EXIF_TAG_HCUSAGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_HCUSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HCUSAGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HCUSAGE_jfieldId);
				// The wrapper takes over the local reference, or the result is null for a null
				// field.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_HCUSAGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_HCUSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HCUSAGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// A null value becomes IntPtr.Zero and clears the Java field.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_HCUSAGE_jfieldId, __ptr);
				// Freed after SetStaticField, in the same order as every setter above.
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}
	}
}
