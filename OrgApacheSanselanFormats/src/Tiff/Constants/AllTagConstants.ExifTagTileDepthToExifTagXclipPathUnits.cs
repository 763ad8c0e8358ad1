/*
 * Reads and writes static TagInfo fields of the Java class AllTagConstants from C#, with one
 * static property for each Java field, all going through JNI against class_ref. Each property is
 * paired with a private static IntPtr that caches that field's JNI ID. The ID starts at
 * IntPtr.Zero, and whichever of the getter or setter runs first looks it up by field name and type
 * descriptor; every later access reuses it. Getters fetch the Java object as a local reference and
 * pass it to Java.Lang.Object.GetObject, which returns a managed TagInfo. Setters turn the value
 * into a local handle, store it in the Java field and then release that handle.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']"
	public abstract partial class AllTagConstants {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_TILE_DEPTH']"
		static IntPtr EXIF_TAG_TILE_DEPTH_jfieldId;
		/// <summary>
		/// Register names the Java static field this property stands for. The same string is passed
		/// to every GetStaticFieldID lookup below, so the two must stay identical or the lookup
		/// will no longer find the field.
		/// </summary>
		[Register ("EXIF_TAG_TILE_DEPTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileDepth {
			// Only the field ID is cached on the C# side, so each read asks Java for the value the
			// static field holds at that moment, including one assigned from Java code.
			get {
				// IntPtr.Zero marks an ID that has not been looked up yet. For example, the first
				// read of ExifTagTileDepth finds zero, calls GetStaticFieldID once and stores the
				// result; a second read skips straight to GetStaticObjectField.
				if (EXIF_TAG_TILE_DEPTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a JNI local reference, which is valid only on this
				// thread and only until it is released. It is not kept here; it goes straight on
				// to GetObject.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_DEPTH_jfieldId);
				// TransferLocalRef hands ownership of the local reference to GetObject, which
				// releases it once the managed TagInfo is bound. With DoNotTransfer, every read
				// would leave one local reference behind.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter and the getter share the cached ID, so whichever runs first does the
			// lookup for both.
			set {
				// If the name or descriptor did not match the Java field, GetStaticFieldID would
				// throw before the assignment. The cache would then stay at IntPtr.Zero, and the
				// next access would try the lookup again.
				if (EXIF_TAG_TILE_DEPTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle creates a new local reference to the Java object behind value.
				// This setter owns that reference and must release it itself.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// JNI keeps its own reference in the static field, so the field goes on holding
				// the object after the local handle is gone.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_DEPTH_jfieldId, local_value);
				// The delete must come after SetStaticField, because releasing first would pass a
				// dead handle to the store. Leaving it out would let local references pile up,
				// which can exhaust the local reference table when the setter runs many times
				// before control returns to Java.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_TILE_LENGTH']"
		static IntPtr EXIF_TAG_TILE_LENGTH_jfieldId;
		/// <summary>
		/// Like every property here, ExifTagTileLength has its own ID field. If two properties
		/// shared one cache, one of them would read or write the other's Java field.
		/// </summary>
		[Register ("EXIF_TAG_TILE_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileLength {
			get {
				// The check and the assignment are not locked. Concurrent first calls may each do
				// the lookup, and whichever store finishes last is the ID left in the cache.
				if (EXIF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_LENGTH_jfieldId);
				// The managed object returned wraps the Java TagInfo. Changing its state changes
				// the Java object that AllTagConstants refers to, not a separate copy.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// The store goes through class_ref alone because a static field belongs to the
				// class; no instance handle is involved.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_LENGTH_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_TILE_OFFSETS']"
		static IntPtr EXIF_TAG_TILE_OFFSETS_jfieldId;
		/// <summary>
		/// ExifTagTileOffsets follows the same lazy lookup as the properties above, and its cache
		/// is separate from theirs.
		/// </summary>
		[Register ("EXIF_TAG_TILE_OFFSETS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileOffsets {
			get {
				// The descriptor is the JNI form for a reference type: an L, the slash-separated
				// class name, and a closing semicolon. Here it names TagInfo, so the lookup
				// matches only a field declared with that type.
				if (EXIF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_OFFSETS_jfieldId);
				// If the Java field holds null, the handle returned is IntPtr.Zero, and the getter
				// returns null instead of a TagInfo.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle comes from value at call time, so a later change to which object
				// value refers to on the C# side does not reach the Java field.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_OFFSETS_jfieldId, local_value);
				// This local reference is released right away because the setter creates exactly
				// one per call and nothing else keeps it.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_TILE_WIDTH']"
		static IntPtr EXIF_TAG_TILE_WIDTH_jfieldId;
		/// <summary>
		/// ExifTagTileWidth caches its field ID in EXIF_TAG_TILE_WIDTH_jfieldId, which the getter
		/// and setter below both read and fill.
		/// </summary>
		[Register ("EXIF_TAG_TILE_WIDTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileWidth {
			get {
				if (EXIF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_WIDTH_jfieldId);
				// The TagInfo type argument tells GetObject which managed wrapper type to return
				// for the Java object behind the handle.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Assigning null here writes a null reference to the Java static field, so later
				// reads of ExifTagTileWidth return null.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_WIDTH_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_TIME_ZONE_OFFSET']"
		static IntPtr EXIF_TAG_TIME_ZONE_OFFSET_jfieldId;
		/// <summary>
		/// Only the name string differs between this property and the others here. The descriptor,
		/// the getter steps and the setter steps are the same in each.
		/// </summary>
		[Register ("EXIF_TAG_TIME_ZONE_OFFSET")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTimeZoneOffset {
			get {
				if (EXIF_TAG_TIME_ZONE_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_TIME_ZONE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIME_ZONE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reading through the cached ID avoids a name lookup on every access. Only the
				// first use of ExifTagTimeZoneOffset pays for GetStaticFieldID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TIME_ZONE_OFFSET_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TIME_ZONE_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_TIME_ZONE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIME_ZONE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A handle is made for every call, even when the same object is assigned twice in
				// a row, and each one is released below.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TIME_ZONE_OFFSET_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_TRANSFER_FUNCTION']"
		static IntPtr EXIF_TAG_TRANSFER_FUNCTION_jfieldId;
		/// <summary>
		/// ExifTagTransferFunction maps to the Java static field EXIF_TAG_TRANSFER_FUNCTION and is
		/// read and written with the same shared-ID pattern.
		/// </summary>
		[Register ("EXIF_TAG_TRANSFER_FUNCTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransferFunction {
			get {
				if (EXIF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The returned handle is consumed by the next line; keeping __ret beyond this
				// getter would hold a reference that GetObject has already released.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSFER_FUNCTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// The field ID passed here is the same one the getter uses, filled by whichever
				// accessor ran first.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSFER_FUNCTION_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_TRANSFER_RANGE']"
		static IntPtr EXIF_TAG_TRANSFER_RANGE_jfieldId;
		/// <summary>
		/// ExifTagTransferRange has no state of its own beyond the cached ID; the TagInfo object
		/// itself lives in the Java field.
		/// </summary>
		[Register ("EXIF_TAG_TRANSFER_RANGE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransferRange {
			get {
				if (EXIF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The read happens on the calling thread, and the local reference it returns
				// belongs to that thread's JNI frame.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSFER_RANGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// After this call the Java field refers to the new object, and any earlier TagInfo
				// it held is no longer reachable through this property.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSFER_RANGE_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_TRANSFOMATION']"
		static IntPtr EXIF_TAG_TRANSFOMATION_jfieldId;
		/// <summary>
		/// The property name and the Java field name both use the spelling TRANSFOMATION. The
		/// lookup string must match the Java field exactly, so the two have to change together.
		/// </summary>
		[Register ("EXIF_TAG_TRANSFOMATION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransfomation {
			get {
				// The cache is checked on every access, but after the first successful lookup the
				// branch is never taken again.
				if (EXIF_TAG_TRANSFOMATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSFOMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFOMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSFOMATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TRANSFOMATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSFOMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFOMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// Setting the field does not affect managed TagInfo objects already returned by
				// earlier reads; they still wrap the previous Java object.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSFOMATION_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_TRANSPARENCY_INDICATOR']"
		static IntPtr EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId;
		/// <summary>
		/// ExifTagTransparencyIndicator follows the same pattern, with
		/// EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId as its private ID cache.
		/// </summary>
		[Register ("EXIF_TAG_TRANSPARENCY_INDICATOR")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransparencyIndicator {
			get {
				if (EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSPARENCY_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId);
				// GetObject may return a managed wrapper that already exists for the same Java
				// object, so two reads can yield the same C# instance.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSPARENCY_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local handle must be created on the thread that calls SetStaticField,
				// because JNI local references are not valid across threads.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_UNCOMPRESSED']"
		static IntPtr EXIF_TAG_UNCOMPRESSED_jfieldId;
		/// <summary>
		/// ExifTagUncompressed reads and writes the Java static field EXIF_TAG_UNCOMPRESSED; as
		/// elsewhere, its ID lookup runs only once per successful resolution.
		/// </summary>
		[Register ("EXIF_TAG_UNCOMPRESSED")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUncompressed {
			get {
				if (EXIF_TAG_UNCOMPRESSED_jfieldId == IntPtr.Zero)
					EXIF_TAG_UNCOMPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNCOMPRESSED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_UNCOMPRESSED_jfieldId);
				// Ownership passes to GetObject here, so this getter never calls DeleteLocalRef
				// itself, unlike the setter.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_UNCOMPRESSED_jfieldId == IntPtr.Zero)
					EXIF_TAG_UNCOMPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNCOMPRESSED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_UNCOMPRESSED_jfieldId, local_value);
				// Each setter call creates and deletes exactly one local reference, so repeated
				// assignments leave the reference count where it started.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_UNIQUE_CAMERA_MODEL']"
		static IntPtr EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId;
		/// <summary>
		/// ExifTagUniqueCameraModel uses its own cached ID, which is filled on first access by
		/// either accessor.
		/// </summary>
		[Register ("EXIF_TAG_UNIQUE_CAMERA_MODEL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUniqueCameraModel {
			get {
				if (EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNIQUE_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId);
				// Reads are not synchronised with writes from other threads; a read racing a set
				// returns whichever object the Java field holds at that instant.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNIQUE_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// The setter returns nothing and does not read the field back, so a caller that
				// needs the stored object must use the getter afterwards.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_USER_COMMENT']"
		static IntPtr EXIF_TAG_USER_COMMENT_jfieldId;
		/// <summary>
		/// ExifTagUserComment is one more TagInfo field accessor; its cache,
		/// EXIF_TAG_USER_COMMENT_jfieldId, is never reset once set.
		/// </summary>
		[Register ("EXIF_TAG_USER_COMMENT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUserComment {
			get {
				if (EXIF_TAG_USER_COMMENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_USER_COMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_USER_COMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The class handle and field ID together identify the static slot; no object
				// instance is passed, as the field is static on the Java side.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_USER_COMMENT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_USER_COMMENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_USER_COMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_USER_COMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// A set is seen at once by every reader of EXIF_TAG_USER_COMMENT, on both the Java
				// and the C# side, since they all share one static field.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_USER_COMMENT_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_VERSION_YEAR']"
		static IntPtr EXIF_TAG_VERSION_YEAR_jfieldId;
		/// <summary>
		/// ExifTagVersionYear binds the Java field EXIF_TAG_VERSION_YEAR; the C# name is the Java
		/// name converted to Pascal case.
		/// </summary>
		[Register ("EXIF_TAG_VERSION_YEAR")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagVersionYear {
			get {
				if (EXIF_TAG_VERSION_YEAR_jfieldId == IntPtr.Zero)
					EXIF_TAG_VERSION_YEAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_VERSION_YEAR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_VERSION_YEAR_jfieldId);
				// Returns the managed view of the current Java value; nothing about the TagInfo is
				// copied into C# fields.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_VERSION_YEAR_jfieldId == IntPtr.Zero)
					EXIF_TAG_VERSION_YEAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_VERSION_YEAR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// The value stored is whatever Java object value wraps, so the handle refers to
				// that same object rather than to a copy.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_VERSION_YEAR_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_WANG_ANNOTATION']"
		static IntPtr EXIF_TAG_WANG_ANNOTATION_jfieldId;
		/// <summary>
		/// ExifTagWangAnnotation follows the same cached-ID getter and setter flow as the other
		/// properties in this class.
		/// </summary>
		[Register ("EXIF_TAG_WANG_ANNOTATION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWangAnnotation {
			get {
				if (EXIF_TAG_WANG_ANNOTATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_WANG_ANNOTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WANG_ANNOTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WANG_ANNOTATION_jfieldId);
				// After this return, the local reference from GetStaticObjectField has been handed
				// off, so the getter leaves no JNI references open.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_WANG_ANNOTATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_WANG_ANNOTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WANG_ANNOTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_WANG_ANNOTATION_jfieldId, local_value);
				// Releasing the handle does not clear the field, because the field holds its own
				// reference to the object.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_WHITE_BALANCE_1']"
		static IntPtr EXIF_TAG_WHITE_BALANCE_1_jfieldId;
		/// <summary>
		/// ExifTagWhiteBalance1 and ExifTagWhiteBalance2 differ only in the trailing digit of their
		/// Java field names, and each has a separate ID cache.
		/// </summary>
		[Register ("EXIF_TAG_WHITE_BALANCE_1")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteBalance1 {
			get {
				if (EXIF_TAG_WHITE_BALANCE_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_BALANCE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_BALANCE_1_jfieldId);
				// For a null field the zero handle leads to a null result, so callers of
				// ExifTagWhiteBalance1 need to handle null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_WHITE_BALANCE_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_BALANCE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_BALANCE_1_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_WHITE_BALANCE_2']"
		static IntPtr EXIF_TAG_WHITE_BALANCE_2_jfieldId;
		/// <summary>
		/// ExifTagWhiteBalance2 resolves EXIF_TAG_WHITE_BALANCE_2; the name string is the only
		/// thing telling it apart from the property above.
		/// </summary>
		[Register ("EXIF_TAG_WHITE_BALANCE_2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteBalance2 {
			get {
				if (EXIF_TAG_WHITE_BALANCE_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_BALANCE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_BALANCE_2_jfieldId);
				// The same TransferLocalRef ownership rule applies here as in every getter of this
				// class.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_WHITE_BALANCE_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_BALANCE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_BALANCE_2_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_WHITE_LEVEL']"
		static IntPtr EXIF_TAG_WHITE_LEVEL_jfieldId;
		/// <summary>
		/// ExifTagWhiteLevel binds EXIF_TAG_WHITE_LEVEL with the same lookup, read and write steps
		/// as the properties above.
		/// </summary>
		[Register ("EXIF_TAG_WHITE_LEVEL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteLevel {
			get {
				if (EXIF_TAG_WHITE_LEVEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_LEVEL_jfieldId);
				// Each read goes back to Java, so code that uses this value in a loop may read it
				// once and keep the result.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_WHITE_LEVEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_LEVEL_jfieldId, local_value);
				// The setter's final step keeps the JNI local frame at the size it had when the
				// setter was entered.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_WHITE_POINT']"
		static IntPtr EXIF_TAG_WHITE_POINT_jfieldId;
		/// <summary>
		/// ExifTagWhitePoint caches the ID of EXIF_TAG_WHITE_POINT; the cache lives for the whole
		/// process once it is filled.
		/// </summary>
		[Register ("EXIF_TAG_WHITE_POINT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhitePoint {
			get {
				if (EXIF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_POINT_jfieldId);
				// Wraps the Java object as a TagInfo; a failure inside GetObject propagates to the
				// caller as an exception.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
					EXIF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// If value has no Java counterpart the handle is zero, and the Java field is set
				// to null.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_POINT_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_WIDTH_RESOLUTION']"
		static IntPtr EXIF_TAG_WIDTH_RESOLUTION_jfieldId;
		/// <summary>
		/// ExifTagWidthResolution resolves the Java static field EXIF_TAG_WIDTH_RESOLUTION using
		/// the shared TagInfo descriptor.
		/// </summary>
		[Register ("EXIF_TAG_WIDTH_RESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWidthResolution {
			get {
				if (EXIF_TAG_WIDTH_RESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_WIDTH_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WIDTH_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WIDTH_RESOLUTION_jfieldId);
				// This is the only place the getter creates managed state, and it is created on
				// demand for each read.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_WIDTH_RESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_WIDTH_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WIDTH_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// The write uses the cached ID, so no name lookup happens here once any earlier
				// access has filled the cache.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_WIDTH_RESOLUTION_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_XCLIP_PATH_UNITS']"
		static IntPtr EXIF_TAG_XCLIP_PATH_UNITS_jfieldId;
		/// <summary>
		/// ExifTagXclipPathUnits binds EXIF_TAG_XCLIP_PATH_UNITS; its name is taken as it stands
		/// from the Java field name.
		/// </summary>
		[Register ("EXIF_TAG_XCLIP_PATH_UNITS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXclipPathUnits {
			get {
				if (EXIF_TAG_XCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_XCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XCLIP_PATH_UNITS_jfieldId);
				// The getter ends by giving the caller the managed TagInfo; the JNI handle does
				// not escape this method.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_XCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_XCLIP_PATH_UNITS_jfieldId, local_value);
				// This delete balances the ToLocalJniHandle call two lines up and completes the
				// setter's one-handle-per-call rule.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}
}
