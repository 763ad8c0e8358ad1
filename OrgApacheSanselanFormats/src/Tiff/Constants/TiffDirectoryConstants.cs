/*
 * Exposes the constants of a Java class to C# through the Android JNI bridge. The plain integer
 * codes are declared as C# constants, so callers get them at compile time without touching Java.
 * Every other member is a static property that mirrors one static object field of the Java class.
 * Each property keeps a field ID that it looks up on first use against the shared class reference,
 * then reads or writes the Java field through JNI on every access. Getters wrap the returned local
 * reference in a managed object; setters turn the value into a local reference, store it, and
 * release it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	/// <summary>
	/// Links this managed type to the named Java class so the Android runtime can map between them.
	/// The same class name string is passed to FindClass below, and the two must stay in step.
	/// </summary>
	[global::Android.Runtime.Register("org/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants")]
	public abstract class TiffDirectoryConstants
	{
		/// <summary>
		/// Being internal, this constructor keeps code outside the assembly from deriving from the
		/// abstract class. Every member here is static, so no instance is needed to use it.
		/// </summary>
		internal TiffDirectoryConstants ()
		{
		}

		/// <summary>
		/// Class handle shared by every property below: each field ID is resolved against it, and
		/// each get and set reads or writes the static field through it. It is obtained when the
		/// type's static fields are initialized, not on each access. The integer constants that
		/// follow are compile-time values that C# copies into callers, so they never use it.
		/// </summary>
		static IntPtr class_ref = global::Android.Runtime.JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants");
		/// <java-name>
		/// DIRECTORY_TYPE_DIR_0
		/// </java-name>
		[Register("DIRECTORY_TYPE_DIR_0")]
		public const int DirectoryTypeDir0 =  0;
		/// <java-name>
		/// DIRECTORY_TYPE_DIR_1
		/// </java-name>
		[Register("DIRECTORY_TYPE_DIR_1")]
		public const int DirectoryTypeDir1 =  1;
		/// <java-name>
		/// DIRECTORY_TYPE_DIR_2
		/// </java-name>
		[Register("DIRECTORY_TYPE_DIR_2")]
		public const int DirectoryTypeDir2 =  2;
		/// <java-name>
		/// DIRECTORY_TYPE_DIR_3
		/// </java-name>
		[Register("DIRECTORY_TYPE_DIR_3")]
		public const int DirectoryTypeDir3 =  3;
		/// <java-name>
		/// DIRECTORY_TYPE_DIR_4
		/// </java-name>
		[Register("DIRECTORY_TYPE_DIR_4")]
		public const int DirectoryTypeDir4 =  4;
		/// <java-name>
		/// DIRECTORY_TYPE_EXIF
		/// </java-name>
		[Register("DIRECTORY_TYPE_EXIF")]
		public const int DirectoryTypeExif =  -2;
		/// <java-name>
		/// DIRECTORY_TYPE_GPS
		/// </java-name>
		[Register("DIRECTORY_TYPE_GPS")]
		public const int DirectoryTypeGps =  -3;
		/// <java-name>
		/// DIRECTORY_TYPE_INTEROPERABILITY
		/// </java-name>
		[Register("DIRECTORY_TYPE_INTEROPERABILITY")]
		public const int DirectoryTypeInteroperability =  -4;
		/// <java-name>
		/// DIRECTORY_TYPE_MAKER_NOTES
		/// </java-name>
		[Register("DIRECTORY_TYPE_MAKER_NOTES")]
		public const int DirectoryTypeMakerNotes =  -5;
		/// <java-name>
		/// DIRECTORY_TYPE_ROOT
		/// </java-name>
		[Register("DIRECTORY_TYPE_ROOT")]
		public const int DirectoryTypeRoot =  0;
		/// <java-name>
		/// DIRECTORY_TYPE_SUB
		/// </java-name>
		[Register("DIRECTORY_TYPE_SUB")]
		public const int DirectoryTypeSub =  1;
		/// <java-name>
		/// DIRECTORY_TYPE_SUB0
		/// </java-name>
		[Register("DIRECTORY_TYPE_SUB0")]
		public const int DirectoryTypeSub0 =  1;
		/// <java-name>
		/// DIRECTORY_TYPE_SUB1
		/// </java-name>
		[Register("DIRECTORY_TYPE_SUB1")]
		public const int DirectoryTypeSub1 =  2;
		/// <java-name>
		/// DIRECTORY_TYPE_SUB2
		/// </java-name>
		[Register("DIRECTORY_TYPE_SUB2")]
		public const int DirectoryTypeSub2 =  3;
		/// <java-name>
		/// DIRECTORY_TYPE_THUMBNAIL
		/// </java-name>
		[Register("DIRECTORY_TYPE_THUMBNAIL")]
		public const int DirectoryTypeThumbnail =  2;
		/// <java-name>
		/// DIRECTORY_TYPE_UNKNOWN
		/// </java-name>
		[Register("DIRECTORY_TYPE_UNKNOWN")]
		public const int DirectoryTypeUnknown =  -1;

		/// <summary>
		/// Several of the integer codes above share a value. Dir0 and Root are both 0; Dir1, Sub
		/// and Sub0 are 1; Dir2, Sub1 and Thumbnail are 2; Dir3 and Sub2 are 3. A switch cannot
		/// list two of these as separate case labels, and a stored code of 2 cannot tell which name
		/// it came from. The negative codes, -1 to -5, do not collide. This field caches the JNI
		/// field ID for the array property below, and zero means it has not been looked up yet.
		/// </summary>
		static IntPtr EXIF_DIRECTORIES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='EXIF_DIRECTORIES']"
		[Register ("EXIF_DIRECTORIES")]
		public static unsafe IList<TiffDirectoryConstantsExifDirectoryType> ExifDirectories {
			// Returns the Java static array as a managed list. Each call fetches the field again,
			// so a change made in Java or through the setter shows up on the next read.
			get {
				// Lazy lookup: the name and type descriptor must match the Java field exactly, and
				// here the type is an array of the nested directory-type class. If two threads
				// reach this at once, both look the ID up and store it; a JNI field ID stays the
				// same while its class is loaded.
				if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				// The field is read as a local reference and converted to a list. TransferLocalRef
				// passes ownership of that reference to the conversion, so the getter does not
				// delete it.
				return JavaArray<TiffDirectoryConstantsExifDirectoryType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORIES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java array itself, so any Java code that reads the field afterwards
			// sees the new array, not only C# callers.
			set {
				// The lookup is repeated in both get and set so that either may run first;
				// whichever runs first fills the slot for the other.
				if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				// A new Java array is built from the list as a local reference and then stored.
				// The static field holds its own reference to the array, so the local one is no
				// longer needed once the store returns.
				IntPtr native_value = JavaArray<TiffDirectoryConstantsExifDirectoryType>.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORIES_jfieldId, native_value);
				// Deleting the local reference keeps repeated sets from piling up entries in the
				// current thread's limited JNI local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Each object property below has its own field ID slot, filled on the first get or set. If
		/// two properties reused one slot, one of them would read or write the other's Java field,
		/// because the ID alone selects the field.
		/// </summary>
		static IntPtr EXIF_DIRECTORY_EXIF_IFD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='EXIF_DIRECTORY_EXIF_IFD']"
		[Register ("EXIF_DIRECTORY_EXIF_IFD")]
		public static unsafe TiffDirectoryConstantsExifDirectoryType ExifDirectoryExifIfd {
			// Fetches the field on every call. Apart from the field ID, nothing is cached on the
			// managed side.
			get {
				if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				// JNI returns a local reference to whatever object the field holds at this moment.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId);
				// GetObject returns the managed wrapper for that reference and, through
				// TransferLocalRef, takes over releasing it. That is why no DeleteLocalRef follows
				// in the getter.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setting writes through to the Java static field, which changes it for all Java code
			// in the process that reads this field.
			set {
				if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				// The managed value becomes a fresh local reference that this setter owns, unlike
				// the getter, which hands ownership on.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// SetStaticField stores the object in the Java field, which then holds its own
				// reference. That is why the local reference can be dropped on the next line.
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId, native_value);
				// This must come after the store, because deleting first would hand JNI a
				// reference that is no longer valid.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for the GPS directory-type field. It follows the same lazy, per-property
		/// pattern, and the name string in the lookup matches the Register attribute.
		/// </summary>
		static IntPtr EXIF_DIRECTORY_GPS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='EXIF_DIRECTORY_GPS']"
		[Register ("EXIF_DIRECTORY_GPS")]
		public static unsafe TiffDirectoryConstantsExifDirectoryType ExifDirectoryGps {
			get {
				if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				// This is the same read path as the property above: lazy ID, fresh local
				// reference, and ownership handed to the wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_GPS_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_GPS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// IFD0 appears under two Java fields, EXIF_DIRECTORY_IFD0 here and TIFF_DIRECTORY_IFD0
		/// further down. They are separate fields with separate ID slots, and what each one holds
		/// is set on the Java side.
		/// </summary>
		static IntPtr EXIF_DIRECTORY_IFD0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='EXIF_DIRECTORY_IFD0']"
		[Register ("EXIF_DIRECTORY_IFD0")]
		public static unsafe TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd0 {
			get {
				if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD0_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD0_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID slot for the IFD1 directory type, used by the same get and set sequence.
		/// </summary>
		static IntPtr EXIF_DIRECTORY_IFD1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='EXIF_DIRECTORY_IFD1']"
		[Register ("EXIF_DIRECTORY_IFD1")]
		public static unsafe TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd1 {
			get {
				if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD1_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD1_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID slot for the IFD2 directory type. Its getter and setter differ from the others
		/// only in this slot and the field name string.
		/// </summary>
		static IntPtr EXIF_DIRECTORY_IFD2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='EXIF_DIRECTORY_IFD2']"
		[Register ("EXIF_DIRECTORY_IFD2")]
		public static unsafe TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd2 {
			get {
				if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD2_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD2_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID slot for the IFD3 directory type, the last of the numbered EXIF IFD fields.
		/// </summary>
		static IntPtr EXIF_DIRECTORY_IFD3_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='EXIF_DIRECTORY_IFD3']"
		[Register ("EXIF_DIRECTORY_IFD3")]
		public static unsafe TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd3 {
			get {
				if (EXIF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD3_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD3_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for the interoperability directory type. This is separate from the integer code
		/// DirectoryTypeInteroperability (-4) above: that code is a compile-time int, while this
		/// property yields a Java object read at run time.
		/// </summary>
		static IntPtr EXIF_DIRECTORY_INTEROP_IFD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='EXIF_DIRECTORY_INTEROP_IFD']"
		[Register ("EXIF_DIRECTORY_INTEROP_IFD")]
		public static unsafe TiffDirectoryConstantsExifDirectoryType ExifDirectoryInteropIfd {
			get {
				if (EXIF_DIRECTORY_INTEROP_IFD_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_INTEROP_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_INTEROP_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_INTEROP_IFD_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_INTEROP_IFD_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_INTEROP_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_INTEROP_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_INTEROP_IFD_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for the maker-notes directory type. Its integer counterpart above is
		/// DirectoryTypeMakerNotes, -5, which is fixed at compile time, whereas this value is
		/// fetched from Java on each get.
		/// </summary>
		static IntPtr EXIF_DIRECTORY_MAKER_NOTES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='EXIF_DIRECTORY_MAKER_NOTES']"
		[Register ("EXIF_DIRECTORY_MAKER_NOTES")]
		public static unsafe TiffDirectoryConstantsExifDirectoryType ExifDirectoryMakerNotes {
			get {
				if (EXIF_DIRECTORY_MAKER_NOTES_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_MAKER_NOTES_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_MAKER_NOTES_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_MAKER_NOTES_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// This sub-IFD field and the two that follow are object counterparts of the integer Sub
		/// codes. Those codes overlap the Dir values, but these are three distinct Java fields with
		/// distinct ID slots.
		/// </summary>
		static IntPtr EXIF_DIRECTORY_SUB_IFD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='EXIF_DIRECTORY_SUB_IFD']"
		[Register ("EXIF_DIRECTORY_SUB_IFD")]
		public static unsafe TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd {
			get {
				if (EXIF_DIRECTORY_SUB_IFD_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_SUB_IFD_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// A store here changes only EXIF_DIRECTORY_SUB_IFD; the other sub-IFD fields keep
				// their own values.
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_DIRECTORY_SUB_IFD1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='EXIF_DIRECTORY_SUB_IFD1']"
		[Register ("EXIF_DIRECTORY_SUB_IFD1")]
		public static unsafe TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd1 {
			get {
				if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// As with every setter here, the local reference is created, stored and deleted
				// within one call, so nothing is left for the caller to release.
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_DIRECTORY_SUB_IFD2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='EXIF_DIRECTORY_SUB_IFD2']"
		[Register ("EXIF_DIRECTORY_SUB_IFD2")]
		public static unsafe TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd2 {
			get {
				if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID for the unknown directory type as an object. Its integer counterpart above is
		/// DirectoryTypeUnknown, -1.
		/// </summary>
		static IntPtr EXIF_DIRECTORY_UNKNOWN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='EXIF_DIRECTORY_UNKNOWN']"
		[Register ("EXIF_DIRECTORY_UNKNOWN")]
		public static unsafe TiffDirectoryConstantsExifDirectoryType ExifDirectoryUnknown {
			get {
				if (EXIF_DIRECTORY_UNKNOWN_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_UNKNOWN_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The TIFF_DIRECTORY properties from here on use the same ExifDirectoryType descriptor as
		/// the EXIF ones, so the lookup signature is unchanged and only the field name differs. A
		/// wrong name string would make the lookup fail for that property alone.
		/// </summary>
		static IntPtr TIFF_DIRECTORY_IFD0_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='TIFF_DIRECTORY_IFD0']"
		[Register ("TIFF_DIRECTORY_IFD0")]
		public static unsafe TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd0 {
			get {
				if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD0_jfieldId);
				// Each read returns a wrapper for the reference the field holds now. If Java code
				// has reassigned the field since the last read, the new object is returned.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD0_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID slot for TIFF_DIRECTORY_IFD1, kept separate from EXIF_DIRECTORY_IFD1 above even
		/// though the names differ only by prefix.
		/// </summary>
		static IntPtr TIFF_DIRECTORY_IFD1_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='TIFF_DIRECTORY_IFD1']"
		[Register ("TIFF_DIRECTORY_IFD1")]
		public static unsafe TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd1 {
			get {
				if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD1_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD1_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID slot for TIFF_DIRECTORY_IFD2, filled by whichever of its getter or setter runs
		/// first.
		/// </summary>
		static IntPtr TIFF_DIRECTORY_IFD2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='TIFF_DIRECTORY_IFD2']"
		[Register ("TIFF_DIRECTORY_IFD2")]
		public static unsafe TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd2 {
			get {
				if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD2_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Each setter deletes its local reference right after the store, so a loop that
				// sets these properties many times does not grow the local reference table.
				JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD2_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID slot for TIFF_DIRECTORY_IFD3, the last numbered TIFF directory field.
		/// </summary>
		static IntPtr TIFF_DIRECTORY_IFD3_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='TIFF_DIRECTORY_IFD3']"
		[Register ("TIFF_DIRECTORY_IFD3")]
		public static unsafe TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd3 {
			get {
				if (TIFF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD3_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD3_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Root field, the last of the object properties. The integer DirectoryTypeRoot shares 0
		/// with DirectoryTypeDir0, whereas this property reads its own Java field.
		/// </summary>
		static IntPtr TIFF_DIRECTORY_ROOT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants']/field[@name='TIFF_DIRECTORY_ROOT']"
		[Register ("TIFF_DIRECTORY_ROOT")]
		public static unsafe TiffDirectoryConstantsExifDirectoryType TiffDirectoryRoot {
			get {
				if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_ROOT_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero)
					TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_ROOT_jfieldId, native_value);
				// Once the local reference is released, the Java field keeps the new value, and
				// later gets from C# or Java return it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
