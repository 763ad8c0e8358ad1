#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg {
	public partial class JpegImageParser : global::Org.Apache.Sanselan.ImageParser {
		public static partial class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='EXIF_DIRECTORY_IFD2']"
			[Register ("EXIF_DIRECTORY_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd2 {
				// Reads the EXIF_DIRECTORY_IFD2 static field from the Java class and returns it as
				// a managed wrapper.
				get {
					// IntPtr.Zero means the ID has not been looked up yet. The lookup by name and
					// signature therefore runs only on the first access, and every later read uses
					// the cached ID. The signature string must match the Java field's declared
					// type exactly, or the lookup fails on first use.
					if (EXIF_DIRECTORY_IFD2_jfieldId == global::System.IntPtr.Zero)
						EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// The handle returned here is a JNI local reference to the object currently
					// stored in the field. It must be released or handed on, or it stays in the
					// thread's local reference table.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD2_jfieldId);
					// TransferLocalRef hands the local reference to the wrapper lookup, which
					// becomes responsible for releasing it. That is why this getter has no
					// DeleteLocalRef call, unlike the setter below.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes a managed value into the Java static field in four steps: resolve the ID
				// if needed, convert the value to a JNI handle, store it, then release the handle.
				set {
					// The setter repeats the lazy lookup, so a set that happens before any get
					// still has a valid field ID. Whichever accessor runs first fills the shared
					// cached ID for both.
					if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// Makes a new local JNI reference for the managed value. This method owns the
					// handle until it deletes it below.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The Java field keeps its own reference to the stored object. The local
					// handle is no longer needed once this call returns.
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD2_jfieldId, native_value);
					// Deleting the local reference right after the store means repeated sets do
					// not pile up entries in the local reference table. The value now in the field
					// is not affected.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='EXIF_DIRECTORY_IFD3']"
			[Register ("EXIF_DIRECTORY_IFD3")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd3 {
				// Same lazy lookup and read as the IFD2 getter, but keyed on the
				// EXIF_DIRECTORY_IFD3 name with its own cached ID, so the two properties never
				// share an ID.
				get {
					if (EXIF_DIRECTORY_IFD3_jfieldId == global::System.IntPtr.Zero)
						EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD3_jfieldId);
					// As in the IFD2 getter, ownership of the local reference passes to the
					// wrapper lookup.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Same resolve, convert, store, release sequence as the IFD2 setter, applied to
				// EXIF_DIRECTORY_IFD3.
				set {
					if (EXIF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD3_jfieldId, native_value);
					// Deleting the local handle after the store is the same cleanup every setter
					// in this class performs.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='EXIF_DIRECTORY_INTEROP_IFD']"
			[Register ("EXIF_DIRECTORY_INTEROP_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryInteropIfd {
				get {
					// Signature trace for this field's type:
					// org.apache.sanselan.formats.tiff.constants.TiffDirectoryConstants.ExifDirectoryType
					// becomes L, then the package path with slashes, then $ before the nested
					// class name ExifDirectoryType, then a closing semicolon. All thirteen
					// directory-type properties use that same string.
					if (EXIF_DIRECTORY_INTEROP_IFD_jfieldId == global::System.IntPtr.Zero)
						EXIF_DIRECTORY_INTEROP_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_INTEROP_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_INTEROP_IFD_jfieldId);
					// Returns a wrapper for whatever object the EXIF_DIRECTORY_INTEROP_IFD field
					// holds at the moment of the call. Nothing is cached apart from the field ID,
					// so a value set earlier through the setter is seen here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Only the name string in this lookup tells this property apart from its
					// neighbours. Renaming it without a matching Java field breaks the first
					// access to this property.
					if (EXIF_DIRECTORY_INTEROP_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_INTEROP_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_INTEROP_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_INTEROP_IFD_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='EXIF_DIRECTORY_MAKER_NOTES']"
			[Register ("EXIF_DIRECTORY_MAKER_NOTES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryMakerNotes {
				// Reads EXIF_DIRECTORY_MAKER_NOTES using the cached ID pattern described for the
				// first property.
				get {
					if (EXIF_DIRECTORY_MAKER_NOTES_jfieldId == global::System.IntPtr.Zero)
						EXIF_DIRECTORY_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_MAKER_NOTES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The cached ID is shared with the getter above, so only the first of the two
					// accessors pays for the lookup.
					if (EXIF_DIRECTORY_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_MAKER_NOTES_jfieldId, native_value);
					// Releases the local handle made for the stored value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='EXIF_DIRECTORY_SUB_IFD']"
			[Register ("EXIF_DIRECTORY_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd {
				// Reads EXIF_DIRECTORY_SUB_IFD. The SUB_IFD1 and SUB_IFD2 properties after it
				// follow the same steps with their own names and cached IDs.
				get {
					if (EXIF_DIRECTORY_SUB_IFD_jfieldId == global::System.IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_DIRECTORY_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// Converts the managed wrapper to a local handle that SetStaticField can
					// store.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='EXIF_DIRECTORY_SUB_IFD1']"
			[Register ("EXIF_DIRECTORY_SUB_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd1 {
				// Each SUB_IFD variant has a separate cached ID. Copying one of these blocks
				// without renaming the ID field would make two properties read the same Java
				// field.
				get {
					if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == global::System.IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_DIRECTORY_SUB_IFD1, looking up its ID first if neither accessor has
				// done so yet.
				set {
					if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='EXIF_DIRECTORY_SUB_IFD2']"
			[Register ("EXIF_DIRECTORY_SUB_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd2 {
				// Reads EXIF_DIRECTORY_SUB_IFD2, the last of the SUB_IFD group.
				get {
					if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == global::System.IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId, native_value);
					// Releases the local handle now that the Java field holds the value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='EXIF_DIRECTORY_UNKNOWN']"
			[Register ("EXIF_DIRECTORY_UNKNOWN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryUnknown {
				// Reads EXIF_DIRECTORY_UNKNOWN, which has the same nested-class signature and
				// wrapper type as the other directory constants.
				get {
					if (EXIF_DIRECTORY_UNKNOWN_jfieldId == global::System.IntPtr.Zero)
						EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Same lazy ID lookup as the getter, so a set can come before any get.
					if (EXIF_DIRECTORY_UNKNOWN_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_DIRECTORY_IFD0']"
			[Register ("TIFF_DIRECTORY_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd0 {
				// The TIFF_DIRECTORY_* fields use the same ExifDirectoryType signature as the
				// EXIF_DIRECTORY_* fields. Values read from either group therefore have the same
				// managed type, even though their names differ.
				get {
					if (TIFF_DIRECTORY_IFD0_jfieldId == global::System.IntPtr.Zero)
						TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD0_jfieldId);
					// Hands the local reference for TIFF_DIRECTORY_IFD0 to the wrapper, which then
					// owns it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// Makes the local handle that the following store writes into
					// TIFF_DIRECTORY_IFD0.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD0_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_DIRECTORY_IFD1']"
			[Register ("TIFF_DIRECTORY_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd1 {
				// Reads TIFF_DIRECTORY_IFD1 through its own cached field ID.
				get {
					if (TIFF_DIRECTORY_IFD1_jfieldId == global::System.IntPtr.Zero)
						TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD1_jfieldId, native_value);
					// Releases the local handle after TIFF_DIRECTORY_IFD1 is stored.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_DIRECTORY_IFD2']"
			[Register ("TIFF_DIRECTORY_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd2 {
				// Reads TIFF_DIRECTORY_IFD2. Note that this name differs from EXIF_DIRECTORY_IFD2
				// above: they are separate Java fields with separate IDs.
				get {
					if (TIFF_DIRECTORY_IFD2_jfieldId == global::System.IntPtr.Zero)
						TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Looks up the TIFF_DIRECTORY_IFD2 ID here only if the getter has not already
					// done so.
					if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD2_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_DIRECTORY_IFD3']"
			[Register ("TIFF_DIRECTORY_IFD3")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd3 {
				// Reads TIFF_DIRECTORY_IFD3, the last numbered TIFF directory property.
				get {
					if (TIFF_DIRECTORY_IFD3_jfieldId == global::System.IntPtr.Zero)
						TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD3_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD3_jfieldId, native_value);
					// Releases the local handle for the TIFF_DIRECTORY_IFD3 store.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_DIRECTORY_ROOT']"
			[Register ("TIFF_DIRECTORY_ROOT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryRoot {
				// Reads TIFF_DIRECTORY_ROOT with the same lookup, read and ownership hand-off as
				// the other directory-type getters.
				get {
					if (TIFF_DIRECTORY_ROOT_jfieldId == global::System.IntPtr.Zero)
						TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_ROOT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_ROOT_jfieldId, native_value);
					// This is the last directory-type setter. Like the rest, it frees its local
					// handle once the field holds the value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='FIELD_TYPES']"
			[Register ("FIELD_TYPES")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypes {
				// This is an array field. In JNI, a signature that starts with [ marks a
				// one-dimensional array, here of FieldType objects. The read therefore goes
				// through JavaArray instead of Object.GetObject.
				get {
					if (FIELD_TYPES_jfieldId == global::System.IntPtr.Zero)
						FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// JavaArray<FieldType>.FromJniHandle wraps the array reference as an
					// IList<FieldType>. With TransferLocalRef, it also takes over the local
					// reference that GetStaticObjectField returned.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPES_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Stores a managed list into the Java FIELD_TYPES array field.
				set {
					if (FIELD_TYPES_jfieldId == IntPtr.Zero)
						FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Uses JavaArray's own ToLocalJniHandle, the array counterpart of the
					// single-object conversion the other setters use, to get a local handle to a
					// Java array of FieldType.
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPES_jfieldId, native_value);
					// Deletes the local array handle once the Java field refers to the array.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='FIELD_TYPE_ANY']"
			[Register ("FIELD_TYPE_ANY")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeAny {
				// FIELD_TYPE_ANY has the same array signature and list type as FIELD_TYPES, but
				// its own name and cached ID.
				get {
					if (FIELD_TYPE_ANY_jfieldId == global::System.IntPtr.Zero)
						FIELD_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Returns the array as an IList<FieldType>, with the wrapper taking over the
					// local reference.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_ANY_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_ANY_jfieldId == IntPtr.Zero)
						FIELD_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Converts the list to a local Java array handle before the store, just as the
					// FIELD_TYPES setter does.
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_ANY_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='FIELD_TYPE_ASCII']"
			[Register ("FIELD_TYPE_ASCII")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII FieldTypeAscii {
				// The signature here names FieldTypeASCII directly, with no array prefix or nested
				// class. The wrapper type in the return matches that class instead of the
				// directory-type wrapper.
				get {
					if (FIELD_TYPE_ASCII_jfieldId == global::System.IntPtr.Zero)
						FIELD_TYPE_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ASCII", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_ASCII_jfieldId);
					// Wraps the current FIELD_TYPE_ASCII object, and the wrapper takes ownership
					// of the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_ASCII_jfieldId == IntPtr.Zero)
						FIELD_TYPE_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ASCII", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;");
					// Uses the single-object JNIEnv conversion, since this field holds one object
					// and not an array.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_ASCII_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='FIELD_TYPE_BYTE']"
			[Register ("FIELD_TYPE_BYTE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte FieldTypeByte {
				// Reads FIELD_TYPE_BYTE, whose signature and wrapper type both name FieldTypeByte.
				get {
					if (FIELD_TYPE_BYTE_jfieldId == global::System.IntPtr.Zero)
						FIELD_TYPE_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_BYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_BYTE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_BYTE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_BYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;");
					// Makes a local handle for the FieldTypeByte value about to be stored.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_BYTE_jfieldId, native_value);
					// Frees the local handle, which completes the same store-then-release sequence
					// that ends every setter in this class.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
#pragma warning restore 1591
