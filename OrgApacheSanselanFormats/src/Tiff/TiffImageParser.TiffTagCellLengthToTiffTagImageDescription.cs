/*
 * Exposes Java static fields of type TagInfo as static C# properties that read and write those
 * fields through JNI. Every property follows the same path: on first use it resolves a JNI field
 * ID by name and type descriptor against class_ref, then caches it in a matching static jfieldId
 * field so later accesses skip the lookup. The getter fetches the field's current object reference
 * and wraps it as a managed TagInfo. The setter turns the managed value into a temporary local
 * reference, stores it in the field, and releases it. The properties share only class_ref and keep
 * their own cached IDs, so they can be called in any order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffImageParser : ImageParser {

		public static partial class InterfaceConsts {

			/// <summary>
			/// The Register attribute ties this property to the Java field name it wraps, which is
			/// the same string passed to GetStaticFieldID below. Keep the two in step when editing.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_CELL_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellLength {
				// Each read crosses into the Java runtime, so the returned wrapper reflects the
				// field's value at the moment of the call. No copy is held on the C# side between
				// calls.
				get {
					// IntPtr.Zero marks an ID not yet resolved, and once set the cached ID serves
					// every later get and set of this field. The check is not locked, so two
					// threads entering together may both do the lookup, which only stores the same
					// ID twice.
					if (InterfaceConsts.TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_CELL_LENGTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a new local reference, and that reference
					// counts against the calling thread's local reference table until something
					// releases it.
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, InterfaceConsts.TIFF_TAG_CELL_LENGTH_jfieldId);
					// TransferLocalRef hands __ret to GetObject, which takes ownership and
					// releases it, so the getter must not delete __ret itself. Passing
					// DoNotTransfer instead would leave one local reference unreleased per read.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Assigning writes straight into the Java static field. The new TagInfo therefore
				// becomes what any Java code reading this field sees too, not just callers of this
				// property.
				set {
					// The setter repeats the lazy lookup because it may be the first access to
					// this field. It shares the cache with the getter, so whichever runs first
					// pays for the lookup.
					if (InterfaceConsts.TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_CELL_LENGTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle produces a local reference to the Java object behind the
					// managed value. That gives SetStaticField a handle that is valid in the
					// current JNI frame.
					IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The store must happen while local_value is still live. Afterwards the static
					// field itself keeps the object reachable on the Java side, so the temporary
					// handle is no longer needed.
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, InterfaceConsts.TIFF_TAG_CELL_LENGTH_jfieldId, local_value);
					// Deleting only after the store matters: releasing first would pass a dead
					// handle to SetStaticField. Releasing at all keeps repeated assignments from
					// filling the local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// This block repeats the bind-and-cache pattern for its own Java field. Its ID lives
			/// in its own static field, so lookups for different tags never overwrite each other's
			/// cached IDs.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_CELL_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellWidth {
				get {
					// The descriptor "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;" names
					// the Java class in slash-separated form. GetStaticFieldID matches both name
					// and descriptor, so a field with this name but another type would not be
					// found.
					if (InterfaceConsts.TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_CELL_WIDTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, InterfaceConsts.TIFF_TAG_CELL_WIDTH_jfieldId);
					// Each get returns whatever object the Java field holds at that moment. A
					// wrapper obtained before a later assignment still refers to the earlier
					// object.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (InterfaceConsts.TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_CELL_WIDTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, InterfaceConsts.TIFF_TAG_CELL_WIDTH_jfieldId, local_value);
					// Java now holds the object through the field, so dropping the local handle
					// here does not make the stored TagInfo collectable.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// This property relies on class_ref being a valid reference to the Java class. It is
			/// used both to resolve the field ID and to read or write the field.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_COLOR_MAP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagColorMap {
				get {
					// If the lookup throws or yields no ID, the cached value stays IntPtr.Zero, so
					// the next access simply tries the lookup again.
					if (InterfaceConsts.TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_COLOR_MAP_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, InterfaceConsts.TIFF_TAG_COLOR_MAP_jfieldId);
					// Callers reading this tag repeatedly in a loop pay one JNI field read and one
					// wrapper lookup per access; keeping the result in a local avoids that.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (InterfaceConsts.TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_COLOR_MAP_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, InterfaceConsts.TIFF_TAG_COLOR_MAP_jfieldId, local_value);
					// Each assignment creates and deletes exactly one local reference, so the
					// setter leaves the local reference count unchanged.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// No property here depends on another having run first. This one can be read or
			/// assigned before or after any of the others.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_COMPRESSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCompression {
				get {
					if (InterfaceConsts.TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_COMPRESSION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, InterfaceConsts.TIFF_TAG_COMPRESSION_jfieldId);
					// The wrapper type is fixed to TagInfo because the descriptor used for the
					// lookup names that Java class.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (InterfaceConsts.TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_COMPRESSION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The setter does no validation of value; whatever the managed object refers
					// to is stored as the field's new content.
					IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, InterfaceConsts.TIFF_TAG_COMPRESSION_jfieldId, local_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// When adding a tag, copy a whole block and change every occurrence of the Java name:
			/// the Register attribute, both GetStaticFieldID strings and the jfieldId field. A
			/// missed one makes the property touch another tag's field.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_COPYRIGHT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCopyright {
				get {
					if (InterfaceConsts.TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_COPYRIGHT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, InterfaceConsts.TIFF_TAG_COPYRIGHT_jfieldId);
					// Ownership passes to GetObject here just as in the other getters, keeping the
					// read free of leaked local references.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (InterfaceConsts.TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_COPYRIGHT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, InterfaceConsts.TIFF_TAG_COPYRIGHT_jfieldId, local_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// The Java field's name is the only thing telling this block apart from its
			/// neighbours. The pattern itself does not vary.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_DATE_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDateTime {
				get {
					if (InterfaceConsts.TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_DATE_TIME_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, InterfaceConsts.TIFF_TAG_DATE_TIME_jfieldId);
					// The value returned is the live Java object, not a snapshot. Any changes made
					// to it through its own methods are seen by every holder of the field.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (InterfaceConsts.TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_DATE_TIME_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, InterfaceConsts.TIFF_TAG_DATE_TIME_jfieldId, local_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// This binds the Java field named in the attribute, caching its ID on first use like
			/// the blocks before it.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_DOCUMENT_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDocumentName {
				get {
					if (InterfaceConsts.TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_DOCUMENT_NAME_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, InterfaceConsts.TIFF_TAG_DOCUMENT_NAME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (InterfaceConsts.TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_DOCUMENT_NAME_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local handle is scoped to this call; it is never stored, so nothing
					// outlives the setter except the Java field's own reference.
					IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, InterfaceConsts.TIFF_TAG_DOCUMENT_NAME_jfieldId, local_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Getter and setter here share one cached field ID, so resolving it in either makes
			/// the other skip its lookup.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_DOT_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDotRange {
				get {
					if (InterfaceConsts.TIFF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_DOT_RANGE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, InterfaceConsts.TIFF_TAG_DOT_RANGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (InterfaceConsts.TIFF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_DOT_RANGE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, InterfaceConsts.TIFF_TAG_DOT_RANGE_jfieldId, local_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Same structure again; only the field name string and the matching jfieldId field
			/// differ from the other blocks.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_EXTRA_SAMPLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagExtraSamples {
				get {
					if (InterfaceConsts.TIFF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_EXTRA_SAMPLES_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField needs the ID resolved just above. Reordering these
					// steps would pass IntPtr.Zero as the field ID.
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, InterfaceConsts.TIFF_TAG_EXTRA_SAMPLES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (InterfaceConsts.TIFF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_EXTRA_SAMPLES_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, InterfaceConsts.TIFF_TAG_EXTRA_SAMPLES_jfieldId, local_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Each access to this property goes through JNI; nothing is memoised except the field
			/// ID.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_FILL_ORDER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFillOrder {
				get {
					if (InterfaceConsts.TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_FILL_ORDER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, InterfaceConsts.TIFF_TAG_FILL_ORDER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (InterfaceConsts.TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_FILL_ORDER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, InterfaceConsts.TIFF_TAG_FILL_ORDER_jfieldId, local_value);
					// Deleting after the store keeps the table balanced, as in every setter of
					// this class.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// This Java field is reached with the same lazy lookup keyed on class_ref.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_FREE_BYTE_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeByteCounts {
				get {
					if (InterfaceConsts.TIFF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_FREE_BYTE_COUNTS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, InterfaceConsts.TIFF_TAG_FREE_BYTE_COUNTS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (InterfaceConsts.TIFF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_FREE_BYTE_COUNTS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, InterfaceConsts.TIFF_TAG_FREE_BYTE_COUNTS_jfieldId, local_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// This block follows the identical pattern, with its own jfieldId cache slot.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_FREE_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeOffsets {
				get {
					if (InterfaceConsts.TIFF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_FREE_OFFSETS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, InterfaceConsts.TIFF_TAG_FREE_OFFSETS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (InterfaceConsts.TIFF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_FREE_OFFSETS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, InterfaceConsts.TIFF_TAG_FREE_OFFSETS_jfieldId, local_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// This getter and setter pair follows the same lazy lookup and local reference
			/// discipline as all blocks above.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_GRAY_RESPONSE_CURVE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseCurve {
				get {
					if (InterfaceConsts.TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, InterfaceConsts.TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (InterfaceConsts.TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, InterfaceConsts.TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId, local_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Binds the Java field of the registered name; the cached ID avoids a name lookup
			/// after the first access.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_GRAY_RESPONSE_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseUnit {
				get {
					if (InterfaceConsts.TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, InterfaceConsts.TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (InterfaceConsts.TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, InterfaceConsts.TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId, local_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// This block keeps the same structure; the name string must match the Java field
			/// exactly, including case.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_HALFTONE_HINTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagHalftoneHints {
				get {
					if (InterfaceConsts.TIFF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_HALFTONE_HINTS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, InterfaceConsts.TIFF_TAG_HALFTONE_HINTS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (InterfaceConsts.TIFF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_HALFTONE_HINTS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, InterfaceConsts.TIFF_TAG_HALFTONE_HINTS_jfieldId, local_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// This pattern is unchanged apart from the field name and its cache slot.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_HOST_COMPUTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagHostComputer {
				get {
					if (InterfaceConsts.TIFF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_HOST_COMPUTER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, InterfaceConsts.TIFF_TAG_HOST_COMPUTER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (InterfaceConsts.TIFF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_HOST_COMPUTER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, InterfaceConsts.TIFF_TAG_HOST_COMPUTER_jfieldId, local_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// This is the last binding in this part of the class and follows the same get and set
			/// contract as the others.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_IMAGE_DESCRIPTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageDescription {
				get {
					if (InterfaceConsts.TIFF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_IMAGE_DESCRIPTION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, InterfaceConsts.TIFF_TAG_IMAGE_DESCRIPTION_jfieldId);
					// Returns the wrapped object the field holds now, with the local reference
					// released by GetObject.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (InterfaceConsts.TIFF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
						InterfaceConsts.TIFF_TAG_IMAGE_DESCRIPTION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, InterfaceConsts.TIFF_TAG_IMAGE_DESCRIPTION_jfieldId, local_value);
					// Releasing the handle completes the setter with no local references left
					// behind.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
	}
}
