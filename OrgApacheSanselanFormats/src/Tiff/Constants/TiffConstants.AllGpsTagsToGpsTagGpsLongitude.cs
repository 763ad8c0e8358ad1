/*
 * Exposes the Java static fields that hold GPS tag descriptors as managed static properties
 * reached through JNI, along with one field that holds an array of such descriptors. Every
 * property works the same way: resolve the field ID on first use, cache it, then read or write the
 * field through class_ref. Getters hand the local reference they receive to a managed TagInfo, or
 * to a list of TagInfo, which then owns it. Setters turn the managed value into a local JNI
 * reference, store it in the field and release the local reference straight after.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']"
	public abstract partial class TiffConstants
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='ALL_GPS_TAGS']"
		[Register ("ALL_GPS_TAGS")]
		public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllGpsTags {
			// Each read goes back to the Java field and wraps the array handle again, so a new
			// array assigned from Java or through the setter below shows up on the next access.
			// Only the field ID is cached.
			get {
				// The field ID is resolved once and kept in ALL_GPS_TAGS_jfieldId, with
				// IntPtr.Zero meaning not yet looked up. The descriptor starts with "[" because
				// the Java field is an array of TagInfo. It must match the Java declaration
				// exactly or the lookup fails.
				if (ALL_GPS_TAGS_jfieldId == IntPtr.Zero)
					ALL_GPS_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_GPS_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// TransferLocalRef gives the local reference from GetStaticObjectField to the
				// returned wrapper, which becomes responsible for releasing it, so the getter does
				// not delete it.
				global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> __ret = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALL_GPS_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
			// Assigning here replaces the whole array that the Java field refers to with one built
			// from value. Existing elements are not patched in place.
			set {
				// The getter and setter share the same cached ID variable, so whichever accessor
				// runs first resolves it for both.
				if (ALL_GPS_TAGS_jfieldId == IntPtr.Zero)
					ALL_GPS_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_GPS_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// JavaArray.ToLocalJniHandle produces a Java array for value and returns a local
				// reference that this setter owns and must release.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
				// The static field takes its own reference to the array, so the value it stores
				// stays valid after the local handle is deleted.
				JNIEnv.SetStaticField (class_ref, ALL_GPS_TAGS_jfieldId, native_value);
				// Local references last until deleted or until control returns to Java. Deleting
				// this one keeps repeated sets from piling them up, and it must come after
				// SetStaticField, which still needs the handle.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_ALTITUDE']"
		[Register ("GPS_TAG_GPS_ALTITUDE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAltitude {
			// Reads the Java static field GPS_TAG_GPS_ALTITUDE, which holds a single TagInfo
			// object. That is why its descriptor has no leading bracket, unlike the array field
			// above.
			get {
				// If two threads reach this check together, both may call GetStaticFieldID. Each
				// stores the same ID, because a JNI field ID stays fixed while its class is
				// loaded.
				if (GPS_TAG_GPS_ALTITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_ALTITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_ALTITUDE_jfieldId);
				// With TransferLocalRef, the local reference in __ret is consumed by GetObject and
				// must not be used or deleted afterwards.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a new TagInfo into the Java field. Later reads through the getter, or from
			// Java code, see this object.
			set {
				if (GPS_TAG_GPS_ALTITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_ALTITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// JNIEnv.ToLocalJniHandle returns a fresh local reference to the Java peer of
				// value. The array setter instead goes through JavaArray, because it must build a
				// Java array.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_ALTITUDE_jfieldId, native_value);
				// Releasing the local handle does not clear the field, which holds its own
				// reference to the object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_ALTITUDE_REF']"
		[Register ("GPS_TAG_GPS_ALTITUDE_REF")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAltitudeRef {
			// Works like GpsTagGpsAltitude but on GPS_TAG_GPS_ALTITUDE_REF. Every property has its
			// own cached ID variable, so a lookup for one name never serves another.
			get {
				if (GPS_TAG_GPS_ALTITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_ALTITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_ALTITUDE_REF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter runs three steps in a fixed order: create the local reference, store it
			// in the field, then delete the local reference.
			set {
				if (GPS_TAG_GPS_ALTITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_ALTITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local handle must be created before the field is set, because SetStaticField
				// takes a JNI handle, not a managed object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_ALTITUDE_REF_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_AREA_INFORMATION']"
		[Register ("GPS_TAG_GPS_AREA_INFORMATION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAreaInformation {
			get {
				// The name and descriptor here must match the ones in the setter below. Both
				// accessors write into the same cache variable, so if they differed, whichever ran
				// first would decide which field both use.
				if (GPS_TAG_GPS_AREA_INFORMATION_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_AREA_INFORMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_AREA_INFORMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a local reference to the TagInfo currently stored
				// in GPS_TAG_GPS_AREA_INFORMATION. The next line wraps it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_AREA_INFORMATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_AREA_INFORMATION_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_AREA_INFORMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_AREA_INFORMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The setter takes over the reference that the Java field held before. The
				// previous TagInfo is simply no longer referenced from this field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_AREA_INFORMATION_jfieldId, native_value);
				// The local reference is deleted on every call, so setting the field many times in
				// one native frame does not exhaust the local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DATE_STAMP']"
		[Register ("GPS_TAG_GPS_DATE_STAMP")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDateStamp {
			// Each get reads the Java field again instead of keeping a managed copy of the
			// wrapper, so it always reflects the latest assignment to GPS_TAG_GPS_DATE_STAMP.
			get {
				// Resolving the ID lazily means the first access pays for the lookup, and later
				// accesses only compare the cached value with IntPtr.Zero.
				if (GPS_TAG_GPS_DATE_STAMP_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DATE_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DATE_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DATE_STAMP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_DATE_STAMP_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DATE_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DATE_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The conversion here and the SetStaticField call below both use the ID cached in
				// GPS_TAG_GPS_DATE_STAMP_jfieldId, resolved just above if needed.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DATE_STAMP_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DEST_BEARING']"
		[Register ("GPS_TAG_GPS_DEST_BEARING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestBearing {
			get {
				// Every lookup and field access goes through class_ref, so it must point to the
				// loaded Java class before any of these properties is used.
				if (GPS_TAG_GPS_DEST_BEARING_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_BEARING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_BEARING_jfieldId);
				// The TagInfo returned wraps the Java object held in GPS_TAG_GPS_DEST_BEARING. The
				// getter itself keeps nothing except the cached field ID.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_DEST_BEARING_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_BEARING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// value is turned into a local handle, which SetStaticField stores and
				// DeleteLocalRef then releases.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_BEARING_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DEST_BEARING_REF']"
		[Register ("GPS_TAG_GPS_DEST_BEARING_REF")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestBearingRef {
			// Reads GPS_TAG_GPS_DEST_BEARING_REF the same way as the other single-tag getters:
			// look up the ID if needed, fetch the local reference, then wrap it with ownership
			// passed on.
			get {
				if (GPS_TAG_GPS_DEST_BEARING_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_BEARING_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_BEARING_REF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_DEST_BEARING_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_BEARING_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The Java field takes its own reference to value's Java object, so the managed
				// wrapper passed in and the stored field refer to the same Java object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_BEARING_REF_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DEST_DISTANCE']"
		[Register ("GPS_TAG_GPS_DEST_DISTANCE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestDistance {
			// Accessor pair for GPS_TAG_GPS_DEST_DISTANCE. The Register attribute and the name
			// string in GetStaticFieldID both carry the Java field name and have to agree with it.
			get {
				if (GPS_TAG_GPS_DEST_DISTANCE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_jfieldId);
				// Ownership of __ret passes to the wrapper here. Deleting it again would release a
				// reference the wrapper still uses.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_DEST_DISTANCE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_jfieldId, native_value);
				// Deleting right after the set keeps at most one local reference alive per setter
				// call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DEST_DISTANCE_REF']"
		[Register ("GPS_TAG_GPS_DEST_DISTANCE_REF")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestDistanceRef {
			// Reads GPS_TAG_GPS_DEST_DISTANCE_REF. The first call from either accessor stores the
			// field ID that all later calls reuse.
			get {
				if (GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The native handle stays valid only until DeleteLocalRef two lines below, which
				// is why it is not kept in any field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DEST_LATITUDE']"
		[Register ("GPS_TAG_GPS_DEST_LATITUDE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLatitude {
			// Getter for GPS_TAG_GPS_DEST_LATITUDE. It fetches and wraps the current Java object
			// on each call instead of caching the wrapper.
			get {
				if (GPS_TAG_GPS_DEST_LATITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_DEST_LATITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The steps match the other setters: make the local handle, store it in the static
				// field, release the handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DEST_LATITUDE_REF']"
		[Register ("GPS_TAG_GPS_DEST_LATITUDE_REF")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLatitudeRef {
			// Reads GPS_TAG_GPS_DEST_LATITUDE_REF. The descriptor names the TagInfo class by its
			// Java package path with slashes, as JNI expects.
			get {
				if (GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local handle refers to the same Java object as value, and the static field
				// is pointed at it on the next line.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DEST_LONGITUDE']"
		[Register ("GPS_TAG_GPS_DEST_LONGITUDE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLongitude {
			// Getter for GPS_TAG_GPS_DEST_LONGITUDE, with the same ID caching and ownership
			// hand-off as the other single-tag properties.
			get {
				if (GPS_TAG_GPS_DEST_LONGITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_DEST_LONGITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_jfieldId, native_value);
				// The handle is deleted once the field holds the object, which keeps local
				// references from building up across calls.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DEST_LONGITUDE_REF']"
		[Register ("GPS_TAG_GPS_DEST_LONGITUDE_REF")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLongitudeRef {
			// Reads GPS_TAG_GPS_DEST_LONGITUDE_REF. Its cached ID variable is separate from the
			// one for GPS_TAG_GPS_DEST_LONGITUDE, so each name is resolved on its own.
			get {
				if (GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Converts value into a local JNI handle that this setter owns until the
				// DeleteLocalRef below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DIFFERENTIAL']"
		[Register ("GPS_TAG_GPS_DIFFERENTIAL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDifferential {
			// Getter for GPS_TAG_GPS_DIFFERENTIAL. Once the ID is cached, a read costs one JNI
			// field fetch plus the wrapping step.
			get {
				if (GPS_TAG_GPS_DIFFERENTIAL_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DIFFERENTIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DIFFERENTIAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DIFFERENTIAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_DIFFERENTIAL_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DIFFERENTIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DIFFERENTIAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Same three ordered steps as every setter in this class, applied to
				// GPS_TAG_GPS_DIFFERENTIAL.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DIFFERENTIAL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DOP']"
		[Register ("GPS_TAG_GPS_DOP")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDop {
			// Reads GPS_TAG_GPS_DOP. The ID is resolved on the first call from either accessor and
			// reused afterwards.
			get {
				if (GPS_TAG_GPS_DOP_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DOP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DOP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_DOP_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DOP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local reference made here is released right after the store below, once the
				// static field holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DOP_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_IMG_DIRECTION']"
		[Register ("GPS_TAG_GPS_IMG_DIRECTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsImgDirection {
			// Getter for GPS_TAG_GPS_IMG_DIRECTION. The wrapper returned owns the local reference
			// fetched on the next lines.
			get {
				if (GPS_TAG_GPS_IMG_DIRECTION_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_IMG_DIRECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_IMG_DIRECTION_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_IMG_DIRECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Storing a new object replaces the field's current reference, and the previous
				// TagInfo is no longer held by this field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_IMG_DIRECTION_REF']"
		[Register ("GPS_TAG_GPS_IMG_DIRECTION_REF")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsImgDirectionRef {
			// Reads GPS_TAG_GPS_IMG_DIRECTION_REF with the same lazily cached field ID pattern.
			get {
				if (GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local handle is created, stored and then deleted in that order, because the
				// set needs a live handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_LATITUDE']"
		[Register ("GPS_TAG_GPS_LATITUDE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLatitude {
			// Getter for GPS_TAG_GPS_LATITUDE. It reads the current Java value each time, so
			// changes made from Java are visible.
			get {
				if (GPS_TAG_GPS_LATITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LATITUDE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_LATITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// value becomes a local JNI handle that the static field copies its reference from
				// before the handle is deleted.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LATITUDE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_LATITUDE_REF']"
		[Register ("GPS_TAG_GPS_LATITUDE_REF")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLatitudeRef {
			// Reads GPS_TAG_GPS_LATITUDE_REF. The name string must match the Java field exactly,
			// or GetStaticFieldID fails on first use.
			get {
				if (GPS_TAG_GPS_LATITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LATITUDE_REF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_LATITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// As in the other setters, only the local handle is released after the store, not
				// the object the field now holds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LATITUDE_REF_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_LONGITUDE']"
		[Register ("GPS_TAG_GPS_LONGITUDE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLongitude {
			// Getter for GPS_TAG_GPS_LONGITUDE, which follows the same lookup, fetch and wrap
			// sequence as every single-tag property in this class.
			get {
				if (GPS_TAG_GPS_LONGITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LONGITUDE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_LONGITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The final setter keeps the same order as the rest: build the local handle, store
				// it in GPS_TAG_GPS_LONGITUDE, then delete the handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LONGITUDE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
