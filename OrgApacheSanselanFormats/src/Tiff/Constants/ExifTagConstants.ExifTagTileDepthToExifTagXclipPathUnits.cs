/*
 * Exposes static TagInfo fields of a Java class, reached through class_ref, as static C#
 * properties that read and write the Java field directly over JNI. Each property follows the same
 * path: on first use from either accessor it looks up the field ID by name and type signature and
 * stores it in its own _jfieldId field, which its getter and setter share. The getter reads the
 * current object reference and wraps it as a managed TagInfo. The setter turns the managed value
 * into a temporary local handle, stores it in the Java field and releases the handle. Only the
 * field IDs are kept on the managed side, so each read reflects the Java field at that moment.
 */
using System;
using Java.Interop;
using Android.Runtime;


namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	public abstract partial class ExifTagConstants {
		
		/// <summary>
		/// The Register name ties this property to the Java field EXIF_TAG_TILE_DEPTH. That name
		/// and the string passed to GetStaticFieldID below must both match the Java declaration
		/// exactly, or the lookup fails at run time rather than at build time.
		/// </summary>
		[Register ("EXIF_TAG_TILE_DEPTH")]
		public static TagInfo ExifTagTileDepth {
			// Reads the Java field afresh on every call. Only the field ID is cached, so a value
			// assigned on the Java side is seen at the next read.
			get {
				// IntPtr.Zero marks an ID not yet looked up, so later calls skip the lookup by
				// name and its signature string. The cached ID is shared with the setter below, so
				// whichever accessor runs first fills it.
				if (EXIF_TAG_TILE_DEPTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a local JNI reference to the object the field holds
				// right now, or a zero handle when the Java field is null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_DEPTH_jfieldId);
				// TransferLocalRef hands that local reference to GetObject, which then takes
				// charge of releasing it, so the getter must not call DeleteLocalRef itself. A
				// zero handle yields a null TagInfo.
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the object held by the Java static field, so every later read from C# or
			// from Java sees the new TagInfo.
			set {
				if (EXIF_TAG_TILE_DEPTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// SetStaticField takes a JNI handle, not a managed object, so the value is first
				// turned into a local reference to its Java object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// After this call the Java field holds its own reference to the object,
				// independent of the local handle made above.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_DEPTH_jfieldId, native_value);
				// A local reference stays alive until its native frame ends, so releasing it here
				// keeps repeated assignments, for example in a loop, from piling up handles in the
				// local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Uses its own cached ID in EXIF_TAG_TILE_LENGTH_jfieldId. When a property block is
		/// copied, every use of the ID field must be renamed too, or two properties would share one
		/// cached ID and one of them would read the wrong Java field.
		/// </summary>
		[Register ("EXIF_TAG_TILE_LENGTH")]
		public static TagInfo ExifTagTileLength {
			get {
				// The ID from the first lookup is kept for every later call, so the name string is
				// only used while the cached ID is still zero.
				if (EXIF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_LENGTH_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_LENGTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// The getter wraps whatever TagInfo object is stored in EXIF_TAG_TILE_OFFSETS and does not
		/// check its contents, so any checks on tag data fall to the caller.
		/// </summary>
		[Register ("EXIF_TAG_TILE_OFFSETS")]
		public static TagInfo ExifTagTileOffsets {
			get {
				if (EXIF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_OFFSETS_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_OFFSETS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// EXIF_TAG_TILE_WIDTH is reached through the same class_ref as every other property here.
		/// That handle must refer to the Java class that declares these fields before any accessor
		/// runs.
		/// </summary>
		[Register ("EXIF_TAG_TILE_WIDTH")]
		public static TagInfo ExifTagTileWidth {
			get {
				if (EXIF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_WIDTH_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_WIDTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// The getter and setter for EXIF_TAG_TIME_ZONE_OFFSET each check the cached ID before use,
		/// so either one may be called first.
		/// </summary>
		[Register ("EXIF_TAG_TIME_ZONE_OFFSET")]
		public static TagInfo ExifTagTimeZoneOffset {
			get {
				if (EXIF_TAG_TIME_ZONE_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_TIME_ZONE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIME_ZONE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TIME_ZONE_OFFSET_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TIME_ZONE_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_TIME_ZONE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIME_ZONE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TIME_ZONE_OFFSET_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Neither accessor catches anything, so a failed field lookup or a failed JNI access for
		/// EXIF_TAG_TRANSFER_FUNCTION reaches the caller as it is.
		/// </summary>
		[Register ("EXIF_TAG_TRANSFER_FUNCTION")]
		public static TagInfo ExifTagTransferFunction {
			get {
				if (EXIF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSFER_FUNCTION_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSFER_FUNCTION_jfieldId, native_value);
				// The handle is released only after SetStaticField returns. Swapping the two calls
				// would pass an already released reference to the JNI call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// The setter assigns the Java field EXIF_TAG_TRANSFER_RANGE as it stands and keeps no
		/// managed copy, so the Java field is the only place the value lives.
		/// </summary>
		[Register ("EXIF_TAG_TRANSFER_RANGE")]
		public static TagInfo ExifTagTransferRange {
			get {
				if (EXIF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSFER_RANGE_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSFER_RANGE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// The Register name, the Java field and the GetStaticFieldID argument are all spelled
		/// EXIF_TAG_TRANSFOMATION. They must stay spelled the same for the binding to resolve.
		/// </summary>
		[Register ("EXIF_TAG_TRANSFOMATION")]
		public static TagInfo ExifTagTransfomation {
			get {
				if (EXIF_TAG_TRANSFOMATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSFOMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFOMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSFOMATION_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TRANSFOMATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSFOMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFOMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSFOMATION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Both accessors for EXIF_TAG_TRANSPARENCY_INDICATOR look up the ID with the same name and
		/// signature, so the ID cached by one also serves the other.
		/// </summary>
		[Register ("EXIF_TAG_TRANSPARENCY_INDICATOR")]
		public static TagInfo ExifTagTransparencyIndicator {
			get {
				if (EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSPARENCY_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSPARENCY_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Each read of EXIF_TAG_UNCOMPRESSED makes a JNI call. A caller that needs the value many
		/// times in a tight loop can keep the returned TagInfo in a local variable instead.
		/// </summary>
		[Register ("EXIF_TAG_UNCOMPRESSED")]
		public static TagInfo ExifTagUncompressed {
			get {
				if (EXIF_TAG_UNCOMPRESSED_jfieldId == IntPtr.Zero)
					EXIF_TAG_UNCOMPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNCOMPRESSED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_UNCOMPRESSED_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_UNCOMPRESSED_jfieldId == IntPtr.Zero)
					EXIF_TAG_UNCOMPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNCOMPRESSED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_UNCOMPRESSED_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// The value lives in one Java static field that all callers share, so assigning
		/// EXIF_TAG_UNIQUE_CAMERA_MODEL affects every reader, not just the code that set it.
		/// </summary>
		[Register ("EXIF_TAG_UNIQUE_CAMERA_MODEL")]
		public static TagInfo ExifTagUniqueCameraModel {
			get {
				if (EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNIQUE_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNIQUE_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// The signature string gives the field type as TagInfo, matching the
		/// GetObject&lt;TagInfo&gt; call that wraps the result. The two must agree for the wrapped
		/// object to be of the declared type.
		/// </summary>
		[Register ("EXIF_TAG_USER_COMMENT")]
		public static TagInfo ExifTagUserComment {
			get {
				if (EXIF_TAG_USER_COMMENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_USER_COMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_USER_COMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_USER_COMMENT_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_USER_COMMENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_USER_COMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_USER_COMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_USER_COMMENT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Same pattern for EXIF_TAG_VERSION_YEAR: the cached ID starts at zero and is filled by
		/// whichever accessor runs first.
		/// </summary>
		[Register ("EXIF_TAG_VERSION_YEAR")]
		public static TagInfo ExifTagVersionYear {
			get {
				if (EXIF_TAG_VERSION_YEAR_jfieldId == IntPtr.Zero)
					EXIF_TAG_VERSION_YEAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_VERSION_YEAR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_VERSION_YEAR_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_VERSION_YEAR_jfieldId == IntPtr.Zero)
					EXIF_TAG_VERSION_YEAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_VERSION_YEAR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle here is local to the current native frame, which is why the next two
				// calls must run in order on the same thread.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_VERSION_YEAR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// The getter for EXIF_TAG_WANG_ANNOTATION returns whatever the Java field holds. A field
		/// left null on the Java side comes back as null, so callers should expect that.
		/// </summary>
		[Register ("EXIF_TAG_WANG_ANNOTATION")]
		public static TagInfo ExifTagWangAnnotation {
			get {
				if (EXIF_TAG_WANG_ANNOTATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_WANG_ANNOTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WANG_ANNOTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WANG_ANNOTATION_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_WANG_ANNOTATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_WANG_ANNOTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WANG_ANNOTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_WANG_ANNOTATION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// EXIF_TAG_WHITE_BALANCE_1 and the next property differ only in their trailing digit. Each
		/// has its own ID field, so neither lookup can return the other's field.
		/// </summary>
		[Register ("EXIF_TAG_WHITE_BALANCE_1")]
		public static TagInfo ExifTagWhiteBalance1 {
			get {
				if (EXIF_TAG_WHITE_BALANCE_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_BALANCE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_BALANCE_1_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_WHITE_BALANCE_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_BALANCE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_BALANCE_1_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// The ID for EXIF_TAG_WHITE_BALANCE_2 is cached apart from the _1 entry above. It is
		/// filled on its own first access, not when the _1 entry is first touched.
		/// </summary>
		[Register ("EXIF_TAG_WHITE_BALANCE_2")]
		public static TagInfo ExifTagWhiteBalance2 {
			get {
				if (EXIF_TAG_WHITE_BALANCE_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_BALANCE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_BALANCE_2_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_WHITE_BALANCE_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_BALANCE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_BALANCE_2_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Reading EXIF_TAG_WHITE_LEVEL never changes the Java field. Only the setter below writes
		/// to it, through SetStaticField.
		/// </summary>
		[Register ("EXIF_TAG_WHITE_LEVEL")]
		public static TagInfo ExifTagWhiteLevel {
			get {
				if (EXIF_TAG_WHITE_LEVEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_LEVEL_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_WHITE_LEVEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Turns the managed TagInfo into a local handle that lives only until the
				// DeleteLocalRef two lines down.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_LEVEL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// Like every property here, EXIF_TAG_WHITE_POINT has a getter and a setter, so code
		/// holding this class can replace the Java constant for all its users.
		/// </summary>
		[Register ("EXIF_TAG_WHITE_POINT")]
		public static TagInfo ExifTagWhitePoint {
			get {
				if (EXIF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_POINT_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_POINT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// The field ID for EXIF_TAG_WIDTH_RESOLUTION is an opaque handle from the runtime. The
		/// code only compares it against IntPtr.Zero to decide whether a lookup is still needed.
		/// </summary>
		[Register ("EXIF_TAG_WIDTH_RESOLUTION")]
		public static TagInfo ExifTagWidthResolution {
			get {
				if (EXIF_TAG_WIDTH_RESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_WIDTH_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WIDTH_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WIDTH_RESOLUTION_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_WIDTH_RESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_WIDTH_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WIDTH_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_WIDTH_RESOLUTION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		/// <summary>
		/// The last property in this part of the class. EXIF_TAG_XCLIP_PATH_UNITS follows the same
		/// lookup, read, wrap, convert, store and release order as all the ones before it.
		/// </summary>
		[Register ("EXIF_TAG_XCLIP_PATH_UNITS")]
		public static TagInfo ExifTagXclipPathUnits {
			get {
				if (EXIF_TAG_XCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_XCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XCLIP_PATH_UNITS_jfieldId);
				// The local reference moves into the wrapper here, as in every getter, so no
				// handle is left to release once the getter returns.
				return Java.Lang.Object.GetObject<TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_XCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_XCLIP_PATH_UNITS_jfieldId, native_value);
				// Frees the temporary handle once the Java field holds its own reference, closing
				// the setter as in every other property.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
