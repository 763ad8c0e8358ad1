/*
 * Exposes a Java TIFF tag descriptor class, its Date, Offset, Text and Unknown subclasses, and a
 * block of directory and field-type constants to managed code through JNI. Every property read or
 * write, and every method call, crosses into the Java object behind Handle or into a Java static
 * field. Field and method IDs are resolved by name and JNI signature on first use, then cached in
 * static IntPtr slots and reused. Constructors create the Java object in two steps,
 * StartCreateInstance and then FinishCreateInstance, and pick a managed subclass's own Java type
 * when GetType differs from the declaring class. Virtual members call Java virtually for an exact
 * bound type and nonvirtually through ThresholdClass otherwise, while the n_ callbacks let Java
 * reach managed overrides.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.IO;
using Java.Lang;
using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Formats.Tiff.Fieldtypes;
using Org.Apache.Sanselan.Formats.Tiff.Write;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	/// <summary>
	/// Tiff Metadata
	/// </summary>
	/// <remarks>
	/// Tiff Metadata
	/// </remarks>
	[global::Android.Runtime.Register("org/apache/sanselan/formats/tiff/constants/TagInfo", DoNotGenerateAcw = true)]
	public class TagInfo : global::Java.Lang.Object {

		/// <summary>
		/// Fixed at -1 and visible to TagInfo and its nested subclasses. Nothing in this file
		/// compares the Length field against it, so what a Length of -1 means is settled by the
		/// Java side that fills that field. It shares the value -1 with DirectoryTypeUnknown, so a
		/// bare -1 cannot show which of the two a caller meant.
		/// </summary>
		[global::Android.Runtime.Register ("LENGTH_UNKNOWN")]
		protected const  int LengthUnknown = (int) -1;

		/// <summary>
		/// Groups constants and Java static fields reached through the enclosing TagInfo class_ref.
		/// The int and string members are C# constants: their values are copied into every assembly
		/// that uses them when it is built, so they do not follow later changes on the Java side.
		/// The properties below are live instead: each get or set goes to the Java static field at
		/// that moment.
		/// </summary>
		public static class InterfaceConsts {
			/// <summary>
			/// The numbered directory entries run from 0 to 4. Several named entries below reuse
			/// these same values, so code that switches on these ints must expect duplicates; for
			/// example Root and Dir0 are both 0, and a C# switch cannot list both as separate case
			/// labels.
			/// </summary>
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_0")]
			public const  int DirectoryTypeDir0 = (int) 0;

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_1")]
			public const  int DirectoryTypeDir1 = (int) 1;

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_2")]
			public const  int DirectoryTypeDir2 = (int) 2;

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_3")]
			public const  int DirectoryTypeDir3 = (int) 3;

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_4")]
			public const  int DirectoryTypeDir4 = (int) 4;

			/// <summary>
			/// The named special directories take negative values, Exif -2, Gps -3,
			/// Interoperability -4 and MakerNotes -5. This keeps them apart from the non-negative
			/// numbered entries, and -1 is left to DirectoryTypeUnknown.
			/// </summary>
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_EXIF")]
			public const  int DirectoryTypeExif = (int) -2;

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_GPS")]
			public const  int DirectoryTypeGps = (int) -3;

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_INTEROPERABILITY")]
			public const  int DirectoryTypeInteroperability = (int) -4;

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_MAKER_NOTES")]
			public const  int DirectoryTypeMakerNotes = (int) -5;

			/// <summary>
			/// Root is 0, the same as DirectoryTypeDir0, so a test against either constant matches
			/// exactly the same directories.
			/// </summary>
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_ROOT")]
			public const  int DirectoryTypeRoot = (int) 0;

			/// <summary>
			/// Sub is 1, the same as DirectoryTypeDir1 and DirectoryTypeSub0, so these three names
			/// cannot be told apart once reduced to an int.
			/// </summary>
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_SUB")]
			public const  int DirectoryTypeSub = (int) 1;

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_SUB0")]
			public const  int DirectoryTypeSub0 = (int) 1;

			/// <summary>
			/// Sub1 is 2 and Sub2 is 3, so each SubN constant equals DirectoryTypeDir(N+1); for
			/// example Sub2 (3) equals Dir3 (3).
			/// </summary>
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_SUB1")]
			public const  int DirectoryTypeSub1 = (int) 2;

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_SUB2")]
			public const  int DirectoryTypeSub2 = (int) 3;

			/// <summary>
			/// Thumbnail is 2, the same value as DirectoryTypeDir2 and DirectoryTypeSub1. An int of
			/// 2 read back from elsewhere therefore matches all three names.
			/// </summary>
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_THUMBNAIL")]
			public const  int DirectoryTypeThumbnail = (int) 2;

			/// <summary>
			/// Lies between Dir0 (0) and Exif (-2) in value. It equals the outer class's protected
			/// LengthUnknown, though the two are declared apart and nothing here ties them
			/// together.
			/// </summary>
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_UNKNOWN")]
			public const  int DirectoryTypeUnknown = (int) -1;

			/// <summary>
			/// This key's value is spelled the same as its registered name. The PARAM_KEY_ entries
			/// below drop that prefix in their values: ParamKeyCompression is "COMPRESSION", not
			/// "PARAM_KEY_COMPRESSION", so matching must use the value.
			/// </summary>
			[global::Android.Runtime.Register ("BUFFERED_IMAGE_FACTORY")]
			public const  string BufferedImageFactory = (string) "BUFFERED_IMAGE_FACTORY";

			/// <summary>
			/// Each parameter key is a plain string compared by content, so a caller passing the
			/// literal "COMPRESSION" produces the same key as this constant; the constant only
			/// keeps the spelling in one place.
			/// </summary>
			[global::Android.Runtime.Register ("PARAM_KEY_COMPRESSION")]
			public const  string ParamKeyCompression = (string) "COMPRESSION";

			[global::Android.Runtime.Register ("PARAM_KEY_FILENAME")]
			public const  string ParamKeyFilename = (string) "FILENAME";

			[global::Android.Runtime.Register ("PARAM_KEY_FORMAT")]
			public const  string ParamKeyFormat = (string) "FORMAT";

			[global::Android.Runtime.Register ("PARAM_KEY_READ_THUMBNAILS")]
			public const  string ParamKeyReadThumbnails = (string) "READ_THUMBNAILS";

			/// <summary>
			/// Like the other keys, the value is copied into callers when they are built, so
			/// changing it here also requires rebuilding any assembly that uses it.
			/// </summary>
			[global::Android.Runtime.Register ("PARAM_KEY_STRICT")]
			public const  string ParamKeyStrict = (string) "STRICT";

			[global::Android.Runtime.Register ("PARAM_KEY_VERBOSE")]
			public const  string ParamKeyVerbose = (string) "VERBOSE";

			[global::Android.Runtime.Register ("PARAM_KEY_XMP_XML")]
			public const  string ParamKeyXmpXml = (string) "XMP_XML";

			/// <summary>
			/// Caches the JNI field ID. It stays IntPtr.Zero until the first get or set resolves
			/// it, and is then reused, since a JNI field ID stays valid for as long as its class
			/// stays loaded.
			/// </summary>
			static IntPtr EXIF_DIRECTORIES_jfieldId;
			[global::Android.Runtime.Register("EXIF_DIRECTORIES")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> ExifDirectories {
				// Reads the Java array held in the static field and wraps it as an IList of
				// ExifDirectoryType wrappers. Each read builds a new wrapper list, so a loop
				// should read the property once and keep the result rather than calling it on
				// every pass.
				get {
					// The first access resolves the ID by field name and JNI type signature. The
					// leading '[' marks an array type, so the lookup fails if the Java field is
					// not an array of that element type.
					if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// GetStaticObjectField returns a new local reference, which must be released
					// or handed on; the next line hands it to the wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORIES_jfieldId);
					// TransferLocalRef gives the local reference to the returned wrapper, which
					// releases it, so no DeleteLocalRef follows here.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the whole Java static field with an array built from the managed list;
				// Java code that reads the field afterwards sees the new array.
				set {
					if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// ToLocalJniHandle builds a Java array from the managed list and returns a
					// local reference to it.
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORIES_jfieldId, native_value);
					// Frees only the local reference. The static field keeps its own reference, so
					// the array stays alive in Java. Without this delete, each assignment would
					// add an entry to the thread's local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same lazy ID cache as above, here for a single-object field rather than an array.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_EXIF_IFD_jfieldId;

			[global::Android.Runtime.Register ("EXIF_DIRECTORY_EXIF_IFD")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryExifIfd {
				// Returns a managed wrapper for whatever ExifDirectoryType object the Java static
				// field holds at this moment. Two reads can yield wrappers for different objects
				// if Java code reassigns the field between them.
				get {
					if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// The signature names the nested Java class with '$', the JNI form for an
					// inner class, and ends in ';' as object signatures must.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId);
					// GetObject maps the local reference to a managed peer and takes over the
					// reference through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes a new object into the Java static field, replacing it for every reader in
				// the process.
				set {
					if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// Takes a local reference to the Java object behind the managed value;
					// SetStaticField stores it, and DeleteLocalRef then releases only this local
					// copy.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Both accessors share this one cache variable, so whichever runs first fixes the
			/// field that both use. The name strings in the two GetStaticFieldID calls must stay
			/// identical to each other and to the Register attribute.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_GPS_jfieldId;

			[global::Android.Runtime.Register ("EXIF_DIRECTORY_GPS")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryGps {
				get {
					if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_GPS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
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
			/// ExifDirectoryIfd0 through ExifDirectoryIfd3 each wrap a separate Java static field,
			/// so assigning one leaves the others unchanged even if they held the same object
			/// before.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_IFD0_jfieldId;

			[global::Android.Runtime.Register ("EXIF_DIRECTORY_IFD0")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd0 {
				get {
					if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD0_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD0_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr EXIF_DIRECTORY_IFD1_jfieldId;

			[global::Android.Runtime.Register ("EXIF_DIRECTORY_IFD1")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd1 {
				get {
					if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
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
			/// Same get/set pattern as Ifd0 and Ifd1, with its own cached ID and its own field
			/// name.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_IFD2_jfieldId;

			[global::Android.Runtime.Register ("EXIF_DIRECTORY_IFD2")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd2 {
				get {
					if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD2_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr EXIF_DIRECTORY_IFD3_jfieldId;

			[global::Android.Runtime.Register ("EXIF_DIRECTORY_IFD3")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd3 {
				get {
					if (EXIF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD3_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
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
			/// The interoperability directory field follows the same pattern; its field name,
			/// EXIF_DIRECTORY_INTEROP_IFD, is the shorter INTEROP form, unlike the int constant
			/// DirectoryTypeInteroperability.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_INTEROP_IFD_jfieldId;

			[global::Android.Runtime.Register ("EXIF_DIRECTORY_INTEROP_IFD")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryInteropIfd {
				get {
					if (EXIF_DIRECTORY_INTEROP_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_INTEROP_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_INTEROP_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_INTEROP_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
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
			/// Same pattern for the maker notes directory object; its int counterpart in this class
			/// is DirectoryTypeMakerNotes, -5.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_MAKER_NOTES_jfieldId;

			[global::Android.Runtime.Register ("EXIF_DIRECTORY_MAKER_NOTES")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryMakerNotes {
				get {
					if (EXIF_DIRECTORY_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_MAKER_NOTES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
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
			/// EXIF_DIRECTORY_SUB_IFD, SUB_IFD1 and SUB_IFD2 are three distinct Java fields, each
			/// resolved by its own name; swapping the strings at a call site changes which Java
			/// field is read.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_SUB_IFD_jfieldId;

			[global::Android.Runtime.Register ("EXIF_DIRECTORY_SUB_IFD")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd {
				get {
					if (EXIF_DIRECTORY_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_DIRECTORY_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr EXIF_DIRECTORY_SUB_IFD1_jfieldId;

			[global::Android.Runtime.Register ("EXIF_DIRECTORY_SUB_IFD1")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd1 {
				get {
					if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr EXIF_DIRECTORY_SUB_IFD2_jfieldId;

			[global::Android.Runtime.Register ("EXIF_DIRECTORY_SUB_IFD2")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd2 {
				get {
					if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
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
			/// The object counterpart of DirectoryTypeUnknown; reading it returns whatever object
			/// Java currently stores under EXIF_DIRECTORY_UNKNOWN.
			/// </summary>
			static IntPtr EXIF_DIRECTORY_UNKNOWN_jfieldId;

			[global::Android.Runtime.Register ("EXIF_DIRECTORY_UNKNOWN")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryUnknown {
				get {
					if (EXIF_DIRECTORY_UNKNOWN_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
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
			/// The TIFF_DIRECTORY_ fields use the same ExifDirectoryType signature as the
			/// EXIF_DIRECTORY_ ones, so the two families share one type; whether any pair holds the
			/// same object is decided by the Java values at run time.
			/// </summary>
			static IntPtr TIFF_DIRECTORY_IFD0_jfieldId;

			[global::Android.Runtime.Register ("TIFF_DIRECTORY_IFD0")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd0 {
				get {
					if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD0_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD0_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr TIFF_DIRECTORY_IFD1_jfieldId;

			[global::Android.Runtime.Register ("TIFF_DIRECTORY_IFD1")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd1 {
				get {
					if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD1_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr TIFF_DIRECTORY_IFD2_jfieldId;

			[global::Android.Runtime.Register ("TIFF_DIRECTORY_IFD2")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd2 {
				get {
					if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD2_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr TIFF_DIRECTORY_IFD3_jfieldId;

			[global::Android.Runtime.Register ("TIFF_DIRECTORY_IFD3")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd3 {
				get {
					if (TIFF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD3_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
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
			/// The root directory object; its int counterpart DirectoryTypeRoot is 0.
			/// </summary>
			static IntPtr TIFF_DIRECTORY_ROOT_jfieldId;

			[global::Android.Runtime.Register ("TIFF_DIRECTORY_ROOT")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryRoot {
				get {
					if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_ROOT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_ROOT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Wraps the Java FieldType[] stored under FIELD_TYPES. Each read builds a new wrapper,
			/// so iterate over a single stored result rather than reading the property inside a
			/// loop, which would repeat the JNI call each time.
			/// </summary>
			static IntPtr FIELD_TYPES_jfieldId;
			[global::Android.Runtime.Register("FIELD_TYPES")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypes {
				get {
					if (FIELD_TYPES_jfieldId == IntPtr.Zero)
						FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPES_jfieldId);
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPES_jfieldId == IntPtr.Zero)
						FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPES_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same array pattern under FIELD_TYPE_ANY; the setter replaces the array reference in
			/// the Java field as a whole.
			/// </summary>
			static IntPtr FIELD_TYPE_ANY_jfieldId;
			[global::Android.Runtime.Register("FIELD_TYPE_ANY")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeAny {
				get {
					if (FIELD_TYPE_ANY_jfieldId == IntPtr.Zero)
						FIELD_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_ANY_jfieldId);
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_ANY_jfieldId == IntPtr.Zero)
						FIELD_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_ANY_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr FIELD_TYPE_ASCII_jfieldId;

			/// <summary>
			/// The signature names the FieldTypeASCII subclass, so the Java field must be declared
			/// with exactly that type; a field declared as the base FieldType would not match this
			/// lookup.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_ASCII")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII FieldTypeAscii {
				get {
					if (FIELD_TYPE_ASCII_jfieldId == IntPtr.Zero)
						FIELD_TYPE_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ASCII", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_ASCII_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_ASCII_jfieldId == IntPtr.Zero)
						FIELD_TYPE_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ASCII", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_ASCII_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr FIELD_TYPE_BYTE_jfieldId;

			/// <summary>
			/// Typed by its subclass, FieldTypeByte, like ASCII above, so callers get subclass
			/// members without a cast.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_BYTE")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte FieldTypeByte {
				get {
					if (FIELD_TYPE_BYTE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_BYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_BYTE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_BYTE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_BYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_BYTE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The FIELD_TYPE_DESCRIPTION_ arrays all share the FieldType[] signature. Each is a
			/// separate Java static field with its own cached ID, and each setter replaces the
			/// whole array reference at once.
			/// </summary>
			static IntPtr FIELD_TYPE_DESCRIPTION_ANY_jfieldId;
			[global::Android.Runtime.Register("FIELD_TYPE_DESCRIPTION_ANY")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionAny {
				get {
					if (FIELD_TYPE_DESCRIPTION_ANY_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_ANY_jfieldId);
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_ANY_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_ANY_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr FIELD_TYPE_DESCRIPTION_ASCII_jfieldId;
			[global::Android.Runtime.Register("FIELD_TYPE_DESCRIPTION_ASCII")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionAscii {
				get {
					if (FIELD_TYPE_DESCRIPTION_ASCII_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ASCII", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_ASCII_jfieldId);
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_ASCII_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ASCII", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_ASCII_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_jfieldId;
			[global::Android.Runtime.Register("FIELD_TYPE_DESCRIPTION_BYTE")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByte {
				get {
					if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId);
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The ByteOrShort array follows the same pattern; its name is resolved by exact
			/// string, so the order of the words in the field name matters.
			/// </summary>
			static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId;
			[global::Android.Runtime.Register("FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByteOrShort {
				get {
					if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId);
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr FIELD_TYPE_DESCRIPTION_LONG_jfieldId;
			[global::Android.Runtime.Register("FIELD_TYPE_DESCRIPTION_LONG")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLong {
				get {
					if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId);
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// LongOrShort and the later ShortOrLong are two different Java fields looked up by
			/// their own names, and each has its own ID cache.
			/// </summary>
			static IntPtr FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId;
			[global::Android.Runtime.Register("FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLongOrShort {
				get {
					if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId);
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId;
			[global::Android.Runtime.Register("FIELD_TYPE_DESCRIPTION_RATIONAL")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionRational {
				get {
					if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId);
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr FIELD_TYPE_DESCRIPTION_SHORT_jfieldId;
			[global::Android.Runtime.Register("FIELD_TYPE_DESCRIPTION_SHORT")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShort {
				get {
					if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId);
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Looked up as FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG; confusing it with the
			/// LONG_OR_SHORT property above would read a different Java array.
			/// </summary>
			static IntPtr FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId;
			[global::Android.Runtime.Register("FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShortOrLong {
				get {
					if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId);
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId;
			[global::Android.Runtime.Register("FIELD_TYPE_DESCRIPTION_UNKNOWN")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionUnknown {
				get {
					if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId);
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Typed as the base FieldType, unlike FieldTypeAscii, FieldTypeByte, FieldTypeLong,
			/// FieldTypeRational and FieldTypeShort, so callers see only FieldType members here
			/// unless they cast.
			/// </summary>
			static IntPtr FIELD_TYPE_DOUBLE_jfieldId;

			[global::Android.Runtime.Register ("FIELD_TYPE_DOUBLE")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeDouble {
				get {
					if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DOUBLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DOUBLE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr FIELD_TYPE_FLOAT_jfieldId;

			[global::Android.Runtime.Register ("FIELD_TYPE_FLOAT")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeFloat {
				get {
					if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_FLOAT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_FLOAT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Typed by the FieldTypeLong subclass, and the JNI signature names that class, so the
			/// Java field must be declared with that exact type.
			/// </summary>
			static IntPtr FIELD_TYPE_LONG_jfieldId;

			[global::Android.Runtime.Register ("FIELD_TYPE_LONG")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong FieldTypeLong {
				get {
					if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_LONG_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_LONG_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Typed by the FieldTypeRational subclass, with a matching subclass signature in both
			/// lookups.
			/// </summary>
			static IntPtr FIELD_TYPE_RATIONAL_jfieldId;

			[global::Android.Runtime.Register ("FIELD_TYPE_RATIONAL")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational FieldTypeRational {
				get {
					if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_RATIONAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_RATIONAL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The signed and undefined field types from here on are declared as the base FieldType
			/// in both the property type and the JNI signature.
			/// </summary>
			static IntPtr FIELD_TYPE_SBYTE_jfieldId;

			[global::Android.Runtime.Register ("FIELD_TYPE_SBYTE")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSbyte {
				get {
					if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SBYTE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SBYTE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr FIELD_TYPE_SHORT_jfieldId;

			/// <summary>
			/// Typed by the FieldTypeShort subclass; its signature differs from the signed
			/// FIELD_TYPE_SSHORT below, which uses the base FieldType.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_SHORT")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort FieldTypeShort {
				get {
					if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SHORT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SHORT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr FIELD_TYPE_SLONG_jfieldId;

			[global::Android.Runtime.Register ("FIELD_TYPE_SLONG")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSlong {
				get {
					if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SLONG_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SLONG_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr FIELD_TYPE_SRATIONAL_jfieldId;

			[global::Android.Runtime.Register ("FIELD_TYPE_SRATIONAL")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSrational {
				get {
					if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr FIELD_TYPE_SSHORT_jfieldId;

			[global::Android.Runtime.Register ("FIELD_TYPE_SSHORT")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSshort {
				get {
					if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SSHORT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SSHORT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr FIELD_TYPE_UNDEFINED_jfieldId;

			[global::Android.Runtime.Register ("FIELD_TYPE_UNDEFINED")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUndefined {
				get {
					if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero)
						FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero)
						FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Last of the static field wrappers; like the others, it reads the live Java static
			/// field on every access.
			/// </summary>
			static IntPtr FIELD_TYPE_UNKNOWN_jfieldId;

			[global::Android.Runtime.Register ("FIELD_TYPE_UNKNOWN")]
			public static  global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUnknown {
				get {
					if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
						FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
						FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		}

		/// <summary>
		/// An instance field rather than a static one: the ID comes from GetFieldID and the value
		/// is read through this object's Handle, so each TagInfo has its own array. The cached ID
		/// is static and shared across instances, including the nested subclasses, because an ID
		/// found on a class also works on objects of its subclasses.
		/// </summary>
		static IntPtr dataTypes_jfieldId;
		[global::Android.Runtime.Register("dataTypes")]
		public global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> DataTypes {
			get {
				if (dataTypes_jfieldId == IntPtr.Zero)
					dataTypes_jfieldId = JNIEnv.GetFieldID (class_ref, "dataTypes", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				// GetObjectField returns a local reference that the next line hands to the list
				// wrapper through TransferLocalRef.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, dataTypes_jfieldId);
				return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores a new Java array built from the managed list into this object's field; the
			// old array is no longer referenced by this field.
			set {
				if (dataTypes_jfieldId == IntPtr.Zero)
					dataTypes_jfieldId = JNIEnv.GetFieldID (class_ref, "dataTypes", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, dataTypes_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Instance field holding this tag's directory type object, read and written through Handle
		/// with the same reference handling as the static object fields.
		/// </summary>
		static IntPtr directoryType_jfieldId;

		[global::Android.Runtime.Register ("directoryType")]
		public  global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType DirectoryType {
			get {
				if (directoryType_jfieldId == IntPtr.Zero)
					directoryType_jfieldId = JNIEnv.GetFieldID (class_ref, "directoryType", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, directoryType_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (directoryType_jfieldId == IntPtr.Zero)
					directoryType_jfieldId = JNIEnv.GetFieldID (class_ref, "directoryType", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				// Takes a local reference to the value's Java object, stores it in this instance's
				// field, and then frees the local copy.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, directoryType_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Primitive int field: GetIntField returns the value directly, so no local reference is
		/// created or released, unlike the object-typed fields above.
		/// </summary>
		static IntPtr length_jfieldId;

		[global::Android.Runtime.Register ("length")]
		public  int Length {
			get {
				if (length_jfieldId == IntPtr.Zero)
					length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "I");
				return JNIEnv.GetIntField (Handle, length_jfieldId);
			}
			set {
				if (length_jfieldId == IntPtr.Zero)
					length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "I");
				// SetField with an int writes the number straight into the Java object; no
				// conversion or reference handling is involved.
				JNIEnv.SetField (Handle, length_jfieldId, value);
			}
		}

		/// <summary>
		/// Strings cross as java.lang.String. The getter converts the value and frees the local
		/// reference through GetString, while the setter creates a Java string with NewString and
		/// deletes that local reference once the field holds it.
		/// </summary>
		static IntPtr name_jfieldId;

		[global::Android.Runtime.Register ("name")]
		public  string Name {
			get {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, name_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, name_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Another primitive int field. Like Length, it is read from the Java object on every
		/// access, so a copy kept in managed code goes stale if Java code writes the field.
		/// </summary>
		static IntPtr tag_jfieldId;

		[global::Android.Runtime.Register ("tag")]
		public  int Tag {
			get {
				if (tag_jfieldId == IntPtr.Zero)
					tag_jfieldId = JNIEnv.GetFieldID (class_ref, "tag", "I");
				return JNIEnv.GetIntField (Handle, tag_jfieldId);
			}
			set {
				if (tag_jfieldId == IntPtr.Zero)
					tag_jfieldId = JNIEnv.GetFieldID (class_ref, "tag", "I");
				JNIEnv.SetField (Handle, tag_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the Java class reference once FindClass has found it. It is passed by ref so the
		/// first lookup fills it and later lookups return it without searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup in TagInfo, including those in InterfaceConsts, goes
		/// through this property, so all those IDs are resolved against TagInfo's Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/constants/TagInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used for nonvirtual calls when a managed subclass invokes a base member;
		/// each nested subclass overrides it with its own class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each virtual member. Equality means the object is exactly
		/// this bound type, so a normal virtual Java call reaches the Java class's own
		/// implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TagInfo); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; the transfer mode says whether
		/// this wrapper takes over the given reference. The nested subclasses chain to it with
		/// IntPtr.Zero so that their own constructors can create the Java object.
		/// </summary>
		protected TagInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID for the (String, int, FieldType, int, ExifDirectoryType) form,
		/// resolved the first time this constructor runs for an exact TagInfo.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", "")]
		public TagInfo (string p0, int p1, global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType p2, int p3, global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object was attached to this wrapper before the
			// body ran. Creating another Java object would leave two Java objects for one wrapper,
			// so the body returns early.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java string local reference. It is made before the try
			// so that the finally block can delete it on every path, including when construction
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A managed subclass needs a Java object of its own registered Java type, so that
				// Java-side virtual calls reach the managed overrides. The type-based
				// StartCreateInstance picks that class from GetType() instead of using class_ref.
				if (GetType () != typeof (TagInfo)) {
					// Creation is split in two. StartCreateInstance allocates the object and
					// SetHandle binds it to this wrapper before FinishCreateInstance runs the Java
					// constructor, so callbacks made during that constructor can already find this
					// managed peer.
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)),
						JniHandleOwnership.TransferLocalRef);
					// Receives the same signature and the same JValues as the allocation step; the
					// string local reference they carry stays valid until the finally block
					// deletes it.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
					// Returning here still runs the finally block, so the string reference is
					// freed and the wrappers are kept alive on this path as well.
					return;
				}

				// Exact-type path: the constructor ID is looked up once against TagInfo's class
				// and reused by later constructions.
				if (id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
			} finally {
				// Deletes only the local reference; if the Java constructor stored the string, the
				// Java object holds its own reference to it.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the FieldType and ExifDirectoryType wrappers reachable until the JNI calls
				// return. The JValues carry only raw handles, so without this a finalizer running
				// mid-call could release the Java objects they point to.
				GC.KeepAlive (p2);
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Four-argument form (String, int, FieldType, int). The flow matches the constructor
		/// above, and since no ExifDirectoryType is passed, only the FieldType wrapper needs
		/// GC.KeepAlive.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_I;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I)V", "")]
		public TagInfo (string p0, int p1, global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () != typeof (TagInfo)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
					return;
				}

				if (id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_I, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_I, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Here the fourth argument is a string, so two Java strings are created before the try and
		/// both are deleted in finally.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_String_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;Ljava/lang/String;)V", "")]
		public TagInfo (string p0, int p1, global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType p2, string p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Made before the try, like the first string, so that a failure in either creation
			// step still leaves both references to the finally block.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				if (GetType () != typeof (TagInfo)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;Ljava/lang/String;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3)),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;Ljava/lang/String;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
					return;
				}

				if (id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Takes a FieldType array. It becomes a Java array before the try, and the finally copies
		/// the Java array's contents back into the managed one.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_String_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;Ljava/lang/String;)V", "")]
		public TagInfo (string p0, int p1, global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType[] p2, string p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			// NewArray builds a Java array holding the elements' Java objects and returns a local
			// reference to it.
			IntPtr native_p2 = JNIEnv.NewArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				if (GetType () != typeof (TagInfo)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;Ljava/lang/String;)V", new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3)),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;Ljava/lang/String;)V", new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3));
					return;
				}

				if (id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (native_p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// With a null managed array there is nothing to copy back into, so the copy-back
				// and the delete are both skipped.
				if (p2 != null) {
					// Copies back any element changes the Java constructor made, so the caller's
					// array matches the Java array once construction ends.
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				};
				JNIEnv.DeleteLocalRef (native_p3);
				// The array is kept alive too, since the Java array was built from its elements
				// while the constructor ran.
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Three-argument form (String, int, FieldType), with the same two-path creation and the
		/// same cleanup of the string reference.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;)V", "")]
		public TagInfo (string p0, int p1, global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () != typeof (TagInfo)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;)V", new JValue (native_p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;)V", new JValue (native_p0), new JValue (p1), new JValue (p2));
					return;
				}

				if (id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_, new JValue (native_p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Array form with an int and a trailing String. Three local references are made before the
		/// try and each is released in finally, with the array's copy-back done first.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILjava_lang_String_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILjava/lang/String;)V", "")]
		public TagInfo (string p0, int p1, global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType[] p2, int p3, string p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (p2);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				if (GetType () != typeof (TagInfo)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILjava/lang/String;)V", new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (native_p4)),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILjava/lang/String;)V", new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (native_p4));
					return;
				}

				if (id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILjava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILjava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (native_p4)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILjava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (native_p4));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				};
				JNIEnv.DeleteLocalRef (native_p4);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Array form ending in ExifDirectoryType, the same Java signature that Offset, Text and
		/// Unknown expose on their nested classes.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_;
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", "")]
		public TagInfo (string p0, int p1, global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType[] p2, int p3, global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (p2);
			try {
				if (GetType () != typeof (TagInfo)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4)),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4));
					return;
				}

				if (id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				};
				// Both managed objects that crossed only as handles, the array and the directory
				// type, are kept alive until this point.
				GC.KeepAlive (p2);
				GC.KeepAlive (p4);
			}
		}

		/// <summary>
		/// Cached delegate that Java uses to reach a managed override of Description; it is built
		/// once, on the first request.
		/// </summary>
		static Delegate cb_getDescription;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on Description, which is how the
		/// runtime finds it when a managed subclass overrides the property. The null check makes
		/// every later request return the same delegate.
		/// </summary>
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Called from Java. It finds the managed peer for Java's this reference, reads Description
		/// (which reaches any managed override), and returns a new Java string local reference that
		/// JNI frees once the call returns to Java.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the calling JNI frame; taking it
			// over would free it while the caller still uses it.
			TagInfo __this = global::Java.Lang.Object.GetObject<TagInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		static IntPtr id_getDescription;
		/// <summary>
		/// Reads the result of Java's getDescription as a managed string, releasing the returned
		/// local reference.
		/// </summary>
		public virtual unsafe string Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagInfo']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				// The virtual-call ID is resolved once against TagInfo's class; the nonvirtual
				// branch below does its own lookup instead.
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				// An exact bound type is called virtually. Otherwise the object is a managed
				// subclass: a virtual call would come back through n_GetDescription into that
				// override, and an override calling base.Description would loop forever. So the
				// call is made nonvirtually against ThresholdClass, whose method ID is looked up
				// on each such call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDescription", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same callback pattern as Description, here for a boolean. The bool from n_IsDate crosses
		/// JNI as a jboolean, so no reference handling is needed.
		/// </summary>
		static Delegate cb_isDate;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on IsDate; it creates the delegate once
		/// and then returns it unchanged.
		/// </summary>
		static Delegate GetIsDateHandler ()
		{
			if (cb_isDate == null)
				cb_isDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDate);
			return cb_isDate;
		}

		static bool n_IsDate (IntPtr jnienv, IntPtr native__this)
		{
			TagInfo __this = global::Java.Lang.Object.GetObject<TagInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property on the managed peer, which reaches any managed override of
			// IsDate.
			return __this.IsDate;
		}
#pragma warning restore 0169

		static IntPtr id_isDate;
		/// <summary>
		/// Calls Java's isDate. For a Date object, ThresholdType is Date, so the virtual path is
		/// taken and the Date class's own isDate answers.
		/// </summary>
		public virtual unsafe bool IsDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagInfo']/method[@name='isDate' and count(parameter)=0]"
			[Register ("isDate", "()Z", "GetIsDateHandler")]
			get {
				if (id_isDate == IntPtr.Zero)
					id_isDate = JNIEnv.GetMethodID (class_ref, "isDate", "()Z");
				// A boolean result needs no conversion or release, so each branch returns the JNI
				// call's result directly.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isDate);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDate", "()Z"));
			}
		}

		/// <summary>
		/// Callback cache for IsOffset, built the same way as the one for IsDate.
		/// </summary>
		static Delegate cb_isOffset;
#pragma warning disable 0169
		static Delegate GetIsOffsetHandler ()
		{
			if (cb_isOffset == null)
				cb_isOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOffset);
			return cb_isOffset;
		}

		static bool n_IsOffset (IntPtr jnienv, IntPtr native__this)
		{
			TagInfo __this = global::Java.Lang.Object.GetObject<TagInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Any managed subclass override of IsOffset is what Java sees through this callback.
			return __this.IsOffset;
		}
#pragma warning restore 0169

		static IntPtr id_isOffset;
		/// <summary>
		/// Calls Java's isOffset. An Offset object takes the virtual path, since its ThresholdType
		/// is Offset.
		/// </summary>
		public virtual unsafe bool IsOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagInfo']/method[@name='isOffset' and count(parameter)=0]"
			[Register ("isOffset", "()Z", "GetIsOffsetHandler")]
			get {
				if (id_isOffset == IntPtr.Zero)
					id_isOffset = JNIEnv.GetMethodID (class_ref, "isOffset", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isOffset);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOffset", "()Z"));
			}
		}

		/// <summary>
		/// Callback cache for IsText, same shape as the other boolean callbacks.
		/// </summary>
		static Delegate cb_isText;
#pragma warning disable 0169
		static Delegate GetIsTextHandler ()
		{
			if (cb_isText == null)
				cb_isText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsText);
			return cb_isText;
		}

		static bool n_IsText (IntPtr jnienv, IntPtr native__this)
		{
			TagInfo __this = global::Java.Lang.Object.GetObject<TagInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsText;
		}
#pragma warning restore 0169

		static IntPtr id_isText;
		/// <summary>
		/// Calls Java's isText. Text is sealed, so a Text wrapper's type always equals its
		/// ThresholdType and this call is always virtual for it.
		/// </summary>
		public virtual unsafe bool IsText {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagInfo']/method[@name='isText' and count(parameter)=0]"
			[Register ("isText", "()Z", "GetIsTextHandler")]
			get {
				if (id_isText == IntPtr.Zero)
					id_isText = JNIEnv.GetMethodID (class_ref, "isText", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isText);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isText", "()Z"));
			}
		}

		/// <summary>
		/// Callback cache for IsUnknown; like the other three, it is created lazily and reused.
		/// </summary>
		static Delegate cb_isUnknown;
#pragma warning disable 0169
		static Delegate GetIsUnknownHandler ()
		{
			if (cb_isUnknown == null)
				cb_isUnknown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUnknown);
			return cb_isUnknown;
		}

		static bool n_IsUnknown (IntPtr jnienv, IntPtr native__this)
		{
			TagInfo __this = global::Java.Lang.Object.GetObject<TagInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsUnknown;
		}
#pragma warning restore 0169

		static IntPtr id_isUnknown;
		/// <summary>
		/// The four boolean properties share one shape: a cached ID, then a virtual call for an
		/// exact bound type or a nonvirtual call through ThresholdClass for a managed subclass.
		/// </summary>
		public virtual unsafe bool IsUnknown {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagInfo']/method[@name='isUnknown' and count(parameter)=0]"
			[Register ("isUnknown", "()Z", "GetIsUnknownHandler")]
			get {
				if (id_isUnknown == IntPtr.Zero)
					id_isUnknown = JNIEnv.GetMethodID (class_ref, "isUnknown", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isUnknown);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUnknown", "()Z"));
			}
		}

		/// <summary>
		/// The delegate's shape matches the Java method: JNI env, this, two object handles and an
		/// int in, and an array handle out.
		/// </summary>
		static Delegate cb_encodeValue_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_I;
#pragma warning disable 0169
		static Delegate GetEncodeValue_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_IHandler ()
		{
			if (cb_encodeValue_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_I == null)
				cb_encodeValue_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_EncodeValue_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_I);
			return cb_encodeValue_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_I;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides EncodeValue. It wraps both object
		/// arguments without taking their references, calls the managed method, and turns the
		/// returned byte[] into a new Java byte array.
		/// </summary>
		static IntPtr n_EncodeValue_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			TagInfo __this = global::Java.Lang.Object.GetObject<TagInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] __ret = __this.EncodeValue (p0, p1, p2);
			// NewArray makes a Java byte[] from the managed result; its local reference goes back
			// to Java as the return value.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_encodeValue_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagInfo']/method[@name='encodeValue' and count(parameter)=3 and parameter[1][@type='org.apache.sanselan.formats.tiff.fieldtypes.FieldType'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("encodeValue", "(Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;Ljava/lang/Object;I)[B", "GetEncodeValue_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_IHandler")]
		public virtual unsafe byte[] EncodeValue (global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType p0, global::Java.Lang.Object p1, int p2)
		{
			// Resolved once against TagInfo's class; the JNI signature ends in [B, a Java byte
			// array, matching the byte[] result type.
			if (id_encodeValue_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_I == IntPtr.Zero)
				id_encodeValue_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "encodeValue", "(Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;Ljava/lang/Object;I)[B");
			byte[] __ret;
			// Java returns a byte[] local reference, which GetArray converts to a managed byte[]
			// and releases through TransferLocalRef. The FieldType and the object go across as
			// handles and the int by value, on the virtual or the nonvirtual path as for the
			// properties above.
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_encodeValue_Lorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_Ljava_lang_Object_I, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "encodeValue", "(Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;Ljava/lang/Object;I)[B"), new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Both object wrappers are kept alive until the call has returned, since the JValues
			// carry only their handles; the int needs no such guard.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// Callback cache for GetValue, following the same lazy pattern as the ones above.
		/// </summary>
		static Delegate cb_getValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
#pragma warning disable 0169
		static Delegate GetGetValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler ()
		{
			if (cb_getValue_Lorg_apache_sanselan_formats_tiff_TiffField_ == null)
				cb_getValue_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValue_Lorg_apache_sanselan_formats_tiff_TiffField_);
			return cb_getValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
		}

		/// <summary>
		/// Java calls this for a managed override of GetValue. The TiffField argument is wrapped
		/// without taking its reference, and the managed result is handed back as a fresh local
		/// reference that Java receives as the method result.
		/// </summary>
		static IntPtr n_GetValue_Lorg_apache_sanselan_formats_tiff_TiffField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TagInfo __this = global::Java.Lang.Object.GetObject<TagInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetValue ( p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TagInfo']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.TiffField']]"
		[Register ("getValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;", "GetGetValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler")]
		public virtual unsafe global::Java.Lang.Object GetValue (global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0)
		{
			// The ID is resolved once; its signature takes a TiffField and returns a plain
			// java.lang.Object.
			if (id_getValue_Lorg_apache_sanselan_formats_tiff_TiffField_ == IntPtr.Zero)
				id_getValue_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNIEnv.GetMethodID (class_ref, "getValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;");
			global::Java.Lang.Object __ret;
			// The result comes back as a Java.Lang.Object whose Java class the static type does
			// not reveal, so callers must test or cast it before use.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getValue_Lorg_apache_sanselan_formats_tiff_TiffField_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// Keeps the TiffField wrapper reachable until the Java call has finished with its
			// handle.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Binding for the Java TagInfo$Date class. It adds only constructors and inherits every
		/// field and method wrapper, which dispatch to Date's Java class because ThresholdType and
		/// ThresholdClass are overridden below.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/constants/TagInfo$Date", DoNotGenerateAcw=true)]
		public class Date : global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo {

			/// <summary>
			/// The new modifier gives Date its own class cache. Without it, Date would share
			/// TagInfo's slot, and once TagInfo had filled it, FindClass would hand back TagInfo's
			/// class for Date.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
			
				get {
					// Uses the '$' form of the nested Java class name, as JNI class lookups
					// require for inner classes.
					return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/constants/TagInfo$Date", ref java_class_handle);
				}
			}
			/// <summary>
			/// Nonvirtual base calls from a managed subclass of Date go to Date's Java class, not
			/// TagInfo's.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
		
			/// <summary>
			/// Makes Date wrappers count as an exact bound type in the inherited virtual members,
			/// so they call Java virtually.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Date); }
			}
		
			/// <summary>
			/// Protected, so managed subclasses of Date can wrap existing Java objects; Text and
			/// Unknown make their matching constructor internal and are sealed.
			/// </summary>
			protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
			/// <summary>
			/// Date keeps its own constructor ID cache, since an ID found on TagInfo's class would
			/// name TagInfo's constructor, not Date's.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_I;
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I)V", "")]
			public Date (string p0, int p1, global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
	
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// The check names Date, not TagInfo, so only managed subclasses of Date take
					// the type-based creation path.
					if (GetType () != typeof (Date)) {
						SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)),
							JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
						return;
					}
				
					if (id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_I == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_I, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_I, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
				} finally {
					// Same cleanup as TagInfo's constructors: free the string reference and keep
					// the FieldType wrapper alive past the JNI calls.
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p2);
				}
			}
		
		}
	
		/// <summary>
		/// Binding for TagInfo$Offset with three constructors; like Date, it adds nothing beyond
		/// construction and the class overrides that route the inherited members to its own Java
		/// class.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/constants/TagInfo$Offset", DoNotGenerateAcw=true)]
		public class Offset : global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo {

			/// <summary>
			/// Separate class cache for Offset, for the same reason as in Date.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
			
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/constants/TagInfo$Offset", ref java_class_handle);
				}
			}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
		
			protected override global::System.Type ThresholdType {
				get { return typeof (Offset); }
			}
		
			/// <summary>
			/// Protected activation constructor, so managed code may derive from Offset and wrap
			/// existing Java objects as such.
			/// </summary>
			protected Offset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
			/// <summary>
			/// Array-based form of the Offset constructor, with its own cached ID that is distinct
			/// from TagInfo's field of the same name.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_;
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", "")]
			public Offset (string p0, int p1, global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType[] p2, int p3, global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
	
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p2 = JNIEnv.NewArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (p2);
				try {
					if (GetType () != typeof (Offset)) {
						SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4)),
							JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4));
						return;
					}
				
					if (id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4));
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					// The copy-back into the managed array runs only when one was given, as in
					// TagInfo's array constructors.
					if (p2 != null) {
						JNIEnv.CopyArray (native_p2, p2);
						JNIEnv.DeleteLocalRef (native_p2);
					};
					GC.KeepAlive (p2);
					GC.KeepAlive (p4);
				}
			}
		
			/// <summary>
			/// Single-FieldType form with a trailing ExifDirectoryType; no array is made, so the
			/// finally only frees the string and keeps the two wrappers alive.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_;
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", "")]
			public Offset (string p0, int p1, global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType p2, int p3, global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
	
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					if (GetType () != typeof (Offset)) {
						SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)),
							JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
						return;
					}
				
					if (id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p2);
					GC.KeepAlive (p4);
				}
			}
		
			/// <summary>
			/// Four-argument form without a directory type; only the FieldType wrapper needs to be
			/// kept alive.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_I;
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I)V", "")]
			public Offset (string p0, int p1, global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
	
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					if (GetType () != typeof (Offset)) {
						SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)),
							JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
						return;
					}
				
					if (id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_I == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;I)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_I, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_I, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p2);
				}
			}
		
		}
	
		/// <summary>
		/// Sealed binding for TagInfo$Text. Because no managed type can derive from it, every Text
		/// wrapper's type equals ThresholdType, so the inherited virtual members always call Java
		/// virtually for it.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/constants/TagInfo$Text", DoNotGenerateAcw=true)]
		public sealed class Text : global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo {

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
			
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/constants/TagInfo$Text", ref java_class_handle);
				}
			}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
		
			protected override global::System.Type ThresholdType {
				get { return typeof (Text); }
			}
		
			/// <summary>
			/// Internal activation constructor, so code outside this assembly cannot wrap raw
			/// handles as Text directly.
			/// </summary>
			internal Text (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
			/// <summary>
			/// Single-FieldType Text constructor with its own cached ID, resolved against Text's
			/// class.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_;
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", "")]
			public Text (string p0, int p1, global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType p2, int p3, global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
	
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					if (GetType () != typeof (Text)) {
						SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)),
							JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
						return;
					}
				
					if (id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;ILorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_ILorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4));
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p2);
					GC.KeepAlive (p4);
				}
			}
		
			/// <summary>
			/// Array-based Text constructor; the array's contents are copied back into the managed
			/// array after construction.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_;
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", "")]
			public Text (string p0, int p1, global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType[] p2, int p3, global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
	
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p2 = JNIEnv.NewArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (p2);
				try {
					if (GetType () != typeof (Text)) {
						SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4)),
							JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4));
						return;
					}
				
					if (id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4));
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					if (p2 != null) {
						JNIEnv.CopyArray (native_p2, p2);
						JNIEnv.DeleteLocalRef (native_p2);
					};
					GC.KeepAlive (p2);
					GC.KeepAlive (p4);
				}
			}
		
			/// <summary>
			/// Binding for the nested Java class TagInfo$Text$TextEncoding, a plain Java object
			/// rather than a TagInfo, exposing an encodingName string field and a prefix byte-array
			/// field.
			/// </summary>
			[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/constants/TagInfo$Text$TextEncoding", DoNotGenerateAcw=true)]
			public sealed class TextEncoding : global::Java.Lang.Object {
				/// <summary>
				/// The field ID cache here is specific to TextEncoding's class and separate from
				/// the TagInfo caches.
				/// </summary>
				static IntPtr encodingName_jfieldId;
				[global::Android.Runtime.Register("encodingName")]
				public string EncodingName {
					get {
						if (encodingName_jfieldId == IntPtr.Zero)
							encodingName_jfieldId = JNIEnv.GetFieldID (class_ref, "encodingName", "Ljava/lang/String;");
						IntPtr __ret = JNIEnv.GetObjectField (Handle, encodingName_jfieldId);
						return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (encodingName_jfieldId == IntPtr.Zero)
							encodingName_jfieldId = JNIEnv.GetFieldID (class_ref, "encodingName", "Ljava/lang/String;");
						IntPtr native_value = JNIEnv.NewString (value);
						JNIEnv.SetField (Handle, encodingName_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
				
				/// <summary>
				/// Exposes the Java byte[] field as IList&lt;byte&gt;. Each read wraps the current
				/// array again, and the setter replaces the array reference in the Java object.
				/// </summary>
				static IntPtr prefix_jfieldId;
				[global::Android.Runtime.Register("prefix")]
				public global::System.Collections.Generic.IList<byte> Prefix {
					get {
						if (prefix_jfieldId == IntPtr.Zero)
							prefix_jfieldId = JNIEnv.GetFieldID (class_ref, "prefix", "[B");
						IntPtr __ret = JNIEnv.GetObjectField (Handle, prefix_jfieldId);
						return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
					}
					set {
						if (prefix_jfieldId == IntPtr.Zero)
							prefix_jfieldId = JNIEnv.GetFieldID (class_ref, "prefix", "[B");
						// Builds a Java byte array from the managed list; the local reference is
						// freed once the field holds the array.
						IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
						JNIEnv.SetField (Handle, prefix_jfieldId, native_value);
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
				
				/// <summary>
				/// Gives TextEncoding its own class cache, apart from any inherited from
				/// Java.Lang.Object, so class_ref finds this nested class.
				/// </summary>
				internal static new IntPtr java_class_handle;
				internal static new IntPtr class_ref {
				
					get {
						return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/constants/TagInfo$Text$TextEncoding", ref java_class_handle);
					}
				}
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}
			
				protected override global::System.Type ThresholdType {
					get { return typeof (TextEncoding); }
				}
			
				/// <summary>
				/// Internal, so only this assembly can wrap existing Java TextEncoding objects.
				/// </summary>
				internal TextEncoding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			
				/// <summary>
				/// Cached constructor ID for the (byte[], String) form, resolved on the first
				/// exact-type construction.
				/// </summary>
				static IntPtr id_ctor_arrayBLjava_lang_String_;
				[global::Android.Runtime.Register (".ctor", "([BLjava/lang/String;)V", "")]
				public TextEncoding (byte[] p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					if (Handle != IntPtr.Zero)
						return;
	
					// The managed byte array becomes a Java byte[] before the try, so that the
					// finally block can copy it back and free it on every path.
					IntPtr native_p0 = JNIEnv.NewArray (p0);
					IntPtr native_p1 = JNIEnv.NewString (p1);
					try {
						if (GetType () != typeof (TextEncoding)) {
							SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "([BLjava/lang/String;)V", new JValue (native_p0), new JValue (native_p1)),
								JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "([BLjava/lang/String;)V", new JValue (native_p0), new JValue (native_p1));
							return;
						}
					
						if (id_ctor_arrayBLjava_lang_String_ == IntPtr.Zero)
							id_ctor_arrayBLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "([BLjava/lang/String;)V");
						SetHandle (
								JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayBLjava_lang_String_, new JValue (native_p0), new JValue (native_p1)),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayBLjava_lang_String_, new JValue (native_p0), new JValue (native_p1));
					} finally {
						// Skips the copy-back and the delete when the managed array is null;
						// otherwise any change the Java constructor made to the bytes is copied
						// back into the caller's array.
						if (p0 != null) {
							JNIEnv.CopyArray (native_p0, p0);
							JNIEnv.DeleteLocalRef (native_p0);
						}
						JNIEnv.DeleteLocalRef (native_p1);
						GC.KeepAlive (p0);
					}
				}
			
			}
		}
	
		/// <summary>
		/// Sealed binding for TagInfo$Unknown, with a single array-based constructor.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/constants/TagInfo$Unknown", DoNotGenerateAcw=true)]
		public sealed class Unknown : global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo {

			/// <summary>
			/// Separate class cache so that class_ref resolves TagInfo$Unknown and not the outer
			/// class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
			
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/constants/TagInfo$Unknown", ref java_class_handle);
				}
			}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
		
			protected override global::System.Type ThresholdType {
				get { return typeof (Unknown); }
			}
		
			/// <summary>
			/// Internal activation constructor, as for Text: only this assembly can wrap raw
			/// handles as Unknown.
			/// </summary>
			internal Unknown (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
			/// <summary>
			/// The only constructor: (String, int, FieldType[], int, ExifDirectoryType), with its
			/// own cached ID resolved against Unknown's class.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_;
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", "")]
			public Unknown (string p0, int p1, global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType[] p2, int p3, global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;
	
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p2 = JNIEnv.NewArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (p2);
				try {
					if (GetType () != typeof (Unknown)) {
						SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4)),
							JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V", new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4));
						return;
					}
				
					if (id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;ILorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_IarrayLorg_apache_sanselan_formats_tiff_fieldtypes_FieldType_ILorg_apache_sanselan_formats_tiff_constants_TiffDirectoryConstants_ExifDirectoryType_, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3), new JValue (p4));
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					// Copies back and frees the Java array only when a managed array was supplied;
					// the string reference is freed just before, regardless.
					if (p2 != null) {
						JNIEnv.CopyArray (native_p2, p2);
						JNIEnv.DeleteLocalRef (native_p2);
					};
					GC.KeepAlive (p2);
					GC.KeepAlive (p4);
				}
			}
		
		}
	
	}
}
