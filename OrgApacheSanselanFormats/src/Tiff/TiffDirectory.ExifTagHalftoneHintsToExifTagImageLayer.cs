/*
 * Exposes a set of Java static fields, each holding a TagInfo, as static C# properties, and routes
 * every read and write through JNI against the Java class held in class_ref. Each property keeps
 * its field ID in its own static, which starts at IntPtr.Zero and is filled by the first get or
 * set, so later accesses skip the lookup by name and signature. The getter copies the field into a
 * local reference and hands it to a managed TagInfo wrapper. The setter turns the managed value
 * into a temporary local reference, stores it in the field, then releases it. All seventeen
 * properties follow this pattern and, among the code here, share only class_ref.
 */
using System;
using Android.Runtime;
using Org.Apache.Sanselan.Formats.Tiff.Constants;
namespace Org.Apache.Sanselan.Formats.Tiff
{

	public partial class TiffDirectory : TiffElement
	{
		public static partial class InterfaceConsts
		{

			/// <summary>
			/// The Register name ties this property to the Java static field of that name, so
			/// changing the string would point the binding at a different or absent Java field.
			/// </summary>
			[Register("EXIF_TAG_HALFTONE_HINTS")]
			public static TagInfo ExifTagHalftoneHints {
				get {
					// A zero ID means the lookup has not run yet. The name and the descriptor (an
					// object type written as L, the slash-separated class path, then a semicolon)
					// must both match the Java declaration, or the lookup fails.
					if (EXIF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)				EXIF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// This returns a JNI local reference rather than a managed object, and it
					// relies on the ID above having been filled in so that it reads the right
					// field.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HALFTONE_HINTS_jfieldId);
					// TransferLocalRef hands ownership of the local reference to the wrapper, so
					// this getter does not delete it; deleting it here as well would release it
					// twice.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (EXIF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)				EXIF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The managed value becomes a fresh local reference owned by this setter,
					// unlike the getter's reference, which is passed on to the wrapper.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_HALFTONE_HINTS_jfieldId, __value);
					// The release comes only after SetStaticField, because by then the Java field
					// keeps the object reachable on its own; skipping it would leave one local
					// reference behind per assignment.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Every Register attribute in this class works the same way: the string is the Java
			/// field name, independent of the C# property name.
			/// </summary>
			[Register("EXIF_TAG_HCUSAGE")]
			public static TagInfo ExifTagHcusage {
				get {
					// This is the same lazy lookup as in the halftone-hints getter; the ID lives
					// in its own static, so each property pays for one lookup the first time
					// either of its accessors runs.
					if (EXIF_TAG_HCUSAGE_jfieldId == IntPtr.Zero)				EXIF_TAG_HCUSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HCUSAGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HCUSAGE_jfieldId);
					// Each read builds the wrapper from the field's current value, so a change
					// made to the field from the Java side shows on the next read.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					// The setter repeats the zero check because it may be the first accessor ever
					// called for this field.
					if (EXIF_TAG_HCUSAGE_jfieldId == IntPtr.Zero)				EXIF_TAG_HCUSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HCUSAGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_HCUSAGE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register("EXIF_TAG_HEIGHT_RESOLUTION")]
			public static TagInfo ExifTagHeightResolution {
				get {
					// The descriptor names the TagInfo class in the constants package; changing
					// the Java field's type without changing this string would make the lookup
					// fail.
					if (EXIF_TAG_HEIGHT_RESOLUTION_jfieldId == IntPtr.Zero)				EXIF_TAG_HEIGHT_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HEIGHT_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HEIGHT_RESOLUTION_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (EXIF_TAG_HEIGHT_RESOLUTION_jfieldId == IntPtr.Zero)				EXIF_TAG_HEIGHT_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HEIGHT_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// The write goes through the same class_ref as the read, so it changes the
					// field seen by every Java and managed user of that class.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_HEIGHT_RESOLUTION_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register("EXIF_TAG_HOST_COMPUTER")]
			public static TagInfo ExifTagHostComputer {
				// Reading takes three steps that must stay in this order: resolve the ID, fetch
				// the local reference, then wrap it.
				get {
					if (EXIF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)				EXIF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HOST_COMPUTER_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (EXIF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)				EXIF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// The handle passed here is the one made on the line before; it is still valid
					// because the delete comes only after this call.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_HOST_COMPUTER_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register("EXIF_TAG_ICC_PROFILE")]
			public static TagInfo ExifTagIccProfile {
				get {
					if (EXIF_TAG_ICC_PROFILE_jfieldId == IntPtr.Zero)				EXIF_TAG_ICC_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ICC_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ICC_PROFILE_jfieldId);
					// GetObject returns the reference as the managed TagInfo type, so the type
					// argument has to agree with the class named in the descriptor.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (EXIF_TAG_ICC_PROFILE_jfieldId == IntPtr.Zero)				EXIF_TAG_ICC_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ICC_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ICC_PROFILE_jfieldId, __value);
					// Each setter frees only the reference it created itself; the TagInfo value
					// passed in stays with the caller.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register("EXIF_TAG_IMAGE_BYTE_COUNT")]
			public static TagInfo ExifTagImageByteCount {
				get {
					// Only the name string differs from the other accessors, and a typo in it
					// would surface on first access at run time, not at build time.
					if (EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register("EXIF_TAG_IMAGE_COLOR_INDICATOR")]
			public static TagInfo ExifTagImageColorIndicator {
				get {
					if (EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The cached ID is used with class_ref rather than an instance, because the
					// field is static.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register("EXIF_TAG_IMAGE_COLOR_VALUE")]
			public static TagInfo ExifTagImageColorValue {
				get {
					if (EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Assigning here replaces the one static Java field for the whole runtime, not
					// a per-object copy.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register("EXIF_TAG_IMAGE_DATA_DISCARD")]
			public static TagInfo ExifTagImageDataDiscard {
				get {
					// Once set, this ID is never cleared here, so it is reused for every later
					// read and write of the field.
					if (EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register("EXIF_TAG_IMAGE_DEPTH")]
			public static TagInfo ExifTagImageDepth {
				get {
					// The getter and setter share one cached ID, so whichever of them runs first
					// fills it for both.
					if (EXIF_TAG_IMAGE_DEPTH_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DEPTH_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (EXIF_TAG_IMAGE_DEPTH_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DEPTH_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register("EXIF_TAG_IMAGE_DESCRIPTION")]
			public static TagInfo ExifTagImageDescription {
				get {
					if (EXIF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DESCRIPTION_jfieldId);
					// Each call returns a wrapper for whatever object the field holds at that
					// moment, and handing the reference to the wrapper keeps repeated reads from
					// piling up local references here.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (EXIF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DESCRIPTION_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register("EXIF_TAG_IMAGE_HEIGHT")]
			public static TagInfo ExifTagImageHeight {
				get {
					if (EXIF_TAG_IMAGE_HEIGHT_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HEIGHT_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (EXIF_TAG_IMAGE_HEIGHT_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local handle is needed because SetStaticField takes a JNI reference, not
					// a managed object.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HEIGHT_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register("EXIF_TAG_IMAGE_HEIGHT_IFD0")]
			public static TagInfo ExifTagImageHeightIfd0 {
				get {
					// The IFD0 suffix is part of the Java field name and must be kept exactly as
					// written in both accessors.
					if (EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register("EXIF_TAG_IMAGE_HISTORY")]
			public static TagInfo ExifTagImageHistory {
				get {
					if (EXIF_TAG_IMAGE_HISTORY_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_HISTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HISTORY_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (EXIF_TAG_IMAGE_HISTORY_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_HISTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HISTORY_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register("EXIF_TAG_IMAGE_HISTORY_EXIF_IFD")]
			public static TagInfo ExifTagImageHistoryExifIfd {
				get {
					// This name and the one in the setter below are separate literals; editing one
					// without the other would make the two accessors bind to different fields.
					if (EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register("EXIF_TAG_IMAGE_ID")]
			public static TagInfo ExifTagImageId {
				get {
					if (EXIF_TAG_IMAGE_ID_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_ID_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (EXIF_TAG_IMAGE_ID_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_ID_jfieldId, __value);
					// Without this release, each assignment would leave a local reference that
					// stays live until the current JNI frame ends.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register("EXIF_TAG_IMAGE_LAYER")]
			public static TagInfo ExifTagImageLayer {
				get {
					// As with every accessor in this class, the field is found by name on first
					// use, so a field missing from the loaded Java class shows up only when this
					// property is first touched.
					if (EXIF_TAG_IMAGE_LAYER_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_LAYER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_LAYER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_LAYER_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				} 
				set {
					if (EXIF_TAG_IMAGE_LAYER_jfieldId == IntPtr.Zero)				EXIF_TAG_IMAGE_LAYER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_LAYER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// value is the managed TagInfo and __value is its JNI handle; only the handle
					// reaches Java.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_LAYER_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}

	}
}
