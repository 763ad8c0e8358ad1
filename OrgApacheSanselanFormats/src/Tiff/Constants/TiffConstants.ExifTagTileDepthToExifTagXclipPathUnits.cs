/*
 * Exposes static TagInfo fields of the Java class TiffConstants to C# as static properties, each
 * of which reads or writes the Java field through JNI on every access. Each property keeps its JNI
 * field ID in its own static variable. Whichever of its getter or setter runs first fills that
 * variable with GetStaticFieldID, and later accesses reuse it. Getters wrap the returned local
 * reference in a managed TagInfo and hand ownership of that reference to the wrapper. Setters
 * create a local reference for the value, store it in the Java field and then delete it.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']"
	public abstract partial class TiffConstants
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_TILE_DEPTH']"
		[Register ("EXIF_TAG_TILE_DEPTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileDepth {
			// Reads the Java static field on every call rather than keeping a managed copy, so a
			// value stored through the setter, or by Java code, shows up on the next get.
			get {
				// The field ID is looked up only while the cache still holds IntPtr.Zero. After
				// the first lookup, whether from this getter or the setter below, the stored ID is
				// reused. Both the name and the type descriptor must match the Java field exactly,
				// or the lookup fails.
				if (EXIF_TAG_TILE_DEPTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Yields a JNI local reference to the TagInfo object the field holds right now. A
				// local reference is valid only in the current native frame unless something takes
				// ownership of it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_DEPTH_jfieldId);
				// TransferLocalRef passes the local reference to GetObject, which then becomes
				// responsible for releasing it. Deleting it here as well would free the same
				// reference twice.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes through to the Java static field. The getter and setter share one cached
			// field ID, so a set that comes before any get performs the lookup itself.
			set {
				if (EXIF_TAG_TILE_DEPTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Produces a new local reference to the Java object behind the managed value. This
				// setter owns that reference, unlike the getter's, which is handed on.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				// Once the field holds the reference, the Java field keeps the object reachable,
				// so the local reference is no longer needed after this call.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_DEPTH_jfieldId, __ret);
				// Without this delete, each set would leave one local reference in the thread's
				// local reference table until the native frame ends. Many sets in one frame could
				// then fill the table.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_TILE_LENGTH']"
		[Register ("EXIF_TAG_TILE_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileLength {
			// Follows the same steps as ExifTagTileDepth but uses its own field-ID cache, so the
			// lookup for this tag happens on its own first access and does not depend on any other
			// property.
			get {
				if (EXIF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The field ID passed here comes from the lookup just above, made either now or on
				// an earlier access, so it is never IntPtr.Zero at this point if that lookup
				// succeeded.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_LENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_LENGTH_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_TILE_OFFSETS']"
		[Register ("EXIF_TAG_TILE_OFFSETS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileOffsets {
			get {
				// Worked trace: the first get finds the cache at IntPtr.Zero, calls
				// GetStaticFieldID with "EXIF_TAG_TILE_OFFSETS" and the TagInfo descriptor, and
				// stores the ID. A second get skips straight to GetStaticObjectField with the
				// stored ID.
				if (EXIF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_OFFSETS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local handle created here must be passed to SetStaticField and then deleted.
				// Moving the delete above the store would leave the store with a freed handle.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_OFFSETS_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_TILE_WIDTH']"
		[Register ("EXIF_TAG_TILE_WIDTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileWidth {
			get {
				if (EXIF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_WIDTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// A caller may use this setter before ever reading the property, because the setter
			// runs the same lazy lookup on its own.
			set {
				if (EXIF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_WIDTH_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_TIME_ZONE_OFFSET']"
		[Register ("EXIF_TAG_TIME_ZONE_OFFSET")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTimeZoneOffset {
			get {
				if (EXIF_TAG_TIME_ZONE_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_TIME_ZONE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIME_ZONE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TIME_ZONE_OFFSET_jfieldId);
				// The type argument to GetObject has to agree with the class in the descriptor,
				// since the wrapper is built as a TagInfo around whatever object the field holds.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TIME_ZONE_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_TIME_ZONE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIME_ZONE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TIME_ZONE_OFFSET_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_TRANSFER_FUNCTION']"
		[Register ("EXIF_TAG_TRANSFER_FUNCTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransferFunction {
			get {
				// The cache and the lookup string belong to this property alone. Copying this
				// block for another field means changing the string, the cache variable and the
				// Register name together.
				if (EXIF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSFER_FUNCTION_jfieldId);
				// Ownership of the local reference passes to the wrapper here, so nothing after
				// this line may use or delete it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSFER_FUNCTION_jfieldId, __ret);
				// The delete drops only this setter's local reference. The object stays alive
				// because the Java static field now refers to it.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_TRANSFER_RANGE']"
		[Register ("EXIF_TAG_TRANSFER_RANGE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransferRange {
			get {
				// Like every getter in this class, this one does the lookup with class_ref as the
				// owning class. The field must be a static field of that class for
				// GetStaticFieldID to find it.
				if (EXIF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSFER_RANGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle and DeleteLocalRef come as a pair. Dropping the delete leaves
				// one extra local reference per set, and dropping the conversion leaves
				// SetStaticField with no handle to store.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSFER_RANGE_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_TRANSFOMATION']"
		[Register ("EXIF_TAG_TRANSFOMATION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransfomation {
			get {
				// The lookup matches this string against the Java field name character for
				// character. The C# property name and the Register attribute play no part in
				// finding the field.
				if (EXIF_TAG_TRANSFOMATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSFOMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFOMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSFOMATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter checks the same cache variable as the getter above, so the field ID
				// is fetched at most once on any path that succeeds.
				if (EXIF_TAG_TRANSFOMATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSFOMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFOMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSFOMATION_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_TRANSPARENCY_INDICATOR']"
		[Register ("EXIF_TAG_TRANSPARENCY_INDICATOR")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransparencyIndicator {
			get {
				if (EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSPARENCY_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns whatever the Java field holds at this moment, so
				// two gets can return wrappers for different objects if the field was set in
				// between.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSPARENCY_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A new local reference is made on every set, even when the same managed value is
				// assigned again, and each one is released three lines down.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_UNCOMPRESSED']"
		[Register ("EXIF_TAG_UNCOMPRESSED")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUncompressed {
			get {
				if (EXIF_TAG_UNCOMPRESSED_jfieldId == IntPtr.Zero)
					EXIF_TAG_UNCOMPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNCOMPRESSED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// This reads a static field, so no instance handle is involved; class_ref alone
				// identifies where the value lives.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_UNCOMPRESSED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_UNCOMPRESSED_jfieldId == IntPtr.Zero)
					EXIF_TAG_UNCOMPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNCOMPRESSED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle from ToLocalJniHandle is a local reference, not a global one, so it
				// must be used and deleted within this call and is never kept between calls.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_UNCOMPRESSED_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_UNIQUE_CAMERA_MODEL']"
		[Register ("EXIF_TAG_UNIQUE_CAMERA_MODEL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUniqueCameraModel {
			get {
				// Each property has its own _jfieldId variable. Pointing this lookup at another
				// property's cache would make both properties read the same Java field.
				if (EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNIQUE_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNIQUE_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_USER_COMMENT']"
		[Register ("EXIF_TAG_USER_COMMENT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUserComment {
			get {
				if (EXIF_TAG_USER_COMMENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_USER_COMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_USER_COMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_USER_COMMENT_jfieldId);
				// The returned TagInfo is a managed wrapper around the Java object. Its data stays
				// on the Java side, so reading its members goes back through JNI.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_USER_COMMENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_USER_COMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_USER_COMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				// After this store, later gets of this property, and Java code that reads the
				// field, see the new value.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_USER_COMMENT_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_VERSION_YEAR']"
		[Register ("EXIF_TAG_VERSION_YEAR")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagVersionYear {
			get {
				if (EXIF_TAG_VERSION_YEAR_jfieldId == IntPtr.Zero)
					EXIF_TAG_VERSION_YEAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_VERSION_YEAR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reading through the cached ID avoids a name-and-descriptor lookup on every get.
				// Only the first access pays for GetStaticFieldID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_VERSION_YEAR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_VERSION_YEAR_jfieldId == IntPtr.Zero)
					EXIF_TAG_VERSION_YEAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_VERSION_YEAR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_VERSION_YEAR_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_WANG_ANNOTATION']"
		[Register ("EXIF_TAG_WANG_ANNOTATION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWangAnnotation {
			get {
				if (EXIF_TAG_WANG_ANNOTATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_WANG_ANNOTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WANG_ANNOTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WANG_ANNOTATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_WANG_ANNOTATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_WANG_ANNOTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WANG_ANNOTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The value is stored by reference. Changes made later to the object behind value
				// are visible through the field without another set.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_WANG_ANNOTATION_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_WHITE_BALANCE_1']"
		[Register ("EXIF_TAG_WHITE_BALANCE_1")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteBalance1 {
			get {
				// WHITE_BALANCE_1 and WHITE_BALANCE_2 below are separate Java fields with separate
				// caches. Their names differ only in the last character, which must stay exact for
				// each lookup to resolve its own field.
				if (EXIF_TAG_WHITE_BALANCE_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_BALANCE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_BALANCE_1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_WHITE_BALANCE_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_BALANCE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_BALANCE_1_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_WHITE_BALANCE_2']"
		[Register ("EXIF_TAG_WHITE_BALANCE_2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteBalance2 {
			get {
				// This lookup is independent of ExifTagWhiteBalance1, so reading one of the pair
				// does not fill the other's cache.
				if (EXIF_TAG_WHITE_BALANCE_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_BALANCE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_BALANCE_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_WHITE_BALANCE_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_BALANCE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_BALANCE_2_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_WHITE_LEVEL']"
		[Register ("EXIF_TAG_WHITE_LEVEL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteLevel {
			get {
				if (EXIF_TAG_WHITE_LEVEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Each get wraps a new local reference and passes it on, so gets repeated in a
				// loop do not build up local references in this method.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_LEVEL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_WHITE_LEVEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_LEVEL_jfieldId, __ret);
				// Releasing the handle right after the store keeps each set to one local reference
				// at a time. That matters when many tags are assigned one after another in a
				// single native frame.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_WHITE_POINT']"
		[Register ("EXIF_TAG_WHITE_POINT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhitePoint {
			get {
				if (EXIF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The getter does not check the result for a zero handle before wrapping it.
				// Whatever GetObject makes of the handle is what the caller receives.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_POINT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_POINT_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_WIDTH_RESOLUTION']"
		[Register ("EXIF_TAG_WIDTH_RESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWidthResolution {
			get {
				if (EXIF_TAG_WIDTH_RESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_WIDTH_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WIDTH_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The descriptor is the same TagInfo type as every other property here. Only the
				// field name string and the cache variable differ between these blocks.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WIDTH_RESOLUTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_WIDTH_RESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_WIDTH_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WIDTH_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_WIDTH_RESOLUTION_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_XCLIP_PATH_UNITS']"
		[Register ("EXIF_TAG_XCLIP_PATH_UNITS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXclipPathUnits {
			get {
				// This is the last property in the class, and it uses the same lazy lookup: the
				// field ID is fetched on first access and cached in its own variable.
				if (EXIF_TAG_XCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_XCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XCLIP_PATH_UNITS_jfieldId);
				// Ownership of the local reference passes to the returned wrapper, so this getter
				// leaves no reference of its own behind.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_XCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_XCLIP_PATH_UNITS_jfieldId, __ret);
				// This delete finishes the set. The Java field already holds the object, so only
				// this temporary handle is released.
				JNIEnv.DeleteLocalRef (__ret);
			}
		}
	}
}
