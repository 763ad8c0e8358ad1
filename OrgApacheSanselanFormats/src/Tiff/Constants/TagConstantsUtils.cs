/*
 * Exposes the Java class org.apache.sanselan.formats.tiff.constants.TagConstantsUtils to managed
 * code through JNI. The integer directory-type constants are C# consts inside InterfaceConsts. The
 * object-valued static fields of type ExifDirectoryType are not copied into C#; properties read
 * and write them on the Java side on every access, caching only each field's JNI ID. Every JNI
 * call first goes through class_ref, which resolves the Java class once and keeps it in
 * java_class_handle. The constructor and the two static methods follow one pattern: resolve a
 * method ID on first use, turn the arguments into JNI values, call into Java, and wrap the
 * returned local reference as a managed object.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;
using System.CodeDom.Compiler;
using System.Runtime.Versioning;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/constants/TagConstantsUtils", DoNotGenerateAcw=true)]
	public class TagConstantsUtils : global::Java.Lang.Object {
		/// <summary>
		/// Holds the static members of the Java class. The int values are C# consts, so they are
		/// compiled into each calling assembly and pick up a later change only when that assembly
		/// is rebuilt. Several share a value, so a comparison or switch cannot tell them apart.
		/// Root and Dir0 are 0. Sub, Dir1 and Sub0 are 1. Thumbnail, Dir2 and Sub1 are 2. Dir3 and
		/// Sub2 are 3, and Dir4 is 4. Unknown, Exif, Gps, Interoperability and MakerNotes run from
		/// -1 down to -5, so they never collide with the positional values.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='DIRECTORY_TYPE_UNKNOWN']"
			[Register ("DIRECTORY_TYPE_UNKNOWN")]
			public const int DirectoryTypeUnknown = (int) - 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='DIRECTORY_TYPE_ROOT']"
			[Register ("DIRECTORY_TYPE_ROOT")]
			public const int DirectoryTypeRoot = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='DIRECTORY_TYPE_SUB']"
			[Register ("DIRECTORY_TYPE_SUB")]
			public const int DirectoryTypeSub = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='DIRECTORY_TYPE_EXIF']"
			[Register ("DIRECTORY_TYPE_EXIF")]
			public const int DirectoryTypeExif = (int) - 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='DIRECTORY_TYPE_GPS']"
			[Register ("DIRECTORY_TYPE_GPS")]
			public const int DirectoryTypeGps = (int) - 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='DIRECTORY_TYPE_INTEROPERABILITY']"
			[Register ("DIRECTORY_TYPE_INTEROPERABILITY")]
			public const int DirectoryTypeInteroperability = (int) - 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='DIRECTORY_TYPE_MAKER_NOTES']"
			[Register ("DIRECTORY_TYPE_MAKER_NOTES")]
			public const int DirectoryTypeMakerNotes = (int) - 5;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='DIRECTORY_TYPE_DIR_0']"
			[Register ("DIRECTORY_TYPE_DIR_0")]
			public const int DirectoryTypeDir0 = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='DIRECTORY_TYPE_DIR_1']"
			[Register ("DIRECTORY_TYPE_DIR_1")]
			public const int DirectoryTypeDir1 = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='DIRECTORY_TYPE_DIR_2']"
			[Register ("DIRECTORY_TYPE_DIR_2")]
			public const int DirectoryTypeDir2 = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='DIRECTORY_TYPE_DIR_3']"
			[Register ("DIRECTORY_TYPE_DIR_3")]
			public const int DirectoryTypeDir3 = (int) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='DIRECTORY_TYPE_DIR_4']"
			[Register ("DIRECTORY_TYPE_DIR_4")]
			public const int DirectoryTypeDir4 = (int) 4;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='DIRECTORY_TYPE_SUB0']"
			[Register ("DIRECTORY_TYPE_SUB0")]
			public const int DirectoryTypeSub0 = (int) 1;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='DIRECTORY_TYPE_SUB1']"
			[Register ("DIRECTORY_TYPE_SUB1")]
			public const int DirectoryTypeSub1 = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='DIRECTORY_TYPE_SUB2']"
			[Register ("DIRECTORY_TYPE_SUB2")]
			public const int DirectoryTypeSub2 = (int) 3;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='DIRECTORY_TYPE_THUMBNAIL']"
			[Register ("DIRECTORY_TYPE_THUMBNAIL")]
			public const int DirectoryTypeThumbnail = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='EXIF_DIRECTORIES']"
			[Register ("EXIF_DIRECTORIES")]
			public static unsafe global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> ExifDirectories {
				// Reads the Java static array on every access and keeps no copy of its contents,
				// so a change made by Java code or through the setter shows up on the next read.
				get {
					// The field ID is resolved once and kept in EXIF_DIRECTORIES_jfieldId, with
					// IntPtr.Zero meaning not yet looked up. The signature string must match the
					// Java field's array-of-ExifDirectoryType type exactly, or the JNI lookup
					// fails.
					if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// JavaArray.FromJniHandle turns the array reference into an IList of
					// ExifDirectoryType wrappers. TransferLocalRef hands the local reference over
					// to it, so this getter needs no DeleteLocalRef.
					return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORIES_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the Java static array field with a Java array built from the supplied
				// list, using the same cached field ID as the getter.
				set {
					if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// ToLocalJniHandle builds a Java array from the list's elements and returns a
					// local reference that this setter owns and must release.
					IntPtr local_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.ToLocalJniHandle (value);		
					// After the store, the Java field refers to the array itself, which is why the
					// local reference can be released on the next line.
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORIES_jfieldId, local_value);
					// Releasing the local reference keeps the JNI local reference table from
					// filling up when the setter is called many times on one thread.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached JNI field ID for EXIF_DIRECTORIES, shared by the getter and setter of
			/// ExifDirectories.
			/// </summary>
			static IntPtr EXIF_DIRECTORIES_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='EXIF_DIRECTORY_EXIF_IFD']"
			[Register ("EXIF_DIRECTORY_EXIF_IFD")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryExifIfd {
				// Uses the same lazy field-ID pattern as ExifDirectories, but for a single
				// ExifDirectoryType object read from EXIF_DIRECTORY_EXIF_IFD.
				get {
					if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// GetStaticObjectField returns a new local reference to whatever object the
					// Java field holds at this moment.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId);
					// GetObject wraps the reference as TiffDirectoryConstantsExifDirectoryType and
					// takes ownership of it through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the wrapper's Java object into the Java static field, which changes what
				// every later read returns, from C# as well as from Java.
				set {
					if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// ToLocalJniHandle yields a fresh local reference to value's Java object. It
					// is released two lines below, after the field store.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached field ID for EXIF_DIRECTORY_EXIF_IFD, filled on the first get or set,
			/// whichever comes first.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_EXIF_IFD_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='EXIF_DIRECTORY_GPS']"
			[Register ("EXIF_DIRECTORY_GPS")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryGps {
				// Reads EXIF_DIRECTORY_GPS from Java again on each get. Only the field ID is
				// cached, not the object.
				get {
					if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_GPS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores value into EXIF_DIRECTORY_GPS and releases the temporary local reference
				// straight after the store.
				set {
					if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_GPS_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Field ID for EXIF_DIRECTORY_GPS, zero until the property is first used.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_GPS_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='EXIF_DIRECTORY_IFD0']"
			[Register ("EXIF_DIRECTORY_IFD0")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd0 {
				// Getter for EXIF_DIRECTORY_IFD0. A new wrapper is produced from the current Java
				// value on each call.
				get {
					if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD0_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_DIRECTORY_IFD0. It needs the field ID too, so it resolves it
				// itself when no get has run yet.
				set {
					if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD0_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached field ID for EXIF_DIRECTORY_IFD0.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_IFD0_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='EXIF_DIRECTORY_IFD1']"
			[Register ("EXIF_DIRECTORY_IFD1")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd1 {
				// Reads EXIF_DIRECTORY_IFD1 following the same resolve, read and wrap order as the
				// other getters.
				get {
					if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_DIRECTORY_IFD1 and drops its local reference once the Java field
				// holds the object.
				set {
					if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD1_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached field ID for EXIF_DIRECTORY_IFD1. Each field name has its own ID, so none of
			/// these caches can be shared.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_IFD1_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='EXIF_DIRECTORY_IFD2']"
			[Register ("EXIF_DIRECTORY_IFD2")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd2 {
				// Getter for EXIF_DIRECTORY_IFD2. The returned wrapper owns the local reference
				// obtained from the field read.
				get {
					if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_DIRECTORY_IFD2. It converts, stores, then deletes the local
				// reference, in that order.
				set {
					if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD2_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached field ID for EXIF_DIRECTORY_IFD2.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_IFD2_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='EXIF_DIRECTORY_IFD3']"
			[Register ("EXIF_DIRECTORY_IFD3")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd3 {
				// Reads EXIF_DIRECTORY_IFD3 live from the Java class on each get.
				get {
					if (EXIF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD3_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Replaces EXIF_DIRECTORY_IFD3 on the Java side, so Java code reading the field
				// sees the new object too.
				set {
					if (EXIF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD3_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached field ID for EXIF_DIRECTORY_IFD3, zero until first use.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_IFD3_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='EXIF_DIRECTORY_INTEROP_IFD']"
			[Register ("EXIF_DIRECTORY_INTEROP_IFD")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryInteropIfd {
				// Getter for EXIF_DIRECTORY_INTEROP_IFD. The field ID lookup happens only while
				// the cached ID is still zero.
				get {
					if (EXIF_DIRECTORY_INTEROP_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_INTEROP_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_INTEROP_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_INTEROP_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_DIRECTORY_INTEROP_IFD. The local reference exists only for the
				// duration of the store.
				set {
					if (EXIF_DIRECTORY_INTEROP_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_INTEROP_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_INTEROP_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_INTEROP_IFD_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached field ID for EXIF_DIRECTORY_INTEROP_IFD.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_INTEROP_IFD_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='EXIF_DIRECTORY_MAKER_NOTES']"
			[Register ("EXIF_DIRECTORY_MAKER_NOTES")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryMakerNotes {
				// Reads EXIF_DIRECTORY_MAKER_NOTES and wraps the result with TransferLocalRef,
				// like the other object-valued getters.
				get {
					if (EXIF_DIRECTORY_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_MAKER_NOTES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_DIRECTORY_MAKER_NOTES through the cached ID and then frees the
				// converted local reference.
				set {
					if (EXIF_DIRECTORY_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_MAKER_NOTES_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached field ID for EXIF_DIRECTORY_MAKER_NOTES.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_MAKER_NOTES_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='EXIF_DIRECTORY_SUB_IFD']"
			[Register ("EXIF_DIRECTORY_SUB_IFD")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd {
				// Getter for EXIF_DIRECTORY_SUB_IFD. It performs one JNI field read and one wrap
				// per call.
				get {
					if (EXIF_DIRECTORY_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_DIRECTORY_SUB_IFD. It converts value to a local handle before
				// the store and deletes that handle after it.
				set {
					if (EXIF_DIRECTORY_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached field ID for EXIF_DIRECTORY_SUB_IFD.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_SUB_IFD_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='EXIF_DIRECTORY_SUB_IFD1']"
			[Register ("EXIF_DIRECTORY_SUB_IFD1")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd1 {
				// Reads EXIF_DIRECTORY_SUB_IFD1 live. Its ID is kept apart from
				// EXIF_DIRECTORY_SUB_IFD's because the Java field names differ.
				get {
					if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores into EXIF_DIRECTORY_SUB_IFD1 and releases the temporary reference.
				set {
					if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached field ID for EXIF_DIRECTORY_SUB_IFD1.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_SUB_IFD1_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='EXIF_DIRECTORY_SUB_IFD2']"
			[Register ("EXIF_DIRECTORY_SUB_IFD2")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd2 {
				// Getter for EXIF_DIRECTORY_SUB_IFD2, following the same lazy-ID read pattern.
				get {
					if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_DIRECTORY_SUB_IFD2, following the same convert, store and
				// release order.
				set {
					if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached field ID for EXIF_DIRECTORY_SUB_IFD2.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_SUB_IFD2_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='EXIF_DIRECTORY_UNKNOWN']"
			[Register ("EXIF_DIRECTORY_UNKNOWN")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryUnknown {
				// Reads EXIF_DIRECTORY_UNKNOWN. This object-valued field is separate from the int
				// const DirectoryTypeUnknown above and is accessed only through JNI.
				get {
					if (EXIF_DIRECTORY_UNKNOWN_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_DIRECTORY_UNKNOWN on the Java side, then deletes the local
				// reference.
				set {
					if (EXIF_DIRECTORY_UNKNOWN_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached field ID for EXIF_DIRECTORY_UNKNOWN.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_UNKNOWN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='TIFF_DIRECTORY_IFD0']"
			[Register ("TIFF_DIRECTORY_IFD0")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd0 {
				// Reads TIFF_DIRECTORY_IFD0. It is a different Java field from EXIF_DIRECTORY_IFD0
				// and has its own cached ID.
				get {
					if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD0_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for TIFF_DIRECTORY_IFD0. It affects only this field, not
				// EXIF_DIRECTORY_IFD0.
				set {
					if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD0_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached field ID for TIFF_DIRECTORY_IFD0.
			/// </summary>
			static IntPtr TIFF_DIRECTORY_IFD0_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='TIFF_DIRECTORY_IFD1']"
			[Register ("TIFF_DIRECTORY_IFD1")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd1 {
				// Getter for TIFF_DIRECTORY_IFD1, returning a wrapper over the Java field's
				// current object.
				get {
					if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for TIFF_DIRECTORY_IFD1, using the same store-then-release order as the
				// other setters.
				set {
					if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD1_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached field ID for TIFF_DIRECTORY_IFD1.
			/// </summary>
			static IntPtr TIFF_DIRECTORY_IFD1_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='TIFF_DIRECTORY_IFD2']"
			[Register ("TIFF_DIRECTORY_IFD2")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd2 {
				// Reads TIFF_DIRECTORY_IFD2 live from Java.
				get {
					if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes TIFF_DIRECTORY_IFD2 and frees the temporary local reference.
				set {
					if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD2_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached field ID for TIFF_DIRECTORY_IFD2.
			/// </summary>
			static IntPtr TIFF_DIRECTORY_IFD2_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='TIFF_DIRECTORY_IFD3']"
			[Register ("TIFF_DIRECTORY_IFD3")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd3 {
				// Getter for TIFF_DIRECTORY_IFD3. It resolves the ID on first use and wraps the
				// result with ownership transfer.
				get {
					if (TIFF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD3_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for TIFF_DIRECTORY_IFD3. It converts, stores, then deletes the local
				// reference.
				set {
					if (TIFF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD3_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached field ID for TIFF_DIRECTORY_IFD3.
			/// </summary>
			static IntPtr TIFF_DIRECTORY_IFD3_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/field[@name='TIFF_DIRECTORY_ROOT']"
			[Register ("TIFF_DIRECTORY_ROOT")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryRoot {
				// Reads TIFF_DIRECTORY_ROOT. Like every getter here, it goes through class_ref, so
				// the class lookup also happens on first use.
				get {
					if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_ROOT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes TIFF_DIRECTORY_ROOT on the Java side, changing it for all later readers.
				set {
					if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_ROOT_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached field ID for TIFF_DIRECTORY_ROOT.
			/// </summary>
			static IntPtr TIFF_DIRECTORY_ROOT_jfieldId;
		}

		/// <summary>
		/// Global reference to the Java class, stored by the first FindClass call made through
		/// class_ref and zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref argument returns the stored handle once java_class_handle
				// is set, and otherwise looks the class up and stores it there. This lets every
				// member use class_ref without repeating the lookup.
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/constants/TagConstantsUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports to the Java.Lang.Object base class which Java class this binding represents.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. Both are handed to the base class together.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TagConstantsUtils); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the reference in javaReference or leaves it with the caller.
		/// </summary>
		protected TagConstantsUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method IDs for the constructor and the two static methods. Each stays zero until
		/// its member is first called.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_getExifDirectoryType_I;
		static IntPtr id_mergeTagLists_arrayarrayLorg_apache_sanselan_formats_tiff_constants_TagInfo_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/constructor[@name='TagConstantsUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TagConstantsUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Base construction with IntPtr.Zero normally leaves Handle at zero. A nonzero Handle
			// means a Java object is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own peer class rather than of
				// TagConstantsUtils. On that path creation is driven by GetType() and the "()V"
				// signature instead of the cached id_ctor.
				if (GetType () != typeof (TagConstantsUtils)) {
					// StartCreateInstance allocates the Java object and returns a local reference,
					// which SetHandle adopts through TransferLocalRef.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the no-argument Java constructor on the allocated
					// object. It must come after SetHandle so that Handle is already set.
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					// Returns early so that the exact-type path below does not create a second
					// Java object.
					return;
				}
				// On the exact-type path, the <init>()V method ID is looked up once and reused by
				// every later construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocation and the constructor call again run as two separate steps, with the
				// handle bound in between, matching the subclass path.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor through the cached id_ctor on the object just bound to
				// Handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/method[@name='getExifDirectoryType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getExifDirectoryType", "(I)Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;", "")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType GetExifDirectoryType (int p0)
		{
			// The method ID is resolved on the first call. The descriptor, an int parameter
			// returning ExifDirectoryType, must match the Java method or the lookup fails.
			if (id_getExifDirectoryType_I == IntPtr.Zero)
				id_getExifDirectoryType_I = JNIEnv.GetStaticMethodID (class_ref, "getExifDirectoryType", "(I)Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
			// p0 is passed as a plain JNI int; for example, passing DirectoryTypeExif sends -2.
			// GetObject wraps the returned local reference and takes ownership of it.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getExifDirectoryType_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagConstantsUtils']/method[@name='mergeTagLists' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo[][]']]"
		[Register ("mergeTagLists", "([[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;", "")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo[] MergeTagLists (global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo[][] p0)
		{
			// Resolves the static mergeTagLists method ID once. The descriptor takes an array of
			// TagInfo arrays and returns a single TagInfo array.
			if (id_mergeTagLists_arrayarrayLorg_apache_sanselan_formats_tiff_constants_TagInfo_ == IntPtr.Zero)
				id_mergeTagLists_arrayarrayLorg_apache_sanselan_formats_tiff_constants_TagInfo_ = JNIEnv.GetStaticMethodID (class_ref, "mergeTagLists", "([[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// NewArray builds a Java array of arrays mirroring p0. For example, two inner arrays
			// holding 3 and 2 TagInfo objects become a Java TagInfo[][] of length 2 with inner
			// lengths 3 and 2.
			IntPtr __jarray0 = JNIEnv.NewArray (p0);
			// The returned Java array is converted to TagInfo[] before any copy-back.
			// TransferLocalRef lets GetArray take over and release the returned reference.
			TagInfo[] __ret = (TagInfo[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_mergeTagLists_arrayarrayLorg_apache_sanselan_formats_tiff_constants_TagInfo_, new JValue (__jarray0)), JniHandleOwnership.TransferLocalRef, typeof (TagInfo));
			// Copy-back and cleanup of the argument array run only when p0 is non-null.
			if (p0 != null) {
				// CopyArray writes the Java argument array's current contents back into p0, so
				// element changes made by the Java method show up in the caller's array.
				JNIEnv.CopyArray (__jarray0, p0);
				// The local reference to the argument array is released only after the copy-back,
				// which still reads from it.
				JNIEnv.DeleteLocalRef (__jarray0);
			}
			// GC.KeepAlive keeps p0 reachable up to this point, so its elements' managed wrappers
			// stay alive while the Java call and the copy-back use their handles.
			GC.KeepAlive (p0);
			return __ret;
		}

	}
}
