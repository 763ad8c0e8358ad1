/*
 * Exposes a run of static Java fields of the ExifTagConstants class, each holding a TagInfo, as C#
 * static properties reached through JNI. Every property follows one pattern: resolve the Java
 * field ID on first use and keep it in a per-field cache, then read or write the Java static field
 * through the shared class_ref handle. Getters wrap the returned local reference as a managed
 * TagInfo and hand that reference's lifetime to the wrapper. Setters build a temporary local
 * reference for the new value, store it in the Java field and release the temporary at once. No
 * managed copy of any value is kept, so Java remains the single holder of each field's current
 * contents.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	public abstract partial class ExifTagConstants
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_UNIQUE_ID']"
		[Register ("EXIF_TAG_IMAGE_UNIQUE_ID")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageUniqueId {
			// Reads the Java static field EXIF_TAG_IMAGE_UNIQUE_ID on every call; only the field
			// ID is cached, so the result always reflects what the Java side holds now, including
			// a value written earlier through the setter below.
			get {
				// IntPtr.Zero marks a field ID not yet resolved; whichever of get or set runs
				// first does the lookup and stores the ID, and every later call skips
				// GetStaticFieldID because getter and setter share this one cache field.
				if (EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The returned IntPtr is a JNI local reference, valid only inside the current
				// native frame and counted against the thread's local reference table.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId);
				// TransferLocalRef gives ownership of the local reference to the wrapper
				// machinery, which releases it; deleting it here as well would release the same
				// reference twice.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java static field itself, so every Java or C# reader of
			// EXIF_TAG_IMAGE_UNIQUE_ID sees the new TagInfo afterward, not just this property.
			set {
				if (EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Produces a fresh local reference to the Java object behind the managed value,
				// needed because SetStaticField takes a raw JNI handle rather than a managed
				// wrapper.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId, __value);
				// Once set, the Java field keeps its own reference to the object, so this
				// temporary local reference is no longer needed; without the delete, many sets
				// within one native frame would keep filling the local reference table.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_WIDTH']"
		[Register ("EXIF_TAG_IMAGE_WIDTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageWidth {
			// Same lazy lookup as ExifTagImageUniqueId, but against EXIF_TAG_IMAGE_WIDTH with its
			// own cache field, so resolving one property never resolves another.
			get {
				// The descriptor string must match the Java field's declared type exactly, because
				// GetStaticFieldID resolves by name and type together; a field under this name
				// with another type would not be found.
				if (EXIF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_WIDTH_jfieldId);
				// Result is a managed wrapper over a Java object, not a managed constant; two
				// reads can yield different TagInfo objects if Java code replaced the field in
				// between.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Ordering matters: the handle from ToLocalJniHandle must still be live here,
				// which is why the DeleteLocalRef call comes after this write and never before it.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_WIDTH_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IMAGE_WIDTH_IFD0']"
		[Register ("EXIF_TAG_IMAGE_WIDTH_IFD0")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageWidthIfd0 {
			// EXIF_TAG_IMAGE_WIDTH_IFD0 is a separate Java field from EXIF_TAG_IMAGE_WIDTH, with
			// its own cached ID; the overlap in names does not make the two properties share a
			// lookup or a value.
			get {
				if (EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// class_ref is the class handle shared by every accessor here; it must refer to
				// the ExifTagConstants Java class before any of these properties runs, or the
				// field read has no class to read from.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Writing a different TagInfo here changes what ExifTagImageWidthIfd0 returns
				// everywhere, while ExifTagImageWidth keeps its own value.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_INDEXED']"
		[Register ("EXIF_TAG_INDEXED")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIndexed {
			// Each get for EXIF_TAG_INDEXED crosses into Java; code reading it in a tight loop
			// pays one JNI field read per access after the first, which also pays the ID lookup.
			get {
				// A resolved field ID stays valid while the Java class stays loaded, which is what
				// makes caching it across calls sound.
				if (EXIF_TAG_INDEXED_jfieldId == IntPtr.Zero)
					EXIF_TAG_INDEXED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INDEXED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INDEXED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_INDEXED_jfieldId == IntPtr.Zero)
					EXIF_TAG_INDEXED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INDEXED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle created here is owned by this setter, unlike the getter's handle,
				// which is passed on to the wrapper; that difference is why only the setter calls
				// DeleteLocalRef.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INDEXED_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_INK_NAMES']"
		[Register ("EXIF_TAG_INK_NAMES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInkNames {
			// For EXIF_TAG_INK_NAMES the getter and setter both start with the same
			// resolve-if-zero check, so either one may be the first caller without breaking the
			// other.
			get {
				if (EXIF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
					EXIF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INK_NAMES_jfieldId);
				// The generic argument fixes the managed type of the wrapper as TagInfo, matching
				// the type named in the JNI descriptor used for the lookup.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
					EXIF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INK_NAMES_jfieldId, __value);
				// Releasing the temporary handle does not release the Java object, since the
				// static field now refers to it and keeps it reachable.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_INK_SET']"
		[Register ("EXIF_TAG_INK_SET")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInkSet {
			// EXIF_TAG_INK_SET is read fresh from Java each time; nothing on the managed side
			// remembers the previous result.
			get {
				if (EXIF_TAG_INK_SET_jfieldId == IntPtr.Zero)
					EXIF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Passing the cached ID with class_ref is required: a field ID is only meaningful
				// together with the class it was resolved against.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INK_SET_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_INK_SET_jfieldId == IntPtr.Zero)
					EXIF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// A single static slot is overwritten; the previous TagInfo stored in
				// EXIF_TAG_INK_SET is no longer referenced by this field after the write.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INK_SET_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_INTERGRAPH_FLAG_REGISTERS']"
		[Register ("EXIF_TAG_INTERGRAPH_FLAG_REGISTERS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphFlagRegisters {
			// Lazy resolution means a name or descriptor mismatch for
			// EXIF_TAG_INTERGRAPH_FLAG_REGISTERS surfaces only when this property is first
			// touched, not when the class loads.
			get {
				if (EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_FLAG_REGISTERS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId);
				// The wrapper, not this getter, becomes responsible for the reference returned by
				// GetStaticObjectField.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_FLAG_REGISTERS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId, __value);
				// Deleted right after use, so the setter leaves the local reference table exactly
				// as full as it was before the call.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_INTERGRAPH_MATRIX']"
		[Register ("EXIF_TAG_INTERGRAPH_MATRIX")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphMatrix {
			// EXIF_TAG_INTERGRAPH_MATRIX follows the shared pattern: resolve once into its own
			// cache field, then read through class_ref.
			get {
				if (EXIF_TAG_INTERGRAPH_MATRIX_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERGRAPH_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_MATRIX_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// If the setter runs first, this branch performs the lookup and the getter later
				// reuses the stored ID.
				if (EXIF_TAG_INTERGRAPH_MATRIX_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERGRAPH_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Stores into the Java static field directly; there is no managed backing field
				// for ExifTagIntergraphMatrix to update.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_MATRIX_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_INTERGRAPH_PACKET_DATA']"
		[Register ("EXIF_TAG_INTERGRAPH_PACKET_DATA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphPacketData {
			// Each property in this set reads a different Java field; for
			// EXIF_TAG_INTERGRAPH_PACKET_DATA only the field name string and its cache field
			// distinguish this code from its neighbours.
			get {
				if (EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_PACKET_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId);
				// Ownership of the local reference passes to the wrapper here, so no
				// DeleteLocalRef follows in the getter.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_PACKET_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// The handle must come from ToLocalJniHandle just above; passing a managed object
				// or a released handle to SetStaticField would not be a valid JNI reference.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_INTERLACE']"
		[Register ("EXIF_TAG_INTERLACE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInterlace {
			// EXIF_TAG_INTERLACE is resolved on first use and read through JNI on every call.
			get {
				if (EXIF_TAG_INTERLACE_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERLACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERLACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERLACE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_INTERLACE_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERLACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERLACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local reference exists only for the duration of this setter, from creation
				// here to deletion two steps later.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERLACE_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_INTEROP_INDEX']"
		[Register ("EXIF_TAG_INTEROP_INDEX")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropIndex {
			// Reading EXIF_TAG_INTEROP_INDEX never changes the cached ID once it is set; only the
			// first access writes to the cache field.
			get {
				if (EXIF_TAG_INTEROP_INDEX_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTEROP_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_INDEX_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_INTEROP_INDEX_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTEROP_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// This conversion, the write and the delete form one unit; dropping the delete
				// leaks a local reference per set until the native frame ends.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_INDEX_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_INTEROP_OFFSET']"
		[Register ("EXIF_TAG_INTEROP_OFFSET")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropOffset {
			// EXIF_TAG_INTEROP_OFFSET uses the same descriptor string as every other property
			// here, since every field in this set is declared as TagInfo.
			get {
				if (EXIF_TAG_INTEROP_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTEROP_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_OFFSET_jfieldId);
				// Returns the wrapped object for whatever reference the Java field held at the
				// moment of the read.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_INTEROP_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTEROP_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Replaces the Java field's contents; later reads of ExifTagInteropOffset return
				// the object set here until something writes the field again.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_OFFSET_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_INTEROP_VERSION']"
		[Register ("EXIF_TAG_INTEROP_VERSION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropVersion {
			// For EXIF_TAG_INTEROP_VERSION the check-then-store on the cache field only ever moves
			// it from zero to a resolved ID.
			get {
				if (EXIF_TAG_INTEROP_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTEROP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_VERSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_INTEROP_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTEROP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A new local reference is created on each set, even when the same TagInfo is
				// assigned twice in a row.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_VERSION_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IPTC_NAA']"
		[Register ("EXIF_TAG_IPTC_NAA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIptcNaa {
			// Reads EXIF_TAG_IPTC_NAA through JNI each time rather than from any managed copy.
			get {
				if (EXIF_TAG_IPTC_NAA_jfieldId == IntPtr.Zero)
					EXIF_TAG_IPTC_NAA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IPTC_NAA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IPTC_NAA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IPTC_NAA_jfieldId == IntPtr.Zero)
					EXIF_TAG_IPTC_NAA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IPTC_NAA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// The write targets the class-level Java field, so the change is shared by all
				// code running in the same Java VM.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IPTC_NAA_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_ISO']"
		[Register ("EXIF_TAG_ISO")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIso {
			// EXIF_TAG_ISO gets its own cached field ID, resolved by whichever of get or set is
			// reached first.
			get {
				if (EXIF_TAG_ISO_jfieldId == IntPtr.Zero)
					EXIF_TAG_ISO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ISO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ISO_jfieldId);
				// The wrapper takes over the local reference; callers receive a TagInfo and never
				// see the raw handle.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_ISO_jfieldId == IntPtr.Zero)
					EXIF_TAG_ISO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ISO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ISO_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_IT8HEADER']"
		[Register ("EXIF_TAG_IT8HEADER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIt8header {
			// EXIF_TAG_IT8HEADER is resolved lazily, so its lookup cost falls on the first access,
			// not on startup.
			get {
				if (EXIF_TAG_IT8HEADER_jfieldId == IntPtr.Zero)
					EXIF_TAG_IT8HEADER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IT8HEADER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IT8HEADER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IT8HEADER_jfieldId == IntPtr.Zero)
					EXIF_TAG_IT8HEADER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IT8HEADER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IT8HEADER_jfieldId, __value);
				// Releases the temporary handle after the Java field has taken its own reference
				// to the object.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_JPEGACTABLES']"
		[Register ("EXIF_TAG_JPEGACTABLES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegactables {
			// EXIF_TAG_JPEGACTABLES: resolve the ID once, then read the Java static field fresh on
			// each access.
			get {
				if (EXIF_TAG_JPEGACTABLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGACTABLES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_JPEGACTABLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Uses the same cached ID as the getter, so a set before any get still resolves
				// the field only once.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGACTABLES_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_JPEGDCTABLES']"
		[Register ("EXIF_TAG_JPEGDCTABLES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegdctables {
			// EXIF_TAG_JPEGDCTABLES follows the same resolve-then-read sequence, with a cache
			// field of its own.
			get {
				if (EXIF_TAG_JPEGDCTABLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGDCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGDCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGDCTABLES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_JPEGDCTABLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGDCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGDCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGDCTABLES_jfieldId, __value);
				// The delete must stay after SetStaticField; reversing the two would hand Java an
				// already released reference.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_JPEGLOSSLESS_PREDICTORS']"
		[Register ("EXIF_TAG_JPEGLOSSLESS_PREDICTORS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpeglosslessPredictors {
			// EXIF_TAG_JPEGLOSSLESS_PREDICTORS is looked up once and then read through class_ref
			// with the stored ID.
			get {
				if (EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGLOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGLOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Overwrites the Java static field; there is no managed state here to keep in step
				// with it.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_JPEGPOINT_TRANSFORMS']"
		[Register ("EXIF_TAG_JPEGPOINT_TRANSFORMS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegpointTransforms {
			// EXIF_TAG_JPEGPOINT_TRANSFORMS is the last field in this run and is handled the same
			// way: lazy ID, then a direct static read.
			get {
				if (EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGPOINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGPOINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId, __value);
				// Ends the set sequence by freeing the temporary local reference, leaving only the
				// Java field holding the new TagInfo.
				JNIEnv.DeleteLocalRef (__value);
			}
		}
	}
}
