/*
 * Exposes a set of static Java fields of type TagInfo, declared on the Java class behind
 * TiffImageWriterBase, as read-write C# properties through JNI. Each property's getter and setter
 * share one cached field ID. Whichever accessor runs first looks the ID up by field name and type
 * descriptor, and later calls reuse it. Reads wrap the returned local reference in a managed
 * TagInfo that takes it over. Writes turn the managed value into a temporary local reference,
 * store it in the Java field and then delete that reference, so every access reaches the Java
 * field itself.
 */
using System;
using System.Linq;

using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	public abstract partial class TiffImageWriterBase : global::Java.Lang.Object {
		public static partial class InterfaceConsts {
		
		// The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_GRAY_RESPONSE_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagGrayResponseUnit
			{
				// Each read goes to the live Java static field, so a value assigned from Java or
				// through the setter is seen at once; only the field ID is cached on this side.
				get {
					// IntPtr.Zero marks an ID not yet resolved. The field name and the TagInfo
					// descriptor must both match the Java field exactly; if the lookup throws, the
					// cached ID stays zero and the next access repeats it.
					if (EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The JNI read returns a new local reference to whatever object the field
					// currently holds, usable only on the calling thread.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageWriterBase.class_ref, EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId);
					// TransferLocalRef hands that local reference to the returned wrapper, which
					// then takes over releasing it, so the getter must not delete it. A null field
					// gives IntPtr.Zero here and GetObject returns null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writing replaces the static field on the Java class itself, so all Java code
				// that reads this tag afterwards sees the new TagInfo.
				set {
					// Repeats the getter's lazy lookup against the same cached ID, so whichever
					// accessor runs first pays for the resolution.
					if (EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The managed value is turned into a fresh local JNI reference that belongs to the
				// setter for the length of this call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Once the store completes, the Java field holds its own reference to the object,
				// independent of the local handle.
				JNIEnv.SetStaticField (TiffImageWriterBase.class_ref, EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId, native_value);
				// Deleting the local reference right after the store keeps repeated writes from
				// filling the thread's local-reference table; the stored field value is not
				// affected.
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
	// The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_HALFTONE_HINTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHalftoneHints
			{
				get {
					// A field ID is not a JNI reference, so the cached value needs no release and
					// stays valid while the Java class remains loaded.
					if (EXIF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageWriterBase.class_ref, EXIF_TAG_HALFTONE_HINTS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A null value becomes IntPtr.Zero here, so assigning null stores Java null in the
				// field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffImageWriterBase.class_ref, EXIF_TAG_HALFTONE_HINTS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
	// The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_HCUSAGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHcusage
			{
				get {
					// If two threads find the ID unset at the same time, both resolve it and store
					// the same value, so the unlocked check only costs a repeated lookup.
					if (EXIF_TAG_HCUSAGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_HCUSAGE_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_HCUSAGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageWriterBase.class_ref, EXIF_TAG_HCUSAGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_HCUSAGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_HCUSAGE_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_HCUSAGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffImageWriterBase.class_ref, EXIF_TAG_HCUSAGE_jfieldId, native_value);
				// The delete has to follow the store: releasing the handle first would pass a dead
				// reference to SetStaticField.
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
	// The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_HEIGHT_RESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHeightResolution
			{
				get {
					// The lookup is made against TiffImageWriterBase.class_ref, the class that
					// declares the field, not against the nested InterfaceConsts type.
					if (EXIF_TAG_HEIGHT_RESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_HEIGHT_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_HEIGHT_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageWriterBase.class_ref, EXIF_TAG_HEIGHT_RESOLUTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_HEIGHT_RESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_HEIGHT_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_HEIGHT_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The ID must already be resolved here, because a zero field ID is not valid in a
				// JNI call; that is why the setter repeats the lazy check rather than relying on
				// an earlier read.
				JNIEnv.SetStaticField (TiffImageWriterBase.class_ref, EXIF_TAG_HEIGHT_RESOLUTION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
	// The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_HOST_COMPUTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHostComputer
			{
				get {
					if (EXIF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
						EXIF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Each read creates one new local reference; because it is transferred to the
					// wrapper below, repeated reads do not pile up references.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageWriterBase.class_ref, EXIF_TAG_HOST_COMPUTER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
						EXIF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle made here is owned by the setter alone and is freed before it
				// returns.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffImageWriterBase.class_ref, EXIF_TAG_HOST_COMPUTER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
	// The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ICC_PROFILE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIccProfile
			{
				get {
					// The descriptor uses the JNI form for object types: L, then the
					// slash-separated class name, then a semicolon. A dotted class name would not
					// match the field.
					if (EXIF_TAG_ICC_PROFILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_ICC_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_ICC_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageWriterBase.class_ref, EXIF_TAG_ICC_PROFILE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ICC_PROFILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_ICC_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_ICC_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Only the JNI handle of the value is passed on; the setter keeps no reference to
				// the managed TagInfo.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffImageWriterBase.class_ref, EXIF_TAG_ICC_PROFILE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
	// The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_BYTE_COUNT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageByteCount
			{
				// The getter returns whatever the Java field holds at the moment of the call,
				// including a TagInfo assigned earlier through this property's setter.
				get {
					if (EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Unlike the getter, the setter keeps ownership of its local reference instead of
				// transferring it, which is why it deletes it explicitly below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
	// The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_COLOR_INDICATOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageColorIndicator
			{
				get {
					if (EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId);
					// The type argument TagInfo matches the type named in the field descriptor, so
					// the wrapper is created for the field's declared Java type.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Local references cannot be shared between threads, so this handle is created,
				// used and deleted on the same thread within one call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
	// The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_COLOR_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageColorValue
			{
				get {
					// Getter and setter share this one ID field; resolving it in either accessor
					// spares the other its lookup.
					if (EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// After this store the field no longer refers to the previous TagInfo; any earlier
				// wrapper returned by the getter still points to the old object.
				JNIEnv.SetStaticField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
	// The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_DATA_DISCARD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDataDiscard
			{
				get {
					// After the first successful lookup, the ID for this field name is reused for
					// every later read or write.
					if (EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Nothing is returned and no managed copy is kept; a later get reads the value
				// back from the Java field.
				JNIEnv.SetStaticField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
	// The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_DEPTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDepth
			{
				get {
					// The name string must stay identical to the Java field name in the
					// RegisterAttribute above; renaming the C# property does not change which
					// field is looked up.
					if (EXIF_TAG_IMAGE_DEPTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_DEPTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_DEPTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// From here on, the Java class keeps the TagInfo object alive through its static
				// field, not through the local handle.
				JNIEnv.SetStaticField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_DEPTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
	// The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_DESCRIPTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDescription
			{
				get {
					// A lookup can only fail before an ID has been stored; once it is set, the
					// check is skipped on every later access.
					if (EXIF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_DESCRIPTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The order resolve, convert, store and delete is the same in every setter here,
				// and each step relies on the one before it.
				JNIEnv.SetStaticField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_DESCRIPTION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
	// The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_HEIGHT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHeight
			{
				get {
					if (EXIF_TAG_IMAGE_HEIGHT_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_HEIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_HEIGHT_jfieldId);
					// A static object field that was never assigned on the Java side holds null,
					// so the getter returns null in that case.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_HEIGHT_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_HEIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local handle lives only between this line and the delete two lines below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_HEIGHT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
	// The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_HEIGHT_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHeightIfd0
			{
				get {
					// This property repeats the same steps as the others and differs only in the
					// field name, so any change to the access pattern has to be made in every
					// property here.
					if (EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_HEIGHT_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_HEIGHT_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId, native_value);
				// Freed at once because the field store above has already taken its own reference.
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
	// The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_HISTORY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHistory
			{
				get {
					// Resolving the ID here rather than in a static constructor means the JNI
					// lookup cost is only paid if the property is ever used.
					if (EXIF_TAG_IMAGE_HISTORY_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HISTORY_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_HISTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_HISTORY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_HISTORY_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HISTORY_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_HISTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The value is converted just before the store so that the local reference exists
				// for as short a time as possible.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_HISTORY_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
	// The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_HISTORY_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHistoryExifIfd
			{
				get {
					// As with every property here, the cached ID is tied to this exact field name
					// and descriptor and is never reused for another field.
					if (EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId, native_value);
				// Without this delete, each write would leave one more local reference on the
				// thread until the surrounding JNI frame is released.
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
	// The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Write.TiffImageWriterBase
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_ID")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageId
			{
				get {
					// Last lookup in this group, following the same lazy pattern: resolve once,
					// then reuse the cached ID on every later get or set.
					if (EXIF_TAG_IMAGE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_ID_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_ID_jfieldId);
					// Ownership of the returned local reference passes to the wrapper, so no
					// delete follows in the getter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_ID_jfieldId = JNIEnv.GetStaticFieldID (TiffImageWriterBase.class_ref, "EXIF_TAG_IMAGE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A null assignment gives IntPtr.Zero here and so clears the Java field to null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffImageWriterBase.class_ref, EXIF_TAG_IMAGE_ID_jfieldId, native_value);
				// The field already holds the stored object, so releasing the local handle only
				// frees the setter's temporary reference.
				JNIEnv.DeleteLocalRef (native_value);
				}
			}
	
		}
	}
}
