/*
 * Exposes twenty static TagInfo constants of a Java class to .NET code as read-write static
 * properties, each one a thin pass-through to the Java static field of the same registered name.
 * Every accessor follows one pattern: it looks up the JNI field ID on first use and caches it,
 * then reads or writes the field through the class reference held in class_ref. The getter and
 * setter of a property share one cached ID, so whichever runs first pays for the lookup. No values
 * are kept on the .NET side: each read fetches the current Java object, and each write replaces it
 * for all code in the process.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']"
	public abstract partial class TiffConstants {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_IMAGE_TYPE']"
		[Register ("EXIF_TAG_IMAGE_TYPE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageType {
			// Each read crosses into the Java runtime and wraps whatever object the static field
			// holds at that moment, so two reads can return different objects if some code
			// assigned the field in between.
			get {
				// A zero ID means the field has not been looked up yet. The lookup by name and JNI
				// type descriptor runs once, and its result is stored for every later get or set
				// of this property. For example, the first read of ExifTagImageType does the
				// lookup and then the read, while a second read does only the read.
				if (EXIF_TAG_IMAGE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The JNI call yields a local reference, which stays valid only on the calling
				// thread and only until it is released or the native frame ends.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_TYPE_jfieldId);
				// TransferLocalRef hands that local reference to the wrapper, which takes over
				// releasing it; that is why the getter, unlike the setter, makes no DeleteLocalRef
				// call of its own.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the Java static field itself, so every Java or .NET caller that
			// reads this constant afterwards sees the new object.
			set {
				// This is the same cached ID the getter uses: if the setter runs first, it looks
				// up the field and a later read skips the lookup.
				if (EXIF_TAG_IMAGE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Produces a fresh local reference to the Java object behind value; the setter
				// owns it and must release it below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Once assigned, the Java field holds its own reference to the object, so the
				// local reference is no longer needed after this call.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_TYPE_jfieldId, native_value);
				// Releasing right after the assignment keeps local references from piling up when
				// many constants are set in one native frame, since the local reference table has
				// a limited size.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_IMAGE_UNIQUE_ID']"
		[Register ("EXIF_TAG_IMAGE_UNIQUE_ID")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageUniqueId {
			// Reads the Java static field each time; the ID cache below is the only state kept
			// between calls.
			get {
				// The descriptor string must name the Java field's exact type. If the name or type
				// did not match a static field of class_ref, the lookup would fail and the cache
				// would stay at zero, so the next access would try the lookup again.
				if (EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// This is the setter counterpart of the getter above; the value passed in becomes the
			// object stored in the Java field.
			set {
				if (EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId, native_value);
				// The reference is dropped only after SetStaticField has used it; releasing it
				// before the assignment would hand SetStaticField a handle that is no longer
				// valid.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_IMAGE_WIDTH']"
		[Register ("EXIF_TAG_IMAGE_WIDTH")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageWidth {
			get {
				// Trace: a fresh process reads ExifTagImageWidth, finds the ID at zero, looks it
				// up and stores it, then fetches the object. A later set of the same property
				// finds a nonzero ID and goes straight to the conversion and assignment.
				if (EXIF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_WIDTH_jfieldId);
				// The returned wrapper is typed as TagInfo, and ownership of the JNI handle passes
				// to it in the same call.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle comes from the Java object wrapped by value, so this setter stores
				// only that Java object in the field, not the .NET wrapper.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_WIDTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_IMAGE_WIDTH_IFD0']"
		[Register ("EXIF_TAG_IMAGE_WIDTH_IFD0")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageWidthIfd0 {
			// Uses the same read path as the other properties but is keyed on a distinct Java
			// field name with its own cached ID, so looking up one property never looks up
			// another.
			get {
				if (EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId);
				// No reference is deleted here: after TransferLocalRef, releasing the handle again
				// in this getter would release it twice.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId, native_value);
				// Pairs with the ToLocalJniHandle call above, so each set creates one local
				// reference and releases one.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_INDEXED']"
		[Register ("EXIF_TAG_INDEXED")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIndexed {
			get {
				// The check keeps an unresolved ID from reaching GetStaticObjectField, which needs
				// a valid field ID for class_ref.
				if (EXIF_TAG_INDEXED_jfieldId == IntPtr.Zero)
					EXIF_TAG_INDEXED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INDEXED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INDEXED_jfieldId);
				// Gives the caller a managed wrapper. The raw pointer in __ret must not be used
				// after this line, because the wrapper now owns it.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_INDEXED_jfieldId == IntPtr.Zero)
					EXIF_TAG_INDEXED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INDEXED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INDEXED_jfieldId, native_value);
				// Without this call, each assignment would leave one local reference alive until
				// the surrounding native frame returned.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_INK_NAMES']"
		[Register ("EXIF_TAG_INK_NAMES")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInkNames {
			get {
				if (EXIF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
					EXIF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INK_NAMES_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter may be the first accessor of this property to run, so it repeats the
				// lazy lookup rather than relying on the getter having been called.
				if (EXIF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
					EXIF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The static field is reached through class_ref alone; no instance handle is
				// involved because the field belongs to the class.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INK_NAMES_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_INK_SET']"
		[Register ("EXIF_TAG_INK_SET")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInkSet {
			get {
				// Only the first access to this property looks up the field; from then on, a read
				// costs one JNI field fetch plus wrapping.
				if (EXIF_TAG_INK_SET_jfieldId == IntPtr.Zero)
					EXIF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INK_SET_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_INK_SET_jfieldId == IntPtr.Zero)
					EXIF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Converts value to a JNI handle that this setter owns; the next two lines must
				// run in this order, storing first and releasing second.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INK_SET_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_INTERGRAPH_FLAG_REGISTERS']"
		[Register ("EXIF_TAG_INTERGRAPH_FLAG_REGISTERS")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphFlagRegisters {
			get {
				if (EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_FLAG_REGISTERS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The field name passed to GetStaticFieldID matches the Register attribute name,
				// which ties this property to exactly one Java field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_FLAG_REGISTERS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// After this line the field no longer refers to the object it held before; whether
				// that object stays alive depends on other references to it.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_INTERGRAPH_MATRIX']"
		[Register ("EXIF_TAG_INTERGRAPH_MATRIX")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphMatrix {
			get {
				if (EXIF_TAG_INTERGRAPH_MATRIX_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERGRAPH_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Returns the object currently in the Java field, which is whatever was last
				// assigned to it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_MATRIX_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_INTERGRAPH_MATRIX_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERGRAPH_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_MATRIX_jfieldId, native_value);
				// Frees the local reference; the field's own reference keeps the object reachable
				// from Java.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_INTERGRAPH_PACKET_DATA']"
		[Register ("EXIF_TAG_INTERGRAPH_PACKET_DATA")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphPacketData {
			get {
				// The first use on any thread fills the cache, and later calls on any thread reuse
				// the stored ID, since a JNI static field ID stays valid while its class is
				// loaded.
				if (EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_PACKET_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_PACKET_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Converts the argument just before use, so the local reference lives only across
				// the single SetStaticField call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_INTERLACE']"
		[Register ("EXIF_TAG_INTERLACE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInterlace {
			get {
				if (EXIF_TAG_INTERLACE_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERLACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERLACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERLACE_jfieldId);
				// A second read returns a wrapper for the same Java object if the field was not
				// changed in between.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_INTERLACE_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERLACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERLACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERLACE_jfieldId, native_value);
				// Keeps the setter's reference count balanced, as in the other properties.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_INTEROP_INDEX']"
		[Register ("EXIF_TAG_INTEROP_INDEX")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropIndex {
			get {
				if (EXIF_TAG_INTEROP_INDEX_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTEROP_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Fetches through the cached ID; by this point the check above guarantees the ID
				// is nonzero unless the lookup failed.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_INDEX_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_INTEROP_INDEX_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTEROP_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_INDEX_jfieldId, native_value);
				// Releases only the local handle made by this setter, not the object now stored in
				// the field.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_INTEROP_OFFSET']"
		[Register ("EXIF_TAG_INTEROP_OFFSET")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropOffset {
			get {
				if (EXIF_TAG_INTEROP_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTEROP_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_OFFSET_jfieldId);
				// The caller receives a TagInfo wrapper that owns the handle, so no further JNI
				// cleanup is needed in this getter.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_INTEROP_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTEROP_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Each call makes a new local reference, even when the same value is assigned
				// again.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_OFFSET_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_INTEROP_VERSION']"
		[Register ("EXIF_TAG_INTEROP_VERSION")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropVersion {
			get {
				if (EXIF_TAG_INTEROP_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTEROP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_VERSION_jfieldId);
				// Hands the handle to the wrapper exactly once; a second GetObject call with the
				// same pointer and TransferLocalRef would claim it twice.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_INTEROP_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTEROP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_VERSION_jfieldId, native_value);
				// Balances the conversion two lines above.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_IPTC_NAA']"
		[Register ("EXIF_TAG_IPTC_NAA")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIptcNaa {
			get {
				if (EXIF_TAG_IPTC_NAA_jfieldId == IntPtr.Zero)
					EXIF_TAG_IPTC_NAA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IPTC_NAA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IPTC_NAA_jfieldId);
				// Like every getter here, it has no .NET-side cache of the value; only the field
				// ID is remembered.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IPTC_NAA_jfieldId == IntPtr.Zero)
					EXIF_TAG_IPTC_NAA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IPTC_NAA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IPTC_NAA_jfieldId, native_value);
				// Releases the local handle once the assignment is done.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_ISO']"
		[Register ("EXIF_TAG_ISO")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIso {
			get {
				if (EXIF_TAG_ISO_jfieldId == IntPtr.Zero)
					EXIF_TAG_ISO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ISO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ISO_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Trace: setting ExifTagIso twice in a row makes the first set look up the ID,
				// then convert, store and release, while the second set skips the lookup and
				// repeats only those three steps.
				if (EXIF_TAG_ISO_jfieldId == IntPtr.Zero)
					EXIF_TAG_ISO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ISO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ISO_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_IT8HEADER']"
		[Register ("EXIF_TAG_IT8HEADER")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIt8header {
			get {
				if (EXIF_TAG_IT8HEADER_jfieldId == IntPtr.Zero)
					EXIF_TAG_IT8HEADER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IT8HEADER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IT8HEADER_jfieldId);
				// Wraps the fetched handle and transfers its ownership to the returned object.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IT8HEADER_jfieldId == IntPtr.Zero)
					EXIF_TAG_IT8HEADER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IT8HEADER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IT8HEADER_jfieldId, native_value);
				// Cleanup for the handle created by ToLocalJniHandle in this setter.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_JPEGACTABLES']"
		[Register ("EXIF_TAG_JPEGACTABLES")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegactables {
			get {
				if (EXIF_TAG_JPEGACTABLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGACTABLES_jfieldId);
				// Returns the live Java value; any assignment made through the setter shows up
				// here on the next read.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_JPEGACTABLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGACTABLES_jfieldId, native_value);
				// Frees the temporary handle right after the store, so sets in a loop do not grow
				// the local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_JPEGDCTABLES']"
		[Register ("EXIF_TAG_JPEGDCTABLES")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegdctables {
			get {
				if (EXIF_TAG_JPEGDCTABLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGDCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGDCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGDCTABLES_jfieldId);
				// The wrapper owns the handle from here on.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_JPEGDCTABLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGDCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGDCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Stores into the Java class's static field using the ID shared with this
				// property's getter.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGDCTABLES_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXIF_TAG_JPEGLOSSLESS_PREDICTORS']"
		[Register ("EXIF_TAG_JPEGLOSSLESS_PREDICTORS")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpeglosslessPredictors {
			get {
				// Same lazy pattern as the other properties: the lookup happens on the first get
				// or set, and the cached ID serves all later calls.
				if (EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGLOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId);
				// Ownership of the local reference moves to the returned wrapper, so the getter
				// ends without a DeleteLocalRef.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGLOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId, native_value);
				// Releases the last local handle this setter created, leaving only the Java
				// field's own reference to the assigned object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	} /* class TiffConstants */
} /* namespace Org.Apache.Sanselan.Formats.Tiff.Constants */
