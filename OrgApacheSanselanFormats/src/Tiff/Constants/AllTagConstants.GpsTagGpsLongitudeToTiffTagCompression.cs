/*
 * Exposes Java static fields of the TagInfo class, plus one TagInfo array, as static C# properties
 * read and written through JNI. Each property has its own private static field-ID cache. The
 * getter and the setter both fill that cache on first use, by looking the Java field up on
 * class_ref by name and type descriptor, and then read or write the field. Reads hand the returned
 * local reference to the managed wrapper with ownership transfer. Writes create a local handle for
 * the value, store it, then delete the handle. The properties share only class_ref, so they can be
 * called in any order. Warning 1591 (missing XML doc comments) is switched off for the whole file
 * and restored at its end.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']"
	public abstract partial class AllTagConstants {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_LONGITUDE']"
		static IntPtr GPS_TAG_GPS_LONGITUDE_jfieldId;
		/// <summary>
		/// The Register name must equal the Java field name used in both GetStaticFieldID calls
		/// below. If they differ, nothing fails at build time; the failure shows up at the first
		/// get or set, when the JNI lookup runs.
		/// </summary>
		[Register ("GPS_TAG_GPS_LONGITUDE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLongitude {
			// Two steps on every read: make sure the field ID is cached, then fetch the current
			// value of the Java static field. The value is fetched again on each access, so a
			// Java-side reassignment of the field is visible on the next get.
			get {
				// IntPtr.Zero in the cache field means "not looked up yet". After the first
				// successful lookup the ID is reused, so later reads skip the name-based search
				// and go straight to GetStaticObjectField.
				if (GPS_TAG_GPS_LONGITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The object returned is a JNI local reference, valid only in the current native
				// frame. That is why it is handed straight to the wrapper on the next line and not
				// kept in a static field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LONGITUDE_jfieldId);
				// TransferLocalRef gives the local reference to the wrapper, which becomes
				// responsible for releasing it. For that reason the getter has no DeleteLocalRef,
				// unlike the setter.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter writes the Java static field itself, so the new value is seen by any Java
			// code that reads the field, not only by this managed property.
			set {
				// The setter repeats the lazy lookup, so assigning the property before it has ever
				// been read still works, and fills the same cache the getter uses.
				if (GPS_TAG_GPS_LONGITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Turns the managed wrapper into a fresh JNI local reference that SetStaticField
				// can accept. This setter creates the handle, so it also owns it and must release
				// it.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// Once stored, the Java static field holds the object on the Java side. This is
				// what lets the local handle be deleted on the next line without losing the value.
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LONGITUDE_jfieldId, local_value);
				// Releases the local reference made for the call. Without this, every assignment
				// would leave an entry in the thread's local reference table until control returns
				// to Java. Repeated sets from one native frame could then overflow that table.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_LONGITUDE_REF']"
		static IntPtr GPS_TAG_GPS_LONGITUDE_REF_jfieldId;
		/// <summary>
		/// Follows the same lazy-lookup and ownership pattern as GpsTagGpsLongitude. The ID cache
		/// is separate, so looking up one field never fills the cache for another.
		/// </summary>
		[Register ("GPS_TAG_GPS_LONGITUDE_REF")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLongitudeRef {
			get {
				// Cache check for this field alone. A zero here does not depend on whether
				// GpsTagGpsLongitude has already been read.
				if (GPS_TAG_GPS_LONGITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LONGITUDE_REF_jfieldId);
				// Ownership of the local reference moves to the wrapper, as in the other getters,
				// so no explicit delete follows.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_LONGITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local handle created here lives only until the DeleteLocalRef two lines
				// down.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LONGITUDE_REF_jfieldId, local_value);
				// Paired with ToLocalJniHandle above. Removing either call alone leaves the local
				// reference count unbalanced.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_MAP_DATUM']"
		static IntPtr GPS_TAG_GPS_MAP_DATUM_jfieldId;
		/// <summary>
		/// The descriptor string starts with L and ends with a semicolon, which is the JNI form for
		/// a single object of class TagInfo. The same string appears in the getter and the setter,
		/// and both must match the Java field's declared type.
		/// </summary>
		[Register ("GPS_TAG_GPS_MAP_DATUM")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsMapDatum {
			get {
				if (GPS_TAG_GPS_MAP_DATUM_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_MAP_DATUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MAP_DATUM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Each read goes back to the Java field, so no managed copy of the value is
				// cached, only the field ID.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_MAP_DATUM_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_MAP_DATUM_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_MAP_DATUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MAP_DATUM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Converts the assigned wrapper to a local handle before storing it, as in every
				// TagInfo setter here.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_MAP_DATUM_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_MEASURE_MODE']"
		static IntPtr GPS_TAG_GPS_MEASURE_MODE_jfieldId;
		/// <summary>
		/// Same accessor pattern as above, with the Java field name GPS_TAG_GPS_MEASURE_MODE used
		/// in the Register attribute and in both lookups.
		/// </summary>
		[Register ("GPS_TAG_GPS_MEASURE_MODE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsMeasureMode {
			get {
				if (GPS_TAG_GPS_MEASURE_MODE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_MEASURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MEASURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// class_ref and the cached ID together identify the field. A stale or zero ID
				// reaching this call would not identify the field, which is why the check above
				// must run first.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_MEASURE_MODE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_MEASURE_MODE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_MEASURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MEASURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The setter's local handle is independent of any handle the getter received
				// earlier.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_MEASURE_MODE_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_PROCESSING_METHOD']"
		static IntPtr GPS_TAG_GPS_PROCESSING_METHOD_jfieldId;
		/// <summary>
		/// Same pattern. The field ID is cached per property, so this lookup runs at most once per
		/// cache fill, whichever accessor runs first.
		/// </summary>
		[Register ("GPS_TAG_GPS_PROCESSING_METHOD")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsProcessingMethod {
			get {
				if (GPS_TAG_GPS_PROCESSING_METHOD_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_PROCESSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_PROCESSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_PROCESSING_METHOD_jfieldId);
				// The wrapper built here takes over the local reference, matching the other
				// getters.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_PROCESSING_METHOD_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_PROCESSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_PROCESSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// Writes the Java static field GPS_TAG_GPS_PROCESSING_METHOD through the cached
				// ID.
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_PROCESSING_METHOD_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_SATELLITES']"
		static IntPtr GPS_TAG_GPS_SATELLITES_jfieldId;
		/// <summary>
		/// Same pattern, bound to the Java field GPS_TAG_GPS_SATELLITES.
		/// </summary>
		[Register ("GPS_TAG_GPS_SATELLITES")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSatellites {
			get {
				// The first access by either accessor pays for the name lookup; later ones reuse
				// the stored ID.
				if (GPS_TAG_GPS_SATELLITES_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_SATELLITES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SATELLITES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_SATELLITES_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_SATELLITES_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_SATELLITES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SATELLITES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_SATELLITES_jfieldId, local_value);
				// Frees the setter's local handle right after the store, keeping the local
				// reference table balanced.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_SPEED']"
		static IntPtr GPS_TAG_GPS_SPEED_jfieldId;
		/// <summary>
		/// Same pattern, bound to GPS_TAG_GPS_SPEED. Its cache is separate from the one for
		/// GPS_TAG_GPS_SPEED_REF below, even though the names share a prefix.
		/// </summary>
		[Register ("GPS_TAG_GPS_SPEED")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSpeed {
			get {
				if (GPS_TAG_GPS_SPEED_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_SPEED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_SPEED_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_SPEED_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_SPEED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_SPEED_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_SPEED_REF']"
		static IntPtr GPS_TAG_GPS_SPEED_REF_jfieldId;
		/// <summary>
		/// Bound to GPS_TAG_GPS_SPEED_REF. The lookup uses the full name, so it never resolves to
		/// GPS_TAG_GPS_SPEED.
		/// </summary>
		[Register ("GPS_TAG_GPS_SPEED_REF")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSpeedRef {
			get {
				if (GPS_TAG_GPS_SPEED_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_SPEED_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_SPEED_REF_jfieldId);
				// Ownership moves to the wrapper, so this getter releases nothing itself.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_SPEED_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_SPEED_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_SPEED_REF_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_STATUS']"
		static IntPtr GPS_TAG_GPS_STATUS_jfieldId;
		/// <summary>
		/// Same pattern, bound to GPS_TAG_GPS_STATUS.
		/// </summary>
		[Register ("GPS_TAG_GPS_STATUS")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsStatus {
			get {
				if (GPS_TAG_GPS_STATUS_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_STATUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_STATUS_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_STATUS_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_STATUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A local handle is created for each assignment and released right after, so
				// setting the property repeatedly does not build up references.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_STATUS_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_TIME_STAMP']"
		static IntPtr GPS_TAG_GPS_TIME_STAMP_jfieldId;
		/// <summary>
		/// Same pattern, bound to GPS_TAG_GPS_TIME_STAMP.
		/// </summary>
		[Register ("GPS_TAG_GPS_TIME_STAMP")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsTimeStamp {
			get {
				if (GPS_TAG_GPS_TIME_STAMP_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_TIME_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TIME_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads the current Java value on every call. Two gets can return different
				// objects if the field was reassigned in between.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_TIME_STAMP_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_TIME_STAMP_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_TIME_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TIME_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_TIME_STAMP_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_TRACK']"
		static IntPtr GPS_TAG_GPS_TRACK_jfieldId;
		/// <summary>
		/// Same pattern, bound to GPS_TAG_GPS_TRACK. Its cache is separate from the one for
		/// GPS_TAG_GPS_TRACK_REF.
		/// </summary>
		[Register ("GPS_TAG_GPS_TRACK")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsTrack {
			get {
				if (GPS_TAG_GPS_TRACK_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_TRACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TRACK", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_TRACK_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_TRACK_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_TRACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TRACK", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_TRACK_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_TRACK_REF']"
		static IntPtr GPS_TAG_GPS_TRACK_REF_jfieldId;
		/// <summary>
		/// Bound to GPS_TAG_GPS_TRACK_REF by its exact name.
		/// </summary>
		[Register ("GPS_TAG_GPS_TRACK_REF")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsTrackRef {
			get {
				if (GPS_TAG_GPS_TRACK_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_TRACK_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TRACK_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_TRACK_REF_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_TRACK_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_TRACK_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TRACK_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_TRACK_REF_jfieldId, local_value);
				// Releases the setter's local handle; the Java field keeps the stored value.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_VERSION_ID']"
		static IntPtr GPS_TAG_GPS_VERSION_ID_jfieldId;
		/// <summary>
		/// Same pattern, bound to GPS_TAG_GPS_VERSION_ID.
		/// </summary>
		[Register ("GPS_TAG_GPS_VERSION_ID")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsVersionId {
			get {
				if (GPS_TAG_GPS_VERSION_ID_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_VERSION_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_VERSION_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_VERSION_ID_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (GPS_TAG_GPS_VERSION_ID_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_VERSION_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_VERSION_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// Stores the value into GPS_TAG_GPS_VERSION_ID through the cached ID.
				JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_VERSION_ID_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='ALL_TIFF_TAGS']"
		static IntPtr ALL_TIFF_TAGS_jfieldId;
		/// <summary>
		/// Unlike the other properties, this one exposes a Java array of TagInfo. The leading [ in
		/// its descriptor marks an array type, and the values pass through JavaArray helpers, not
		/// the single-object wrapper calls.
		/// </summary>
		[Register ("ALL_TIFF_TAGS")]
		public static System.Collections.Generic.IList<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllTiffTags {
			get {
				if (ALL_TIFF_TAGS_jfieldId == IntPtr.Zero)
					ALL_TIFF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_TIFF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// FromJniHandle wraps the Java array returned by GetStaticObjectField as an IList
				// of TagInfo and takes ownership of the local reference, so no delete follows.
				// Each read fetches the field again.
				return JavaArray<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALL_TIFF_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ALL_TIFF_TAGS_jfieldId == IntPtr.Zero)
					ALL_TIFF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_TIFF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The array-specific JavaArray helper converts the managed list into a local JNI
				// handle to a Java TagInfo array. The plain JNIEnv.ToLocalJniHandle is not used
				// for this one.
				IntPtr local_value = JavaArray<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ALL_TIFF_TAGS_jfieldId, local_value);
				// As with the single-object setters, the local array handle is released once the
				// static field holds the array.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_ARTIST']"
		static IntPtr TIFF_TAG_ARTIST_jfieldId;
		/// <summary>
		/// Returns to the single-object TagInfo pattern, bound to the Java field TIFF_TAG_ARTIST.
		/// </summary>
		[Register ("TIFF_TAG_ARTIST")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagArtist {
			get {
				if (TIFF_TAG_ARTIST_jfieldId == IntPtr.Zero)
					TIFF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_ARTIST_jfieldId);
				// Ownership transfer to the wrapper, as in the other single-object getters.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_ARTIST_jfieldId == IntPtr.Zero)
					TIFF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_ARTIST_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_BITS_PER_SAMPLE']"
		static IntPtr TIFF_TAG_BITS_PER_SAMPLE_jfieldId;
		/// <summary>
		/// Same pattern, bound to TIFF_TAG_BITS_PER_SAMPLE.
		/// </summary>
		[Register ("TIFF_TAG_BITS_PER_SAMPLE")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagBitsPerSample {
			get {
				if (TIFF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
					TIFF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_BITS_PER_SAMPLE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
					TIFF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_BITS_PER_SAMPLE_jfieldId, local_value);
				// Keeps the create-store-delete order. Deleting before SetStaticField would pass a
				// released handle to the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_CELL_LENGTH']"
		static IntPtr TIFF_TAG_CELL_LENGTH_jfieldId;
		/// <summary>
		/// Same pattern, bound to TIFF_TAG_CELL_LENGTH.
		/// </summary>
		[Register ("TIFF_TAG_CELL_LENGTH")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellLength {
			get {
				if (TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_CELL_LENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_CELL_LENGTH_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_CELL_WIDTH']"
		static IntPtr TIFF_TAG_CELL_WIDTH_jfieldId;
		/// <summary>
		/// Same pattern, bound to TIFF_TAG_CELL_WIDTH.
		/// </summary>
		[Register ("TIFF_TAG_CELL_WIDTH")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellWidth {
			get {
				if (TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_CELL_WIDTH_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_CELL_WIDTH_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_COLOR_MAP']"
		static IntPtr TIFF_TAG_COLOR_MAP_jfieldId;
		/// <summary>
		/// Same pattern, bound to TIFF_TAG_COLOR_MAP.
		/// </summary>
		[Register ("TIFF_TAG_COLOR_MAP")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagColorMap {
			get {
				if (TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
					TIFF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COLOR_MAP_jfieldId);
				// The wrapper produced here owns the local reference from the line above.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
					TIFF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_COLOR_MAP_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='TIFF_TAG_COMPRESSION']"
		static IntPtr TIFF_TAG_COMPRESSION_jfieldId;
		/// <summary>
		/// Same pattern, bound to TIFF_TAG_COMPRESSION.
		/// </summary>
		[Register ("TIFF_TAG_COMPRESSION")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCompression {
			get {
				// The first get or set of this property fills the cache; every later access reuses
				// it.
				if (TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
					TIFF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COMPRESSION_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
					TIFF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_COMPRESSION_jfieldId, local_value);
				// Releases the setter's local handle, closing the create-store-delete sequence.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}
}
#pragma warning restore 1591
