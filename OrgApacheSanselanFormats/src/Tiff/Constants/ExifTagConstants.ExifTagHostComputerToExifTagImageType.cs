/*
 * Gives .NET code read and write access to nineteen static Java fields of the Java class behind
 * class_ref, each holding a TagInfo object. Every property follows the same path. Its getter or
 * setter first makes sure a cached JNI field ID exists, looking it up by Java field name and type
 * signature only while the cache still equals IntPtr.Zero. It then reads or writes the field
 * through JNIEnv. A property's getter and setter share one cache field, so whichever runs first
 * pays for the lookup. Each accessor hands off or deletes the JNI local reference it creates
 * before returning.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	public abstract partial class ExifTagConstants
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_HOST_COMPUTER']"
		[Register ("EXIF_TAG_HOST_COMPUTER")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHostComputer {
			// Reads the Java field on every call instead of keeping a .NET copy, so the value most
			// recently stored by the setter or by Java code is what comes back.
			get {
				// IntPtr.Zero marks an ID not yet looked up. The first read finds Zero and
				// resolves the ID; a second read skips straight to the field access. There is no
				// lock, so two threads may both resolve it, which only repeats the work because
				// both get the ID of the same field. The name and the signature string must match
				// the Java declaration exactly, or the lookup fails instead of yielding an ID.
				if (EXIF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
					EXIF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The returned handle is a JNI local reference, valid only until it is released or
				// the current native frame ends, so it is passed on at once.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HOST_COMPUTER_jfieldId);
				// TransferLocalRef gives ownership of __ret to GetObject, which releases it after
				// finding or creating the managed TagInfo wrapper, so the getter must not delete
				// __ret itself.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java static field's value. Every later read through the getter, and any
			// Java code using the field, then sees the new object.
			set {
				// Same lazy lookup as the getter, writing the same cache field, so a setter called
				// before any read still gets a valid ID.
				if (EXIF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
					EXIF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle yields a new local reference to the Java object behind value,
				// which this setter owns and must release.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Once the write completes, the Java field holds its own reference to the object,
				// so the local handle is no longer needed after this call.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_HOST_COMPUTER_jfieldId, __value);
				// Deleting only after SetStaticField matters, because deleting first would pass an
				// invalid handle to the write. Skipping the delete would leave one local reference
				// per call until the frame ends, and many sets inside one native frame could
				// exhaust the local reference table.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_ICC_PROFILE']"
		[Register ("EXIF_TAG_ICC_PROFILE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIccProfile {
			// Same read path as the host computer getter, with its own cache field, so resolving
			// one property's ID never fills in another's.
			get {
				if (EXIF_TAG_ICC_PROFILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_ICC_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ICC_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ICC_PROFILE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// If this setter runs before the getter, it finds EXIF_TAG_ICC_PROFILE_jfieldId at
			// Zero and resolves it, and the getter later reuses that ID without a second lookup.
			set {
				if (EXIF_TAG_ICC_PROFILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_ICC_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ICC_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ICC_PROFILE_jfieldId, __value);
				// Releases the handle made from value; the field keeps the object alive on the
				// Java side.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_BYTE_COUNT']"
		[Register ("EXIF_TAG_IMAGE_BYTE_COUNT")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageByteCount {
			// Each call crosses into Java, so code reading this in a loop pays one JNI field read
			// per iteration, plus one ID lookup on the first.
			get {
				if (EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local handle is created fresh on each set, which is why each set also ends
				// with a matching delete.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_COLOR_INDICATOR']"
		[Register ("EXIF_TAG_IMAGE_COLOR_INDICATOR")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageColorIndicator {
			// The returned wrapper is only as current as the moment of the read; a later set does
			// not change an object already returned.
			get {
				if (EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Shares EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId with the getter above, so the two
				// must keep the same name and signature strings or they would disagree about which
				// field they touch.
				if (EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_COLOR_VALUE']"
		[Register ("EXIF_TAG_IMAGE_COLOR_VALUE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageColorValue {
			// Reads through class_ref, the same class handle used by every accessor here, so all
			// nineteen properties address static fields of one Java class.
			get {
				if (EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId, __value);
				// Paired with ToLocalJniHandle two lines above; keep the two together if the write
				// is ever moved.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_DATA_DISCARD']"
		[Register ("EXIF_TAG_IMAGE_DATA_DISCARD")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDataDiscard {
			// Getter and setter each repeat the Zero check because either may be the first
			// accessor called.
			get {
				if (EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// The write stores the object reference, not a copy of the TagInfo's contents.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_DEPTH']"
		[Register ("EXIF_TAG_IMAGE_DEPTH")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDepth {
			// Resolves EXIF_TAG_IMAGE_DEPTH on the first call only; afterwards the cached ID goes
			// straight to GetStaticObjectField.
			get {
				if (EXIF_TAG_IMAGE_DEPTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DEPTH_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_DEPTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DEPTH_jfieldId, __value);
				// Frees the caller-side handle right after the store so repeated sets do not build
				// up local references.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_DESCRIPTION']"
		[Register ("EXIF_TAG_IMAGE_DESCRIPTION")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDescription {
			// The same lookup, read and wrap steps as every other getter, applied to the
			// EXIF_TAG_IMAGE_DESCRIPTION field.
			get {
				if (EXIF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DESCRIPTION_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Overwrites the static field for all users of the Java class, not only for this
				// .NET caller.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DESCRIPTION_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_HEIGHT']"
		[Register ("EXIF_TAG_IMAGE_HEIGHT")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHeight {
			// The lookup key is the Java field name EXIF_TAG_IMAGE_HEIGHT, which differs from the
			// _IFD0 field below, so the two properties never share a cache entry.
			get {
				if (EXIF_TAG_IMAGE_HEIGHT_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HEIGHT_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_HEIGHT_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HEIGHT_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_HEIGHT_IFD0']"
		[Register ("EXIF_TAG_IMAGE_HEIGHT_IFD0")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHeightIfd0 {
			// Reads EXIF_TAG_IMAGE_HEIGHT_IFD0, a separate Java field from EXIF_TAG_IMAGE_HEIGHT
			// with its own cached ID.
			get {
				if (EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId, __value);
				// Releases the local handle for the IFD0 height value once the field holds it.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_HISTORY']"
		[Register ("EXIF_TAG_IMAGE_HISTORY")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHistory {
			// Caches its ID in EXIF_TAG_IMAGE_HISTORY_jfieldId, distinct from the _EXIF_IFD
			// variant that follows.
			get {
				if (EXIF_TAG_IMAGE_HISTORY_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_HISTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HISTORY_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_HISTORY_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_HISTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HISTORY_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_HISTORY_EXIF_IFD']"
		[Register ("EXIF_TAG_IMAGE_HISTORY_EXIF_IFD")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHistoryExifIfd {
			// EXIF_TAG_IMAGE_HISTORY_EXIF_IFD is looked up by its full name; sharing the prefix
			// with the previous field has no effect on the lookup.
			get {
				if (EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId, __value);
				// As in every setter here, the delete must stay after SetStaticField.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_ID']"
		[Register ("EXIF_TAG_IMAGE_ID")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageId {
			// Wraps the Java object with TransferLocalRef, so no explicit release of __ret is
			// needed here.
			get {
				if (EXIF_TAG_IMAGE_ID_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_ID_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_ID_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_ID_jfieldId, __value);
				// Drops the setter's local reference; the field's own reference keeps the object
				// reachable.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_LAYER']"
		[Register ("EXIF_TAG_IMAGE_LAYER")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageLayer {
			// The first call for this property resolves and stores the ID, and every later get or
			// set reuses it.
			get {
				if (EXIF_TAG_IMAGE_LAYER_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_LAYER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_LAYER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_LAYER_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_LAYER_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_LAYER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_LAYER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_LAYER_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_NUMBER']"
		[Register ("EXIF_TAG_IMAGE_NUMBER")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageNumber {
			// Reads EXIF_TAG_IMAGE_NUMBER, kept apart from EXIF_TAG_IMAGE_NUMBER_EXIF_IFD by its
			// own name and cache field.
			get {
				if (EXIF_TAG_IMAGE_NUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_NUMBER_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_NUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_NUMBER_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_NUMBER_EXIF_IFD']"
		[Register ("EXIF_TAG_IMAGE_NUMBER_EXIF_IFD")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageNumberExifIfd {
			// Separate cache and lookup from the plain image number property, so setting one never
			// changes the other.
			get {
				if (EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId, __value);
				// Local handle released after the store, keeping the setter's JNI reference use at
				// zero net per call.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_OFFSET']"
		[Register ("EXIF_TAG_IMAGE_OFFSET")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageOffset {
			// One JNI lookup at most for this property, followed by one field read per call.
			get {
				if (EXIF_TAG_IMAGE_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_OFFSET_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_OFFSET_jfieldId, __value);
				// The object stays referenced by the Java field after this delete, so the value
				// remains readable through the getter.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_SOURCE_DATA']"
		[Register ("EXIF_TAG_IMAGE_SOURCE_DATA")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageSourceData {
			// Same lookup, read and wrap sequence, applied to EXIF_TAG_IMAGE_SOURCE_DATA.
			get {
				if (EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_SOURCE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_SOURCE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_TYPE']"
		[Register ("EXIF_TAG_IMAGE_TYPE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageType {
			// Last of the nineteen properties here, and it follows the same lookup, read and wrap
			// sequence as the rest.
			get {
				if (EXIF_TAG_IMAGE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_TYPE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_TYPE_jfieldId, __value);
				// Ends the set by freeing the local handle, as every setter here does, so each set
				// leaves no JNI local reference behind.
				JNIEnv.DeleteLocalRef (__value);
			}
		}
	}
}
