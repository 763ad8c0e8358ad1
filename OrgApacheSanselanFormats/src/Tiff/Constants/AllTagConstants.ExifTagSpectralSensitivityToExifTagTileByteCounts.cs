/*
 * Gives managed code read and write access to nineteen static TagInfo fields of the Java class
 * org.apache.sanselan.formats.tiff.constants.AllTagConstants, each through its own static
 * property. Every property runs the same path: resolve the JNI field ID on first use and keep it
 * in a private static IntPtr, then read or write the Java static field through JNIEnv using
 * class_ref as the class handle. Nothing but the field IDs is held on the managed side, so every
 * get and set crosses into the Java VM and sees the field's current Java value.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']"
	public abstract partial class AllTagConstants {
	
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_SPECTRAL_SENSITIVITY']"
		[Register ("EXIF_TAG_SPECTRAL_SENSITIVITY")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpectralSensitivity {
			// Each read goes to the Java VM and does not reuse an earlier TagInfo, so a value
			// assigned through the setter, or changed by Java code, shows up on the next get.
			get {
				// IntPtr.Zero marks a field ID that has not been looked up yet, because a JNI
				// field ID that was resolved is never zero. The lookup runs at most once per
				// successful resolve and is then reused by both the getter and the setter.
				if (EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId == IntPtr.Zero)
					EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPECTRAL_SENSITIVITY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The descriptor string is the JNI type signature of the Java field, and it must
				// match the field's declared type exactly or the lookup fails. The raw handle from
				// GetStaticObjectField is a JNI local reference that the next line takes over.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId);
				// TransferLocalRef gives the local reference to the wrapper call, which is why the
				// getter has no DeleteLocalRef of its own. Deleting __ret here as well would free
				// the same reference twice.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning this property overwrites the Java static field itself, so every Java and
			// managed reader of EXIF_TAG_SPECTRAL_SENSITIVITY sees the new TagInfo afterwards.
			set {
				if (EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId == IntPtr.Zero)
					EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPECTRAL_SENSITIVITY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle makes a new JNI local reference to the Java object behind
				// value, and the setter owns it until the DeleteLocalRef below.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// The Java field keeps its own reference to the object once it is stored, so the
				// local handle is not needed past this call.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId, __value);
				// Deleting the local reference returns its slot in the JNI local reference table.
				// Without this, many assignments made inside one native frame would keep piling up
				// entries in that table.
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Cached JNI field ID shared by the getter and setter above. It starts at IntPtr.Zero and
		/// is filled by whichever accessor runs first.
		/// </summary>
		static IntPtr EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_STO_NITS']"
		[Register ("EXIF_TAG_STO_NITS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagStoNits {
			// Same path as ExifTagSpectralSensitivity: resolve the field ID once, then read
			// EXIF_TAG_STO_NITS fresh from Java on every call.
			get {
				if (EXIF_TAG_STO_NITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_STO_NITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STO_NITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The field name string must match the Java field name character for character. It
				// is the name in the Register attribute, not the managed property name
				// ExifTagStoNits.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_STO_NITS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_STO_NITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_STO_NITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STO_NITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_STO_NITS_jfieldId, __value);
				// The local reference from ToLocalJniHandle is released only after SetStaticField
				// has stored the object in the Java field.
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Field ID for EXIF_TAG_STO_NITS; IntPtr.Zero until the first get or set resolves it.
		/// </summary>
		static IntPtr EXIF_TAG_STO_NITS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_STRIP_ROW_COUNTS']"
		[Register ("EXIF_TAG_STRIP_ROW_COUNTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagStripRowCounts {
			// Returns the TagInfo held in EXIF_TAG_STRIP_ROW_COUNTS, wrapped with ownership of the
			// JNI local reference passed to the wrapper.
			get {
				// The zero check keeps the name-and-signature lookup off every later access, which
				// then costs only the field read itself.
				if (EXIF_TAG_STRIP_ROW_COUNTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_STRIP_ROW_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STRIP_ROW_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_STRIP_ROW_COUNTS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_STRIP_ROW_COUNTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_STRIP_ROW_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STRIP_ROW_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Writes the new TagInfo into EXIF_TAG_STRIP_ROW_COUNTS using the same cached
				// field ID that the getter uses.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_STRIP_ROW_COUNTS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// One cache slot per Java field. Properties never share IDs, so each field is looked up on
		/// its own first access.
		/// </summary>
		static IntPtr EXIF_TAG_STRIP_ROW_COUNTS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_SUBFILE_TYPE']"
		[Register ("EXIF_TAG_SUBFILE_TYPE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubfileType {
			// The getter and setter each check the cache themselves, so either one may be the
			// first to run for EXIF_TAG_SUBFILE_TYPE.
			get {
				if (EXIF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBFILE_TYPE_jfieldId);
				// No local reference is left behind, because TransferLocalRef hands __ret to the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBFILE_TYPE_jfieldId, __value);
				// The local handle is deleted right after SetStaticField; reordering these two
				// calls would hand JNI a freed reference to store.
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Cached field ID for EXIF_TAG_SUBFILE_TYPE.
		/// </summary>
		static IntPtr EXIF_TAG_SUBFILE_TYPE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_SUBJECT_DISTANCE']"
		[Register ("EXIF_TAG_SUBJECT_DISTANCE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectDistance {
			// Reads EXIF_TAG_SUBJECT_DISTANCE straight from the Java class each time, with no
			// managed copy of the TagInfo kept between calls.
			get {
				if (EXIF_TAG_SUBJECT_DISTANCE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBJECT_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// class_ref and the cached ID together pick out the static field; both go to every
				// GetStaticObjectField and SetStaticField call here.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SUBJECT_DISTANCE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBJECT_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_jfieldId, __value);
				// Frees the local reference made for value once the Java field has taken its own
				// reference.
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Cached field ID for EXIF_TAG_SUBJECT_DISTANCE.
		/// </summary>
		static IntPtr EXIF_TAG_SUBJECT_DISTANCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_SUBJECT_DISTANCE_RANGE']"
		[Register ("EXIF_TAG_SUBJECT_DISTANCE_RANGE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectDistanceRange {
			// Same lazy lookup and read path as the other properties, for
			// EXIF_TAG_SUBJECT_DISTANCE_RANGE.
			get {
				if (EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The object is turned into a local JNI handle first, because SetStaticField takes
				// a raw handle and not a managed wrapper.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Cached field ID for EXIF_TAG_SUBJECT_DISTANCE_RANGE.
		/// </summary>
		static IntPtr EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_SUBJECT_LOCATION_1']"
		[Register ("EXIF_TAG_SUBJECT_LOCATION_1")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectLocation1 {
			// Reads EXIF_TAG_SUBJECT_LOCATION_1. The managed name ends in 1 to match the Java
			// field name's suffix.
			get {
				if (EXIF_TAG_SUBJECT_LOCATION_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBJECT_LOCATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_LOCATION_1_jfieldId);
				// The returned wrapper takes over the JNI local reference held in __ret.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SUBJECT_LOCATION_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBJECT_LOCATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_LOCATION_1_jfieldId, __value);
				// Balances the ToLocalJniHandle call above, so each set leaves no local reference
				// behind.
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Cached field ID for EXIF_TAG_SUBJECT_LOCATION_1.
		/// </summary>
		static IntPtr EXIF_TAG_SUBJECT_LOCATION_1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_SUBJECT_LOCATION_2']"
		[Register ("EXIF_TAG_SUBJECT_LOCATION_2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectLocation2 {
			// Reads EXIF_TAG_SUBJECT_LOCATION_2 through its own cached ID, kept apart from the _1
			// property's ID.
			get {
				if (EXIF_TAG_SUBJECT_LOCATION_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBJECT_LOCATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_LOCATION_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SUBJECT_LOCATION_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBJECT_LOCATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Makes the local JNI handle that the SetStaticField call below stores into the
				// Java field.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_LOCATION_2_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Cached field ID for EXIF_TAG_SUBJECT_LOCATION_2.
		/// </summary>
		static IntPtr EXIF_TAG_SUBJECT_LOCATION_2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_SUB_IFD']"
		[Register ("EXIF_TAG_SUB_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubIfd {
			// Returns the TagInfo in EXIF_TAG_SUB_IFD, read fresh from Java on each access.
			get {
				if (EXIF_TAG_SUB_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_IFD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SUB_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_IFD_jfieldId, __value);
				// Releases the temporary local reference after the store.
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Cached field ID for EXIF_TAG_SUB_IFD.
		/// </summary>
		static IntPtr EXIF_TAG_SUB_IFD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_SUB_SEC_TIME']"
		[Register ("EXIF_TAG_SUB_SEC_TIME")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTime {
			// Reads EXIF_TAG_SUB_SEC_TIME; the lookup signature is the same TagInfo descriptor
			// used by every property here.
			get {
				if (EXIF_TAG_SUB_SEC_TIME_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUB_SEC_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_SEC_TIME_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SUB_SEC_TIME_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUB_SEC_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Overwrites the Java static field for every reader in the process, not only for
				// managed callers.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_SEC_TIME_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Cached field ID for EXIF_TAG_SUB_SEC_TIME.
		/// </summary>
		static IntPtr EXIF_TAG_SUB_SEC_TIME_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_SUB_SEC_TIME_DIGITIZED']"
		[Register ("EXIF_TAG_SUB_SEC_TIME_DIGITIZED")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTimeDigitized {
			// Reads EXIF_TAG_SUB_SEC_TIME_DIGITIZED using the same lazy field ID pattern.
			get {
				if (EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_DIGITIZED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_DIGITIZED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Stores the handle in the Java field; the DeleteLocalRef that follows is what
				// keeps repeated sets from using up local reference slots.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Cached field ID for EXIF_TAG_SUB_SEC_TIME_DIGITIZED.
		/// </summary>
		static IntPtr EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_SUB_SEC_TIME_ORIGINAL']"
		[Register ("EXIF_TAG_SUB_SEC_TIME_ORIGINAL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTimeOriginal {
			// Reads EXIF_TAG_SUB_SEC_TIME_ORIGINAL each time it is accessed.
			get {
				if (EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Makes a local handle to value that lives until the DeleteLocalRef two lines
				// down.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Cached field ID for EXIF_TAG_SUB_SEC_TIME_ORIGINAL.
		/// </summary>
		static IntPtr EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_T4OPTIONS']"
		[Register ("EXIF_TAG_T4OPTIONS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagT4options {
			// Reads EXIF_TAG_T4OPTIONS. The managed name keeps the lowercase "options" exactly as
			// it stands.
			get {
				if (EXIF_TAG_T4OPTIONS_jfieldId == IntPtr.Zero)
					EXIF_TAG_T4OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T4OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_T4OPTIONS_jfieldId);
				// Ownership of the local reference passes to the wrapper here, so the getter does
				// no cleanup.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_T4OPTIONS_jfieldId == IntPtr.Zero)
					EXIF_TAG_T4OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T4OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_T4OPTIONS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Cached field ID for EXIF_TAG_T4OPTIONS.
		/// </summary>
		static IntPtr EXIF_TAG_T4OPTIONS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_T6OPTIONS']"
		[Register ("EXIF_TAG_T6OPTIONS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagT6options {
			// Reads EXIF_TAG_T6OPTIONS through its own cached ID, separate from the T4 property's.
			get {
				if (EXIF_TAG_T6OPTIONS_jfieldId == IntPtr.Zero)
					EXIF_TAG_T6OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T6OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_T6OPTIONS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_T6OPTIONS_jfieldId == IntPtr.Zero)
					EXIF_TAG_T6OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T6OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_T6OPTIONS_jfieldId, __value);
				// Frees the local reference once the store is done.
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Cached field ID for EXIF_TAG_T6OPTIONS.
		/// </summary>
		static IntPtr EXIF_TAG_T6OPTIONS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_TARGET_PRINTER']"
		[Register ("EXIF_TAG_TARGET_PRINTER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTargetPrinter {
			// Reads EXIF_TAG_TARGET_PRINTER from the Java class on every get.
			get {
				if (EXIF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
					EXIF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TARGET_PRINTER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
					EXIF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Writes through the cached ID into the static field named in the Register
				// attribute.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TARGET_PRINTER_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Cached field ID for EXIF_TAG_TARGET_PRINTER.
		/// </summary>
		static IntPtr EXIF_TAG_TARGET_PRINTER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_THRESHOLDING']"
		[Register ("EXIF_TAG_THRESHOLDING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagThresholding {
			// Reads EXIF_TAG_THRESHOLDING with the same resolve-once, read-every-time path.
			get {
				if (EXIF_TAG_THRESHOLDING_jfieldId == IntPtr.Zero)
					EXIF_TAG_THRESHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_THRESHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_THRESHOLDING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_THRESHOLDING_jfieldId == IntPtr.Zero)
					EXIF_TAG_THRESHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_THRESHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Stores the new TagInfo; the local handle is released right after.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_THRESHOLDING_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Cached field ID for EXIF_TAG_THRESHOLDING.
		/// </summary>
		static IntPtr EXIF_TAG_THRESHOLDING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_TIFF_EPSTANDARD_ID_1']"
		[Register ("EXIF_TAG_TIFF_EPSTANDARD_ID_1")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTiffEpstandardId1 {
			// Reads EXIF_TAG_TIFF_EPSTANDARD_ID_1. The managed name uses its own casing, but the
			// lookup relies only on the Java name string.
			get {
				if (EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Replaces the Java field's value with the object behind value.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Cached field ID for EXIF_TAG_TIFF_EPSTANDARD_ID_1.
		/// </summary>
		static IntPtr EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_TIFF_EPSTANDARD_ID_2']"
		[Register ("EXIF_TAG_TIFF_EPSTANDARD_ID_2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTiffEpstandardId2 {
			// Reads EXIF_TAG_TIFF_EPSTANDARD_ID_2 through a cache slot kept apart from the _1
			// property's.
			get {
				if (EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId, __value);
				// Balances the local reference made by ToLocalJniHandle above.
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Cached field ID for EXIF_TAG_TIFF_EPSTANDARD_ID_2.
		/// </summary>
		static IntPtr EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_TILE_BYTE_COUNTS']"
		[Register ("EXIF_TAG_TILE_BYTE_COUNTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileByteCounts {
			// Reads EXIF_TAG_TILE_BYTE_COUNTS. Like every property here, it resolves the field ID
			// on first use and then reads the live Java value.
			get {
				if (EXIF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_BYTE_COUNTS_jfieldId);
				// The wrapper takes over __ret, so no explicit delete is needed.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_BYTE_COUNTS_jfieldId, __value);
				// Frees the temporary handle after storing it, which keeps the local reference
				// table from growing with each set.
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Cached field ID for EXIF_TAG_TILE_BYTE_COUNTS; IntPtr.Zero until the first access
		/// resolves it.
		/// </summary>
		static IntPtr EXIF_TAG_TILE_BYTE_COUNTS_jfieldId;
	}
}
