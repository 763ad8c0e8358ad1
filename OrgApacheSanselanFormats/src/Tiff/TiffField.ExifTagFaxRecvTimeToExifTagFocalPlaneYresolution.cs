/*
 * Exposes a run of Java static fields, each holding a TagInfo object, as static C# properties on
 * the nested InterfaceConsts class, so .NET code can read and replace them through JNI. Every
 * property follows one pattern: a private static IntPtr caches the JNI field ID, filled lazily on
 * the first get or set by looking the field up on class_ref by its Java name and type signature.
 * The getter reads the field as a local reference and hands it to Java.Lang.Object.GetObject,
 * which wraps it and takes over that reference. The setter turns the managed value into a local
 * reference, writes it into the Java field, then deletes that reference. The properties share no
 * state except class_ref; each keeps its own cached ID.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff
{
	public partial class TiffField : global::Java.Lang.Object
	{
		public static partial class InterfaceConsts {
			
			/// <summary>
			/// Cached JNI field ID for the Java static EXIF_TAG_FAX_RECV_TIME. IntPtr.Zero means it
			/// has not been looked up yet. The getter and the setter below both fill it and both
			/// reuse it, so whichever runs first pays for the lookup.
			/// </summary>
			static IntPtr EXIF_TAG_FAX_RECV_TIME_jfieldId;
			/// <summary>
			/// Ties this managed property to the Java member of the same name, so the binding
			/// runtime can match the two.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FAX_RECV_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxRecvTime {
				// Each read goes to the Java field. Nothing is cached on the managed side except
				// the field ID, so a value written by Java code is seen on the next get.
				get {
					// Lazy lookup. For example, the first get finds the ID at zero, resolves it
					// and stores it, and a second get skips straight to the read.
					if (EXIF_TAG_FAX_RECV_TIME_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_RECV_TIME_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_RECV_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The try has an empty finally, so any exception from the read or the wrap
					// passes straight to the caller.
					try {
						// Returns a JNI local reference to whatever TagInfo object the field holds
						// at this moment, or a zero handle if the field is null.
						IntPtr __o = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FAX_RECV_TIME_jfieldId);
						// TransferLocalRef hands the local reference to GetObject, which releases
						// it after wrapping. Deleting __o here as well would release it twice. A
						// zero handle gives a null result.
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__o, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Writing replaces the object in the Java static field itself, so Java code
				// reading this field afterwards sees the new value too.
				set {
					// Same lazy lookup as the getter. A set that runs before any get fills the
					// cache, and later gets reuse it.
					if (EXIF_TAG_FAX_RECV_TIME_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_RECV_TIME_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_RECV_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Any failure in converting the value or writing the field propagates to the
					// caller, and the empty finally adds no cleanup.
					try {
						// Creates a new local reference for the managed wrapper. A null value
						// gives a zero handle, which stores Java null in the field.
						IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						// Writes the object reference into the static field identified by the
						// cached ID on class_ref.
						global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_FAX_RECV_TIME_jfieldId, __v);
						// The setter created __v, so it must free it. Without this, each set would
						// leave one more local reference alive until the current JNI frame ends.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
					} finally {
					}
				}
			}

			/// <summary>
			/// Separate cache for EXIF_TAG_FAX_SUB_ADDRESS. Sharing one ID between fields would
			/// read or write the wrong member.
			/// </summary>
			static IntPtr EXIF_TAG_FAX_SUB_ADDRESS_jfieldId;
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FAX_SUB_ADDRESS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxSubAddress {
				// Behaves like the getter above, only against the EXIF_TAG_FAX_SUB_ADDRESS field.
				get {
					if (EXIF_TAG_FAX_SUB_ADDRESS_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_SUB_ADDRESS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_SUB_ADDRESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						// The ID was checked just above, so this read never runs with the zero
						// sentinel.
						IntPtr __o = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FAX_SUB_ADDRESS_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__o, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// Replaces the Java value of EXIF_TAG_FAX_SUB_ADDRESS. A null value clears the
				// field rather than throwing.
				set {
					if (EXIF_TAG_FAX_SUB_ADDRESS_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_SUB_ADDRESS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_SUB_ADDRESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_FAX_SUB_ADDRESS_jfieldId, __v);
						// Releases the handle made two lines above, now that the Java field holds
						// its own reference to the object.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for EXIF_TAG_FILE_SOURCE, resolved once and then kept for the life of the
			/// process.
			/// </summary>
			static IntPtr EXIF_TAG_FILE_SOURCE_jfieldId;
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FILE_SOURCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFileSource {
				get {
					if (EXIF_TAG_FILE_SOURCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_FILE_SOURCE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FILE_SOURCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __o = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FILE_SOURCE_jfieldId);
						// The wrapper that GetObject returns is typed as TagInfo from the
						// constants namespace, matching the signature passed to the lookup.
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__o, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (EXIF_TAG_FILE_SOURCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_FILE_SOURCE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FILE_SOURCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						// Stores into EXIF_TAG_FILE_SOURCE using the ID that was cached by
						// whichever accessor ran first.
						global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_FILE_SOURCE_jfieldId, __v);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cached ID for EXIF_TAG_FILL_ORDER, starting at zero like every other cache in this
			/// class.
			/// </summary>
			static IntPtr EXIF_TAG_FILL_ORDER_jfieldId;
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FILL_ORDER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFillOrder {
				get {
					if (EXIF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
						EXIF_TAG_FILL_ORDER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						// Each get makes a fresh JNI call, so two reads can return different
						// objects if something sets the field in between.
						IntPtr __o = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FILL_ORDER_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__o, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (EXIF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
						EXIF_TAG_FILL_ORDER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						// Writes the handle for the new TagInfo into EXIF_TAG_FILL_ORDER.
						global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_FILL_ORDER_jfieldId, __v);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache for EXIF_TAG_FLASH. It is separate from the FLASH_ENERGY and FLASHPIX_VERSION
			/// IDs below, even though the names share a prefix.
			/// </summary>
			static IntPtr EXIF_TAG_FLASH_jfieldId;
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FLASH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlash {
				get {
					if (EXIF_TAG_FLASH_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __o = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FLASH_jfieldId);
						// Wraps the local reference and gives up ownership of it, as in every
						// getter in this class.
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__o, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (EXIF_TAG_FLASH_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_FLASH_jfieldId, __v);
						// Frees the local handle once the field write has completed.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for EXIF_TAG_FLASHPIX_VERSION, looked up on the first access and then
			/// reused.
			/// </summary>
			static IntPtr EXIF_TAG_FLASHPIX_VERSION_jfieldId;
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FLASHPIX_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlashpixVersion {
				get {
					if (EXIF_TAG_FLASHPIX_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASHPIX_VERSION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASHPIX_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __o = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FLASHPIX_VERSION_jfieldId);
						// Returns null if the Java field currently holds null.
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__o, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (EXIF_TAG_FLASHPIX_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASHPIX_VERSION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASHPIX_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						// Stores the converted value into EXIF_TAG_FLASHPIX_VERSION.
						global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_FLASHPIX_VERSION_jfieldId, __v);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache for EXIF_TAG_FLASH_ENERGY. The EXIF_IFD variant below is a distinct Java field
			/// with its own ID.
			/// </summary>
			static IntPtr EXIF_TAG_FLASH_ENERGY_jfieldId;
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FLASH_ENERGY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlashEnergy {
				get {
					if (EXIF_TAG_FLASH_ENERGY_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASH_ENERGY_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASH_ENERGY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __o = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FLASH_ENERGY_jfieldId);
						// A local-reference hand-off like the ones above, here for
						// EXIF_TAG_FLASH_ENERGY.
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__o, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (EXIF_TAG_FLASH_ENERGY_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASH_ENERGY_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASH_ENERGY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_FLASH_ENERGY_jfieldId, __v);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache for EXIF_TAG_FLASH_ENERGY_EXIF_IFD. Writing through this property leaves
			/// EXIF_TAG_FLASH_ENERGY untouched, and the reverse holds too.
			/// </summary>
			static IntPtr EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId;
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FLASH_ENERGY_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlashEnergyExifIfd {
				get {
					if (EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASH_ENERGY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __o = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId);
						// Reads the EXIF_IFD variant's object, not the one held by
						// ExifTagFlashEnergy.
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__o, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASH_ENERGY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId, __v);
						// Releases the temporary reference made for this write.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for EXIF_TAG_FNUMBER.
			/// </summary>
			static IntPtr EXIF_TAG_FNUMBER_jfieldId;
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FNUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFnumber {
				get {
					if (EXIF_TAG_FNUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_FNUMBER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __o = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FNUMBER_jfieldId);
						// Wraps the field's current object for managed callers.
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__o, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (EXIF_TAG_FNUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_FNUMBER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_FNUMBER_jfieldId, __v);
						// Deletes the local reference after the store, which keeps repeated sets
						// from piling up handles.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for EXIF_TAG_FOCAL_LENGTH, zero until the first get or set.
			/// </summary>
			static IntPtr EXIF_TAG_FOCAL_LENGTH_jfieldId;
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalLength {
				get {
					if (EXIF_TAG_FOCAL_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_LENGTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __o = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_LENGTH_jfieldId);
						// Ownership of __o passes to GetObject here, so it is not deleted
						// afterwards.
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__o, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (EXIF_TAG_FOCAL_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_LENGTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_LENGTH_jfieldId, __v);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache for EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT. The managed name writes the digits
			/// as 35mm, but the lookup uses the Java spelling.
			/// </summary>
			static IntPtr EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId;
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalLengthIn35mmFormat {
				get {
					if (EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __o = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__o, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						// Writes the new object into the 35mm field.
						global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId, __v);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache for EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT.
			/// </summary>
			static IntPtr EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId;
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneResolutionUnit {
				get {
					if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __o = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId);
						// Returns a wrapper around the object now held by the resolution-unit
						// field.
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__o, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId, __v);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache for the EXIF_IFD resolution-unit field, which is kept apart from the plain
			/// resolution-unit ID above.
			/// </summary>
			static IntPtr EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId;
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneResolutionUnitExifIfd {
				get {
					if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __o = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__o, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId, __v);
						// Frees the handle after writing the EXIF_IFD resolution-unit field.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for EXIF_TAG_FOCAL_PLANE_XRESOLUTION.
			/// </summary>
			static IntPtr EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId;
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_PLANE_XRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneXresolution {
				get {
					if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __o = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId);
						// The same transfer-of-ownership read, here for the X resolution field.
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__o, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId, __v);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
					} finally {
					}
				}
			}

			/// <summary>
			/// Cache for EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD, which is independent of the
			/// plain X resolution ID.
			/// </summary>
			static IntPtr EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId;
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneXresolutionExifIfd {
				get {
					if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __o = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__o, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId, __v);
						// Releases the local handle made for the EXIF_IFD X resolution write.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for EXIF_TAG_FOCAL_PLANE_YRESOLUTION, filled by the first get or set.
			/// </summary>
			static IntPtr EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId;
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_PLANE_YRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneYresolution {
				get {
					if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __o = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId);
						// Wraps the Y resolution field's object. A zero handle gives null.
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__o, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					try {
						IntPtr __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
						// Writes into EXIF_TAG_FOCAL_PLANE_YRESOLUTION through the cached ID.
						global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId, __v);
						// Deletes the setter's own local reference now that the Java field holds
						// the object.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
					} finally {
					}
				}
			}

		}
	}
}
