/*
 * Exposes static Java fields of the Java JpegImageParser class as C# static properties nested in
 * JpegImageParser.InterfaceConsts. There are twelve TagInfo tag descriptors, one array of
 * ExifDirectoryType values and four single ExifDirectoryType values. Every accessor first looks up
 * the JNI field ID, caches it in a matching static *_jfieldId field, and then reads or writes the
 * Java static field through JpegImageParser.class_ref. Reads wrap the returned local reference in
 * a managed object that takes ownership of it. Writes create a temporary local reference, store it
 * into the Java field and then release it, with the array property converting through JavaArray
 * instead.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg
{
	public partial class JpegImageParser {
		
		public static partial class InterfaceConsts {
			
			/// <summary>
			/// The attribute names the Java static field TIFF_TAG_TRANSFER_FUNCTION that this
			/// property binds. The string passed to GetStaticFieldID is what actually selects the
			/// Java field; the C# property name plays no part in the lookup.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_TRANSFER_FUNCTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferFunction {
				// Every read goes to the Java side, so the result reflects the Java field's
				// current value, including a value assigned through the setter or by Java code.
				get {
					// IntPtr.Zero means the field ID has not been looked up yet. The first access
					// from either the getter or the setter stores it, and later accesses skip the
					// lookup. The descriptor is the JNI type signature, where L...; names a class,
					// so it must match the Java field's declared type for the lookup to succeed.
					if (TIFF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
						TIFF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a JNI local reference to the object the Java
					// field holds at this moment.
					IntPtr __ret = JNIEnv.GetStaticObjectField (JpegImageParser.class_ref, TIFF_TAG_TRANSFER_FUNCTION_jfieldId);
					// TransferLocalRef hands ownership of the local reference to the returned
					// wrapper, which is why this getter, unlike the setter, has no DeleteLocalRef
					// call.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Assigning writes the Java static field itself, so Java code reading
				// TIFF_TAG_TRANSFER_FUNCTION afterwards sees the new object.
				set {
					// The setter repeats the lookup check because it may run before any get, and
					// SetStaticField needs a valid field ID.
					if (TIFF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
						TIFF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle yields a local reference for value that this method owns
					// and must release.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Once assigned, the Java field holds its own reference to the object, so the
					// local reference from the previous step is no longer needed.
					JNIEnv.SetStaticField (JpegImageParser.class_ref, TIFF_TAG_TRANSFER_FUNCTION_jfieldId, native_value);
					// The release must come after SetStaticField, because deleting first would
					// pass an invalid handle to the store. Skipping it would keep the local
					// reference alive until the native frame ends, so many sets in one frame could
					// exhaust the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_TRANSFER_RANGE with the same get/set pattern. Its cache field
			/// TIFF_TAG_TRANSFER_RANGE_jfieldId is used only by this property, so each Java field
			/// gets one lookup of its own.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_TRANSFER_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferRange {
				get {
					// The check and the assignment are not synchronized, so concurrent first
					// accesses may each perform the lookup before the ID is cached.
					if (TIFF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
						TIFF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (JpegImageParser.class_ref, TIFF_TAG_TRANSFER_RANGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
						TIFF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// This local reference is owned here and is released right after the store
					// below.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JpegImageParser.class_ref, TIFF_TAG_TRANSFER_RANGE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_UNKNOWN as a TagInfo. The wrapper's type comes from the generic
			/// argument to GetObject, so it must agree with the TagInfo descriptor in the lookup.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_UNKNOWN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagUnknown {
				get {
					if (TIFF_TAG_UNKNOWN_jfieldId == IntPtr.Zero)
						TIFF_TAG_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Each get performs a fresh JNI read; the object reference itself is not
					// cached, only the field ID is.
					IntPtr __ret = JNIEnv.GetStaticObjectField (JpegImageParser.class_ref, TIFF_TAG_UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_UNKNOWN_jfieldId == IntPtr.Zero)
						TIFF_TAG_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JpegImageParser.class_ref, TIFF_TAG_UNKNOWN_jfieldId, native_value);
					// Releases the temporary handle; the stored object stays reachable through the
					// Java field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_WHITE_POINT. Apart from the field name and its cache field, the
			/// getter and setter are the same as in the other TagInfo properties.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_WHITE_POINT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagWhitePoint {
				get {
					if (TIFF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
						TIFF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (JpegImageParser.class_ref, TIFF_TAG_WHITE_POINT_jfieldId);
					// The wrapper owns the local reference from the previous step, so no explicit
					// release follows.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
						TIFF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JpegImageParser.class_ref, TIFF_TAG_WHITE_POINT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_XMP. A set here changes the value for all readers of the Java static
			/// field, not only for managed callers.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_XMP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXmp {
				get {
					if (TIFF_TAG_XMP_jfieldId == IntPtr.Zero)
						TIFF_TAG_XMP_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_XMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reads through class_ref, the class handle shared by every property in this
					// class.
					IntPtr __ret = JNIEnv.GetStaticObjectField (JpegImageParser.class_ref, TIFF_TAG_XMP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_XMP_jfieldId == IntPtr.Zero)
						TIFF_TAG_XMP_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_XMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JpegImageParser.class_ref, TIFF_TAG_XMP_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_XPOSITION using its own cached field ID TIFF_TAG_XPOSITION_jfieldId.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_XPOSITION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXposition {
				get {
					if (TIFF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
						TIFF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (JpegImageParser.class_ref, TIFF_TAG_XPOSITION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
						TIFF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Converts the managed TagInfo into a local JNI reference that SetStaticField
					// can store.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JpegImageParser.class_ref, TIFF_TAG_XPOSITION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_XRESOLUTION, with the same lookup-once, read-or-write-each-time
			/// behaviour.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_XRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXresolution {
				get {
					if (TIFF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
						TIFF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (JpegImageParser.class_ref, TIFF_TAG_XRESOLUTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
						TIFF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JpegImageParser.class_ref, TIFF_TAG_XRESOLUTION_jfieldId, native_value);
					// Balances the ToLocalJniHandle call two steps earlier so that each set leaves
					// no extra local reference behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_YCBCR_COEFFICIENTS. Its lookup string must match the Java field name
			/// exactly, underscores included, or the field ID cannot be found.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_YCBCR_COEFFICIENTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrCoefficients {
				get {
					if (TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (JpegImageParser.class_ref, TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId);
					// Ownership of the returned local reference passes to the managed TagInfo
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JpegImageParser.class_ref, TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_YCBCR_POSITIONING following the same cached-ID pattern.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_YCBCR_POSITIONING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrPositioning {
				get {
					if (TIFF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
						TIFF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (JpegImageParser.class_ref, TIFF_TAG_YCBCR_POSITIONING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
						TIFF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Stores the new value into the Java static field of the class behind
					// class_ref.
					JNIEnv.SetStaticField (JpegImageParser.class_ref, TIFF_TAG_YCBCR_POSITIONING_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_YCBCR_SUB_SAMPLING. As with the other properties, the field ID is
			/// looked up once, while the value is read and written on every access.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_YCBCR_SUB_SAMPLING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrSubSampling {
				get {
					if (TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
						TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (JpegImageParser.class_ref, TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
						TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JpegImageParser.class_ref, TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_YPOSITION with its own cache field, TIFF_TAG_YPOSITION_jfieldId.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_YPOSITION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYposition {
				get {
					if (TIFF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
						TIFF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (JpegImageParser.class_ref, TIFF_TAG_YPOSITION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
						TIFF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JpegImageParser.class_ref, TIFF_TAG_YPOSITION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_YRESOLUTION, the last of the TagInfo properties, with the same
			/// get/set pattern.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_YRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYresolution {
				get {
					if (TIFF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
						TIFF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (JpegImageParser.class_ref, TIFF_TAG_YRESOLUTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
						TIFF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "TIFF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JpegImageParser.class_ref, TIFF_TAG_YRESOLUTION_jfieldId, native_value);
					// Releases the temporary local reference created for value once the Java field
					// holds the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_DIRECTORIES, whose Java type is an array. In the descriptor, the leading
			/// [ marks an array in JNI notation, and $ separates the nested class ExifDirectoryType
			/// from its outer class TiffDirectoryConstants.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_DIRECTORIES")]
			public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> ExifDirectories {
				get {
					if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// An array reference cannot be wrapped with GetObject like the single-value
					// properties. JavaArray<T>.FromJniHandle turns it into an IList and takes
					// ownership of the local reference under TransferLocalRef.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.FromJniHandle (JNIEnv.GetStaticObjectField (JpegImageParser.class_ref, EXIF_DIRECTORIES_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// JavaArray<T>.ToLocalJniHandle builds a local Java array reference from the
					// managed list. Like the scalar setters, that reference is released after the
					// store.
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JpegImageParser.class_ref, EXIF_DIRECTORIES_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_DIRECTORY_EXIF_IFD, a single ExifDirectoryType rather than a TagInfo.
			/// Both the descriptor and the GetObject type argument name that class.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_DIRECTORY_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryExifIfd {
				get {
					if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (JpegImageParser.class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId);
					// The generic argument must match the ExifDirectoryType descriptor used in the
					// lookup above.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JpegImageParser.class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_DIRECTORY_GPS using the same ExifDirectoryType descriptor and the same
			/// get/set pattern.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_DIRECTORY_GPS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryGps {
				get {
					if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (JpegImageParser.class_ref, EXIF_DIRECTORY_GPS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JpegImageParser.class_ref, EXIF_DIRECTORY_GPS_jfieldId, native_value);
					// Releases the local handle after the Java field has taken its own reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_DIRECTORY_IFD0 with its own cached field ID,
			/// EXIF_DIRECTORY_IFD0_jfieldId.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_DIRECTORY_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd0 {
				get {
					if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (JpegImageParser.class_ref, EXIF_DIRECTORY_IFD0_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JpegImageParser.class_ref, EXIF_DIRECTORY_IFD0_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_DIRECTORY_IFD1. Like every property here, either the getter or the setter
			/// can run first, because each resolves the field ID before touching the field.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_DIRECTORY_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd1 {
				get {
					if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (JpegImageParser.class_ref, EXIF_DIRECTORY_IFD1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (JpegImageParser.class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JpegImageParser.class_ref, EXIF_DIRECTORY_IFD1_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
