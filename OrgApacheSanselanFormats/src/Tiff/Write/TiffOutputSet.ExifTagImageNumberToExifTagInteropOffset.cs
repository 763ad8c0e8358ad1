#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']"
	public sealed partial class TiffOutputSet : global::Java.Lang.Object {
		public static partial class InterfaceConsts {
			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']"
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']/field[@name='EXIF_TAG_IMAGE_NUMBER']"
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageNumber {
				// Reads the Java static EXIF_TAG_IMAGE_NUMBER on each call instead of keeping a
				// managed copy, so a value assigned from Java or through the setter shows up on
				// the next read.
				get {
					// The lookup runs only while the cache is still IntPtr.Zero, so the search by
					// name and descriptor happens once per field and later calls go straight to
					// the read.
					if (EXIF_TAG_IMAGE_NUMBER_jfieldId == IntPtr.Zero)
					  EXIF_TAG_IMAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Returns a JNI local reference to whatever object the Java field holds now;
					// something must take ownership of this handle, or it stays alive until the
					// native frame ends.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_NUMBER_jfieldId);
					// TransferLocalRef hands the local reference over to the wrapper, which is why
					// no getter here calls DeleteLocalRef; deleting it here as well would release
					// the same handle twice.
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo __obj = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
				// Writes a new TagInfo into the Java static, so Java code that reads
				// EXIF_TAG_IMAGE_NUMBER afterwards gets the assigned object.
				set {
					// The setter repeats the lazy lookup because it may run before any getter has;
					// both accessors fill and use the same cached ID.
					if (EXIF_TAG_IMAGE_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Creates a local reference to the Java object behind the managed value so
					// that it can be passed into JNI.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// Once stored, the Java field holds its own reference to the object, so the
					// temporary handle is not needed after this call.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_NUMBER_jfieldId, __tmp);
					// Frees the temporary handle. Without this line each assignment would leave
					// one local reference behind until the native frame returns, and repeated sets
					// in a loop could fill the local reference table.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
			
			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']"
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']/field[@name='EXIF_TAG_IMAGE_NUMBER_EXIF_IFD']"
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_NUMBER_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageNumberExifIfd {
				// Same read pattern, bound to EXIF_TAG_IMAGE_NUMBER_EXIF_IFD. It has its own
				// cached ID, and the lookup matches whole names, so it never reuses the ID of
				// EXIF_TAG_IMAGE_NUMBER.
				get {
					// The name string must match the Java field exactly. The descriptor must spell
					// TagInfo's package with slashes, prefixed by L and ended by a semicolon; any
					// mismatch makes the lookup fail instead of returning an ID.
					if (EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId == IntPtr.Zero)
					  EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId);
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo __obj = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
				// When adding another constant, copy a whole block and change the name in the
				// Register attribute, in both lookup strings and in all uses of the cache field; a
				// stale name in one accessor would read one field and write another.
				set {
					if (EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
			
			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']"
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']/field[@name='EXIF_TAG_IMAGE_OFFSET']"
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_OFFSET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageOffset {
				// Getter for EXIF_TAG_IMAGE_OFFSET; each call yields a managed view of the current
				// Java value rather than a stored C# object.
				get {
					if (EXIF_TAG_IMAGE_OFFSET_jfieldId == IntPtr.Zero)
					  EXIF_TAG_IMAGE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// class_ref names the Java class whose static is read; the cached field ID is
					// only meaningful together with that same class reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_OFFSET_jfieldId);
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo __obj = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
				// Setter counterpart. The steps must stay in this order: the ID is needed by the
				// store, and the handle must live until the store has finished.
				set {
					if (EXIF_TAG_IMAGE_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_OFFSET_jfieldId, __tmp);
					// The release comes after SetStaticField and not before it, because deleting
					// the handle first would pass a dead reference into the store.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
			
			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']"
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']/field[@name='EXIF_TAG_IMAGE_SOURCE_DATA']"
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_SOURCE_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageSourceData {
				get {
					// A zero cache is the sole trigger for the lookup; JNI returns a non-zero ID
					// on success, so once filled the cache is never looked up again.
					if (EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId == IntPtr.Zero)
					  EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_SOURCE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId);
					// The generic argument fixes the wrapper's managed type as TagInfo, which
					// matches the type named in the descriptor used for the lookup.
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo __obj = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
				set {
					if (EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_SOURCE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle converts the managed TagInfo into a handle JNI accepts;
					// this setter owns that handle and frees it three lines later.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
			
			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']"
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']/field[@name='EXIF_TAG_IMAGE_TYPE']"
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageType {
				// Reads EXIF_TAG_IMAGE_TYPE. The getter and setter share one cached ID, so
				// whichever runs first pays for the lookup.
				get {
					if (EXIF_TAG_IMAGE_TYPE_jfieldId == IntPtr.Zero)
					  EXIF_TAG_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_TYPE_jfieldId);
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo __obj = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					// The returned wrapper owns the handle it was given, so callers hold an
					// ordinary managed object and have nothing to free.
					return __obj;
				}
				set {
					if (EXIF_TAG_IMAGE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// The store is by reference: afterwards the Java field and the managed value
					// refer to the same Java object, not to copies.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_TYPE_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
			
			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']"
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']/field[@name='EXIF_TAG_IMAGE_UNIQUE_ID']"
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_UNIQUE_ID")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageUniqueId {
				// Getter for EXIF_TAG_IMAGE_UNIQUE_ID, made of the same three steps: resolve the
				// ID if it is missing, read the static object field, wrap the result.
				get {
					if (EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId == IntPtr.Zero)
					  EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId);
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo __obj = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
				set {
					// If two threads reach this check while the cache is still zero, both perform
					// the lookup and both write the result into the cache field.
					if (EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId, __tmp);
					// As in every setter of this class, the handle from ToLocalJniHandle is freed
					// right after the store.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
			
			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']"
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']/field[@name='EXIF_TAG_IMAGE_WIDTH']"
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageWidth {
				get {
					// The cache for EXIF_TAG_IMAGE_WIDTH is kept apart from the one for
					// EXIF_TAG_IMAGE_WIDTH_IFD0 below, even though the names share a prefix.
					if (EXIF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					  EXIF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Each read is a live JNI call, so code that reads this property in a tight
					// loop crosses into JNI every time; keep the TagInfo in a local if it is used
					// repeatedly.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_WIDTH_jfieldId);
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo __obj = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
				set {
					if (EXIF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_WIDTH_jfieldId, __tmp);
					// Dropping this line would not change the stored value, but it would leak one
					// local reference per assignment.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
			
			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']"
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']/field[@name='EXIF_TAG_IMAGE_WIDTH_IFD0']"
			[global::Android.Runtime.Register ("EXIF_TAG_IMAGE_WIDTH_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageWidthIfd0 {
				// Getter for EXIF_TAG_IMAGE_WIDTH_IFD0; it differs from ExifTagImageWidth only in
				// the field name passed to the lookup and in the cache it fills.
				get {
					if (EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId == IntPtr.Zero)
					  EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId);
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo __obj = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
				set {
					if (EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A fresh handle is made on every set, even when the same managed TagInfo is
					// assigned twice, so each one needs its own release.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
			
			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']"
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']/field[@name='EXIF_TAG_INDEXED']"
			[global::Android.Runtime.Register ("EXIF_TAG_INDEXED")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIndexed {
				// Reads EXIF_TAG_INDEXED through the same lazily filled field ID pattern used by
				// every property in InterfaceConsts.
				get {
					if (EXIF_TAG_INDEXED_jfieldId == IntPtr.Zero)
					  EXIF_TAG_INDEXED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INDEXED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INDEXED_jfieldId);
					// The local handle from the read is passed straight into GetObject; it is not
					// used again after this line, because the wrapper now owns it.
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo __obj = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
				// Setter for EXIF_TAG_INDEXED; it ends with the local handle released and the Java
				// static pointing at the new object.
				set {
					if (EXIF_TAG_INDEXED_jfieldId == IntPtr.Zero)
						EXIF_TAG_INDEXED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INDEXED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INDEXED_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
			
			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']"
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']/field[@name='EXIF_TAG_INK_NAMES']"
			[global::Android.Runtime.Register ("EXIF_TAG_INK_NAMES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInkNames {
				// Getter for EXIF_TAG_INK_NAMES; the static property needs no instance, since the
				// field belongs to the class that class_ref refers to.
				get {
					if (EXIF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
					  EXIF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField reads a reference-typed static, matching the object
					// type TagInfo in the descriptor; a primitive field would need a different
					// JNIEnv call.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INK_NAMES_jfieldId);
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo __obj = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
				set {
					if (EXIF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
						EXIF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// The store uses the ID cached for EXIF_TAG_INK_NAMES; passing another field's
					// ID here would write the value into that other field.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INK_NAMES_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
			
			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']"
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']/field[@name='EXIF_TAG_INK_SET']"
			[global::Android.Runtime.Register ("EXIF_TAG_INK_SET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInkSet {
				// Getter for EXIF_TAG_INK_SET, a separate Java field from EXIF_TAG_INK_NAMES with
				// a separate cache.
				get {
					if (EXIF_TAG_INK_SET_jfieldId == IntPtr.Zero)
					  EXIF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INK_SET_jfieldId);
					// Reads wrapped here always come back typed as TagInfo, because the type
					// argument and the field descriptor agree.
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo __obj = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
				set {
					if (EXIF_TAG_INK_SET_jfieldId == IntPtr.Zero)
						EXIF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// Writes the new reference into EXIF_TAG_INK_SET through its cached ID and
					// class_ref.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INK_SET_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
			
			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']"
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']/field[@name='EXIF_TAG_INTERGRAPH_FLAG_REGISTERS']"
			[global::Android.Runtime.Register ("EXIF_TAG_INTERGRAPH_FLAG_REGISTERS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphFlagRegisters {
				// Getter for EXIF_TAG_INTERGRAPH_FLAG_REGISTERS; the Java name is kept verbatim,
				// spelling included, because the lookup matches it character by character.
				get {
					if (EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId == IntPtr.Zero)
					  EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_FLAG_REGISTERS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId);
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo __obj = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
				set {
					// The setter checks the cache itself instead of calling the getter, so it
					// never performs an extra field read just to fill the ID.
					if (EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_FLAG_REGISTERS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
			
			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']"
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']/field[@name='EXIF_TAG_INTERGRAPH_MATRIX']"
			[global::Android.Runtime.Register ("EXIF_TAG_INTERGRAPH_MATRIX")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphMatrix {
				// Getter for EXIF_TAG_INTERGRAPH_MATRIX, using the same resolve, read and wrap
				// sequence.
				get {
					if (EXIF_TAG_INTERGRAPH_MATRIX_jfieldId == IntPtr.Zero)
					  EXIF_TAG_INTERGRAPH_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_MATRIX_jfieldId);
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo __obj = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
				set {
					if (EXIF_TAG_INTERGRAPH_MATRIX_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_MATRIX_jfieldId, __tmp);
					// Frees the handle made by ToLocalJniHandle once the Java field holds its own
					// reference.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
			
			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']"
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']/field[@name='EXIF_TAG_INTERGRAPH_PACKET_DATA']"
			[global::Android.Runtime.Register ("EXIF_TAG_INTERGRAPH_PACKET_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphPacketData {
				// Getter for EXIF_TAG_INTERGRAPH_PACKET_DATA; each read crosses into JNI, and only
				// the field ID survives between calls.
				get {
					if (EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId == IntPtr.Zero)
					  EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_PACKET_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId);
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo __obj = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
				set {
					if (EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_PACKET_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle is local, so it is only valid on the current thread and within
					// the current native frame; it is used and released within this setter.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
			
			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']"
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']/field[@name='EXIF_TAG_INTERLACE']"
			[global::Android.Runtime.Register ("EXIF_TAG_INTERLACE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInterlace {
				// Getter for EXIF_TAG_INTERLACE, which reads the current Java value through its
				// own cached field ID.
				get {
					if (EXIF_TAG_INTERLACE_jfieldId == IntPtr.Zero)
					  EXIF_TAG_INTERLACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERLACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERLACE_jfieldId);
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo __obj = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
				set {
					if (EXIF_TAG_INTERLACE_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERLACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERLACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// Updates EXIF_TAG_INTERLACE in place; other readers of the Java static see
					// the new object from here on.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERLACE_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
			
			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']"
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']/field[@name='EXIF_TAG_INTEROP_INDEX']"
			[global::Android.Runtime.Register ("EXIF_TAG_INTEROP_INDEX")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropIndex {
				// Getter for EXIF_TAG_INTEROP_INDEX, which follows the lookup, read and wrap order
				// of the other getters.
				get {
					if (EXIF_TAG_INTEROP_INDEX_jfieldId == IntPtr.Zero)
					  EXIF_TAG_INTEROP_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_INDEX_jfieldId);
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo __obj = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
				set {
					if (EXIF_TAG_INTEROP_INDEX_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Converts the assigned TagInfo into a temporary JNI handle for the store
					// below.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_INDEX_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
			
			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']"
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet']/implements[@name='TiffConstants']/field[@name='EXIF_TAG_INTEROP_OFFSET']"
			[global::Android.Runtime.Register ("EXIF_TAG_INTEROP_OFFSET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropOffset {
				// Getter for EXIF_TAG_INTEROP_OFFSET, the last constant in this group, built like
				// all the others.
				get {
					if (EXIF_TAG_INTEROP_OFFSET_jfieldId == IntPtr.Zero)
					  EXIF_TAG_INTEROP_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_OFFSET_jfieldId);
					// Hands ownership of the read handle to the TagInfo wrapper, so the getter
					// leaves no local reference of its own behind.
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo __obj = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
					return __obj;
				}
				set {
					if (EXIF_TAG_INTEROP_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_OFFSET_jfieldId, __tmp);
					// Closes the setter by releasing its temporary handle, so every setter in this
					// class leaves the local reference count as it found it.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
			
		} /* Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet.InterfaceConsts */
	}
}
#pragma warning restore 1591
