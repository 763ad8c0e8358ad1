/*
 * Exposes twenty Java static fields of the bound ExifTagConstants class, from EXIF_TAG_MODIFY_DATE
 * to EXIF_TAG_PAGE_NAME, as C# static properties of type TagInfo. Every accessor takes the same
 * JNI path. It looks up the field ID on first use and caches it in a static for that field, then
 * reads or writes the field on the Java class through class_ref. Getters wrap the returned local
 * reference in a managed TagInfo. Setters turn the managed value into a local JNI handle, store it
 * and release the handle. No property caches the value itself, so each read goes to the Java
 * field.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	public abstract partial class ExifTagConstants {

		/// <summary>
		/// Register ties this property to the Java field EXIF_TAG_MODIFY_DATE, and the same holds
		/// for every property here. The name must match the string passed to GetStaticFieldID
		/// below.
		/// </summary>
		[Register ("EXIF_TAG_MODIFY_DATE")]
		public static TagInfo ExifTagModifyDate {
			get {
				// IntPtr.Zero marks an ID that has not been looked up yet. The first access
				// through either accessor fills it, and later calls skip the lookup. The
				// descriptor string gives the field's Java type, TagInfo, in JNI form, and a
				// mismatch makes the lookup fail.
				if (EXIF_TAG_MODIFY_DATE_jfieldId == IntPtr.Zero)
					EXIF_TAG_MODIFY_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODIFY_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a new local reference to whatever object the Java
				// field holds right now. So a value assigned from Java, or through the setter,
				// shows up on the next read.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODIFY_DATE_jfieldId);
				// TransferLocalRef passes the local reference to the wrapper machinery, which
				// releases it. Without that, each read would leave an entry in the thread's local
				// reference table.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter repeats the lookup guard because a set can come before any get, while
				// the cached ID is still zero.
				if (EXIF_TAG_MODIFY_DATE_jfieldId == IntPtr.Zero)
					EXIF_TAG_MODIFY_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODIFY_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// ToLocalJniHandle turns the managed TagInfo into a local reference that can be handed
			// to the JNI call.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Once this call returns, the Java static field holds its own reference to the
				// object, apart from native_value.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODIFY_DATE_jfieldId, native_value);
				// The local handle is no longer needed after the store. Deleting it keeps repeated
				// sets from filling the local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_MOIRE_FILTER")]
		public static TagInfo ExifTagMoireFilter {
			get {
				// Each property caches its ID in its own static, so looking up
				// EXIF_TAG_MOIRE_FILTER here leaves the IDs of the other properties untouched.
				if (EXIF_TAG_MOIRE_FILTER_jfieldId == IntPtr.Zero)
					EXIF_TAG_MOIRE_FILTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MOIRE_FILTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MOIRE_FILTER_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning this property replaces the object in the Java static field itself, so Java
			// code that reads EXIF_TAG_MOIRE_FILTER afterwards sees the new object too.
			set {
				if (EXIF_TAG_MOIRE_FILTER_jfieldId == IntPtr.Zero)
					EXIF_TAG_MOIRE_FILTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MOIRE_FILTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MOIRE_FILTER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_NOISE_1")]
		public static TagInfo ExifTagNoise1 {
			get {
				// Two threads can reach this check together and both do the lookup. Both store an
				// ID for the same field, so the duplicate costs only an extra JNI call.
				if (EXIF_TAG_NOISE_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_NOISE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_NOISE_1_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_NOISE_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_NOISE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// Releasing native_value right after SetStaticField, not later, is what keeps this
			// accessor from holding JNI references between calls.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_NOISE_1_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_NOISE_2")]
		public static TagInfo ExifTagNoise2 {
			get {
				// EXIF_TAG_NOISE_2 differs from the property above only in the field name string.
				// A copy-and-edit that misses one of the three occurrences would read or write the
				// wrong field.
				if (EXIF_TAG_NOISE_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_NOISE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The class_ref handle used here is shared by all twenty properties, so every one
				// of them reads from the same Java class.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_NOISE_2_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_NOISE_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_NOISE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_NOISE_2_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_NUMBEROF_INKS")]
		public static TagInfo ExifTagNumberofInks {
			get {
				// The C# name ExifTagNumberofInks keeps the Java spelling NUMBEROF as it stands.
				// The lookup depends only on the string argument, not on the property name.
				if (EXIF_TAG_NUMBEROF_INKS_jfieldId == IntPtr.Zero)
					EXIF_TAG_NUMBEROF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NUMBEROF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_NUMBEROF_INKS_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_NUMBEROF_INKS_jfieldId == IntPtr.Zero)
					EXIF_TAG_NUMBEROF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NUMBEROF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The setter returns nothing and does not check the field's previous value. It
				// simply overwrites whatever TagInfo the Java class held.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_NUMBEROF_INKS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_OCE_APPLICATION_SELECTOR")]
		public static TagInfo ExifTagOceApplicationSelector {
			get {
				if (EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_APPLICATION_SELECTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// This is the only call that touches the field's current contents. The field ID
				// above just says where the field is and carries no value.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_APPLICATION_SELECTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The value goes through SetStaticField without any managed-side check on the
				// TagInfo itself.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_OCE_IDNUMBER")]
		public static TagInfo ExifTagOceIdnumber {
			get {
				if (EXIF_TAG_OCE_IDNUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_OCE_IDNUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IDNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_IDNUMBER_jfieldId);
				// The wrapper is always requested as TagInfo, matching the descriptor used in the
				// field lookup just above.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The guard and lookup are written out again in each accessor instead of shared,
				// so each getter and setter stays self-contained.
				if (EXIF_TAG_OCE_IDNUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_OCE_IDNUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IDNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_IDNUMBER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_OCE_IMAGE_LOGIC")]
		public static TagInfo ExifTagOceImageLogic {
			get {
				if (EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId == IntPtr.Zero)
					EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IMAGE_LOGIC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId);
				// Ownership of __ret moves into GetObject here, so the getter must not delete it
				// itself.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId == IntPtr.Zero)
					EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IMAGE_LOGIC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId, native_value);
				// The delete applies only to the local handle made in this setter. The object
				// stays reachable from Java through the static field.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_OCE_SCANJOB_DESC")]
		public static TagInfo ExifTagOceScanjobDesc {
			get {
				if (EXIF_TAG_OCE_SCANJOB_DESC_jfieldId == IntPtr.Zero)
					EXIF_TAG_OCE_SCANJOB_DESC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_SCANJOB_DESC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_SCANJOB_DESC_jfieldId);
				// The getter for EXIF_TAG_OCE_SCANJOB_DESC returns a managed object built around
				// the current Java instance, fetched afresh on each call.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OCE_SCANJOB_DESC_jfieldId == IntPtr.Zero)
					EXIF_TAG_OCE_SCANJOB_DESC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_SCANJOB_DESC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_SCANJOB_DESC_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_OFFSET_SCHEMA")]
		public static TagInfo ExifTagOffsetSchema {
			get {
				// Once cached, the field ID for EXIF_TAG_OFFSET_SCHEMA is reused for the rest of
				// the process, since nothing here ever resets it to zero.
				if (EXIF_TAG_OFFSET_SCHEMA_jfieldId == IntPtr.Zero)
					EXIF_TAG_OFFSET_SCHEMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OFFSET_SCHEMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OFFSET_SCHEMA_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OFFSET_SCHEMA_jfieldId == IntPtr.Zero)
					EXIF_TAG_OFFSET_SCHEMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OFFSET_SCHEMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// Converting before the store matters: SetStaticField takes a JNI handle, not a
			// managed object.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OFFSET_SCHEMA_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_OLD_SUBFILE_TYPE")]
		public static TagInfo ExifTagOldSubfileType {
			get {
				// The lookup names the field with an underscore-separated Java constant name,
				// while the C# property uses the Pascal-case form ExifTagOldSubfileType.
				if (EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OLD_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OLD_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The write goes to the Java class through the same class_ref and cached ID that
				// the getter uses, so a later get reads back this value.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_OPIPROXY")]
		public static TagInfo ExifTagOpiproxy {
			get {
				// The Java name EXIF_TAG_OPIPROXY becomes ExifTagOpiproxy, with the run of letters
				// kept as one word.
				if (EXIF_TAG_OPIPROXY_jfieldId == IntPtr.Zero)
					EXIF_TAG_OPIPROXY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPIPROXY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OPIPROXY_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OPIPROXY_jfieldId == IntPtr.Zero)
					EXIF_TAG_OPIPROXY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPIPROXY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// As in every setter here, the store happens before the delete. Reversing the two
				// would pass an already-released handle to SetStaticField.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OPIPROXY_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR")]
		public static TagInfo ExifTagOptoElectricConvFactor {
			get {
				// The Java field name has a double underscore, OPTO__ELECTRIC, and the lookup must
				// keep it exactly. The C# name ExifTagOptoElectricConvFactor drops one, so the two
				// spellings differ on purpose.
				if (EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The field ID passed here must be the one for the double-underscore name looked
				// up just above, or the store would go to a different field or fail.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_ORIENTATION")]
		public static TagInfo ExifTagOrientation {
			get {
				// The getter and setter for EXIF_TAG_ORIENTATION share this one cached ID, so
				// whichever runs first pays for the lookup.
				if (EXIF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIENTATION_jfieldId);
				// Each read asks Java for the field again. Code that reads this property many
				// times in a loop makes one JNI field read per access.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIENTATION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_ORIGINAL_RAW_FILE_DATA")]
		public static TagInfo ExifTagOriginalRawFileData {
			get {
				// The field ID lookup runs against class_ref, so it depends on that class handle
				// having been set up before any of these properties is used.
				if (EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The stored reference outlives this call. The deleted native_value was only a
				// temporary handle for the JNI call.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_ORIGINAL_RAW_FILE_NAME")]
		public static TagInfo ExifTagOriginalRawFileName {
			get {
				if (EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A get right after a set returns the object the setter stored, because both go to
				// the same Java static field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter for EXIF_TAG_ORIGINAL_RAW_FILE_NAME needs the ID just as the getter
				// does, so it cannot rely on a prior read to have cached it.
				if (EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_OTHER_IMAGE_LENGTH")]
		public static TagInfo ExifTagOtherImageLength {
			get {
				if (EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The read returns the field's current object reference. The getter then wraps it
				// through GetObject without handling a zero handle separately.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// EXIF_TAG_OTHER_IMAGE_LENGTH and EXIF_TAG_OTHER_IMAGE_START below are separate
				// fields with separate cached IDs, even though their names share a prefix.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_OTHER_IMAGE_START")]
		public static TagInfo ExifTagOtherImageStart {
			get {
				if (EXIF_TAG_OTHER_IMAGE_START_jfieldId == IntPtr.Zero)
					EXIF_TAG_OTHER_IMAGE_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_START", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField reads the current value each time, so this getter reflects
				// any change to EXIF_TAG_OTHER_IMAGE_START made since the last call.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OTHER_IMAGE_START_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OTHER_IMAGE_START_jfieldId == IntPtr.Zero)
					EXIF_TAG_OTHER_IMAGE_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_START", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The value stored here replaces the object for this one field only. Other TagInfo
				// fields of the class stay unchanged.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OTHER_IMAGE_START_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_OWNER_NAME")]
		public static TagInfo ExifTagOwnerName {
			get {
				// The cached ID for EXIF_TAG_OWNER_NAME starts at zero and is filled by whichever
				// accessor runs first.
				if (EXIF_TAG_OWNER_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_OWNER_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OWNER_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OWNER_NAME_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OWNER_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_OWNER_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OWNER_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// SetStaticField writes the reference through the cached ID, and the next line
				// then frees the temporary handle.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OWNER_NAME_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("EXIF_TAG_PAGE_NAME")]
		public static TagInfo ExifTagPageName {
			get {
				// EXIF_TAG_PAGE_NAME is the last property here and follows the same lazy lookup as
				// the other nineteen.
				if (EXIF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PAGE_NAME_jfieldId);
				// As in every getter, TransferLocalRef makes the wrapper responsible for releasing
				// __ret.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_PAGE_NAME_jfieldId, native_value);
				// Deleting the handle ends this setter with no JNI local references left behind,
				// the same pattern as the other setters.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
