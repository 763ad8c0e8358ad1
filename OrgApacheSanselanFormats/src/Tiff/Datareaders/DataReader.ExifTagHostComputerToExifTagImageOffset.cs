/*
 * Exposes a set of Java static fields of type TagInfo as C# static properties that read and write
 * those fields through JNI. Every getter and setter first resolves its field's JNI ID by name and
 * type signature and caches it in a per-field static, so the lookup runs once per field no matter
 * which accessor runs first. Reads wrap the returned local reference in a managed TagInfo that
 * takes ownership of it. Writes turn the managed value into a temporary local reference, store it
 * in the Java field and then release it. Every accessor passes class_ref, the Java class handle
 * shared with the rest of the partial class, as the owner of the field.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders
{
	public abstract partial class DataReader : global::Java.Lang.Object
	{
		public static partial class InterfaceConsts
		{
			/// <summary>
			/// Binds this property to the Java static field named in the attribute; the same name
			/// string is repeated in both lookups below, and all three must match the Java field
			/// exactly or the ID lookup fails on first access.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_HOST_COMPUTER")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHostComputer {
				// Reads the live Java value on every call, so a change made through the setter or
				// by Java code shows up on the next get.
				get {
					// IntPtr.Zero marks an ID not yet resolved; whichever accessor runs first
					// fills the shared static, and every later get or set skips the lookup.
					if (EXIF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
						EXIF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The ID must be resolved before this read because it selects which static
					// field of class_ref is fetched; the call returns a local JNI reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HOST_COMPUTER_jfieldId);
					// TransferLocalRef hands that local reference to the returned wrapper, which
					// becomes responsible for releasing it, so the getter deletes nothing itself.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the Java static field, so any Java code reading EXIF_TAG_HOST_COMPUTER
				// afterwards sees the new TagInfo.
				set {
					if (EXIF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
						EXIF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Creates a temporary local reference for the managed value; a null value
					// yields IntPtr.Zero, which stores a Java null in the field.
					IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_HOST_COMPUTER_jfieldId, __arg);
					// Released only after SetStaticField, because the Java field now holds its own
					// reference; deleting first would pass a dead handle to the store.
					JNIEnv.DeleteLocalRef (__arg);
				}
			}

			/// <summary>
			/// Follows the same read and write pattern as the property above, but keeps its own
			/// cached ID so one field's lookup never serves another.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_ICC_PROFILE")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIccProfile {
				get {
					// The lookup needs the field name and the JNI type signature; "L...;" names an
					// object type with slashes between package parts and must match the Java
					// declaration of TagInfo exactly.
					if (EXIF_TAG_ICC_PROFILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_ICC_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ICC_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ICC_PROFILE_jfieldId);
					// Ownership of the local reference moves to the wrapper here, so no matching
					// DeleteLocalRef appears in the getter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ICC_PROFILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_ICC_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ICC_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ICC_PROFILE_jfieldId, __arg);
					// Without this delete, each set would leave a local reference alive until the
					// current native frame ends, and repeated sets in one frame would keep piling
					// them up.
					JNIEnv.DeleteLocalRef (__arg);
				}
			}
			
			/// <summary>
			/// Every property in this group repeats one template; when adding or renaming one,
			/// change the attribute, both lookup strings and the ID field together.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_BYTE_COUNT")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageByteCount {
				get {
					// The getter and setter share one ID field, so the lookup here and in the
					// setter below fills the same cache.
					if (EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId);
					// Returns a managed TagInfo wrapping whatever Java object the field holds at
					// the moment of the call.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
					// Writes go to the static field on class_ref itself, so no instance is needed
					// and the change is global to the Java side.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}
			
			/// <summary>
			/// Binds the Java field EXIF_TAG_IMAGE_COLOR_INDICATOR; the attribute string, not the
			/// C# property name, is what the JNI lookups use.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_COLOR_INDICATOR")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageColorIndicator {
				get {
					if (EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId);
					// The wrapper returned here owns the local reference obtained on the previous
					// line.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
					// The handle stored here must still be valid, which is why the local reference
					// is created just before this call and deleted just after.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}
			
			/// <summary>
			/// Same lazy lookup, read and write sequence as the neighbouring properties, applied to
			/// EXIF_TAG_IMAGE_COLOR_VALUE.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_COLOR_VALUE")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageColorValue {
				get {
					if (EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Fetching needs both class_ref and the cached ID, so this line cannot run
					// before the check above has filled the ID.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
					// Stores the new reference into EXIF_TAG_IMAGE_COLOR_VALUE; the Java side
					// keeps it after the local reference is released.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_IMAGE_DATA_DISCARD; its ID field is separate from all the others in
			/// this class.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_DATA_DISCARD")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDataDiscard {
				get {
					if (EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A fresh local reference comes back on every get, and it is handed straight
					// to the wrapper on the next line.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
					// Order matters here: convert, store, then delete the temporary local
					// reference.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_IMAGE_DEPTH with the same pattern; only the name string and the ID
			/// field differ from its neighbours.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_DEPTH")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDepth {
				get {
					// The first access through either accessor resolves the ID; for example a set
					// before any get fills it, and the next get finds it non-zero.
					if (EXIF_TAG_IMAGE_DEPTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DEPTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_DEPTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
					// Assigning from C# changes the shared Java static, not a managed copy.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DEPTH_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_IMAGE_DESCRIPTION; the type signature in the lookups must name the
			/// same TagInfo class as the property's C# type.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_DESCRIPTION")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDescription {
				get {
					if (EXIF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DESCRIPTION_jfieldId);
					// Transfers ownership of the returned local reference to the managed wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DESCRIPTION_jfieldId, __arg);
					// Frees the temporary local reference once the Java field holds the value.
					JNIEnv.DeleteLocalRef (__arg);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_IMAGE_HEIGHT; the next property binds a separate field whose name
			/// adds an IFD0 suffix, and each has its own cached ID.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_HEIGHT")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHeight {
				get {
					if (EXIF_TAG_IMAGE_HEIGHT_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HEIGHT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_HEIGHT_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HEIGHT_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}
			
			/// <summary>
			/// A distinct Java field from EXIF_TAG_IMAGE_HEIGHT, so swapping the name strings
			/// between these two properties would silently bind each to the other's TagInfo.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_HEIGHT_IFD0")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHeightIfd0 {
				get {
					if (EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId);
					// Returns the TagInfo held in EXIF_TAG_IMAGE_HEIGHT_IFD0, wrapped so that it
					// owns the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_IMAGE_HISTORY; a separate property below binds the Exif IFD variant
			/// of the name.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_HISTORY")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHistory {
				get {
					if (EXIF_TAG_IMAGE_HISTORY_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HISTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HISTORY_jfieldId);
					// The wrapper takes over the local reference from the read above.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_HISTORY_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HISTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HISTORY_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}
			
			/// <summary>
			/// Separate from EXIF_TAG_IMAGE_HISTORY; it uses its own name string and its own cached
			/// ID.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_HISTORY_EXIF_IFD")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHistoryExifIfd {
				get {
					if (EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId, __arg);
					// Releases the temporary local reference after the store, as every setter in
					// this class does.
					JNIEnv.DeleteLocalRef (__arg);
				}
			}

			/// <summary>
			/// Binds EXIF_TAG_IMAGE_ID using the same cache, read and write template.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_ID")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageId {
				get {
					if (EXIF_TAG_IMAGE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_ID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_ID_jfieldId, __arg);
					// The delete pairs with ToLocalJniHandle two lines above; removing either one
					// breaks the reference balance.
					JNIEnv.DeleteLocalRef (__arg);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_IMAGE_LAYER; its accessors resolve and reuse their own field ID.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_LAYER")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageLayer {
				get {
					if (EXIF_TAG_IMAGE_LAYER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_LAYER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_LAYER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_LAYER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_LAYER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_LAYER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_LAYER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_LAYER_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_IMAGE_NUMBER; the Exif IFD variant that follows is a different Java
			/// field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_NUMBER")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageNumber {
				get {
					if (EXIF_TAG_IMAGE_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_NUMBER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_NUMBER_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}
			
			/// <summary>
			/// Distinct from EXIF_TAG_IMAGE_NUMBER; it has its own cached ID and name string.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_NUMBER_EXIF_IFD")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageNumberExifIfd {
				get {
					if (EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId, __arg);
					JNIEnv.DeleteLocalRef (__arg);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_IMAGE_OFFSET, the last field in this group, with the same lazy ID
			/// lookup as the rest.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_OFFSET")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageOffset {
				get {
					if (EXIF_TAG_IMAGE_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_OFFSET_jfieldId);
					// Ownership of the local reference passes to the wrapper, so the getter leaks
					// nothing.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_OFFSET_jfieldId, __arg);
					// The Java field holds its own reference to the stored object, so the
					// temporary local one can be freed now.
					JNIEnv.DeleteLocalRef (__arg);
				}
			}
		}
	}
}
