/*
 * Exposes static TagInfo fields of a Java class, plus one TagInfo array, as static C# properties
 * reached through JNI. Every property follows the same path. On first use of either accessor, it
 * resolves a field ID by Java field name and type descriptor against class_ref and stores that ID
 * in its own _jfieldId field. It then reads or writes the static field through that ID. Getters
 * hand the returned local reference to a managed wrapper, while setters create a local reference
 * for the value, store it, and release it. The cached IDs are the only state the accessors keep
 * between calls.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']"
	public abstract partial class DataReader : global::Java.Lang.Object {
		public static partial class InterfaceConsts {
			/// <summary>
			/// The registered name is the same Java field name passed to GetStaticFieldID below, so
			/// both refer to one static field on the Java side.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_STATUS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsStatus {
				// Reads the Java static field on every call instead of keeping the object, so a
				// change made from Java or through the setter is seen on the next read.
				get {
					// IntPtr.Zero marks an unresolved ID, so the lookup by name and descriptor
					// runs once and later calls reuse the stored ID. A descriptor that does not
					// match the Java field's declared type makes this lookup fail.
					if (GPS_TAG_GPS_STATUS_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_STATUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Yields a local JNI reference to the TagInfo the field holds at this moment.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_STATUS_jfieldId);
					// TransferLocalRef hands ownership of that local reference to the returned
					// wrapper, which is why this getter does not delete it, unlike the setter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setting replaces the Java static field itself, so every reader of that field
				// sees the new TagInfo, Java code included.
				set {
					// The setter repeats the lazy lookup because it may run before any getter has
					// resolved the ID.
					if (GPS_TAG_GPS_STATUS_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_STATUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
			
					// Creates a local reference to the Java object behind the managed value, in
					// the form SetStaticField accepts.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Once stored, the static field holds its own reference to the object, so the
					// local one is no longer needed after this call.
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_STATUS_jfieldId, __value);
					// Deleting the local reference at once keeps repeated sets from piling up
					// local references in the current JNI frame.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']/field[@name='GPS_TAG_GPS_TIME_STAMP']"
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_TIME_STAMP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsTimeStamp {
				// Same lazy-ID read as GpsTagGpsStatus, bound to GPS_TAG_GPS_TIME_STAMP with its
				// own cached ID, so resolving one property never resolves another.
				get {
					// Each property checks and fills only its own ID field; an ID resolved for one
					// field name would read a different Java field if reused here.
					if (GPS_TAG_GPS_TIME_STAMP_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_TIME_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TIME_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_TIME_STAMP_jfieldId);
					// The wrapper is looked up on each read, so the caller gets whichever TagInfo
					// the Java field holds at that moment.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes through the same cached ID the getter uses, resolving it first if no read
				// has happened yet.
				set {
					if (GPS_TAG_GPS_TIME_STAMP_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_TIME_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TIME_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
			
					// A local reference is needed because JNI calls take references, not managed
					// objects.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_TIME_STAMP_jfieldId, __value);
					// Freed after the store, the same cleanup every setter in this class performs.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']/field[@name='GPS_TAG_GPS_TRACK']"
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_TRACK")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsTrack {
				// Getter for GPS_TAG_GPS_TRACK, following the same resolve, read and wrap steps as
				// the properties above.
				get {
					// The descriptor "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;" is the
					// JNI form of the field's Java type: L, the class path with slashes instead of
					// dots, then a semicolon.
					if (GPS_TAG_GPS_TRACK_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_TRACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TRACK", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_TRACK_jfieldId);
					// Ownership passes to the wrapper here, so no DeleteLocalRef follows in the
					// getter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for GPS_TAG_GPS_TRACK; the value reaches Java only through the steps
				// below, in this order: resolve the ID, make a local reference, store it, release
				// it.
				set {
					if (GPS_TAG_GPS_TRACK_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_TRACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TRACK", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
			
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_TRACK_jfieldId, __value);
					// Releasing before the store would hand SetStaticField a dead reference, so
					// this delete must stay after the call above.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']/field[@name='GPS_TAG_GPS_TRACK_REF']"
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_TRACK_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsTrackRef {
				// Reads GPS_TAG_GPS_TRACK_REF, a field separate from GPS_TAG_GPS_TRACK with its
				// own name, its own ID and its own cache.
				get {
					if (GPS_TAG_GPS_TRACK_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_TRACK_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TRACK_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The static read needs both class_ref and the ID; the ID alone does not name
					// the class it belongs to.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_TRACK_REF_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the value of GPS_TAG_GPS_TRACK_REF on the Java side.
				set {
					if (GPS_TAG_GPS_TRACK_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_TRACK_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TRACK_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
			
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_TRACK_REF_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']/field[@name='GPS_TAG_GPS_VERSION_ID']"
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_VERSION_ID")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsVersionId {
				// Getter for GPS_TAG_GPS_VERSION_ID; like every other getter here, it returns a
				// new wrapper call result and keeps no managed copy between reads.
				get {
					if (GPS_TAG_GPS_VERSION_ID_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_VERSION_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_VERSION_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_VERSION_ID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for GPS_TAG_GPS_VERSION_ID, sharing the getter's cached ID.
				set {
					if (GPS_TAG_GPS_VERSION_ID_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_VERSION_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_VERSION_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
			
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_VERSION_ID_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']/field[@name='ALL_TIFF_TAGS']"
			[global::Android.Runtime.RegisterAttribute ("ALL_TIFF_TAGS")]
			public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllTiffTags {
				// Unlike the single-tag properties, this one is bound to a Java array field, so
				// both accessors convert through JavaArray instead of GetObject and the
				// single-object ToLocalJniHandle.
				get {
					// The descriptor begins with [ because the field's Java type is an array of
					// TagInfo; the single-object descriptor would not match this field.
					if (ALL_TIFF_TAGS_jfieldId == IntPtr.Zero)
						ALL_TIFF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_TIFF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The array is fetched like any object field, giving a local reference to the
					// Java array.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALL_TIFF_TAGS_jfieldId);
					// FromJniHandle turns the array reference into the IList this property
					// returns, taking ownership of the local reference as the other getters'
					// wrappers do.
					return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writing replaces the whole array held by the Java field with one built from the
				// given list.
				set {
					if (ALL_TIFF_TAGS_jfieldId == IntPtr.Zero)
						ALL_TIFF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_TIFF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
			
					// Produces a local JNI handle to a Java TagInfo array from the list; it is the
					// array counterpart of the handle conversion used by the single-tag setters.
					IntPtr __value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ALL_TIFF_TAGS_jfieldId, __value);
					// As with single objects, the field keeps its own reference to the stored
					// array, so the local handle is released here.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']/field[@name='TIFF_TAG_ARTIST']"
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_ARTIST")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagArtist {
				// Getter for TIFF_TAG_ARTIST; from here on, each property repeats the
				// single-object pattern with only the field name and its cached ID changing.
				get {
					if (TIFF_TAG_ARTIST_jfieldId == IntPtr.Zero)
						TIFF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_ARTIST_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for TIFF_TAG_ARTIST, resolving the ID lazily like the getter.
				set {
					if (TIFF_TAG_ARTIST_jfieldId == IntPtr.Zero)
						TIFF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
			
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_ARTIST_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']/field[@name='TIFF_TAG_BITS_PER_SAMPLE']"
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_BITS_PER_SAMPLE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagBitsPerSample {
				// Reads TIFF_TAG_BITS_PER_SAMPLE through its own cached ID.
				get {
					if (TIFF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
						TIFF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_BITS_PER_SAMPLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores a new TagInfo into TIFF_TAG_BITS_PER_SAMPLE and frees the temporary local
				// reference.
				set {
					if (TIFF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
						TIFF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
			
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_BITS_PER_SAMPLE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']/field[@name='TIFF_TAG_CELL_LENGTH']"
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_CELL_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellLength {
				// Reads TIFF_TAG_CELL_LENGTH; the first access pays for the field lookup and later
				// accesses skip it.
				get {
					if (TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_CELL_LENGTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes TIFF_TAG_CELL_LENGTH, using the same ID cache as the getter.
				set {
					if (TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
			
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_CELL_LENGTH_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']/field[@name='TIFF_TAG_CELL_WIDTH']"
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_CELL_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellWidth {
				// Reads TIFF_TAG_CELL_WIDTH, a separate field from TIFF_TAG_CELL_LENGTH with a
				// separate ID.
				get {
					if (TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_CELL_WIDTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes TIFF_TAG_CELL_WIDTH on the Java class.
				set {
					if (TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
			
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_CELL_WIDTH_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']/field[@name='TIFF_TAG_COLOR_MAP']"
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_COLOR_MAP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagColorMap {
				// Reads TIFF_TAG_COLOR_MAP through the cached ID, resolving it on first use.
				get {
					if (TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
						TIFF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COLOR_MAP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes TIFF_TAG_COLOR_MAP; the value becomes visible to any later read of the
				// field.
				set {
					if (TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
						TIFF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
			
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_COLOR_MAP_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']/field[@name='TIFF_TAG_COMPRESSION']"
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_COMPRESSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCompression {
				// Reads TIFF_TAG_COMPRESSION via the lazily cached field ID.
				get {
					if (TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
						TIFF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COMPRESSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes TIFF_TAG_COMPRESSION and deletes the local reference once stored.
				set {
					if (TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
						TIFF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
			
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_COMPRESSION_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']/field[@name='TIFF_TAG_COPYRIGHT']"
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_COPYRIGHT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCopyright {
				// Reads TIFF_TAG_COPYRIGHT; each read returns whatever the Java field holds now.
				get {
					if (TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
						TIFF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COPYRIGHT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes TIFF_TAG_COPYRIGHT through the shared cached ID.
				set {
					if (TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
						TIFF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
			
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_COPYRIGHT_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']/field[@name='TIFF_TAG_DATE_TIME']"
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_DATE_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDateTime {
				// Reads TIFF_TAG_DATE_TIME, resolving its ID once.
				get {
					if (TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
						TIFF_TAG_DATE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DATE_TIME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes TIFF_TAG_DATE_TIME on the Java class.
				set {
					if (TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
						TIFF_TAG_DATE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
			
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_DATE_TIME_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']/field[@name='TIFF_TAG_DOCUMENT_NAME']"
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_DOCUMENT_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDocumentName {
				// Reads TIFF_TAG_DOCUMENT_NAME through its own ID cache.
				get {
					if (TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
						TIFF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DOCUMENT_NAME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes TIFF_TAG_DOCUMENT_NAME, then releases the temporary reference.
				set {
					if (TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
						TIFF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
			
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_DOCUMENT_NAME_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']/field[@name='TIFF_TAG_DOT_RANGE']"
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_DOT_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDotRange {
				// Reads TIFF_TAG_DOT_RANGE via the cached field ID.
				get {
					if (TIFF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
						TIFF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DOT_RANGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes TIFF_TAG_DOT_RANGE using the same ID as the getter.
				set {
					if (TIFF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
						TIFF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
			
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_DOT_RANGE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']/field[@name='TIFF_TAG_EXTRA_SAMPLES']"
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_EXTRA_SAMPLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagExtraSamples {
				// Reads TIFF_TAG_EXTRA_SAMPLES; the lookup happens on first access only.
				get {
					if (TIFF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
						TIFF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_EXTRA_SAMPLES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes TIFF_TAG_EXTRA_SAMPLES on the Java class.
				set {
					if (TIFF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
						TIFF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
			
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_EXTRA_SAMPLES_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/interface[@name='DataReader']/field[@name='TIFF_TAG_FILL_ORDER']"
			[global::Android.Runtime.RegisterAttribute ("TIFF_TAG_FILL_ORDER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFillOrder {
				// Reads TIFF_TAG_FILL_ORDER, the last single-tag property here, with the same
				// resolve, read and wrap steps.
				get {
					if (TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
						TIFF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FILL_ORDER_jfieldId);
					// The wrapper takes over the local reference, so nothing is left for this
					// getter to release.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes TIFF_TAG_FILL_ORDER, resolving the ID first if no read has done so.
				set {
					if (TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
						TIFF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			
			
					// Creates the temporary local reference that the store below needs.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_FILL_ORDER_jfieldId, __value);
					// Frees that temporary reference after the store, matching every other setter
					// in this class.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}
	}
}
