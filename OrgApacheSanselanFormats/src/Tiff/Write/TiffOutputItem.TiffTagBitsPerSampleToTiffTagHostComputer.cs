/*
 * Exposes static TagInfo fields of a Java TIFF constants class to C# as static read-write
 * properties, each bound to its Java field by exact name and JNI type signature. On first use by
 * either accessor, a property looks up its JNI field ID against the shared class_ref and caches it
 * in its own static field. The getter reads the Java field through that ID and wraps the returned
 * local reference in a managed TagInfo. The setter turns the managed value into a temporary local
 * handle, stores it in the field and releases it. No call order is required, because every
 * accessor resolves its own ID when needed.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	/// <summary>
	/// <para>Base class for all items that can be output in a Tiff file. </para>
	/// </summary>
	/// <java-name>
	/// org/apache/sanselan/formats/tiff/write/TiffOutputItem
	/// </java-name>
	public abstract partial class TiffOutputItem : global::Java.Lang.Object {
		
		public static partial class InterfaceConsts {
			
			/// <java-name>
			/// TIFF_TAG_BITS_PER_SAMPLE
			/// </java-name>
			[Register ("TIFF_TAG_BITS_PER_SAMPLE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagBitsPerSample {
				// Each read is a JNI round trip that fetches whatever object the Java static field
				// holds right now. Callers that need the value many times in a loop can keep the
				// returned TagInfo in a local variable.
				get {
					// IntPtr.Zero marks an ID that has not been resolved yet. The lookup runs
					// once, and later reads and writes reuse the cached ID. For example, a first
					// get resolves the ID, so a following set skips straight to storing.
					if (TIFF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
						TIFF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The call yields a JNI local reference, or IntPtr.Zero when the Java field
					// holds null.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_BITS_PER_SAMPLE_jfieldId);
					// TransferLocalRef hands ownership of the local reference to GetObject, which
					// releases it after wrapping. Deleting __ret here as well would free the
					// handle a second time. A zero handle comes back as null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter shares the cached field ID with the getter, so whichever accessor
				// runs first pays for the lookup.
				set {
					// The same lazy lookup is repeated here, so a write made before any read still
					// has a valid field ID.
					if (TIFF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
						TIFF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Creates a fresh local handle for the managed value. A null value becomes
					// IntPtr.Zero, so the Java field is set to null rather than the call failing.
					IntPtr __chararg0 = JNIEnv.ToLocalJniHandle (value);
					// Stores the handle in the static field through the cached ID. The Java side
					// keeps its own reference to the object, independent of the local handle.
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_BITS_PER_SAMPLE_jfieldId, __chararg0);
					// The local handle is freed only after SetStaticField has used it. Skipping
					// this would leave one local reference behind per write until control returns
					// to Java, which can fill the local reference table when writes run in a loop.
					JNIEnv.DeleteLocalRef (__chararg0);
				}
			}
			
			/// <summary>
			/// <para>(Baseline TIFF Rev. 6.0) Number of rows per cell. </para>
			/// </summary>
			/// <java-name>
			/// TIFF_TAG_CELL_LENGTH
			/// </java-name>
			[Register ("TIFF_TAG_CELL_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellLength {
				// Uses the same lazy ID cache as the other properties, but with its own field.
				// Resolving this ID does not fill any other property's cache.
				get {
					// The name string must match the Java field name exactly, not the C# property
					// name. A mismatch makes GetStaticFieldID fail on first access.
					if (TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reads through class_ref, the class handle shared by all these properties.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_CELL_LENGTH_jfieldId);
					// Ownership of the local reference moves to GetObject. A null field gives a
					// null TagInfo.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writing follows the same sequence: resolve the ID, make a handle, store it,
				// delete the handle.
				set {
					if (TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A null value maps to a zero handle, which stores Java null.
					IntPtr __chararg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_CELL_LENGTH_jfieldId, __chararg0);
					// Deleting after the store is required, because deleting first would hand
					// SetStaticField a dead handle.
					JNIEnv.DeleteLocalRef (__chararg0);
				}
			}
			
			/// <summary>
			/// <para>(Baseline TIFF Rev. 6.0). Number of pixels per cell row. </para>
			/// </summary>
			/// <java-name>
			/// TIFF_TAG_CELL_WIDTH
			/// </java-name>
			[Register ("TIFF_TAG_CELL_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellWidth {
				// Returns the TagInfo the Java field holds at the moment of the call, not a copy
				// cached on the managed side.
				get {
					// The signature "L…;" denotes an object of class TagInfo. It must match the
					// field's declared Java type, or the lookup fails.
					if (TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_CELL_WIDTH_jfieldId);
					// The wrapper is typed as TagInfo because the field's JNI signature declares
					// that class.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// This branch resolves the ID when the setter is the first accessor used.
					if (TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __chararg0 = JNIEnv.ToLocalJniHandle (value);
					// The store goes to the Java static field, so later reads through the getter
					// see the new object.
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_CELL_WIDTH_jfieldId, __chararg0);
					// Releases the temporary handle and leaves the field's own reference in place.
					JNIEnv.DeleteLocalRef (__chararg0);
				}
			}
			
			/// <summary>
			/// <para>(Baseline TIFF Rev. 6.0) Describes a color map for palette color images. In a palette-color image (PhotometricInterpretation = 3), a color is described with a single sample. The sample is used as an index (actually, as an offset in the Colormap) to retrieve the color for that pixel. </para>
			/// </summary>
			/// <java-name>
			/// TIFF_TAG_COLOR_MAP
			/// </java-name>
			[Register ("TIFF_TAG_COLOR_MAP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagColorMap {
				// The getter runs in three steps: resolve the ID if it is zero, read the raw
				// handle, then wrap it.
				get {
					if (TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
						TIFF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The returned local reference is valid only on the current thread until it is
					// released, which is why it is wrapped at once.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COLOR_MAP_jfieldId);
					// GetObject both wraps the handle and disposes of it, so no explicit
					// DeleteLocalRef follows in the getter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
						TIFF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle gives back a new local reference that this method owns and
					// must release.
					IntPtr __chararg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_COLOR_MAP_jfieldId, __chararg0);
					// Pairs with ToLocalJniHandle two lines up. Each write creates exactly one
					// local handle and deletes it.
					JNIEnv.DeleteLocalRef (__chararg0);
				}
			}
			
			/// <summary>
			/// <para>(Baseline TIFF Rev. 6.0). A Compression field with a value of 1 specifies that there is no compression, and that the image data is uncompressed. </para>
			/// </summary>
			/// <java-name>
			/// TIFF_TAG_COMPRESSION
			/// </java-name>
			[Register ("TIFF_TAG_COMPRESSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCompression {
				// The field ID is cached rather than the TagInfo, so every read still reflects the
				// Java field's current content.
				get {
					// After the first successful lookup, this comparison is the only extra cost
					// per access.
					if (TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
						TIFF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COMPRESSION_jfieldId);
					// A zero __ret, from a null Java field, yields null instead of an exception.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
						TIFF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Passing null clears the Java field, because the handle becomes IntPtr.Zero.
					IntPtr __chararg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_COMPRESSION_jfieldId, __chararg0);
					// Freed right after use, so repeated writes do not accumulate local
					// references.
					JNIEnv.DeleteLocalRef (__chararg0);
				}
			}
			
			/// <summary>
			/// <para>(extension) Copyright notice. </para>
			/// </summary>
			/// <java-name>
			/// TIFF_TAG_COPYRIGHT
			/// </java-name>
			[Register ("TIFF_TAG_COPYRIGHT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCopyright {
				// The same get pattern applies here. Only the field name and its cached ID differ
				// from the other properties.
				get {
					// The first access from either accessor performs the name-and-signature
					// lookup.
					if (TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
						TIFF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COPYRIGHT_jfieldId);
					// The TransferLocalRef ownership rule means the caller of GetObject must not
					// touch __ret afterward.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
						TIFF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Converts the managed wrapper to a handle that JNI can store.
					IntPtr __chararg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_COPYRIGHT_jfieldId, __chararg0);
					// The handle is deleted after the store has completed.
					JNIEnv.DeleteLocalRef (__chararg0);
				}
			}
			
			/// <summary>
			/// <para>(Baseline TIFF Rev. 6.0) Date and time of image creation. </para>
			/// </summary>
			/// <java-name>
			/// TIFF_TAG_DATE_TIME
			/// </java-name>
			[Register ("TIFF_TAG_DATE_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDateTime {
				// The getter fetches the Java object each time it runs, so the result may differ
				// between reads if the setter has been used in between.
				get {
					// A zero ID here means this property has never been accessed yet.
					if (TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
						TIFF_TAG_DATE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DATE_TIME_jfieldId);
					// Wraps and releases the local reference in one call.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
						TIFF_TAG_DATE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A null value maps to IntPtr.Zero, which the store writes as Java null.
					IntPtr __chararg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_DATE_TIME_jfieldId, __chararg0);
					// Keeps the local reference table from growing on repeated writes.
					JNIEnv.DeleteLocalRef (__chararg0);
				}
			}
			
			/// <summary>
			/// <para>The name of the image document. This tag borrowed from Postscript. </para>
			/// </summary>
			/// <java-name>
			/// TIFF_TAG_DOCUMENT_NAME
			/// </java-name>
			[Register ("TIFF_TAG_DOCUMENT_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDocumentName {
				// Follows the shared lazy-ID read path.
				get {
					if (TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
						TIFF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reads the field's current object reference through class_ref.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DOCUMENT_NAME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter resolves the same ID as the getter if that has not happened yet.
				set {
					if (TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
						TIFF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __chararg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_DOCUMENT_NAME_jfieldId, __chararg0);
					// Released only after SetStaticField has taken the value.
					JNIEnv.DeleteLocalRef (__chararg0);
				}
			}
			
			/// <summary>
			/// <para>(extension) The component values that correspond to a 0% dot and 100% dot. DotRange[0] corresponds to a 0% dot, and DotRange[1] corresponds to a 100% dot. </para>
			/// </summary>
			/// <java-name>
			/// TIFF_TAG_DOT_RANGE
			/// </java-name>
			[Register ("TIFF_TAG_DOT_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDotRange {
				// The ID is resolved once and reused for every later get and set.
				get {
					if (TIFF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
						TIFF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DOT_RANGE_jfieldId);
					// A null Java field yields null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
						TIFF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Creates the temporary handle that the store needs.
					IntPtr __chararg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_DOT_RANGE_jfieldId, __chararg0);
					// Frees the temporary handle once the store is done.
					JNIEnv.DeleteLocalRef (__chararg0);
				}
			}
			
			/// <summary>
			/// <para>(extension) Description of extra components. </para>
			/// </summary>
			/// <java-name>
			/// TIFF_TAG_EXTRA_SAMPLES
			/// </java-name>
			[Register ("TIFF_TAG_EXTRA_SAMPLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagExtraSamples {
				// Same three-step read: resolve, fetch, wrap.
				get {
					if (TIFF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
						TIFF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_EXTRA_SAMPLES_jfieldId);
					// GetObject owns and releases __ret.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
						TIFF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __chararg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_EXTRA_SAMPLES_jfieldId, __chararg0);
					// Pairs with ToLocalJniHandle above.
					JNIEnv.DeleteLocalRef (__chararg0);
				}
			}
			
			/// <summary>
			/// <para>(Baseline TIFF Rev. 6.0). The FillOrder value indicates whether the pixels within a byte should be packed with the pixel of lowest order (left-most) in the high-order bit (Most significant)or in the low-order bit (Least significant). </para>
			/// </summary>
			/// <java-name>
			/// TIFF_TAG_FILL_ORDER
			/// </java-name>
			[Register ("TIFF_TAG_FILL_ORDER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFillOrder {
				// The cached ID is private to this property.
				get {
					if (TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
						TIFF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FILL_ORDER_jfieldId);
					// The local reference is transferred to the wrapper lookup.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
						TIFF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __chararg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_FILL_ORDER_jfieldId, __chararg0);
					// Deleted after the store, never before it.
					JNIEnv.DeleteLocalRef (__chararg0);
				}
			}
			
			/// <summary>
			/// <para>(Baseline TIFF Rev. 6.0) For each string of contiguous unused bytes in a TIFF file, the number of bytes in the string. </para>
			/// </summary>
			/// <java-name>
			/// TIFF_TAG_FREE_BYTE_COUNTS
			/// </java-name>
			[Register ("TIFF_TAG_FREE_BYTE_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeByteCounts {
				// The read reflects the field's value at call time.
				get {
					if (TIFF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FREE_BYTE_COUNTS_jfieldId);
					// A zero handle becomes null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __chararg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_FREE_BYTE_COUNTS_jfieldId, __chararg0);
					// Prevents local reference buildup on repeated sets.
					JNIEnv.DeleteLocalRef (__chararg0);
				}
			}
			
			/// <summary>
			/// <para>(Baseline TIFF Rev. 6.0) For each string of contiguous unused bytes in a TIFF file, the byte offset of the string. </para>
			/// </summary>
			/// <java-name>
			/// TIFF_TAG_FREE_OFFSETS
			/// </java-name>
			[Register ("TIFF_TAG_FREE_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeOffsets {
				// Resolves the field ID lazily on first access.
				get {
					if (TIFF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
						TIFF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FREE_OFFSETS_jfieldId);
					// GetObject takes ownership of __ret.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
						TIFF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __chararg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_FREE_OFFSETS_jfieldId, __chararg0);
					// Freed right after SetStaticField.
					JNIEnv.DeleteLocalRef (__chararg0);
				}
			}
			
			/// <summary>
			/// <para>(Baseline TIFF Rev. 6.0) For grayscale data, the optical density of each possible pixel value. GrayResponseCurve contains GrayResponseUnit values. </para>
			/// </summary>
			/// <java-name>
			/// TIFF_TAG_GRAY_RESPONSE_CURVE
			/// </java-name>
			[Register ("TIFF_TAG_GRAY_RESPONSE_CURVE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseCurve {
				// The field name string ties this property to its Java field.
				get {
					if (TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
						TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId);
					// Null in Java maps to null in C#.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
						TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __chararg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId, __chararg0);
					// The temporary handle is released after the write.
					JNIEnv.DeleteLocalRef (__chararg0);
				}
			}
			
			/// <java-name>
			/// TIFF_TAG_GRAY_RESPONSE_UNIT
			/// </java-name>
			[Register ("TIFF_TAG_GRAY_RESPONSE_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseUnit {
				// The same cached-ID read pattern applies.
				get {
					if (TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
						TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId);
					// GetObject wraps the handle and releases it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
						TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __chararg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId, __chararg0);
					// Deleted once the store is complete.
					JNIEnv.DeleteLocalRef (__chararg0);
				}
			}
			
			/// <summary>
			/// <para>(Baseline TIFF Rev. 6.0). Described the image's halftoning. </para>
			/// </summary>
			/// <java-name>
			/// TIFF_TAG_HALFTONE_HINTS
			/// </java-name>
			[Register ("TIFF_TAG_HALFTONE_HINTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagHalftoneHints {
				// The ID lookup happens only while the cached value is zero.
				get {
					if (TIFF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_HALFTONE_HINTS_jfieldId);
					// Ownership of the local reference moves to GetObject.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __chararg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_HALFTONE_HINTS_jfieldId, __chararg0);
					// Frees the handle that ToLocalJniHandle created.
					JNIEnv.DeleteLocalRef (__chararg0);
				}
			}
			
			/// <summary>
			/// <para>(extension) The computer and/or operating system in use at the time of image creation. This tag also comes from TIFF Technical Note 1. </para>
			/// </summary>
			/// <java-name>
			/// TIFF_TAG_HOST_COMPUTER
			/// </java-name>
			[Register ("TIFF_TAG_HOST_COMPUTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagHostComputer {
				// Reads the Java static field through its own cached ID.
				get {
					// Whichever accessor runs first for this field resolves the ID.
					if (TIFF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
						TIFF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_HOST_COMPUTER_jfieldId);
					// Wraps the fetched reference as TagInfo, or returns null when the field holds
					// none.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
						TIFF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A null value stores Java null.
					IntPtr __chararg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_HOST_COMPUTER_jfieldId, __chararg0);
					// The handle is released only after the store, so the write completes before
					// its reference is freed.
					JNIEnv.DeleteLocalRef (__chararg0);
				}
			}
		}
	}
}
