/*
 * Exposes static TagInfo fields of the Java TiffDirectory class to C# as static properties of the
 * nested InterfaceConsts class, which is declared new to hide an inherited class of the same name.
 * Each accessor first makes sure its field's ID is cached, looking it up once by field name and
 * JNI type signature against class_ref. Reads fetch the Java field and wrap the returned local
 * reference in a managed TagInfo that takes ownership of it. Writes turn the managed value into a
 * temporary local reference, store it in the Java field and release it. No value is cached on the
 * managed side, so every read sees the Java field as it is at that moment.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']"
	public partial class TiffDirectory : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement {
		
		public new static partial class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_IMAGE_NUMBER']"
			[Register ("EXIF_TAG_IMAGE_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageNumber {
				// Reads the Java static field on every call instead of keeping the object, so the
				// result reflects any change made since the last read, including one made through
				// the setter below.
				get {
					// IntPtr.Zero marks a field ID not yet looked up. Both accessors repeat this
					// check, so either one may run first.
					if (EXIF_TAG_IMAGE_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Returns a JNI local reference, or IntPtr.Zero when the Java field holds
					// null.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_NUMBER_jfieldId);
					// TransferLocalRef hands the local reference to the wrapper, which releases
					// it, so deleting __ret here as well would free it twice. A null handle yields
					// null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes replace the Java static field itself, so every later reader, managed or
				// Java, sees the new TagInfo.
				set {
					if (EXIF_TAG_IMAGE_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Creates a local reference for value. The Java field keeps its own reference
					// after the store, so this handle is needed only for the call below.
					IntPtr __op = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_NUMBER_jfieldId, __op);
					// Frees the temporary handle. Without it, each set would leave a local
					// reference alive until the current native frame ends, and repeated writes on
					// a long-lived thread could fill the local reference table.
					JNIEnv.DeleteLocalRef (__op);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_IMAGE_NUMBER_EXIF_IFD']"
			[Register ("EXIF_TAG_IMAGE_NUMBER_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageNumberExifIfd {
				// Bound to the Java field EXIF_TAG_IMAGE_NUMBER_EXIF_IFD, a separate field with
				// its own cached ID, distinct from the one behind ExifTagImageNumber.
				get {
					// The lookup uses the field name and the JNI signature of TagInfo. If either
					// does not match the Java class, the lookup fails, no ID is stored, and the
					// next access tries again.
					if (EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId);
					// If the Java field is null, __ret is IntPtr.Zero and this property returns
					// null instead of throwing.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A null value gives a zero handle here, which stores null into the Java
					// field.
					IntPtr __op = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId, __op);
					// Deletion comes after SetStaticField because that call still needs the
					// handle. Deleting it first would pass a dangling reference.
					JNIEnv.DeleteLocalRef (__op);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_IMAGE_OFFSET']"
			[Register ("EXIF_TAG_IMAGE_OFFSET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageOffset {
				// Getter and setter share one cached field ID, so the lookup is normally paid once
				// per field, not once per accessor.
				get {
					if (EXIF_TAG_IMAGE_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// class_ref names the Java class whose static field is read. The field ID is
					// valid only together with that class.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_OFFSET_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __op = JNIEnv.ToLocalJniHandle (value);
					// The Java object behind value is stored, so later reads return a wrapper for
					// that same Java object.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_OFFSET_jfieldId, __op);
					JNIEnv.DeleteLocalRef (__op);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_IMAGE_SOURCE_DATA']"
			[Register ("EXIF_TAG_IMAGE_SOURCE_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageSourceData {
				// Each read crosses into Java through JNI. A caller that reads this in a tight
				// loop can keep the returned TagInfo in a local variable to avoid that cost.
				get {
					if (EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_SOURCE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId);
					// The generic argument sets the managed wrapper type, which matches the
					// TagInfo type named in the field's JNI signature.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_SOURCE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// SetStaticField takes a JNI handle, not a managed object, so this conversion
					// has to happen before the store.
					IntPtr __op = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId, __op);
					JNIEnv.DeleteLocalRef (__op);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_IMAGE_TYPE']"
			[Register ("EXIF_TAG_IMAGE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageType {
				// Accessors for EXIF_TAG_IMAGE_TYPE. They follow the same lookup, read and write
				// steps as the other properties in this class.
				get {
					// The cached ID is the only shared state, and it is written without a lock.
					// Two threads may both do the lookup, and each stores the same ID for the same
					// field.
					if (EXIF_TAG_IMAGE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_TYPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __op = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_TYPE_jfieldId, __op);
					// Releasing the handle does not affect the Java field, which by now holds its
					// own reference to the object.
					JNIEnv.DeleteLocalRef (__op);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_IMAGE_UNIQUE_ID']"
			[Register ("EXIF_TAG_IMAGE_UNIQUE_ID")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageUniqueId {
				// No managed copy of the TagInfo is kept. Each read builds a wrapper from the
				// current Java reference.
				get {
					if (EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId);
					// With TransferLocalRef, ownership of the local reference passes to the
					// wrapper, so this getter does not release it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// __op is owned by this setter from this point until the DeleteLocalRef below.
					IntPtr __op = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId, __op);
					JNIEnv.DeleteLocalRef (__op);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_IMAGE_WIDTH']"
			[Register ("EXIF_TAG_IMAGE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageWidth {
				// Bound to EXIF_TAG_IMAGE_WIDTH. ExifTagImageWidthIfd0 below reads a different
				// Java field and has its own cached ID.
				get {
					if (EXIF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Uses the ID cached by whichever accessor for this field ran first.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_WIDTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __op = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_WIDTH_jfieldId, __op);
					// Pairs with ToLocalJniHandle two steps earlier: each set creates one local
					// reference and frees it here.
					JNIEnv.DeleteLocalRef (__op);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_IMAGE_WIDTH_IFD0']"
			[Register ("EXIF_TAG_IMAGE_WIDTH_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageWidthIfd0 {
				// Reads EXIF_TAG_IMAGE_WIDTH_IFD0 in two JNI steps: resolve the ID if needed, then
				// fetch the object reference.
				get {
					if (EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// If the first access to this field is a write, the setter does the lookup
					// itself, and the getter later reuses that ID.
					if (EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __op = JNIEnv.ToLocalJniHandle (value);
					// Replacing this static value affects every user of the Java class in the
					// process, not just this wrapper.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId, __op);
					JNIEnv.DeleteLocalRef (__op);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_INDEXED']"
			[Register ("EXIF_TAG_INDEXED")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIndexed {
				// After the first call, which also pays for the field lookup, a read costs one JNI
				// field fetch plus the wrapping.
				get {
					if (EXIF_TAG_INDEXED_jfieldId == IntPtr.Zero)
						EXIF_TAG_INDEXED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INDEXED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INDEXED_jfieldId);
					// For a non-null field, the wrapper refers to the Java object the field holds
					// at the moment of the read.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INDEXED_jfieldId == IntPtr.Zero)
						EXIF_TAG_INDEXED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INDEXED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __op = JNIEnv.ToLocalJniHandle (value);
					// The store needs the cached ID, which the check just above guarantees is set.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INDEXED_jfieldId, __op);
					JNIEnv.DeleteLocalRef (__op);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_INK_NAMES']"
			[Register ("EXIF_TAG_INK_NAMES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInkNames {
				get {
					// A zero ID means this field has not been resolved yet. Nothing in this class
					// resets it after a successful lookup.
					if (EXIF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
						EXIF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INK_NAMES_jfieldId);
					// Wrapping is needed because __ret is a raw JNI handle that managed code
					// cannot use directly.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
						EXIF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// value may be any TagInfo wrapper. Its underlying Java object is what gets
					// stored.
					IntPtr __op = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INK_NAMES_jfieldId, __op);
					JNIEnv.DeleteLocalRef (__op);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_INK_SET']"
			[Register ("EXIF_TAG_INK_SET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInkSet {
				// Only the field name and its cache variable set EXIF_TAG_INK_SET apart from its
				// neighbours.
				get {
					if (EXIF_TAG_INK_SET_jfieldId == IntPtr.Zero)
						EXIF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Both arguments are needed: the class reference says where the static field
					// lives, and the ID says which field it is.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INK_SET_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INK_SET_jfieldId == IntPtr.Zero)
						EXIF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __op = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INK_SET_jfieldId, __op);
					// Deleting the local reference right away keeps this setter at one
					// local-reference entry, however often it is called.
					JNIEnv.DeleteLocalRef (__op);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_INTERGRAPH_FLAG_REGISTERS']"
			[Register ("EXIF_TAG_INTERGRAPH_FLAG_REGISTERS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphFlagRegisters {
				// Each access to EXIF_TAG_INTERGRAPH_FLAG_REGISTERS is a fresh JNI call, so the
				// value returned is never stale.
				get {
					if (EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_FLAG_REGISTERS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The name passed to the lookup must match the Java field named in the
					// Register attribute, and here they are the same string.
					if (EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_FLAG_REGISTERS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __op = JNIEnv.ToLocalJniHandle (value);
					// Example: setting this to a TagInfo t and then reading it back returns a
					// wrapper over the same Java object as t.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId, __op);
					JNIEnv.DeleteLocalRef (__op);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_INTERGRAPH_MATRIX']"
			[Register ("EXIF_TAG_INTERGRAPH_MATRIX")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphMatrix {
				// Getter for EXIF_TAG_INTERGRAPH_MATRIX, with the same flow as the other getters
				// apart from the field it names.
				get {
					if (EXIF_TAG_INTERGRAPH_MATRIX_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_MATRIX_jfieldId);
					// This call consumes the local reference from the previous step, so __ret must
					// not be used afterward.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INTERGRAPH_MATRIX_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The getter can also trigger this lookup. Whichever of the two runs first
					// pays for it.
					IntPtr __op = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_MATRIX_jfieldId, __op);
					JNIEnv.DeleteLocalRef (__op);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_INTERGRAPH_PACKET_DATA']"
			[Register ("EXIF_TAG_INTERGRAPH_PACKET_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphPacketData {
				// Reads the static EXIF_TAG_INTERGRAPH_PACKET_DATA field as a TagInfo.
				get {
					if (EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_PACKET_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Static fields need no instance, so only the class reference and the field ID
					// are passed.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_PACKET_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local JNI reference made from value is valid only on the current thread,
					// which is why it is created and freed inside this setter.
					IntPtr __op = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId, __op);
					JNIEnv.DeleteLocalRef (__op);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_INTERLACE']"
			[Register ("EXIF_TAG_INTERLACE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInterlace {
				// The order inside this getter is fixed: the ID must be resolved before
				// GetStaticObjectField can be called.
				get {
					if (EXIF_TAG_INTERLACE_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERLACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERLACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERLACE_jfieldId);
					// The caller receives a managed TagInfo, or null when the field is empty.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INTERLACE_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERLACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERLACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __op = JNIEnv.ToLocalJniHandle (value);
					// The stored handle becomes the value the getter's GetStaticObjectField
					// returns next.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERLACE_jfieldId, __op);
					JNIEnv.DeleteLocalRef (__op);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_INTEROP_INDEX']"
			[Register ("EXIF_TAG_INTEROP_INDEX")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropIndex {
				// Accessors for EXIF_TAG_INTEROP_INDEX, using their own cached ID, separate from
				// the one for EXIF_TAG_INTEROP_OFFSET below.
				get {
					if (EXIF_TAG_INTEROP_INDEX_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_INDEX_jfieldId);
					// Every call returns a new managed wrapper, made from the local reference
					// fetched just before.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INTEROP_INDEX_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __op = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_INDEX_jfieldId, __op);
					// Frees the handle only after the field holds the object, so the stored value
					// stays in place.
					JNIEnv.DeleteLocalRef (__op);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_INTEROP_OFFSET']"
			[Register ("EXIF_TAG_INTEROP_OFFSET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropOffset {
				// EXIF_TAG_INTEROP_OFFSET is built from the same steps as every property above it.
				get {
					if (EXIF_TAG_INTEROP_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_OFFSET_jfieldId);
					// Wraps and takes over the local reference, as in every getter here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INTEROP_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __op = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_OFFSET_jfieldId, __op);
					// Ends the setter by releasing its only local reference, leaving no JNI
					// handles behind.
					JNIEnv.DeleteLocalRef (__op);
				}
			}
		}
	}
}
