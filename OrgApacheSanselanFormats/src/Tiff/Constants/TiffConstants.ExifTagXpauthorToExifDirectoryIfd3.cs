/*
 * Exposes static fields of the Java TiffConstants class as C# static properties through JNI: tag
 * descriptors for the XP text tags, resolution, YCbCr and position tags, and the EXIF
 * directory-type values plus an array of them. Every accessor follows the same path. On first use
 * it looks up the Java field ID by name and type descriptor and caches it in that property's own
 * jfieldId static. It then reads or writes the field on class_ref. Getters hand the returned local
 * reference to a managed wrapper, while setters create a temporary local reference and delete it
 * after the write.
 */
using System.Runtime.CompilerServices;
using System;
using Android.Runtime;
using Org.Apache.Sanselan.Formats.Tiff.Constants;
using System.Collections.Generic;
using Org.Apache.Sanselan.Common;
using Java.Lang;
using Org.Apache.Sanselan.Formats.Tiff;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{


    public abstract partial class TiffConstants {
	
		/// <summary>
		/// Register records the Java field name this property binds, and the accessors pass the
		/// same string to GetStaticFieldID, so renaming means changing the attribute and both
		/// lookup strings together.
		/// </summary>
		[Register ("EXIF_TAG_XPAUTHOR")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpauthor {
			// The getter reads the Java static on every call rather than keeping the object, so a
			// value stored by Java code or by the setter is seen on the next read.
			get {
				// IntPtr.Zero marks an ID not yet looked up. For example, the first read finds
				// Zero, calls GetStaticFieldID and stores the ID, and the second read skips
				// straight to the field read. A JNI field ID stays valid while its class is
				// loaded. The descriptor must match the Java field's declared type or the lookup
				// fails.
				if (EXIF_TAG_XPAUTHOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPAUTHOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPAUTHOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a new local reference to the TagInfo currently
				// stored in the field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPAUTHOR_jfieldId);
				// TransferLocalRef gives that local reference to the returned wrapper, which then
				// owns it, so unlike the setter this getter must not call DeleteLocalRef on its
				// handle.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the Java-side static itself, so Java code reading EXIF_TAG_XPAUTHOR
			// afterwards sees the new object too.
			set {
				// The setter repeats the lazy lookup because it may run before any getter has, and
				// both accessors share one cached ID.
				if (EXIF_TAG_XPAUTHOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPAUTHOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPAUTHOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
				// ToLocalJniHandle creates a local reference to the Java object behind value, and
				// this setter owns that reference.
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				// Once stored, the field itself keeps the object reachable from Java, so the
				// temporary handle is no longer needed.
				JNIEnv.SetStaticField (class_ref,EXIF_TAG_XPAUTHOR_jfieldId, tmp_value);
				// Deleting the local reference at once keeps repeated writes within one native
				// frame from filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// This uses the same pattern as ExifTagXpauthor, and only the field name and its cached ID
		/// differ. An edit must keep the Register string, both lookup strings and the jfieldId name
		/// in agreement.
		/// </summary>
		[Register ("EXIF_TAG_XPCOMMENT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpcomment {
			get {
				// Only the first access pays for the name lookup. If two threads arrive first at
				// the same time, each looks the ID up and stores the same value.
				if (EXIF_TAG_XPCOMMENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPCOMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPCOMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPCOMMENT_jfieldId);
				// Ownership of __ret passes to the wrapper here, as in every getter in this class.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XPCOMMENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPCOMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPCOMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
				// The setter's handle is created only for the duration of the write.
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref,EXIF_TAG_XPCOMMENT_jfieldId, tmp_value);
				// Without this delete the reference would stay alive until the native frame
				// returns.
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// This property binds EXIF_TAG_XPKEYWORDS with the same TagInfo descriptor, so only the
		/// field name distinguishes it from its neighbours.
		/// </summary>
		[Register ("EXIF_TAG_XPKEYWORDS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpkeywords {
			get {
				if (EXIF_TAG_XPKEYWORDS_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPKEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPKEYWORDS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPKEYWORDS_jfieldId);
				// The returned wrapper is the only holder of the local reference taken from the
				// field.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XPKEYWORDS_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPKEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPKEYWORDS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
				// A new handle is made for each set, even when the same object is assigned twice.
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref,EXIF_TAG_XPKEYWORDS_jfieldId, tmp_value);
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// This property binds EXIF_TAG_XPOSITION. The field name must be spelled exactly as in
		/// Java, because GetStaticFieldID matches names character for character.
		/// </summary>
		[Register ("EXIF_TAG_XPOSITION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXposition {
			get {
				if (EXIF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPOSITION_jfieldId);
				// Each read returns a wrapper for whatever object the Java field holds at that
				// moment.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref,EXIF_TAG_XPOSITION_jfieldId, tmp_value);
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// This property binds EXIF_TAG_XPSUBJECT, using the same cached-ID and local-reference
		/// handling as the properties above.
		/// </summary>
		[Register ("EXIF_TAG_XPSUBJECT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpsubject {
			get {
				if (EXIF_TAG_XPSUBJECT_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPSUBJECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPSUBJECT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPSUBJECT_jfieldId);
				// The TagInfo type argument decides which managed wrapper type GetObject returns
				// for the handle.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XPSUBJECT_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPSUBJECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPSUBJECT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref,EXIF_TAG_XPSUBJECT_jfieldId, tmp_value);
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// This property binds EXIF_TAG_XPTITLE, which is the last of the XP text tags in this
		/// group.
		/// </summary>
		[Register ("EXIF_TAG_XPTITLE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXptitle {
			get {
				if (EXIF_TAG_XPTITLE_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPTITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPTITLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPTITLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XPTITLE_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPTITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPTITLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
				// The local handle is released right after SetStaticField below.
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref,EXIF_TAG_XPTITLE_jfieldId, tmp_value);
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// This property binds EXIF_TAG_XRESOLUTION, with the same TagInfo descriptor and accessor
		/// path as the XP tags.
		/// </summary>
		[Register ("EXIF_TAG_XRESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXresolution {
			get {
				if (EXIF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XRESOLUTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
				// A setter call always performs one JNI write and one local-reference delete after
				// the ID is cached.
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref,EXIF_TAG_XRESOLUTION_jfieldId, tmp_value);
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// This property binds EXIF_TAG_YCBCR_COEFFICIENTS, one of three YCbCr tag fields that
		/// follow one after another.
		/// </summary>
		[Register ("EXIF_TAG_YCBCR_COEFFICIENTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYcbcrCoefficients {
			get {
				if (EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId);
				// GetObject wraps the handle as TagInfo with ownership moved, as in the other
				// getters.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref,EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId, tmp_value);
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// This property binds EXIF_TAG_YCBCR_POSITIONING, which is separate from the coefficients
		/// and sub-sampling fields even though the names are alike.
		/// </summary>
		[Register ("EXIF_TAG_YCBCR_POSITIONING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYcbcrPositioning {
			get {
				if (EXIF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCBCR_POSITIONING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
				// The setter writes through the ID cached in EXIF_TAG_YCBCR_POSITIONING_jfieldId,
				// which is never shared with another property.
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref,EXIF_TAG_YCBCR_POSITIONING_jfieldId, tmp_value);
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// This property binds EXIF_TAG_YCBCR_SUB_SAMPLING, the last of the three YCbCr tag fields.
		/// </summary>
		[Register ("EXIF_TAG_YCBCR_SUB_SAMPLING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYcbcrSubSampling {
			get {
				if (EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref,EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId, tmp_value);
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// This property binds EXIF_TAG_YCLIP_PATH_UNITS. Its Java name has no underscore between Y
		/// and CLIP, and the lookup strings must keep that exact spelling.
		/// </summary>
		[Register ("EXIF_TAG_YCLIP_PATH_UNITS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYclipPathUnits {
			get {
				if (EXIF_TAG_YCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCLIP_PATH_UNITS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_YCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref,EXIF_TAG_YCLIP_PATH_UNITS_jfieldId, tmp_value);
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// This property binds EXIF_TAG_YPOSITION, the Y counterpart of ExifTagXposition, and its
		/// accessors have the same shape.
		/// </summary>
		[Register ("EXIF_TAG_YPOSITION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYposition {
			get {
				if (EXIF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
					EXIF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YPOSITION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
					EXIF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref,EXIF_TAG_YPOSITION_jfieldId, tmp_value);
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// This property binds EXIF_TAG_YRESOLUTION, which is the last TagInfo field here before
		/// the directory properties.
		/// </summary>
		[Register ("EXIF_TAG_YRESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYresolution {
			get {
				if (EXIF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YRESOLUTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
				// As in every setter, the temporary handle is created, stored and then deleted in
				// that order, and the delete must come after SetStaticField.
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref,EXIF_TAG_YRESOLUTION_jfieldId, tmp_value);
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// This property binds an array field instead of a single object. Its descriptor starts
		/// with [ and its values go through JavaArray rather than Object.GetObject. The $ in the
		/// descriptor is how JNI names the nested class ExifDirectoryType inside
		/// TiffDirectoryConstants.
		/// </summary>
		[Register ("EXIF_DIRECTORIES")]
		public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> ExifDirectories {
			get {
				if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				// __ret is a local reference to the Java array object itself, not to any of its
				// elements.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORIES_jfieldId);
				// FromJniHandle takes ownership of the array reference and returns an IList whose
				// elements are ExifDirectoryType wrappers.
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
			
				// JavaArray<T>.ToLocalJniHandle turns the list into a local Java array handle. The
				// setter owns that handle and deletes it after storing it.
				IntPtr tmp_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.ToLocalJniHandle (value);
				// After this write the Java field refers to the array built from value.
				JNIEnv.SetStaticField (class_ref,EXIF_DIRECTORIES_jfieldId, tmp_value);
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// From here on the properties bind single ExifDirectoryType values, with the nested-type
		/// descriptor spelled with $ as in the array property above.
		/// </summary>
		[Register ("EXIF_DIRECTORY_EXIF_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryExifIfd {
			get {
				if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId);
				// The handle is wrapped as TiffDirectoryConstantsExifDirectoryType, the managed
				// name for the nested Java type.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
			
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref,EXIF_DIRECTORY_EXIF_IFD_jfieldId, tmp_value);
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// This property binds EXIF_DIRECTORY_GPS with the same descriptor and accessor path as
		/// ExifDirectoryExifIfd.
		/// </summary>
		[Register ("EXIF_DIRECTORY_GPS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryGps {
			get {
				if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_GPS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
			
				// The value is passed as a plain object handle, even though the field's declared
				// type is the nested ExifDirectoryType.
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref,EXIF_DIRECTORY_GPS_jfieldId, tmp_value);
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// This property binds EXIF_DIRECTORY_IFD0. It is the first of four numbered directory
		/// fields that differ only in their digit.
		/// </summary>
		[Register ("EXIF_DIRECTORY_IFD0")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd0 {
			get {
				if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD0_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
			
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref,EXIF_DIRECTORY_IFD0_jfieldId, tmp_value);
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// This property binds EXIF_DIRECTORY_IFD1. The digit in the Register string, the lookup
		/// strings and the jfieldId name must all agree.
		/// </summary>
		[Register ("EXIF_DIRECTORY_IFD1")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd1 {
			get {
				if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
			
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref,EXIF_DIRECTORY_IFD1_jfieldId, tmp_value);
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// This property binds EXIF_DIRECTORY_IFD2, using the same lazy ID lookup and reference
		/// handling.
		/// </summary>
		[Register ("EXIF_DIRECTORY_IFD2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd2 {
			get {
				if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
			
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref,EXIF_DIRECTORY_IFD2_jfieldId, tmp_value);
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}
	
		/// <summary>
		/// This property binds EXIF_DIRECTORY_IFD3, the last numbered directory field here.
		/// </summary>
		[Register ("EXIF_DIRECTORY_IFD3")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd3 {
			get {
				if (EXIF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD3_jfieldId);
				// The wrapper receives ownership of the field's local reference, as in every
				// getter above.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
			
				// This is a temporary handle owned by this setter for the single write that
				// follows.
				IntPtr tmp_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref,EXIF_DIRECTORY_IFD3_jfieldId, tmp_value);
				// This delete ends the last setter in the same order used throughout: create the
				// handle, store it, then delete it.
				JNIEnv.DeleteLocalRef (tmp_value);
			}
		}

	}
}
