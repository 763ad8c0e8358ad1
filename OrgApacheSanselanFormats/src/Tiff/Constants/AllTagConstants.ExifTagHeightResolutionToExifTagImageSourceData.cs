/*
 * Exposes nineteen static TagInfo fields of a Java class to C# as static properties, and reads or
 * writes each one through JNI on every access. Each property owns a static IntPtr that caches its
 * JNI field ID. The first get or set on that property resolves the ID from class_ref, the Java
 * field name and the TagInfo type descriptor, and later calls reuse it. A get reads the field as a
 * JNI local reference and hands ownership of it to a managed TagInfo wrapper. A set turns the
 * managed value into a local reference, stores it in the Java field, then deletes that local
 * reference. The properties share only class_ref and need no call order among themselves.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	public abstract partial class AllTagConstants
	{
		/// <summary>
		/// Cached JNI field ID for EXIF_TAG_HEIGHT_RESOLUTION. IntPtr.Zero means it has not been
		/// looked up yet. Both accessors fill it on first use, so the name lookup runs once instead
		/// of on every access.
		/// </summary>
		static IntPtr EXIF_TAG_HEIGHT_RESOLUTION_jfieldId;
		/// <summary>
		/// Register ties this managed property to the Java static field of the given name. Renaming
		/// the C# property leaves the Java name, and so the binding, unchanged.
		/// </summary>
		[Register ("EXIF_TAG_HEIGHT_RESOLUTION")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHeightResolution {
			get {
				// The descriptor is the JNI form of the field's declared type: the class
				// org.apache.sanselan.formats.tiff.constants.TagInfo becomes "L", then the name
				// with slashes, then ";". If the name or descriptor does not match the Java field
				// exactly, the lookup fails.
				if (EXIF_TAG_HEIGHT_RESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_HEIGHT_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HEIGHT_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads the field's current value each time rather than a cached copy, so a value
				// set from Java is seen on the next get. The handle returned is a JNI local
				// reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HEIGHT_RESOLUTION_jfieldId);
				// TransferLocalRef gives the local reference to the wrapper, which releases it, so
				// no DeleteLocalRef follows here. A null Java field yields IntPtr.Zero, and the
				// getter then returns null.
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_HEIGHT_RESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_HEIGHT_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HEIGHT_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A null value becomes IntPtr.Zero, so assigning null clears the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_HEIGHT_RESOLUTION_jfieldId, native_value);
				// After SetStaticField the Java field holds its own reference. The local one is
				// deleted so repeated sets do not fill the JNI local reference table, which has a
				// limited size.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Separate ID cache for EXIF_TAG_HOST_COMPUTER. Field IDs are per field, so every property
		/// here needs its own slot and none can share one.
		/// </summary>
		static IntPtr EXIF_TAG_HOST_COMPUTER_jfieldId;
		[Register ("EXIF_TAG_HOST_COMPUTER")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagHostComputer {
			get {
				// Two threads can pass this check at once. Both then look up and store an ID for
				// the same field, so the result does not depend on which write lands last.
				if (EXIF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
					EXIF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_HOST_COMPUTER_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
					EXIF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_HOST_COMPUTER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_ICC_PROFILE. A JNI field ID stays valid while the Java class stays
		/// loaded, so it is kept for the life of the process and never reset here.
		/// </summary>
		static IntPtr EXIF_TAG_ICC_PROFILE_jfieldId;
		[Register ("EXIF_TAG_ICC_PROFILE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIccProfile {
			get {
				// If the lookup fails with an exception, nothing is assigned and the cache stays
				// IntPtr.Zero. The next access tries the lookup again.
				if (EXIF_TAG_ICC_PROFILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_ICC_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ICC_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ICC_PROFILE_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_ICC_PROFILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_ICC_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ICC_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ICC_PROFILE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_IMAGE_BYTE_COUNT. The field has no access modifier, so under C#
		/// defaults it is private and only this class writes it.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId;
		[Register ("EXIF_TAG_IMAGE_BYTE_COUNT")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageByteCount {
			get {
				if (EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// class_ref is the class handle given to every JNI call here. A static field needs
				// a class, not an instance, which is why no object handle appears.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_IMAGE_COLOR_INDICATOR, filled the same lazy way as the others. It is
		/// independent of the cache for EXIF_TAG_IMAGE_COLOR_VALUE below.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId;
		[Register ("EXIF_TAG_IMAGE_COLOR_INDICATOR")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageColorIndicator {
			get {
				if (EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The ID is resolved before the handle is created. If the lookup throws, no local
				// reference has been made yet that would be left undeleted.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_IMAGE_COLOR_VALUE. This is a distinct Java field from the color
		/// indicator above, so writing one does not write the other.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId;
		[Register ("EXIF_TAG_IMAGE_COLOR_VALUE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageColorValue {
			get {
				if (EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Each get crosses into the JVM. A caller reading this in a loop can keep the
				// returned TagInfo in a variable instead of reading the property again each time.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_IMAGE_DATA_DISCARD. Like the others, it lives in static storage
		/// shared by all callers in the process.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId;
		[Register ("EXIF_TAG_IMAGE_DATA_DISCARD")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDataDiscard {
			get {
				if (EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_IMAGE_DEPTH. The getter and the setter both read and fill this same
		/// slot, so whichever accessor runs first pays for the lookup.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_DEPTH_jfieldId;
		[Register ("EXIF_TAG_IMAGE_DEPTH")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDepth {
			get {
				if (EXIF_TAG_IMAGE_DEPTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DEPTH_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_DEPTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Because value is typed TagInfo in C#, the object stored always matches the
				// field's declared TagInfo type in the descriptor.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DEPTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_IMAGE_DESCRIPTION.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_DESCRIPTION_jfieldId;
		[Register ("EXIF_TAG_IMAGE_DESCRIPTION")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageDescription {
			get {
				if (EXIF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_DESCRIPTION_jfieldId);
				// The wrapper holds the Java object's reference from here on. Dropping it on the
				// managed side does not touch the Java field's own reference.
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_DESCRIPTION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_IMAGE_HEIGHT, kept apart from the cache for
		/// EXIF_TAG_IMAGE_HEIGHT_IFD0 below.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_HEIGHT_jfieldId;
		[Register ("EXIF_TAG_IMAGE_HEIGHT")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHeight {
			get {
				if (EXIF_TAG_IMAGE_HEIGHT_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HEIGHT_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_HEIGHT_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_HEIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The write replaces the Java field's previous reference. Wrappers obtained from
				// earlier gets still point to the old object.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HEIGHT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_IMAGE_HEIGHT_IFD0. This is its own Java field with its own ID,
		/// separate from EXIF_TAG_IMAGE_HEIGHT.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId;
		[Register ("EXIF_TAG_IMAGE_HEIGHT_IFD0")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHeightIfd0 {
			get {
				if (EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads EXIF_TAG_IMAGE_HEIGHT_IFD0 only. Reading ExifTagImageHeight does not go
				// through this field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HEIGHT_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_IMAGE_HISTORY, which is a separate field from
		/// EXIF_TAG_IMAGE_HISTORY_EXIF_IFD below.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_HISTORY_jfieldId;
		[Register ("EXIF_TAG_IMAGE_HISTORY")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHistory {
			get {
				if (EXIF_TAG_IMAGE_HISTORY_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_HISTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HISTORY_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_HISTORY_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_HISTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HISTORY_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_IMAGE_HISTORY_EXIF_IFD, with its own lookup and lifetime independent
		/// of EXIF_TAG_IMAGE_HISTORY.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId;
		[Register ("EXIF_TAG_IMAGE_HISTORY_EXIF_IFD")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageHistoryExifIfd {
			get {
				if (EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_HISTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId, native_value);
				// The delete comes after the set. Deleting first would leave SetStaticField with a
				// freed handle.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_IMAGE_ID.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_ID_jfieldId;
		[Register ("EXIF_TAG_IMAGE_ID")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageId {
			get {
				if (EXIF_TAG_IMAGE_ID_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The property is marked unsafe, but its body uses no pointers. All JNI handles
				// pass as IntPtr values.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_ID_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_ID_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_ID_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_IMAGE_LAYER.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_LAYER_jfieldId;
		[Register ("EXIF_TAG_IMAGE_LAYER")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageLayer {
			get {
				if (EXIF_TAG_IMAGE_LAYER_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_LAYER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_LAYER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_LAYER_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_LAYER_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_LAYER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_LAYER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle makes a new local reference from the wrapper. The setter owns
				// it, which is why the setter, not the caller, deletes it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_LAYER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_IMAGE_NUMBER. It is separate from EXIF_TAG_IMAGE_NUMBER_EXIF_IFD
		/// below.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_NUMBER_jfieldId;
		[Register ("EXIF_TAG_IMAGE_NUMBER")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageNumber {
			get {
				if (EXIF_TAG_IMAGE_NUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_NUMBER_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_NUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_NUMBER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_IMAGE_NUMBER_EXIF_IFD, resolved and stored apart from
		/// EXIF_TAG_IMAGE_NUMBER.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId;
		[Register ("EXIF_TAG_IMAGE_NUMBER_EXIF_IFD")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageNumberExifIfd {
			get {
				if (EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_NUMBER_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_IMAGE_OFFSET.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_OFFSET_jfieldId;
		[Register ("EXIF_TAG_IMAGE_OFFSET")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageOffset {
			get {
				if (EXIF_TAG_IMAGE_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_OFFSET_jfieldId);
				// GetObject turns the raw handle into a typed TagInfo. The handle must not be used
				// after this call, because ownership has passed to the wrapper.
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_OFFSET_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_IMAGE_SOURCE_DATA. It is the last ID slot in this part of the class.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId;
		[Register ("EXIF_TAG_IMAGE_SOURCE_DATA")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageSourceData {
			get {
				if (EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_SOURCE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId);
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_SOURCE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A null value makes this IntPtr.Zero. Deleting that handle at the end of the
				// setter is then a no-op call with a zero handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
