/*
 * Exposes static fields of the Java class behind class_ref as static C# properties, so every read
 * or write goes through JNI to the live Java field instead of a managed copy. Each accessor
 * resolves its field ID once, from the field name and a JNI type descriptor, and keeps it in a
 * per-field static slot where IntPtr.Zero means "not yet resolved". Getters wrap the local
 * reference JNI returns and hand its ownership to the wrapper. Setters create a local reference,
 * store it in the Java field, then delete it. Thirteen properties carry TagInfo values, one an
 * array of directory types, and six single directory types.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	// Metadata.Java_Type: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
	public abstract partial class ExifTagConstants {

		/// <summary>
		/// Register names the Java field this property mirrors, but the string passed to
		/// GetStaticFieldID inside the accessors is what the JNI lookup actually uses, so renaming
		/// the Java field means changing both.
		/// </summary>
		[Register ("EXIF_TAG_XPAUTHOR")]
		public static TagInfo ExifTagXpauthor {
			// The getter reads the Java field on every call, so an assignment made through the
			// setter or by Java code shows up on the next read.
			get {
				// Two threads can race here and both do the lookup; each stores the same ID,
				// because a JNI field ID stays valid while its class is loaded.
				if (EXIF_TAG_XPAUTHOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPAUTHOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPAUTHOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// JNI returns a fresh local reference to whatever object the Java field holds at
				// this moment, or zero when the field holds null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPAUTHOR_jfieldId);
				// TransferLocalRef makes the wrapper responsible for releasing this local
				// reference, which is why the getter has no DeleteLocalRef of its own.
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter also resolves the ID lazily, so a write can be the first access and must
			// not depend on the getter having run.
			set {
				if (EXIF_TAG_XPAUTHOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPAUTHOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPAUTHOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// This produces a local reference for value. Local references fill a bounded
				// per-frame table until deleted, which is the reason for the delete two lines
				// down.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The Java field keeps its own reference to the object, independent of
				// native_value, so releasing the local handle afterwards does not clear the field.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPAUTHOR_jfieldId, native_value);
				// The order matters: deleting before SetStaticField would pass an invalid
				// reference to the store, and skipping the delete would leave one live local
				// reference behind per assignment.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same pattern as ExifTagXpauthor but with its own ID slot; if two properties shared a
		/// slot, one would read and write the other's Java field.
		/// </summary>
		[Register ("EXIF_TAG_XPCOMMENT")]
		public static TagInfo ExifTagXpcomment {
			get {
				// The check reads EXIF_TAG_XPCOMMENT_jfieldId, the same slot assigned on the next
				// line, so the cached ID and the looked-up name stay paired.
				if (EXIF_TAG_XPCOMMENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPCOMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPCOMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPCOMMENT_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XPCOMMENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPCOMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPCOMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPCOMMENT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The XP-prefixed tags, from XPAUTHOR through XPTITLE, differ only in field name and ID
		/// slot; their descriptors and reference handling match.
		/// </summary>
		[Register ("EXIF_TAG_XPKEYWORDS")]
		public static TagInfo ExifTagXpkeywords {
			get {
				// "L...;" is the JNI descriptor for an object of the named class. If the name or
				// descriptor does not match the Java declaration, the lookup fails, the slot stays
				// zero, and the next access tries the lookup again.
				if (EXIF_TAG_XPKEYWORDS_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPKEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPKEYWORDS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPKEYWORDS_jfieldId);
				// The declared return type must match the descriptor's class, because the wrapper
				// is built as TagInfo whatever the Java object really is.
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XPKEYWORDS_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPKEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPKEYWORDS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPKEYWORDS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Despite the shared X prefix, this field is EXIF_TAG_XPOSITION, not one of the XP tags,
		/// as the lookup string shows.
		/// </summary>
		[Register ("EXIF_TAG_XPOSITION")]
		public static TagInfo ExifTagXposition {
			get {
				if (EXIF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reading twice gives two separate local references, each handed over to its own
				// GetObject call.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPOSITION_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A null value is handed to ToLocalJniHandle like any other value; what the field
				// then holds depends on that call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPOSITION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_XPSUBJECT")]
		public static TagInfo ExifTagXpsubject {
			get {
				if (EXIF_TAG_XPSUBJECT_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPSUBJECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPSUBJECT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPSUBJECT_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XPSUBJECT_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPSUBJECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPSUBJECT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPSUBJECT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The ID slot for this property is initialised only by these two accessors, so a first
		/// write and a first read do the same lookup.
		/// </summary>
		[Register ("EXIF_TAG_XPTITLE")]
		public static TagInfo ExifTagXptitle {
			get {
				if (EXIF_TAG_XPTITLE_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPTITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPTITLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPTITLE_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XPTITLE_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPTITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPTITLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPTITLE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The resolution tags, XRESOLUTION and YRESOLUTION, use exactly the same get and set
		/// sequence as the XP tags.
		/// </summary>
		[Register ("EXIF_TAG_XRESOLUTION")]
		public static TagInfo ExifTagXresolution {
			get {
				if (EXIF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XRESOLUTION_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Between this line and DeleteLocalRef the handle is the only JNI reference this
				// setter owns; an exception from SetStaticField would skip the delete.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_XRESOLUTION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The three YCbCr properties follow, each with a separate ID slot keyed by its own Java
		/// field name.
		/// </summary>
		[Register ("EXIF_TAG_YCBCR_COEFFICIENTS")]
		public static TagInfo ExifTagYcbcrCoefficients {
			get {
				if (EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId);
				// Ownership passes to the wrapper here too, so callers keep the returned TagInfo
				// and never release a raw handle.
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_YCBCR_POSITIONING")]
		public static TagInfo ExifTagYcbcrPositioning {
			get {
				// The lookup string must match the EXIF_TAG_YCBCR_POSITIONING field exactly, since
				// JNI matches field names case-sensitively.
				if (EXIF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCBCR_POSITIONING_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCBCR_POSITIONING_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same lazy lookup as the other TagInfo properties, keyed by EXIF_TAG_YCBCR_SUB_SAMPLING.
		/// </summary>
		[Register ("EXIF_TAG_YCBCR_SUB_SAMPLING")]
		public static TagInfo ExifTagYcbcrSubSampling {
			get {
				if (EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The name string and the ID slot name must stay in step: copying this block for a new
		/// field without renaming both would silently reuse this field's ID.
		/// </summary>
		[Register ("EXIF_TAG_YCLIP_PATH_UNITS")]
		public static TagInfo ExifTagYclipPathUnits {
			get {
				if (EXIF_TAG_YCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCLIP_PATH_UNITS_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_YCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCLIP_PATH_UNITS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The Y-position property mirrors ExifTagXposition, with a separate Java field and ID
		/// slot.
		/// </summary>
		[Register ("EXIF_TAG_YPOSITION")]
		public static TagInfo ExifTagYposition {
			get {
				if (EXIF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
					EXIF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YPOSITION_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
					EXIF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_YPOSITION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// This is the last TagInfo property; the remaining ones share the pattern but differ in
		/// element type.
		/// </summary>
		[Register ("EXIF_TAG_YRESOLUTION")]
		public static TagInfo ExifTagYresolution {
			get {
				if (EXIF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YRESOLUTION_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_YRESOLUTION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// This property exposes a Java array field, so its getter and setter go through JavaArray
		/// rather than Java.Lang.Object and JNIEnv.ToLocalJniHandle.
		/// </summary>
		[Register ("EXIF_DIRECTORIES")]
		public static IList<TiffDirectoryConstantsExifDirectoryType> ExifDirectories {
			get {
				if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				// FromJniHandle builds an IList from the array's local reference and, through
				// TransferLocalRef, takes over releasing that reference.
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORIES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				// JavaArray turns the managed list into a local reference to a Java array of the
				// same element type, which the Java field then refers to.
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORIES_jfieldId, native_value);
				// The array reference is deleted after the store just as the scalar setters delete
				// theirs; the field keeps its own reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The six directory properties hold single ExifDirectoryType objects, so they use the same
		/// object path as the TagInfo properties with a different descriptor and wrapper type.
		/// </summary>
		[Register ("EXIF_DIRECTORY_EXIF_IFD")]
		public static TiffDirectoryConstantsExifDirectoryType ExifDirectoryExifIfd {
			get {
				if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId);
				// GetObject is built as TiffDirectoryConstantsExifDirectoryType here, matching the
				// descriptor passed to the lookup above.
				return Java.Lang.Object.GetObject<TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The GPS directory property differs from its neighbours only in field name and ID slot.
		/// </summary>
		[Register ("EXIF_DIRECTORY_GPS")]
		public static TiffDirectoryConstantsExifDirectoryType ExifDirectoryGps {
			get {
				if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_GPS_jfieldId);
				return Java.Lang.Object.GetObject<TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_GPS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// IFD0 through IFD3 form four consecutive properties with distinct Java fields; each has
		/// its own ID slot, so none relies on another having been resolved.
		/// </summary>
		[Register ("EXIF_DIRECTORY_IFD0")]
		public static TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd0 {
			get {
				if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD0_jfieldId);
				return Java.Lang.Object.GetObject<TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD0_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same object-field pattern as ExifDirectoryIfd0, keyed by EXIF_DIRECTORY_IFD1.
		/// </summary>
		[Register ("EXIF_DIRECTORY_IFD1")]
		public static TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd1 {
			get {
				if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD1_jfieldId);
				return Java.Lang.Object.GetObject<TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD1_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same object-field pattern, keyed by EXIF_DIRECTORY_IFD2 and its own ID slot.
		/// </summary>
		[Register ("EXIF_DIRECTORY_IFD2")]
		public static TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd2 {
			get {
				if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD2_jfieldId);
				return Java.Lang.Object.GetObject<TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD2_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The last property in this part of ExifTagConstants follows the same lazy lookup, wrap
		/// and local-reference cleanup as every accessor before it.
		/// </summary>
		[Register ("EXIF_DIRECTORY_IFD3")]
		public static TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd3 {
			get {
				if (EXIF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD3_jfieldId);
				return Java.Lang.Object.GetObject<TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD3_jfieldId, native_value);
				// As in every setter, the local handle is deleted only after the Java field holds
				// its own reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
