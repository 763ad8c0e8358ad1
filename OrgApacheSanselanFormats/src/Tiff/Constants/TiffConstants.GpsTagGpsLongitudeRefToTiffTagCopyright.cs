/*
 * Exposes static TagInfo fields of a Java class, plus one TagInfo array field, as C# static
 * properties that read and write the Java-side values through JNI. Each property works with its
 * own cached field ID. The first get or set looks up the ID by field name and JNI type signature
 * against class_ref and stores it, and later calls reuse it. Getters read the field fresh on every
 * call and give the returned local reference to a managed wrapper. Setters convert the value to a
 * local JNI reference, store it in the Java field, then release that reference. Only the field IDs
 * are cached, so a set is visible to every later get and to Java code reading the same field.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']"
	public abstract partial class TiffConstants
		{
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_LONGITUDE_REF']"
		[Register ("GPS_TAG_GPS_LONGITUDE_REF")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLongitudeRef {
			// The getter caches no value: each call crosses into the JVM, so it returns the
			// current Java-side value, including one written by the setter below or by Java code.
			get {
				// A zero ID means the lookup has not run yet. The first access resolves the field
				// by name and object-type signature against class_ref and keeps the ID for later
				// gets and sets. Two threads arriving together may both run the lookup, but a
				// field ID stays the same while the class is loaded, so both store the same value.
				if (GPS_TAG_GPS_LONGITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The JVM returns a new local reference to the TagInfo object held in the static
				// field. This raw handle is valid only on the current thread until it is released
				// or wrapped.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LONGITUDE_REF_jfieldId);
				// TransferLocalRef gives ownership of the local reference to the managed wrapper,
				// which is why this getter never calls DeleteLocalRef on it; deleting it here as
				// well would release it twice.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter uses the same cached ID as the getter, so whichever accessor runs first
			// does the lookup for both.
			set {
				if (GPS_TAG_GPS_LONGITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Turns the managed wrapper into a new local JNI reference that this setter owns
				// and must release itself.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// After this call the Java static field holds its own reference to the object, so
				// the local reference is no longer needed to keep the object reachable.
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LONGITUDE_REF_jfieldId, native_value);
				// Released at once because JNI local references otherwise build up until the
				// native frame returns. Setting fields many times in a loop could then fill the
				// local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_MAP_DATUM']"
		[Register ("GPS_TAG_GPS_MAP_DATUM")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsMapDatum {
			// Follows the same read path as the longitude-reference getter: resolve the ID once,
			// read the field, and wrap the result.
			get {
				// The type signature must name TagInfo exactly as Java declares the field; a
				// mismatch makes the lookup fail even when the field name is right.
				if (GPS_TAG_GPS_MAP_DATUM_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_MAP_DATUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MAP_DATUM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_MAP_DATUM_jfieldId);
				// The wrapper takes over the local reference, so the getter does not delete it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_MAP_DATUM_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_MAP_DATUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MAP_DATUM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Assigning a new wrapper replaces the object that Java code sees in this static
				// field, not a C# copy of it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_MAP_DATUM_jfieldId, native_value);
				// The local handle is released after the store. The Java field keeps the object
				// alive on its own.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_MEASURE_MODE']"
		[Register ("GPS_TAG_GPS_MEASURE_MODE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsMeasureMode {
			// Each read goes through JNI. Callers that read this tag often in a tight loop can
			// keep the returned wrapper in a variable instead of reading the property again.
			get {
				if (GPS_TAG_GPS_MEASURE_MODE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_MEASURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MEASURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_MEASURE_MODE_jfieldId);
				// Ownership of the returned handle passes to the wrapper, as in the other getters.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_MEASURE_MODE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_MEASURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MEASURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local reference made here belongs only to this setter call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_MEASURE_MODE_jfieldId, native_value);
				// Released once the Java field holds the object, so repeated sets do not build up
				// local references.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_PROCESSING_METHOD']"
		[Register ("GPS_TAG_GPS_PROCESSING_METHOD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsProcessingMethod {
			// The lookup on first use means a wrong field name surfaces only when this property is
			// first read or written, not when the class loads.
			get {
				if (GPS_TAG_GPS_PROCESSING_METHOD_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_PROCESSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_PROCESSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_PROCESSING_METHOD_jfieldId);
				// The handle returned from the static read is handed off to the managed TagInfo
				// wrapper, which now owns it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_PROCESSING_METHOD_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_PROCESSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_PROCESSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The value's Java object is passed to the field through a local reference that
				// this setter must free.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_PROCESSING_METHOD_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_SATELLITES']"
		[Register ("GPS_TAG_GPS_SATELLITES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSatellites {
			// The getter and setter share one cached ID. Renaming the Java field requires changing
			// the name string in both lookups.
			get {
				if (GPS_TAG_GPS_SATELLITES_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_SATELLITES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SATELLITES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_SATELLITES_jfieldId);
				// The wrapper takes the local reference, so nothing is deleted here.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_SATELLITES_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_SATELLITES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SATELLITES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Writes the Java static field directly. Any Java code that reads this field sees
				// the new object from then on.
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_SATELLITES_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_SPEED']"
		[Register ("GPS_TAG_GPS_SPEED")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSpeed {
			// The read path is the same as for the other tags: check the cached ID, read the
			// object field, and wrap it.
			get {
				if (GPS_TAG_GPS_SPEED_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_SPEED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_SPEED_jfieldId);
				// The returned wrapper represents the Java object now in the field. A later set
				// does not change an earlier wrapper, which still refers to the old object.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_SPEED_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_SPEED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_SPEED_jfieldId, native_value);
				// Freeing the local reference after the store keeps the local reference table from
				// growing across repeated sets.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_SPEED_REF']"
		[Register ("GPS_TAG_GPS_SPEED_REF")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSpeedRef {
			// Each tag property keeps its own field ID, so resolving this one does not speed up
			// the lookup of any other tag.
			get {
				if (GPS_TAG_GPS_SPEED_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_SPEED_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_SPEED_REF_jfieldId);
				// Ownership of the local reference moves to the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_SPEED_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_SPEED_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_SPEED_REF_jfieldId, native_value);
				// The local reference is released after the Java field has taken its own reference
				// to the object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_STATUS']"
		[Register ("GPS_TAG_GPS_STATUS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsStatus {
			// The ID is looked up only while the cached value is still zero, then reused.
			get {
				if (GPS_TAG_GPS_STATUS_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_STATUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_STATUS_jfieldId);
				// The wrapper owns the returned local reference, so the getter does not release
				// it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_STATUS_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_STATUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Converts the managed value into a local reference for the single SetStaticField
				// call that follows.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_STATUS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_TIME_STAMP']"
		[Register ("GPS_TAG_GPS_TIME_STAMP")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsTimeStamp {
			// The getter reads the live Java field on each call. Two reads can return different
			// objects if a set runs between them.
			get {
				if (GPS_TAG_GPS_TIME_STAMP_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_TIME_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TIME_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_TIME_STAMP_jfieldId);
				// As with the other tags, TransferLocalRef makes the wrapper responsible for
				// releasing the handle.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_TIME_STAMP_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_TIME_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TIME_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_TIME_STAMP_jfieldId, native_value);
				// Frees the setter's local reference once the Java field holds the object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_TRACK']"
		[Register ("GPS_TAG_GPS_TRACK")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsTrack {
			// Uses the same cached-ID pattern as the other tag properties.
			get {
				if (GPS_TAG_GPS_TRACK_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_TRACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TRACK", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_TRACK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_TRACK_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_TRACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TRACK", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// This local reference is released at the end of the setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_TRACK_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_TRACK_REF']"
		[Register ("GPS_TAG_GPS_TRACK_REF")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsTrackRef {
			// The first get or set of this tag pays for the field lookup, and later ones reuse the
			// stored ID.
			get {
				if (GPS_TAG_GPS_TRACK_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_TRACK_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TRACK_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_TRACK_REF_jfieldId);
				// The wrapper takes the returned local reference, so no DeleteLocalRef follows.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_TRACK_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_TRACK_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TRACK_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_TRACK_REF_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_VERSION_ID']"
		[Register ("GPS_TAG_GPS_VERSION_ID")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsVersionId {
			// The ID is resolved against class_ref, which the whole partial class uses to reach
			// the Java class.
			get {
				if (GPS_TAG_GPS_VERSION_ID_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_VERSION_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_VERSION_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_VERSION_ID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_VERSION_ID_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_VERSION_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_VERSION_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Creates the local handle that the store below needs. Leaving it unreleased would
				// hold a slot in the local reference table until the native frame returns.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_VERSION_ID_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='ALL_TIFF_TAGS']"
		[Register ("ALL_TIFF_TAGS")]
		public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllTiffTags {
			// This getter differs from the others: the field holds a Java array of TagInfo rather
			// than a single object, so the result is exposed as an IList.
			get {
				// The leading '[' in the signature marks an array of TagInfo. The single-object
				// signature used by the other properties would not match this field, and the
				// lookup would fail.
				if (ALL_TIFF_TAGS_jfieldId == IntPtr.Zero)
					ALL_TIFF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_TIFF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The JVM returns a local reference to the array object itself, not to its
				// elements.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALL_TIFF_TAGS_jfieldId);
				// JavaArray wraps the array handle as an IList<TagInfo> and takes ownership of the
				// local reference, in the same way the single-tag getters hand off theirs.
				return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning a list replaces the whole Java array field with a new array built from the
			// list.
			set {
				if (ALL_TIFF_TAGS_jfieldId == IntPtr.Zero)
					ALL_TIFF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_TIFF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// SetStaticField needs a JNI handle that matches the '[' signature, so the list is
				// first turned into a local reference to a Java TagInfo array.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ALL_TIFF_TAGS_jfieldId, native_value);
				// Releases the array's local reference; the Java field keeps its own reference to
				// the array.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_ARTIST']"
		[Register ("TIFF_TAG_ARTIST")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagArtist {
			// The single-object tag properties resume here and follow the same cached-ID read
			// path.
			get {
				if (TIFF_TAG_ARTIST_jfieldId == IntPtr.Zero)
					TIFF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_ARTIST_jfieldId);
				// The returned handle passes to the TagInfo wrapper, so the getter does not delete
				// it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_ARTIST_jfieldId == IntPtr.Zero)
					TIFF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local reference made here is freed by this setter after the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_ARTIST_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_BITS_PER_SAMPLE']"
		[Register ("TIFF_TAG_BITS_PER_SAMPLE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagBitsPerSample {
			// The field is read fresh on every call; only its ID is cached.
			get {
				if (TIFF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
					TIFF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_BITS_PER_SAMPLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
					TIFF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Converts the value to a local handle for the field write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_BITS_PER_SAMPLE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_CELL_LENGTH']"
		[Register ("TIFF_TAG_CELL_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellLength {
			// The ID lookup runs at most once per zero-to-set change of the cached value.
			get {
				if (TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_CELL_LENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The setter owns this local reference until the release below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_CELL_LENGTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_CELL_WIDTH']"
		[Register ("TIFF_TAG_CELL_WIDTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellWidth {
			// Each get makes one JNI field read and creates one managed wrapper.
			get {
				if (TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_CELL_WIDTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_CELL_WIDTH_jfieldId, native_value);
				// Releases the local reference after the Java field stores the object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_COLOR_MAP']"
		[Register ("TIFF_TAG_COLOR_MAP")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagColorMap {
			// Reads go through the same lazily resolved field ID as writes.
			get {
				if (TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
					TIFF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COLOR_MAP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
					TIFF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_COLOR_MAP_jfieldId, native_value);
				// The setter frees its own local reference, while getters rely on the wrapper to
				// do so.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_COMPRESSION']"
		[Register ("TIFF_TAG_COMPRESSION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCompression {
			// A lookup failure on first use leaves the cached ID at zero, so a later access tries
			// the lookup again.
			get {
				if (TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
					TIFF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COMPRESSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
					TIFF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Writes the Java static field. Both Java and C# readers see the new value.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_COMPRESSION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_COPYRIGHT']"
		[Register ("TIFF_TAG_COPYRIGHT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCopyright {
			// The last property uses the same pattern: resolve the ID once, read the field, and
			// wrap the returned local reference.
			get {
				if (TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
					TIFF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COPYRIGHT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
					TIFF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Converts the value to a local JNI handle for the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_COPYRIGHT_jfieldId, native_value);
				// Releases the local reference so that repeated sets do not fill the local
				// reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
