/*
 * Exposes static fields of the Java class AllTagConstants to managed code as static properties,
 * through JNI. The ALL_GPS_TAGS field holds an array of TagInfo objects, and every other field
 * here holds a single TagInfo. Each property keeps its own field ID in a static IntPtr. That ID
 * starts at IntPtr.Zero and is filled by a GetStaticFieldID lookup against class_ref on the first
 * get or set. Getters read the Java field and wrap the returned local reference in a managed
 * object that takes ownership of it. Setters turn the managed value into a local reference, store
 * it in the field and then release it.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']"
	public abstract partial class AllTagConstants {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='ALL_GPS_TAGS']"
		static IntPtr ALL_GPS_TAGS_jfieldId;
		/// <summary>
		/// The name given to Register matches the Java field name used in the lookups below; this
		/// attribute is what ties the managed property to that field in the binding.
		/// </summary>
		[Register ("ALL_GPS_TAGS")]
		public static global::System.Collections.Generic.IList<TagInfo> AllGpsTags {
			// Reads ALL_GPS_TAGS again on every call and presents the Java array it finds as an
			// IList of TagInfo, built by JavaArray over the handle.
			get {
			// IntPtr.Zero means the field ID has not been looked up yet. After the first
			// successful lookup, the getter and the setter both reuse the cached ID, so the search
			// by name and signature runs once per field, not on every access. The signature begins
			// with "[" because this field is an array of TagInfo.
			if (ALL_GPS_TAGS_jfieldId == IntPtr.Zero)
					ALL_GPS_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_GPS_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// TransferLocalRef hands the local reference returned by GetStaticObjectField to the
			// JavaArray wrapper, which becomes responsible for releasing it. That is why no
			// DeleteLocalRef follows here, unlike in the setter.
			return JavaArray<TagInfo>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALL_GPS_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Repeats the lookup guard so that a set issued before any get still obtains the field
			// ID. Both accessors write the same cached variable.
			set {
			if (ALL_GPS_TAGS_jfieldId == IntPtr.Zero)
					ALL_GPS_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_GPS_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// ToLocalJniHandle builds a Java array handle from the managed list. This local
			// reference belongs to the setter, and the setter must release it.
			IntPtr local_value = JavaArray<TagInfo>.ToLocalJniHandle (value);
			// Once stored, the static field keeps the array reachable on the Java side, so the
			// local handle is no longer needed after this call.
			JNIEnv.SetStaticField (class_ref, ALL_GPS_TAGS_jfieldId, local_value);
			// Deleting only after SetStaticField matters: deleting first would pass an already
			// released handle, and never deleting would let local references build up in the
			// current JNI frame across repeated sets.
			JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_ALTITUDE']"
		static IntPtr GPS_TAG_GPS_ALTITUDE_jfieldId;
		/// <summary>
		/// This property maps one TagInfo rather than an array. Its signature therefore has no
		/// leading "[", and its getter wraps the result with Java.Lang.Object.GetObject instead of
		/// JavaArray.
		/// </summary>
		[Register ("GPS_TAG_GPS_ALTITUDE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAltitude {
			get {
			if (GPS_TAG_GPS_ALTITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_ALTITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// The raw handle is a fresh local reference to whatever object the Java field holds at
			// this moment. Nothing is cached on the managed side except the field ID.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_ALTITUDE_jfieldId);
			// GetObject with TransferLocalRef gives ownership of __ret to the returned TagInfo
			// wrapper, so the getter does not delete it.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
			if (GPS_TAG_GPS_ALTITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_ALTITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// JNIEnv.ToLocalJniHandle yields a local reference to the Java object behind the given
			// TagInfo. It is used only for the SetStaticField call that follows.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_ALTITUDE_jfieldId, local_value);
			// Released straight after the store, because the static field itself now keeps the
			// object reachable.
			JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_ALTITUDE_REF']"
		static IntPtr GPS_TAG_GPS_ALTITUDE_REF_jfieldId;
		/// <summary>
		/// Has its own cached ID, separate from GpsTagGpsAltitude's, because a JNI field ID
		/// identifies exactly one field and cannot be reused for GPS_TAG_GPS_ALTITUDE_REF.
		/// </summary>
		[Register ("GPS_TAG_GPS_ALTITUDE_REF")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAltitudeRef {
			get {
			// The getter and setter share GPS_TAG_GPS_ALTITUDE_REF_jfieldId, so whichever runs
			// first does the lookup.
			if (GPS_TAG_GPS_ALTITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_ALTITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_ALTITUDE_REF_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
			if (GPS_TAG_GPS_ALTITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_ALTITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// Same order as the other setters: make a local handle, store it, then delete it.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_ALTITUDE_REF_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_AREA_INFORMATION']"
		static IntPtr GPS_TAG_GPS_AREA_INFORMATION_jfieldId;
		/// <summary>
		/// If the name or signature string here ever stopped matching the Java field, the lookup
		/// would fail on first access. The cached ID would stay at IntPtr.Zero, so the next access
		/// would try the lookup again.
		/// </summary>
		[Register ("GPS_TAG_GPS_AREA_INFORMATION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAreaInformation {
			get {
			if (GPS_TAG_GPS_AREA_INFORMATION_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_AREA_INFORMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_AREA_INFORMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// Each get does its own JNI read of GPS_TAG_GPS_AREA_INFORMATION, so a value stored
			// through the setter is visible to the next get.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_AREA_INFORMATION_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
			if (GPS_TAG_GPS_AREA_INFORMATION_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_AREA_INFORMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_AREA_INFORMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// The local reference made here lives only until the DeleteLocalRef two lines below.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_AREA_INFORMATION_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_DATE_STAMP']"
		static IntPtr GPS_TAG_GPS_DATE_STAMP_jfieldId;
		/// <summary>
		/// Maps GPS_TAG_GPS_DATE_STAMP with the single-object TagInfo signature. The getter returns
		/// whatever object the Java field holds at read time.
		/// </summary>
		[Register ("GPS_TAG_GPS_DATE_STAMP")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDateStamp {
			get {
			if (GPS_TAG_GPS_DATE_STAMP_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DATE_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DATE_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DATE_STAMP_jfieldId);
			// Ownership of the local reference passes to the wrapper here, just as in the other
			// getters.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
			if (GPS_TAG_GPS_DATE_STAMP_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DATE_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DATE_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// The handle is needed only for the store below. Keeping it past the end of the setter
			// would hold a local reference open for no purpose.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DATE_STAMP_jfieldId, local_value);
			JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_DEST_BEARING']"
		static IntPtr GPS_TAG_GPS_DEST_BEARING_jfieldId;
		/// <summary>
		/// Maps GPS_TAG_GPS_DEST_BEARING. The lookup and its caching work exactly as in
		/// GpsTagGpsAltitude, with a separate cached ID for this field.
		/// </summary>
		[Register ("GPS_TAG_GPS_DEST_BEARING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestBearing {
			get {
			if (GPS_TAG_GPS_DEST_BEARING_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_BEARING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_BEARING_jfieldId);
			// Wraps the handle read from GPS_TAG_GPS_DEST_BEARING and takes over its local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
			if (GPS_TAG_GPS_DEST_BEARING_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_BEARING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_BEARING_jfieldId, local_value);
			// Released after SetStaticField has copied the reference into the field, so the Java
			// object stays reachable.
			JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_DEST_BEARING_REF']"
		static IntPtr GPS_TAG_GPS_DEST_BEARING_REF_jfieldId;
		/// <summary>
		/// Maps GPS_TAG_GPS_DEST_BEARING_REF. It is a different Java field from
		/// GPS_TAG_GPS_DEST_BEARING, so it needs its own field ID.
		/// </summary>
		[Register ("GPS_TAG_GPS_DEST_BEARING_REF")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestBearingRef {
			get {
			if (GPS_TAG_GPS_DEST_BEARING_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_BEARING_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_BEARING_REF_jfieldId);
			// No DeleteLocalRef follows, because TransferLocalRef makes the wrapper the owner of
			// __ret.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
			if (GPS_TAG_GPS_DEST_BEARING_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_BEARING_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_BEARING_REF_jfieldId, local_value);
			// Frees the setter's local handle once the field holds the value.
			JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_DEST_DISTANCE']"
		static IntPtr GPS_TAG_GPS_DEST_DISTANCE_jfieldId;
		/// <summary>
		/// Maps GPS_TAG_GPS_DEST_DISTANCE. Its ID is looked up lazily on the first get or set and
		/// kept for later calls.
		/// </summary>
		[Register ("GPS_TAG_GPS_DEST_DISTANCE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestDistance {
			get {
			if (GPS_TAG_GPS_DEST_DISTANCE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_jfieldId);
			// The returned TagInfo wraps the object currently stored in GPS_TAG_GPS_DEST_DISTANCE.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
			if (GPS_TAG_GPS_DEST_DISTANCE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_jfieldId, local_value);
			// Deleting the local reference here keeps repeated sets from adding references to the
			// current JNI frame.
			JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_DEST_DISTANCE_REF']"
		static IntPtr GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId;
		/// <summary>
		/// Maps GPS_TAG_GPS_DEST_DISTANCE_REF with the single TagInfo signature, and its own field
		/// ID cached apart from the others.
		/// </summary>
		[Register ("GPS_TAG_GPS_DEST_DISTANCE_REF")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestDistanceRef {
			get {
			if (GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId);
			// The getter takes ownership of the local reference through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
			if (GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId, local_value);
			// The local handle is deleted only after the store has completed.
			JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_DEST_LATITUDE']"
		static IntPtr GPS_TAG_GPS_DEST_LATITUDE_jfieldId;
		/// <summary>
		/// Maps GPS_TAG_GPS_DEST_LATITUDE. The getter and setter share one cached ID, which stays
		/// at IntPtr.Zero until a lookup succeeds.
		/// </summary>
		[Register ("GPS_TAG_GPS_DEST_LATITUDE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLatitude {
			get {
			if (GPS_TAG_GPS_DEST_LATITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_jfieldId);
			// Wraps the current value of GPS_TAG_GPS_DEST_LATITUDE. The wrapper now owns the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
			if (GPS_TAG_GPS_DEST_LATITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_jfieldId, local_value);
			// Frees the temporary local reference made for the store.
			JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_DEST_LATITUDE_REF']"
		static IntPtr GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId;
		/// <summary>
		/// Maps GPS_TAG_GPS_DEST_LATITUDE_REF, a separate Java field from
		/// GPS_TAG_GPS_DEST_LATITUDE, with its own cached ID.
		/// </summary>
		[Register ("GPS_TAG_GPS_DEST_LATITUDE_REF")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLatitudeRef {
			get {
			if (GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId);
			// Ownership of __ret moves to the wrapper, so no explicit delete is needed in this
			// getter.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
			if (GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId, local_value);
			// Deleted after SetStaticField, matching the order used in every setter here.
			JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_DEST_LONGITUDE']"
		static IntPtr GPS_TAG_GPS_DEST_LONGITUDE_jfieldId;
		/// <summary>
		/// Maps GPS_TAG_GPS_DEST_LONGITUDE with the same lazy lookup as the fields above.
		/// </summary>
		[Register ("GPS_TAG_GPS_DEST_LONGITUDE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLongitude {
			get {
			if (GPS_TAG_GPS_DEST_LONGITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_jfieldId);
			// Reads the field fresh on each call and wraps the result.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
			if (GPS_TAG_GPS_DEST_LONGITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_jfieldId, local_value);
			// Frees the setter's local handle now that the field holds the object.
			JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_DEST_LONGITUDE_REF']"
		static IntPtr GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId;
		/// <summary>
		/// Maps GPS_TAG_GPS_DEST_LONGITUDE_REF. Its field ID is cached separately from
		/// GPS_TAG_GPS_DEST_LONGITUDE's.
		/// </summary>
		[Register ("GPS_TAG_GPS_DEST_LONGITUDE_REF")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLongitudeRef {
			get {
			if (GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId);
			// TransferLocalRef passes the reference from the field read to the returned TagInfo.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
			if (GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId, local_value);
			// Releases the local reference that was made only for the store.
			JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_DIFFERENTIAL']"
		static IntPtr GPS_TAG_GPS_DIFFERENTIAL_jfieldId;
		/// <summary>
		/// Maps GPS_TAG_GPS_DIFFERENTIAL. The first get or set resolves and caches its field ID.
		/// </summary>
		[Register ("GPS_TAG_GPS_DIFFERENTIAL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDifferential {
			get {
			if (GPS_TAG_GPS_DIFFERENTIAL_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DIFFERENTIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DIFFERENTIAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DIFFERENTIAL_jfieldId);
			// Wraps the handle read from GPS_TAG_GPS_DIFFERENTIAL and takes over its local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
			if (GPS_TAG_GPS_DIFFERENTIAL_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DIFFERENTIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DIFFERENTIAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DIFFERENTIAL_jfieldId, local_value);
			// Deleted after the store, so no local reference outlives the setter.
			JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_DOP']"
		static IntPtr GPS_TAG_GPS_DOP_jfieldId;
		/// <summary>
		/// Maps GPS_TAG_GPS_DOP using the single-object TagInfo signature and a separately cached
		/// field ID.
		/// </summary>
		[Register ("GPS_TAG_GPS_DOP")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDop {
			get {
			if (GPS_TAG_GPS_DOP_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DOP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DOP_jfieldId);
			// The returned wrapper owns the local reference obtained by the field read.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
			if (GPS_TAG_GPS_DOP_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_DOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DOP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DOP_jfieldId, local_value);
			// Frees the temporary handle once SetStaticField has written it into the field.
			JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_IMG_DIRECTION']"
		static IntPtr GPS_TAG_GPS_IMG_DIRECTION_jfieldId;
		/// <summary>
		/// Maps GPS_TAG_GPS_IMG_DIRECTION. Its lookup is skipped on every access after the first
		/// successful one.
		/// </summary>
		[Register ("GPS_TAG_GPS_IMG_DIRECTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsImgDirection {
			get {
			if (GPS_TAG_GPS_IMG_DIRECTION_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_IMG_DIRECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_jfieldId);
			// Wraps the object stored in GPS_TAG_GPS_IMG_DIRECTION at the moment of this read.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
			if (GPS_TAG_GPS_IMG_DIRECTION_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_IMG_DIRECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_jfieldId, local_value);
			// The local reference is released after the store, as in the other setters.
			JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_IMG_DIRECTION_REF']"
		static IntPtr GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId;
		/// <summary>
		/// Maps GPS_TAG_GPS_IMG_DIRECTION_REF. It is a different field from
		/// GPS_TAG_GPS_IMG_DIRECTION, so it has its own cached ID.
		/// </summary>
		[Register ("GPS_TAG_GPS_IMG_DIRECTION_REF")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsImgDirectionRef {
			get {
			if (GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId);
			// No delete follows, because TransferLocalRef hands __ret to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
			if (GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId, local_value);
			// Frees the setter's local handle after the field has been updated.
			JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_LATITUDE']"
		static IntPtr GPS_TAG_GPS_LATITUDE_jfieldId;
		/// <summary>
		/// Maps GPS_TAG_GPS_LATITUDE. The getter and setter share one cached field ID, which starts
		/// at IntPtr.Zero.
		/// </summary>
		[Register ("GPS_TAG_GPS_LATITUDE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLatitude {
			get {
			if (GPS_TAG_GPS_LATITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LATITUDE_jfieldId);
			// Each call reads the Java field again. The wrapper takes ownership of the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
			if (GPS_TAG_GPS_LATITUDE_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LATITUDE_jfieldId, local_value);
			// Released only after SetStaticField, so the handle is still valid while the store
			// runs.
			JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='GPS_TAG_GPS_LATITUDE_REF']"
		static IntPtr GPS_TAG_GPS_LATITUDE_REF_jfieldId;
		/// <summary>
		/// Maps GPS_TAG_GPS_LATITUDE_REF, the last field in this part, with the same lazy lookup,
		/// single-object signature and separate cached ID as the other TagInfo properties.
		/// </summary>
		[Register ("GPS_TAG_GPS_LATITUDE_REF")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLatitudeRef {
			get {
			if (GPS_TAG_GPS_LATITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LATITUDE_REF_jfieldId);
			// The TagInfo returned here owns the local reference read from
			// GPS_TAG_GPS_LATITUDE_REF.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
			if (GPS_TAG_GPS_LATITUDE_REF_jfieldId == IntPtr.Zero)
					GPS_TAG_GPS_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LATITUDE_REF_jfieldId, local_value);
			// Frees the temporary local reference once the static field holds the new value.
			JNIEnv.DeleteLocalRef (local_value);
			}
		}
	}
}
