/*
 * Exposes Java static TagInfo fields, from halftone hints through image layer, as C# static
 * properties of the nested InterfaceConsts class, reading and writing them through JNI. Each
 * getter resolves the Java field's JNI ID the first time it is needed and keeps it in a per-field
 * static. It then reads the static object field and wraps the returned local reference as a
 * managed TagInfo. Each setter uses the same cached ID, turns the value into a local JNI handle,
 * stores it in the Java field and releases the handle. Apart from class_ref, which every accessor
 * passes as the declaring class, each property touches only its own cached field ID.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	public abstract partial class TiffOutputItem
	{
		public static unsafe partial class InterfaceConsts
		{
			/// <summary>
			/// Halftone Hints
			/// </summary>
			/// <java-name>
			/// EXIF_TAG_HALFTONE_HINTS
			/// </java-name>
			[global::Android.Runtime.Register("EXIF_TAG_HALFTONE_HINTS")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHalftoneHints
			{
				// Every read crosses into Java and fetches the field's current contents, so a
				// value assigned from Java code or through the setter is seen on the next get; the
				// managed side keeps no copy of the value itself.
				get
				{
					// A zero ID means no lookup has happened yet. On the first get the ID is zero,
					// so the lookup runs and stores the result. On later gets it is non-zero and
					// the lookup is skipped, which saves a name-and-signature search on every
					// access.
					if (EXIF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID ((class_ref), "EXIF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The JNI read returns a local reference, and local references count against a
					// limited per-frame table until released.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HALFTONE_HINTS_jfieldId);
					// TransferLocalRef gives the wrapper ownership of the local reference from the
					// previous line, so the getter does not delete it itself; deleting it here as
					// well would release the same handle twice.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter writes the Java static field directly, so the new TagInfo is what any
				// Java code reading this field sees afterwards, not just this property.
				set
				{
					// The setter shares the cached ID with the getter. If a set happens before any
					// get, this branch does the lookup, and the getter later finds a non-zero ID
					// and skips its own.
					if (EXIF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A fresh local reference is created for the value so that it can be passed to
					// the JNI store call below.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// The store must use the ID for this exact field name and type; an ID from
					// another property would write into a different Java field.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_HALFTONE_HINTS_jfieldId, local_value);
					// The local handle is released as soon as the store finishes, because the Java
					// field now holds its own reference. Without this line each assignment would
					// leave one more local reference alive until the native frame returned.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// HCU Usage
			/// </summary>
			/// <java-name>
			/// EXIF_TAG_HCUSAGE
			/// </java-name>
			[global::Android.Runtime.Register("EXIF_TAG_HCUSAGE")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHcusage
			{
				// Same pattern as the halftone hints property: a lazily cached field ID, a JNI
				// read, and a wrapper that takes over the returned local reference.
				get
				{
					if (EXIF_TAG_HCUSAGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_HCUSAGE_jfieldId = JNIEnv.GetStaticFieldID ((class_ref), "EXIF_TAG_HCUSAGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reads the Java field every time, so two gets separated by a set return
					// wrappers around different Java objects.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HCUSAGE_jfieldId);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The order lookup, make handle, store, delete is required: the handle must exist
				// before the store and must stay alive until the store has completed.
				set
				{
					if (EXIF_TAG_HCUSAGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_HCUSAGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HCUSAGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_HCUSAGE_jfieldId, local_value);
					// Releasing here rather than leaving it to the caller keeps repeated
					// assignments in a loop from filling the local reference table.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Height Resolution
			/// </summary>
			/// <java-name>
			/// EXIF_TAG_HEIGHT_RESOLUTION
			/// </java-name>
			[global::Android.Runtime.Register("EXIF_TAG_HEIGHT_RESOLUTION")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHeightResolution
			{
				get
				{
					// The getter and setter of this property both test and fill
					// EXIF_TAG_HEIGHT_RESOLUTION_jfieldId, so whichever accessor runs first pays
					// for the lookup once.
					if (EXIF_TAG_HEIGHT_RESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_HEIGHT_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID ((class_ref), "EXIF_TAG_HEIGHT_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HEIGHT_RESOLUTION_jfieldId);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					// Mirrors the getter's lookup so that a set works even when no get has run
					// yet.
					if (EXIF_TAG_HEIGHT_RESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_HEIGHT_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HEIGHT_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_HEIGHT_RESOLUTION_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Host Computer
			/// </summary>
			/// <java-name>
			/// EXIF_TAG_HOST_COMPUTER
			/// </java-name>
			[global::Android.Runtime.Register("EXIF_TAG_HOST_COMPUTER")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHostComputer
			{
				get
				{
					// The last argument is a JNI type descriptor: "L", the class path with
					// slashes, then ";". It must match the Java field's declared type exactly, or
					// the lookup fails instead of returning an ID.
					if (EXIF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
						EXIF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID ((class_ref), "EXIF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HOST_COMPUTER_jfieldId);
					// The generic argument fixes the managed wrapper type returned for the Java
					// object.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
						EXIF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_HOST_COMPUTER_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// ICC Profile
			/// </summary>
			/// <java-name>
			/// EXIF_TAG_ICC_PROFILE
			/// </java-name>
			[global::Android.Runtime.Register("EXIF_TAG_ICC_PROFILE")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIccProfile
			{
				get
				{
					// The test and the assignment are not locked together, so two threads reaching
					// a first access at the same time may both do the lookup; each resolves the
					// same field and stores the same ID.
					if (EXIF_TAG_ICC_PROFILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_ICC_PROFILE_jfieldId = JNIEnv.GetStaticFieldID ((class_ref), "EXIF_TAG_ICC_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ICC_PROFILE_jfieldId);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					// As in the getter, the Java field name passed here must match the one in the
					// Register attribute above and in the getter.
					if (EXIF_TAG_ICC_PROFILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_ICC_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ICC_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ICC_PROFILE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			
			/// <summary>
			/// Image Byte Count
			/// </summary>
			/// <java-name>
			/// EXIF_TAG_IMAGE_BYTE_COUNT
			/// </java-name>
			[global::Android.Runtime.Register("EXIF_TAG_IMAGE_BYTE_COUNT")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageByteCount
			{
				// Unlike the setter, the getter never calls DeleteLocalRef, because ownership of
				// its handle passes to the returned wrapper.
				get
				{
					if (EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID ((class_ref), "EXIF_TAG_IMAGE_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writing through this setter replaces the Java-side constant for everyone in the
				// process, not only for callers of this C# property.
				set
				{
					if (EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			
			/// <summary>
			/// Image Color Indicator
			/// </summary>
			/// <java-name>
			/// EXIF_TAG_IMAGE_COLOR_INDICATOR
			/// </java-name>
			[global::Android.Runtime.Register("EXIF_TAG_IMAGE_COLOR_INDICATOR")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageColorIndicator
			{
				get
				{
					// Each property has its own cached ID because JNI field IDs identify a single
					// field; reusing another property's ID would read the wrong field.
					if (EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID ((class_ref), "EXIF_TAG_IMAGE_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle creates a new local reference, so this handle is owned here
					// and must be deleted below once it has been stored.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			
			/// <summary>
			/// Image Color Value
			/// </summary>
			/// <java-name>
			/// EXIF_TAG_IMAGE_COLOR_VALUE
			/// </java-name>
			[global::Android.Runtime.Register("EXIF_TAG_IMAGE_COLOR_VALUE")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageColorValue
			{
				get
				{
					if (EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID ((class_ref), "EXIF_TAG_IMAGE_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The cached ID lasts as long as the static field holding it, so after the
					// first access only the read itself crosses into Java.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId, local_value);
					// The delete must come after SetStaticField; released earlier, the handle
					// would no longer name the value to store.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			
			/// <summary>
			/// Image Data Discard
			/// </summary>
			/// <java-name>
			/// EXIF_TAG_IMAGE_DATA_DISCARD
			/// </java-name>
			[global::Android.Runtime.Register("EXIF_TAG_IMAGE_DATA_DISCARD")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDataDiscard
			{
				get
				{
					// The lookup happens on demand rather than when the class is set up, so
					// properties that are never touched never resolve their Java fields.
					if (EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID ((class_ref), "EXIF_TAG_IMAGE_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId, local_value);
					// Frees the temporary handle; the Java static field keeps the object reachable
					// on its own.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Image Depth
			/// </summary>
			/// <java-name>
			/// EXIF_TAG_IMAGE_DEPTH
			/// </java-name>
			[global::Android.Runtime.Register("EXIF_TAG_IMAGE_DEPTH")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDepth
			{
				get
				{
					if (EXIF_TAG_IMAGE_DEPTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID ((class_ref), "EXIF_TAG_IMAGE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DEPTH_jfieldId);
					// The returned wrapper owns the local reference and is responsible for
					// releasing it.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					// Needed even when the getter has not run, since the cached ID starts at zero.
					if (EXIF_TAG_IMAGE_DEPTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DEPTH_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Image Description
			/// </summary>
			/// <java-name>
			/// EXIF_TAG_IMAGE_DESCRIPTION
			/// </java-name>
			[global::Android.Runtime.Register("EXIF_TAG_IMAGE_DESCRIPTION")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDescription
			{
				get
				{
					if (EXIF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID ((class_ref), "EXIF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reads through class_ref, the same class handle used by every property in
					// this set.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DESCRIPTION_jfieldId);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Wraps the managed value so that it can be handed to the JNI store call.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DESCRIPTION_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Image Height
			/// </summary>
			/// <java-name>
			/// EXIF_TAG_IMAGE_HEIGHT
			/// </java-name>
			[global::Android.Runtime.Register("EXIF_TAG_IMAGE_HEIGHT")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHeight
			{
				// A get on a field that has been assigned through the setter returns a wrapper for
				// whatever object was last stored.
				get
				{
					if (EXIF_TAG_IMAGE_HEIGHT_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID ((class_ref), "EXIF_TAG_IMAGE_HEIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HEIGHT_jfieldId);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_IMAGE_HEIGHT_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The order of the three calls here matches every other setter in this class
					// and has the same reason: create, store, then release.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HEIGHT_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Image Height IFD0
			/// </summary>
			/// <java-name>
			/// EXIF_TAG_IMAGE_HEIGHT_IFD0
			/// </java-name>
			[global::Android.Runtime.Register("EXIF_TAG_IMAGE_HEIGHT_IFD0")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHeightIfd0
			{
				get
				{
					// This field name differs from the image height property's name only by its
					// suffix, and it has its own cached ID. The two properties read separate Java
					// fields and never share an ID.
					if (EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId = JNIEnv.GetStaticFieldID ((class_ref), "EXIF_TAG_IMAGE_HEIGHT_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Image History
			/// </summary>
			/// <java-name>
			/// EXIF_TAG_IMAGE_HISTORY
			/// </java-name>
			[global::Android.Runtime.Register("EXIF_TAG_IMAGE_HISTORY")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHistory
			{
				// Resolves EXIF_TAG_IMAGE_HISTORY, which is a different Java field from the one
				// behind the next property even though both carry the same summary.
				get
				{
					if (EXIF_TAG_IMAGE_HISTORY_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HISTORY_jfieldId = JNIEnv.GetStaticFieldID ((class_ref), "EXIF_TAG_IMAGE_HISTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HISTORY_jfieldId);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_IMAGE_HISTORY_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HISTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HISTORY_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			
			/// <summary>
			/// Image History
			/// </summary>
			/// <java-name>
			/// EXIF_TAG_IMAGE_HISTORY_EXIF_IFD
			/// </java-name>
			[global::Android.Runtime.Register("EXIF_TAG_IMAGE_HISTORY_EXIF_IFD")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHistoryExifIfd
			{
				// Despite sharing the "Image History" summary with the previous property, this one
				// reads and writes EXIF_TAG_IMAGE_HISTORY_EXIF_IFD through its own cached ID.
				get
				{
					if (EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID ((class_ref), "EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// Stores into the EXIF IFD variant's Java field only; the plain image history
					// field is left unchanged.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			
			/// <summary>
			/// Image Id
			/// </summary>
			/// <java-name>
			/// EXIF_TAG_IMAGE_ID
			/// </java-name>
			[global::Android.Runtime.Register("EXIF_TAG_IMAGE_ID")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageId
			{
				get
				{
					// After the first access the ID is non-zero for the rest of the process, so
					// this lookup runs at most once per thread race.
					if (EXIF_TAG_IMAGE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_ID_jfieldId = JNIEnv.GetStaticFieldID ((class_ref), "EXIF_TAG_IMAGE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_ID_jfieldId);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					// Either accessor can fill the shared cache, so this lookup is skipped if a
					// get has already run.
					if (EXIF_TAG_IMAGE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_ID_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Image Layer
			/// </summary>
			/// <java-name>
			/// EXIF_TAG_IMAGE_LAYER
			/// </java-name>
			[global::Android.Runtime.Register("EXIF_TAG_IMAGE_LAYER")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageLayer
			{
				// Follows the same lookup, read and wrap steps as every other getter in this
				// class.
				get
				{
					if (EXIF_TAG_IMAGE_LAYER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_LAYER_jfieldId = JNIEnv.GetStaticFieldID ((class_ref), "EXIF_TAG_IMAGE_LAYER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_LAYER_jfieldId);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// A set here changes the Java field EXIF_TAG_IMAGE_LAYER for all readers in the
				// process.
				set
				{
					if (EXIF_TAG_IMAGE_LAYER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_LAYER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_LAYER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_LAYER_jfieldId, local_value);
					// Releases the local handle made for the value, leaving the Java field as the
					// only holder of the reference.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
	}
}
