/*
 * Exposes Java static fields of type TagInfo, each named for a GPS tag, as static C# properties
 * through JNI calls. Every property follows one pattern: a getter or setter first resolves the
 * field's JNI ID and caches it in that property's own ID variable while the variable is still
 * IntPtr.Zero, then reads or writes the field on class_ref. Reads wrap the returned local
 * reference in a managed TagInfo that takes ownership of it. Writes create a temporary local
 * reference for the value and delete it once the store is done.
 */
using Android.Runtime;
using Java.Lang;
using Org.Apache.Sanselan.Formats.Tiff.Constants;
using Org.Apache.Sanselan.Formats.Tiff.Fieldtypes;
using System;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders {
	public abstract partial class DataReader : Java.Lang.Object {

		/// <summary>
		/// A collection of constants generated from the various class constant and static final fields.
		/// </summary>
		public static partial class InterfaceConsts {

			/// <summary>
			/// The declared type was <c>org.apache.sanselan.formats.tiff.constants.TagInfo</c>.
			/// </summary>
			[Register ("GPS_TAG_GPS_DEST_LATITUDE_REF")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLatitudeRef {
				get {
					// The field ID is looked up only while the cached value is still IntPtr.Zero,
					// so only the first access pays for the name-and-descriptor search. The
					// descriptor is the JNI type signature for a TagInfo reference, written with
					// slashes instead of dots and ending in a semicolon.
					if (GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a JNI local reference to whatever object the
					// Java field holds at this moment, so each read sees the field's current
					// value.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId);
					// TransferLocalRef makes GetObject responsible for releasing the local
					// reference, so the getter must not delete __ret itself.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The setter repeats the lazy lookup because either accessor may run first;
					// both fill the same cached ID variable.
					if (GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle turns the managed value into a local JNI reference that
					// SetStaticField can store; the Java field then refers to the object
					// independently of this local handle.
					IntPtr __jobject0 = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId, __jobject0);
					// Deleting the temporary local reference right after the store keeps repeated
					// assignments from piling up entries in the JNI local reference table; the
					// stored field value is unaffected.
					JNIEnv.DeleteLocalRef (__jobject0);
				}
			}

			/// <summary>
			/// The declared type was <c>org.apache.sanselan.formats.tiff.constants.TagInfo</c>.
			/// </summary>
			[Register ("GPS_TAG_GPS_DEST_LONGITUDE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLongitude {
				get {
					// A zero ID means this field has not been resolved yet; the name string must
					// match the Java field exactly for the lookup to succeed.
					if (GPS_TAG_GPS_DEST_LONGITUDE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Uses the ID cached above, so the lookup step has to come first or the read
					// would be passed IntPtr.Zero.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_jfieldId);
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DEST_LONGITUDE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The sequence lookup, convert, store, delete keeps the local handle alive
					// exactly as long as SetStaticField needs it.
					IntPtr __jobject0 = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_jfieldId, __jobject0);
					JNIEnv.DeleteLocalRef (__jobject0);
				}
			}

			/// <summary>
			/// The declared type was <c>org.apache.sanselan.formats.tiff.constants.TagInfo</c>.
			/// </summary>
			[Register ("GPS_TAG_GPS_DEST_LONGITUDE_REF")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLongitudeRef {
				get {
					// Example: on the first get the cached ID is IntPtr.Zero, so GetStaticFieldID
					// runs and stores the result; a second get finds a nonzero ID and goes
					// straight to reading the field.
					if (GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId);
					// The wrapper is typed as TagInfo, the same class named by the descriptor used
					// in the lookup, so the two must be changed together.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __jobject0 = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId, __jobject0);
					// Released after every set, including repeated sets of the same value, because
					// each call creates a fresh local handle.
					JNIEnv.DeleteLocalRef (__jobject0);
				}
			}

			/// <summary>
			/// The declared type was <c>org.apache.sanselan.formats.tiff.constants.TagInfo</c>.
			/// </summary>
			[Register ("GPS_TAG_GPS_DIFFERENTIAL")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDifferential {
				get {
					// Each property keeps its own cached ID variable, so resolving this field
					// leaves the IDs of the other GPS tag properties untouched.
					if (GPS_TAG_GPS_DIFFERENTIAL_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DIFFERENTIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DIFFERENTIAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DIFFERENTIAL_jfieldId);
					// Ownership of the local reference passes to the returned wrapper here, so the
					// getter leaves nothing to clean up.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DIFFERENTIAL_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DIFFERENTIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DIFFERENTIAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local handle exists only for the duration of the store below.
					IntPtr __jobject0 = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DIFFERENTIAL_jfieldId, __jobject0);
					// Without this delete, every assignment would leave one more live local
					// reference behind on the calling thread.
					JNIEnv.DeleteLocalRef (__jobject0);
				}
			}

			/// <summary>
			/// The declared type was <c>org.apache.sanselan.formats.tiff.constants.TagInfo</c>.
			/// </summary>
			[Register ("GPS_TAG_GPS_DOP")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDop {
				get {
					// Same caching rule as the other properties: look up once, then reuse the
					// nonzero ID on every later get or set.
					if (GPS_TAG_GPS_DOP_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DOP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DOP_jfieldId);
					// Converts the raw handle into a managed TagInfo, taking over the local
					// reference so it is released by the wrapper rather than by this getter.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DOP_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DOP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The value is converted to a local JNI handle first because SetStaticField
					// works on JNI references, not on managed objects.
					IntPtr __jobject0 = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DOP_jfieldId, __jobject0);
					JNIEnv.DeleteLocalRef (__jobject0);
				}
			}

			/// <summary>
			/// The declared type was <c>org.apache.sanselan.formats.tiff.constants.TagInfo</c>.
			/// </summary>
			[Register ("GPS_TAG_GPS_IMG_DIRECTION")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsImgDirection {
				get {
					// The name passed here is the Java field name from the Register attribute
					// above, and the two must stay identical.
					if (GPS_TAG_GPS_IMG_DIRECTION_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_IMG_DIRECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_jfieldId);
					// Returns a managed wrapper around the object currently stored in the Java
					// static field.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_IMG_DIRECTION_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_IMG_DIRECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The store targets class_ref with the cached ID, so the write reaches the
					// static field shared by all users of that Java class.
					IntPtr __jobject0 = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_jfieldId, __jobject0);
					// Frees only the temporary handle; the Java field keeps referring to the
					// assigned object.
					JNIEnv.DeleteLocalRef (__jobject0);
				}
			}

			/// <summary>
			/// The declared type was <c>org.apache.sanselan.formats.tiff.constants.TagInfo</c>.
			/// </summary>
			[Register ("GPS_TAG_GPS_IMG_DIRECTION_REF")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsImgDirectionRef {
				get {
					// Lazy resolution: IntPtr.Zero marks an unresolved field, and any nonzero ID
					// is reused as is.
					if (GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId);
					// TransferLocalRef means the local reference from the previous step is
					// consumed here and must not be used afterwards.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __jobject0 = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId, __jobject0);
					// Pairs with ToLocalJniHandle above; each set creates exactly one local handle
					// and deletes exactly one.
					JNIEnv.DeleteLocalRef (__jobject0);
				}
			}

			/// <summary>
			/// The declared type was <c>org.apache.sanselan.formats.tiff.constants.TagInfo</c>.
			/// </summary>
			[Register ("GPS_TAG_GPS_LATITUDE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLatitude {
				get {
					// First access from either the getter or the setter fills the cached ID for
					// both.
					if (GPS_TAG_GPS_LATITUDE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LATITUDE_jfieldId);
					// The getter's result comes from this one JNI read, with no managed copy kept
					// between calls.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_LATITUDE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __jobject0 = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LATITUDE_jfieldId, __jobject0);
					// Releasing the handle after SetStaticField, not before, is required because
					// the store still reads it.
					JNIEnv.DeleteLocalRef (__jobject0);
				}
			}

			/// <summary>
			/// The declared type was <c>org.apache.sanselan.formats.tiff.constants.TagInfo</c>.
			/// </summary>
			[Register ("GPS_TAG_GPS_LATITUDE_REF")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLatitudeRef {
				get {
					// Looked up by name and descriptor; changing either string points the property
					// at a different Java field.
					if (GPS_TAG_GPS_LATITUDE_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LATITUDE_REF_jfieldId);
					// The returned TagInfo owns the local reference passed in, so callers receive
					// a ready-to-use managed object.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_LATITUDE_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Converting and storing happen together: the handle created here is written
					// into the field at once.
					IntPtr __jobject0 = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LATITUDE_REF_jfieldId, __jobject0);
					// Keeps the per-thread JNI local reference count from growing with every
					// assignment.
					JNIEnv.DeleteLocalRef (__jobject0);
				}
			}

			/// <summary>
			/// The declared type was <c>org.apache.sanselan.formats.tiff.constants.TagInfo</c>.
			/// </summary>
			[Register ("GPS_TAG_GPS_LONGITUDE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLongitude {
				get {
					// The cached ID is reused on every access after the first, avoiding a repeated
					// search by name.
					if (GPS_TAG_GPS_LONGITUDE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LONGITUDE_jfieldId);
					// Wraps the local reference as TagInfo, handing ownership of it to the
					// wrapper.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_LONGITUDE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Writes through the same cached ID the getter uses, so a later get reads back
					// the object stored here.
					IntPtr __jobject0 = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LONGITUDE_jfieldId, __jobject0);
					JNIEnv.DeleteLocalRef (__jobject0);
				}
			}

			/// <summary>
			/// The declared type was <c>org.apache.sanselan.formats.tiff.constants.TagInfo</c>.
			/// </summary>
			[Register ("GPS_TAG_GPS_LONGITUDE_REF")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLongitudeRef {
				get {
					// Resolved on demand like the other fields of this class.
					if (GPS_TAG_GPS_LONGITUDE_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LONGITUDE_REF_jfieldId);
					// Ownership transfer means the reference obtained above is released through
					// the wrapper, never twice.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_LONGITUDE_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The assigned value becomes reachable from the Java static field once
					// SetStaticField returns.
					IntPtr __jobject0 = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LONGITUDE_REF_jfieldId, __jobject0);
					// Only the temporary local reference is deleted; the field's stored reference
					// stays valid.
					JNIEnv.DeleteLocalRef (__jobject0);
				}
			}

			/// <summary>
			/// The declared type was <c>org.apache.sanselan.formats.tiff.constants.TagInfo</c>.
			/// </summary>
			[Register ("GPS_TAG_GPS_MAP_DATUM")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsMapDatum {
				get {
					// A zero ID triggers the lookup; afterwards the stored ID is reused.
					if (GPS_TAG_GPS_MAP_DATUM_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_MAP_DATUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MAP_DATUM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_MAP_DATUM_jfieldId);
					// Returns the managed TagInfo built from the local reference read above.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_MAP_DATUM_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_MAP_DATUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MAP_DATUM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Local handle created for the duration of the store, then released on the
					// next line.
					IntPtr __jobject0 = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_MAP_DATUM_jfieldId, __jobject0);
					JNIEnv.DeleteLocalRef (__jobject0);
				}
			}

			/// <summary>
			/// The declared type was <c>org.apache.sanselan.formats.tiff.constants.TagInfo</c>.
			/// </summary>
			[Register ("GPS_TAG_GPS_MEASURE_MODE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsMeasureMode {
				get {
					// Each property's cached ID is independent, so this lookup runs once for this
					// field alone.
					if (GPS_TAG_GPS_MEASURE_MODE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_MEASURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MEASURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_MEASURE_MODE_jfieldId);
					// Wraps and takes ownership of the read reference in a single step.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_MEASURE_MODE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_MEASURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MEASURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The same cached ID serves both reading and writing this field.
					IntPtr __jobject0 = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_MEASURE_MODE_jfieldId, __jobject0);
					// Balances the local reference created for the store.
					JNIEnv.DeleteLocalRef (__jobject0);
				}
			}

			/// <summary>
			/// The declared type was <c>org.apache.sanselan.formats.tiff.constants.TagInfo</c>.
			/// </summary>
			[Register ("GPS_TAG_GPS_PROCESSING_METHOD")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsProcessingMethod {
				get {
					// The descriptor must name TagInfo exactly as the Java field declares it for
					// the ID lookup to match.
					if (GPS_TAG_GPS_PROCESSING_METHOD_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_PROCESSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_PROCESSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_PROCESSING_METHOD_jfieldId);
					// The getter ends with ownership of the JNI reference held by the returned
					// wrapper.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_PROCESSING_METHOD_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_PROCESSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_PROCESSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Stores the converted value into the Java static field identified by the
					// cached ID.
					IntPtr __jobject0 = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_PROCESSING_METHOD_jfieldId, __jobject0);
					// Deleting right away matters when the setter is called many times in a row,
					// since each call adds one local reference.
					JNIEnv.DeleteLocalRef (__jobject0);
				}
			}

			/// <summary>
			/// The declared type was <c>org.apache.sanselan.formats.tiff.constants.TagInfo</c>.
			/// </summary>
			[Register ("GPS_TAG_GPS_SATELLITES")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSatellites {
				get {
					// Lookup happens only while the ID is unset; later calls skip straight to the
					// field access.
					if (GPS_TAG_GPS_SATELLITES_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_SATELLITES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SATELLITES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_SATELLITES_jfieldId);
					// Builds the managed TagInfo from the reference read above and takes over its
					// release.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_SATELLITES_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_SATELLITES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SATELLITES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The value passes through a temporary local handle because the JNI store
					// accepts only references.
					IntPtr __jobject0 = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_SATELLITES_jfieldId, __jobject0);
					// Removes the temporary handle once the field holds the value.
					JNIEnv.DeleteLocalRef (__jobject0);
				}
			}

			/// <summary>
			/// The declared type was <c>org.apache.sanselan.formats.tiff.constants.TagInfo</c>.
			/// </summary>
			[Register ("GPS_TAG_GPS_SPEED")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSpeed {
				get {
					// Resolves this field's ID on first use and caches it for every later access.
					if (GPS_TAG_GPS_SPEED_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_SPEED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_SPEED_jfieldId);
					// Wraps the current field value as TagInfo, transferring the local reference
					// to the wrapper.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_SPEED_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_SPEED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Stores through class_ref, so the new value is visible to every later read of
					// this static field.
					IntPtr __jobject0 = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_SPEED_jfieldId, __jobject0);
					// Frees the temporary handle after the store has completed.
					JNIEnv.DeleteLocalRef (__jobject0);
				}
			}

			/// <summary>
			/// The declared type was <c>org.apache.sanselan.formats.tiff.constants.TagInfo</c>.
			/// </summary>
			[Register ("GPS_TAG_GPS_SPEED_REF")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSpeedRef {
				get {
					// Like every property here, the ID is fetched once and kept in this property's
					// own cached variable.
					if (GPS_TAG_GPS_SPEED_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_SPEED_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_SPEED_REF_jfieldId);
					// Returns the current field value as TagInfo; the local reference is released
					// through the wrapper.
					return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_SPEED_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_SPEED_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Converts the value to a local handle and stores it in the Java static field
					// through the cached ID.
					IntPtr __jobject0 = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_SPEED_REF_jfieldId, __jobject0);
					// Deleting the local handle after the store leaves the field unchanged and
					// prevents local references from accumulating.
					JNIEnv.DeleteLocalRef (__jobject0);
				}
			}
		}
	}
}
