/*
 * Exposes a Java constants class to C# through the Android runtime binding layer. Plain int and
 * string values are C# constants. Object-valued fields (tag descriptions, directory types, field
 * types and arrays of them) are static properties that read and write the Java class's static
 * fields through JNI on every access. All properties share one class handle, class_ref, which is
 * looked up when the type's static fields are initialized. Each property keeps its own cached
 * field ID, resolved on first use from the Java field name and a JNI type descriptor. Getters hand
 * the returned local reference to a managed wrapper, while setters convert the value to a local
 * reference, store it, then delete that reference.
 */
using System;
using Android.Runtime;
using Org.Apache.Sanselan.Formats.Tiff.Fieldtypes;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
    /// <summary>
    /// Binds the managed type to the Java class named in the attribute. The same slash-separated
    /// name is passed to JNIEnv.FindClass for class_ref, so the two strings must change together.
    /// The class is abstract and its only constructor is internal, so code outside the assembly
    /// cannot create or derive instances. Every member is either const or static.
    /// </summary>
    [global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/constants/GPSTagConstants")]
    public abstract class GPSTagConstants
    {
        /// <summary>
        /// C# const values are copied into each calling assembly when it compiles, so this number
        /// is not read from Java at run time. The Register attribute only records which Java field
        /// it mirrors. Changing the value here means rebuilding callers, and it does not change the
        /// Java side. This constant and the next form a pair, 0 and 1.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_ALTITUDE_REF_VALUE_ABOVE_SEA_LEVEL")]
        public const int GpsTagGpsAltitudeRefValueAboveSeaLevel = (int) 0;

        /// <summary>
        /// Value 1, the counterpart of 0 above. By name both are tied to the tag exposed by
        /// GpsTagGpsAltitudeRef further down, which is a TagInfo object rather than a number.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_ALTITUDE_REF_VALUE_BELOW_SEA_LEVEL")]
        public const int GpsTagGpsAltitudeRefValueBelowSeaLevel = (int) 1;

        /// <summary>
        /// Reference values in this class are single-letter strings, here "M" and "T" for the
        /// destination bearing. "M" is reused below for miles in the distance and speed groups and
        /// for magnetic north in the image direction and track groups. A comparison against one of
        /// these strings only makes sense once the caller knows which reference tag the value came
        /// from.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_BEARING_REF_VALUE_MAGNETIC_NORTH")]
        public const string GpsTagGpsDestBearingRefValueMagneticNorth = "M";

        /// <summary>
        /// True-north letter for the destination bearing group. C# compares strings by value, so
        /// any string equal to "T" matches this constant, including the true-north constants of the
        /// image direction and track groups.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_BEARING_REF_VALUE_TRUE_NORTH")]
        public const string GpsTagGpsDestBearingRefValueTrueNorth = "T";

        /// <summary>
        /// Kilometers letter for the destination distance group. It holds the same string, "K", as
        /// GpsTagGpsSpeedRefValueKmph further down.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_KILOMETERS")]
        public const string GpsTagGpsDestDistanceRefValueKilometers = "K";

        /// <summary>
        /// Miles is "M", which is the same string as the magnetic-north constants for bearing,
        /// image direction and track, and as GpsTagGpsSpeedRefValueMph.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_MILES")]
        public const string GpsTagGpsDestDistanceRefValueMiles = "M";

        /// <summary>
        /// Nautical miles is "N", which equals the north constants for latitude and destination
        /// latitude and GpsTagGpsSpeedRefValueKnots. A C# switch on a string cannot list two of
        /// these as separate case labels, because equal constant case labels do not compile.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_NAUTICAL_MILES")]
        public const string GpsTagGpsDestDistanceRefValueNauticalMiles = "N";

        /// <summary>
        /// Destination latitude letters "N" and "S". They hold the same values as
        /// GpsTagGpsLatitudeRefValueNorth and GpsTagGpsLatitudeRefValueSouth but are separate
        /// constants named for the destination tags.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_NORTH")]
        public const string GpsTagGpsDestLatitudeRefValueNorth = "N";

        /// <summary>
        /// South is "S". It is the only constant in the class with that letter, so unlike "N" it
        /// cannot be confused with a unit letter.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_SOUTH")]
        public const string GpsTagGpsDestLatitudeRefValueSouth = "S";

        /// <summary>
        /// Destination longitude letters "E" and "W", equal to the plain longitude pair further
        /// down.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_EAST")]
        public const string GpsTagGpsDestLongitudeRefValueEast = "E";

        /// <summary>
        /// West is "W", used by this constant and GpsTagGpsLongitudeRefValueWest only.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_WEST")]
        public const string GpsTagGpsDestLongitudeRefValueWest = "W";

        /// <summary>
        /// Integer pair for the differential group: corrected is 1 and no correction is 0. They are
        /// declared in that order, so declaration order does not follow numeric order here.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_DIFFERENTIAL_VALUE_DIFFERENTIAL_CORRECTED")]
        public const int GpsTagGpsDifferentialValueDifferentialCorrected = (int) 1;

        /// <summary>
        /// No correction is 0, the same literal as GpsTagGpsAltitudeRefValueAboveSeaLevel,
        /// DirectoryTypeDir0 and DirectoryTypeRoot. An int by itself does not say which group it
        /// belongs to.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_DIFFERENTIAL_VALUE_NO_CORRECTION")]
        public const int GpsTagGpsDifferentialValueNoCorrection = (int) 0;

        /// <summary>
        /// Image direction reference letters, the same "M" and "T" pair used by the destination
        /// bearing and track groups.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_MAGNETIC_NORTH")]
        public const string GpsTagGpsImgDirectionRefValueMagneticNorth = "M";

        /// <summary>
        /// True north for image direction is "T", identical to the other two true-north constants.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_TRUE_NORTH")]
        public const string GpsTagGpsImgDirectionRefValueTrueNorth = "T";

        /// <summary>
        /// Latitude letters. GpsTagGpsLatitudeRef further down exposes the TagInfo these values are
        /// paired with by name.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_LATITUDE_REF_VALUE_NORTH")]
        public const string GpsTagGpsLatitudeRefValueNorth = "N";

        /// <summary>
        /// South is "S", the same as the destination latitude south constant.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_LATITUDE_REF_VALUE_SOUTH")]
        public const string GpsTagGpsLatitudeRefValueSouth = "S";

        /// <summary>
        /// Longitude letters "E" and "W", equal in value to the destination longitude constants
        /// above.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_LONGITUDE_REF_VALUE_EAST")]
        public const string GpsTagGpsLongitudeRefValueEast = "E";

        /// <summary>
        /// West is "W", matching GpsTagGpsDestLongitudeRefValueWest.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_LONGITUDE_REF_VALUE_WEST")]
        public const string GpsTagGpsLongitudeRefValueWest = "W";

        /// <summary>
        /// Measure mode values are 2 and 3. No constant is declared for any other number, so any
        /// other value has no name in this class.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_MEASURE_MODE_VALUE_2_DIMENSIONAL_MEASUREMENT")]
        public const int GpsTagGpsMeasureModeValue2DimensionalMeasurement = (int) 2;

        /// <summary>
        /// Value 3, one more than the two-dimensional constant. The digit in each name matches the
        /// number it holds.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_MEASURE_MODE_VALUE_3_DIMENSIONAL_MEASUREMENT")]
        public const int GpsTagGpsMeasureModeValue3DimensionalMeasurement = (int) 3;

        /// <summary>
        /// Speed letters: "K" for km/h, "N" for knots and "M" for mph. Each equals a constant in
        /// another group: "K" equals kilometers, "N" equals nautical miles and north, and "M"
        /// equals miles and magnetic north.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_SPEED_REF_VALUE_KMPH")]
        public const string GpsTagGpsSpeedRefValueKmph = "K";

        /// <summary>
        /// Knots is "N". With the north and nautical-mile constants, that makes five constants in
        /// this class holding the string "N".
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_SPEED_REF_VALUE_KNOTS")]
        public const string GpsTagGpsSpeedRefValueKnots = "N";

        /// <summary>
        /// Mph is "M". With the magnetic-north and miles constants, that makes five constants
        /// holding the string "M".
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_SPEED_REF_VALUE_MPH")]
        public const string GpsTagGpsSpeedRefValueMph = "M";

        /// <summary>
        /// Status letters "V" and "A". The constant named for interoperability holds "V" and the
        /// one named for in-progress measurement holds "A", so the letters are not the initials of
        /// the names.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_INTEROPERABILITY")]
        public const string GpsTagGpsStatusValueMeasurementInteroperability = "V";

        /// <summary>
        /// In-progress status is "A", the only constant in the class with that value.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_IN_PROGRESS")]
        public const string GpsTagGpsStatusValueMeasurementInProgress = "A";

        /// <summary>
        /// Track reference letters, the third "M" and "T" pair in this class alongside destination
        /// bearing and image direction.
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_TRACK_REF_VALUE_MAGNETIC_NORTH")]
        public const string GpsTagGpsTrackRefValueMagneticNorth = "M";

        /// <summary>
        /// True north for track is "T".
        /// </summary>
        [global::Android.Runtime.Register ("GPS_TAG_GPS_TRACK_REF_VALUE_TRUE_NORTH")]
        public const string GpsTagGpsTrackRefValueTrueNorth = "T";

        /// <summary>
        /// Directory type numbers 0 to 4 for Dir0 to Dir4. Several later constants reuse these
        /// numbers: DirectoryTypeRoot is 0, DirectoryTypeSub and DirectoryTypeSub0 are 1,
        /// DirectoryTypeSub1 and DirectoryTypeThumbnail are 2, and DirectoryTypeSub2 is 3.
        /// </summary>
        [global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_0")]
        public const int DirectoryTypeDir0 = (int) 0;

        /// <summary>
        /// Dir1 is 1, the same value as DirectoryTypeSub and DirectoryTypeSub0.
        /// </summary>
        [global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_1")]
        public const int DirectoryTypeDir1 = (int) 1;

        /// <summary>
        /// Dir2 is 2, the same value as DirectoryTypeSub1 and DirectoryTypeThumbnail.
        /// </summary>
        [global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_2")]
        public const int DirectoryTypeDir2 = (int) 2;

        /// <summary>
        /// Dir3 is 3, the same value as DirectoryTypeSub2.
        /// </summary>
        [global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_3")]
        public const int DirectoryTypeDir3 = (int) 3;

        /// <summary>
        /// Dir4 is 4. It is the only non-negative directory number with no second name among these
        /// constants.
        /// </summary>
        [global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_4")]
        public const int DirectoryTypeDir4 = (int) 4;

        /// <summary>
        /// The named directory kinds use negative numbers: Exif is -2, GPS -3, Interoperability -4
        /// and maker notes -5, with Unknown at -1 further down. Because they are below zero, none
        /// collides with the Dir0 to Dir4 range.
        /// </summary>
        [global::Android.Runtime.Register ("DIRECTORY_TYPE_EXIF")]
        public const int DirectoryTypeExif = (int) -2;

        /// <summary>
        /// GPS directory number -3, one below Exif. It is unrelated to the ExifDirectoryGps
        /// property further down, which is an object fetched from Java rather than an int.
        /// </summary>
        [global::Android.Runtime.Register ("DIRECTORY_TYPE_GPS")]
        public const int DirectoryTypeGps = (int) -3;

        /// <summary>
        /// Interoperability is -4.
        /// </summary>
        [global::Android.Runtime.Register ("DIRECTORY_TYPE_INTEROPERABILITY")]
        public const int DirectoryTypeInteroperability = (int) -4;

        /// <summary>
        /// Maker notes is -5, the lowest directory number here.
        /// </summary>
        [global::Android.Runtime.Register ("DIRECTORY_TYPE_MAKER_NOTES")]
        public const int DirectoryTypeMakerNotes = (int) -5;

        /// <summary>
        /// Root is 0, the same number as DirectoryTypeDir0. Both compile to the literal 0, so code
        /// that receives 0 cannot tell which name was used.
        /// </summary>
        [global::Android.Runtime.Register ("DIRECTORY_TYPE_ROOT")]
        public const int DirectoryTypeRoot = (int) 0;

        /// <summary>
        /// Sub is 1, equal to DirectoryTypeSub0 and DirectoryTypeDir1.
        /// </summary>
        [global::Android.Runtime.Register ("DIRECTORY_TYPE_SUB")]
        public const int DirectoryTypeSub = (int) 1;

        /// <summary>
        /// Sub0 is also 1, so Sub and Sub0 are interchangeable wherever an int is expected.
        /// </summary>
        [global::Android.Runtime.Register ("DIRECTORY_TYPE_SUB0")]
        public const int DirectoryTypeSub0 = (int) 1;

        /// <summary>
        /// Sub1 is 2 and Sub2 is 3, so SubN equals Dir(N+1). For example, Sub2 gives 3, the value
        /// of DirectoryTypeDir3.
        /// </summary>
        [global::Android.Runtime.Register ("DIRECTORY_TYPE_SUB1")]
        public const int DirectoryTypeSub1 = (int) 2;

        /// <summary>
        /// Sub2 is 3.
        /// </summary>
        [global::Android.Runtime.Register ("DIRECTORY_TYPE_SUB2")]
        public const int DirectoryTypeSub2 = (int) 3;

        /// <summary>
        /// Thumbnail is 2, equal to DirectoryTypeSub1 and DirectoryTypeDir2. A switch over an int
        /// cannot have case labels for both Thumbnail and Sub1, since they are the same constant
        /// value.
        /// </summary>
        [global::Android.Runtime.Register ("DIRECTORY_TYPE_THUMBNAIL")]
        public const int DirectoryTypeThumbnail = (int) 2;

        /// <summary>
        /// Unknown is -1, which sits between 0 and the named kinds at -2 to -5.
        /// </summary>
        [global::Android.Runtime.Register ("DIRECTORY_TYPE_UNKNOWN")]
        public const int DirectoryTypeUnknown = (int) -1;

        /// <summary>
        /// Unlike the parameter keys below, this string's value equals its own Java field name,
        /// "BUFFERED_IMAGE_FACTORY".
        /// </summary>
        [global::Android.Runtime.Register ("BUFFERED_IMAGE_FACTORY")]
        public const string BufferedImageFactory = "BUFFERED_IMAGE_FACTORY";

        /// <summary>
        /// Parameter key strings. The Register attribute carries the Java field name, such as
        /// PARAM_KEY_COMPRESSION, while the const holds the key text, such as "COMPRESSION". Code
        /// that looks keys up by text must use the const value, not the attribute name.
        /// </summary>
        [global::Android.Runtime.Register ("PARAM_KEY_COMPRESSION")]
        public const string ParamKeyCompression = "COMPRESSION";

        /// <summary>
        /// Filename key, holding "FILENAME" without the PARAM_KEY_ prefix.
        /// </summary>
        [global::Android.Runtime.Register ("PARAM_KEY_FILENAME")]
        public const string ParamKeyFilename = "FILENAME";

        /// <summary>
        /// Format key, holding "FORMAT".
        /// </summary>
        [global::Android.Runtime.Register ("PARAM_KEY_FORMAT")]
        public const string ParamKeyFormat = "FORMAT";

        /// <summary>
        /// Read-thumbnails key, holding "READ_THUMBNAILS", again without the prefix of its field
        /// name.
        /// </summary>
        [global::Android.Runtime.Register ("PARAM_KEY_READ_THUMBNAILS")]
        public const string ParamKeyReadThumbnails = "READ_THUMBNAILS";

        /// <summary>
        /// Strict key, holding "STRICT".
        /// </summary>
        [global::Android.Runtime.Register ("PARAM_KEY_STRICT")]
        public const string ParamKeyStrict = "STRICT";

        /// <summary>
        /// Verbose key, holding "VERBOSE".
        /// </summary>
        [global::Android.Runtime.Register ("PARAM_KEY_VERBOSE")]
        public const string ParamKeyVerbose = "VERBOSE";

        /// <summary>
        /// XMP key, holding "XMP_XML". It is the last of the constants; the members after it are
        /// JNI-backed properties.
        /// </summary>
        [global::Android.Runtime.Register ("PARAM_KEY_XMP_XML")]
        public const string ParamKeyXmpXml = "XMP_XML";

        /// <summary>
        /// JNI handle for the Java class, found once by name while the type's static fields are
        /// initialized, so it is set before any property body runs. Every field ID lookup and every
        /// static field read or write in this class passes it. No code here releases it.
        /// </summary>
        static IntPtr class_ref = JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/constants/GPSTagConstants");

        /// <summary>
        /// Internal and empty. It stops construction from outside the assembly and does no setup;
        /// class_ref is set by the static initializer instead.
        /// </summary>
        internal GPSTagConstants ()
        {
        }


        /// <summary>
        /// Cached JNI field ID for the Java ALL_GPS_TAGS field. It starts as IntPtr.Zero, which
        /// both accessors treat as not yet looked up; once set, every later read and write reuses
        /// it. Nothing guards it against two threads at once: both may run the lookup, and the
        /// later store is the one kept.
        /// </summary>
        static IntPtr ALL_GPS_TAGS_jfieldId;
        /// <summary>
        /// Register names the Java field this property mirrors. It must match the field name string
        /// passed to GetStaticFieldID below.
        /// </summary>
        [Register ("ALL_GPS_TAGS")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllGpsTags {
            // Each read goes back to Java rather than keeping the array on the C# side. An
            // assignment made through the setter, or on the Java side, is therefore seen by the
            // next get.
            get {
                // The field ID is resolved lazily on first access from either accessor, then kept
                // in ALL_GPS_TAGS_jfieldId.
                if (ALL_GPS_TAGS_jfieldId == IntPtr.Zero) {
                    // The descriptor starts with "[" because the Java field is an array of
                    // TagInfo; the "L...;" part names the element class. If this string does not
                    // match the field's declared type exactly, the JNI field lookup fails.
                    ALL_GPS_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_GPS_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // GetStaticObjectField yields a local reference. Passing TransferLocalRef hands it
                // to JavaArray, which takes ownership, so this getter does not delete it. The
                // result is exposed as IList<TagInfo>.
                return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALL_GPS_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            // The setter repeats the lazy lookup because it may be the first accessor to run for
            // this field.
            set {
                if (ALL_GPS_TAGS_jfieldId == IntPtr.Zero) {
                     ALL_GPS_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_GPS_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // Converts the managed list into a Java array and returns a local reference to it.
                // This setter owns that handle and frees it after the store.
                IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
                // Stores the array in the Java static field. The field keeps its own reference to
                // the array, so the local handle is not needed after this call.
                JNIEnv.SetStaticField (class_ref, ALL_GPS_TAGS_jfieldId, native_value);
                // The delete comes after the store so the handle is still valid for
                // SetStaticField. Without it, the local reference would stay alive until control
                // returns to Java, and repeated sets from a long-running managed thread would pile
                // them up.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID for GPS_TAG_GPS_ALTITUDE, which is a single TagInfo rather than an array, so
        /// its descriptor has no leading "[". Every object-valued property below follows the same
        /// steps: resolve the ID once, then get or set through class_ref.
        /// </summary>
        static IntPtr GPS_TAG_GPS_ALTITUDE_jfieldId;
        [Register ("GPS_TAG_GPS_ALTITUDE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAltitude {
            get {
                // The if has no braces, so only the assignment on the next line is conditional;
                // the field read below runs on every call.
                if (GPS_TAG_GPS_ALTITUDE_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_ALTITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // __ret is a local reference to whatever the Java field holds at this moment.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_ALTITUDE_jfieldId);
                // GetObject wraps the reference as a TagInfo and, through TransferLocalRef, takes
                // over releasing it.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_ALTITUDE_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_ALTITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // JNIEnv.ToLocalJniHandle turns the managed TagInfo into a local reference owned
                // by this setter.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_ALTITUDE_jfieldId, native_value);
                // The store comes first and the release second, in the same order as in
                // AllGpsTags.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Altitude reference tag. The int constants GpsTagGpsAltitudeRefValueAboveSeaLevel (0) and
        /// GpsTagGpsAltitudeRefValueBelowSeaLevel (1) share its name prefix, but this property
        /// returns the TagInfo describing the tag, not one of those numbers.
        /// </summary>
        static IntPtr GPS_TAG_GPS_ALTITUDE_REF_jfieldId;
        [Register ("GPS_TAG_GPS_ALTITUDE_REF")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAltitudeRef {
            get {
                if (GPS_TAG_GPS_ALTITUDE_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_ALTITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // Each call reads the Java field again, so two gets in a row reflect any set made
                // between them.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_ALTITUDE_REF_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_ALTITUDE_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_ALTITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // The value passed in is sent to Java as-is; this setter does not check it against
                // the tag it replaces.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_ALTITUDE_REF_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Area information tag. No value constants in this class share its prefix, unlike the
        /// reference tags.
        /// </summary>
        static IntPtr GPS_TAG_GPS_AREA_INFORMATION_jfieldId;
        [Register ("GPS_TAG_GPS_AREA_INFORMATION")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAreaInformation {
            get {
                if (GPS_TAG_GPS_AREA_INFORMATION_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_AREA_INFORMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_AREA_INFORMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // The read happens through the cached ID and class_ref, with no other lookup after
                // the first call.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_AREA_INFORMATION_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_AREA_INFORMATION_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_AREA_INFORMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_AREA_INFORMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_AREA_INFORMATION_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Date stamp tag. Like every TagInfo property here, each get reads the Java field again
        /// instead of returning a stored C# object.
        /// </summary>
        static IntPtr GPS_TAG_GPS_DATE_STAMP_jfieldId;
        [Register ("GPS_TAG_GPS_DATE_STAMP")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDateStamp {
            get {
                if (GPS_TAG_GPS_DATE_STAMP_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DATE_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DATE_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DATE_STAMP_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_DATE_STAMP_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DATE_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DATE_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // The local reference created here lives only until the DeleteLocalRef two lines
                // down.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DATE_STAMP_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Destination bearing tag. Its reference counterpart is GpsTagGpsDestBearingRef, the next
        /// property.
        /// </summary>
        static IntPtr GPS_TAG_GPS_DEST_BEARING_jfieldId;
        [Register ("GPS_TAG_GPS_DEST_BEARING")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestBearing {
            get {
                if (GPS_TAG_GPS_DEST_BEARING_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DEST_BEARING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_BEARING_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_DEST_BEARING_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DEST_BEARING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_BEARING_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Destination bearing reference tag, paired by name with the "M" and "T" string constants
        /// near the top.
        /// </summary>
        static IntPtr GPS_TAG_GPS_DEST_BEARING_REF_jfieldId;
        [Register ("GPS_TAG_GPS_DEST_BEARING_REF")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestBearingRef {
            get {
                if (GPS_TAG_GPS_DEST_BEARING_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DEST_BEARING_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_BEARING_REF_jfieldId);
                // GetObject is given the TagInfo type argument to match the descriptor used in the
                // lookup; a different descriptor here would resolve a different field type.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_DEST_BEARING_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DEST_BEARING_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_BEARING_REF_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Destination distance tag. The unit letters "K", "M" and "N" belong by name to the
        /// reference tag that follows, not to this one.
        /// </summary>
        static IntPtr GPS_TAG_GPS_DEST_DISTANCE_jfieldId;
        [Register ("GPS_TAG_GPS_DEST_DISTANCE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestDistance {
            get {
                if (GPS_TAG_GPS_DEST_DISTANCE_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DEST_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_DEST_DISTANCE_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DEST_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Destination distance reference tag. Its name-matched constants include "M", which
        /// elsewhere means magnetic north, so a value read for this tag must be interpreted against
        /// this tag specifically.
        /// </summary>
        static IntPtr GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId;
        [Register ("GPS_TAG_GPS_DEST_DISTANCE_REF")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestDistanceRef {
            get {
                if (GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Destination latitude tag, followed by its reference tag.
        /// </summary>
        static IntPtr GPS_TAG_GPS_DEST_LATITUDE_jfieldId;
        [Register ("GPS_TAG_GPS_DEST_LATITUDE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLatitude {
            get {
                if (GPS_TAG_GPS_DEST_LATITUDE_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DEST_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_DEST_LATITUDE_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DEST_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Destination latitude reference tag, paired by name with "N" and "S".
        /// </summary>
        static IntPtr GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId;
        [Register ("GPS_TAG_GPS_DEST_LATITUDE_REF")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLatitudeRef {
            get {
                if (GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Destination longitude tag.
        /// </summary>
        static IntPtr GPS_TAG_GPS_DEST_LONGITUDE_jfieldId;
        [Register ("GPS_TAG_GPS_DEST_LONGITUDE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLongitude {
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
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Destination longitude reference tag, paired by name with "E" and "W".
        /// </summary>
        static IntPtr GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId;
        [Register ("GPS_TAG_GPS_DEST_LONGITUDE_REF")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLongitudeRef {
            get {
                if (GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Differential tag, matched by name with the int constants 1 for corrected and 0 for no
        /// correction near the top.
        /// </summary>
        static IntPtr GPS_TAG_GPS_DIFFERENTIAL_jfieldId;
        [Register ("GPS_TAG_GPS_DIFFERENTIAL")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDifferential {
            get {
                if (GPS_TAG_GPS_DIFFERENTIAL_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DIFFERENTIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DIFFERENTIAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DIFFERENTIAL_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_DIFFERENTIAL_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DIFFERENTIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DIFFERENTIAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DIFFERENTIAL_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID for GPS_TAG_GPS_DOP. The managed name GpsTagGpsDop keeps the Java spelling,
        /// recased.
        /// </summary>
        static IntPtr GPS_TAG_GPS_DOP_jfieldId;
        [Register ("GPS_TAG_GPS_DOP")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDop {
            get {
                if (GPS_TAG_GPS_DOP_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DOP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DOP_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_DOP_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_DOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DOP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DOP_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Image direction tag. Its reference tag follows and shares the "M" and "T" constants by
        /// name.
        /// </summary>
        static IntPtr GPS_TAG_GPS_IMG_DIRECTION_jfieldId;
        [Register ("GPS_TAG_GPS_IMG_DIRECTION")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsImgDirection {
            get {
                if (GPS_TAG_GPS_IMG_DIRECTION_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_IMG_DIRECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_IMG_DIRECTION_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_IMG_DIRECTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Image direction reference tag.
        /// </summary>
        static IntPtr GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId;
        [Register ("GPS_TAG_GPS_IMG_DIRECTION_REF")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsImgDirectionRef {
            get {
                if (GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_IMG_DIRECTION_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Latitude tag.
        /// </summary>
        static IntPtr GPS_TAG_GPS_LATITUDE_jfieldId;
        [Register ("GPS_TAG_GPS_LATITUDE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLatitude {
            get {
                if (GPS_TAG_GPS_LATITUDE_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LATITUDE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_LATITUDE_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LATITUDE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Latitude reference tag, paired by name with GpsTagGpsLatitudeRefValueNorth and
        /// GpsTagGpsLatitudeRefValueSouth.
        /// </summary>
        static IntPtr GPS_TAG_GPS_LATITUDE_REF_jfieldId;
        [Register ("GPS_TAG_GPS_LATITUDE_REF")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLatitudeRef {
            get {
                if (GPS_TAG_GPS_LATITUDE_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LATITUDE_REF_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_LATITUDE_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LATITUDE_REF_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Longitude tag.
        /// </summary>
        static IntPtr GPS_TAG_GPS_LONGITUDE_jfieldId;
        [Register ("GPS_TAG_GPS_LONGITUDE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLongitude {
            get {
                if (GPS_TAG_GPS_LONGITUDE_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LONGITUDE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_LONGITUDE_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LONGITUDE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Longitude reference tag, paired by name with the "E" and "W" constants.
        /// </summary>
        static IntPtr GPS_TAG_GPS_LONGITUDE_REF_jfieldId;
        [Register ("GPS_TAG_GPS_LONGITUDE_REF")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLongitudeRef {
            get {
                if (GPS_TAG_GPS_LONGITUDE_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_LONGITUDE_REF_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_LONGITUDE_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_LONGITUDE_REF_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Map datum tag. No value constants share its prefix.
        /// </summary>
        static IntPtr GPS_TAG_GPS_MAP_DATUM_jfieldId;
        [Register ("GPS_TAG_GPS_MAP_DATUM")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsMapDatum {
            get {
                if (GPS_TAG_GPS_MAP_DATUM_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_MAP_DATUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MAP_DATUM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_MAP_DATUM_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_MAP_DATUM_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_MAP_DATUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MAP_DATUM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_MAP_DATUM_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Measure mode tag, paired by name with the int constants 2 and 3.
        /// </summary>
        static IntPtr GPS_TAG_GPS_MEASURE_MODE_jfieldId;
        [Register ("GPS_TAG_GPS_MEASURE_MODE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsMeasureMode {
            get {
                if (GPS_TAG_GPS_MEASURE_MODE_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_MEASURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MEASURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_MEASURE_MODE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_MEASURE_MODE_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_MEASURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_MEASURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_MEASURE_MODE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Processing method tag.
        /// </summary>
        static IntPtr GPS_TAG_GPS_PROCESSING_METHOD_jfieldId;
        [Register ("GPS_TAG_GPS_PROCESSING_METHOD")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsProcessingMethod {
            get {
                if (GPS_TAG_GPS_PROCESSING_METHOD_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_PROCESSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_PROCESSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_PROCESSING_METHOD_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_PROCESSING_METHOD_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_PROCESSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_PROCESSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_PROCESSING_METHOD_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Satellites tag.
        /// </summary>
        static IntPtr GPS_TAG_GPS_SATELLITES_jfieldId;
        [Register ("GPS_TAG_GPS_SATELLITES")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSatellites {
            get {
                if (GPS_TAG_GPS_SATELLITES_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_SATELLITES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SATELLITES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_SATELLITES_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_SATELLITES_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_SATELLITES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SATELLITES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_SATELLITES_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Speed tag. The unit letters belong by name to the reference tag that follows.
        /// </summary>
        static IntPtr GPS_TAG_GPS_SPEED_jfieldId;
        [Register ("GPS_TAG_GPS_SPEED")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSpeed {
            get {
                if (GPS_TAG_GPS_SPEED_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_SPEED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_SPEED_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_SPEED_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_SPEED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_SPEED_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Speed reference tag, paired by name with "K", "N" and "M".
        /// </summary>
        static IntPtr GPS_TAG_GPS_SPEED_REF_jfieldId;
        [Register ("GPS_TAG_GPS_SPEED_REF")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSpeedRef {
            get {
                if (GPS_TAG_GPS_SPEED_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_SPEED_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_SPEED_REF_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_SPEED_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_SPEED_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_SPEED_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_SPEED_REF_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Status tag, paired by name with "V" and "A".
        /// </summary>
        static IntPtr GPS_TAG_GPS_STATUS_jfieldId;
        [Register ("GPS_TAG_GPS_STATUS")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsStatus {
            get {
                if (GPS_TAG_GPS_STATUS_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_STATUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_STATUS_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_STATUS_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_STATUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_STATUS_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Time stamp tag.
        /// </summary>
        static IntPtr GPS_TAG_GPS_TIME_STAMP_jfieldId;
        [Register ("GPS_TAG_GPS_TIME_STAMP")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsTimeStamp {
            get {
                if (GPS_TAG_GPS_TIME_STAMP_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_TIME_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TIME_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_TIME_STAMP_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_TIME_STAMP_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_TIME_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TIME_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_TIME_STAMP_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Track tag.
        /// </summary>
        static IntPtr GPS_TAG_GPS_TRACK_jfieldId;
        [Register ("GPS_TAG_GPS_TRACK")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsTrack {
            get {
                if (GPS_TAG_GPS_TRACK_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_TRACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TRACK", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_TRACK_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_TRACK_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_TRACK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TRACK", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_TRACK_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Track reference tag, paired by name with "M" and "T".
        /// </summary>
        static IntPtr GPS_TAG_GPS_TRACK_REF_jfieldId;
        [Register ("GPS_TAG_GPS_TRACK_REF")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsTrackRef {
            get {
                if (GPS_TAG_GPS_TRACK_REF_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_TRACK_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_TRACK_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_TRACK_REF_jfieldId);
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

        /// <summary>
        /// Version ID tag, the last TagInfo property. The properties after it return directory-type
        /// objects and field types.
        /// </summary>
        static IntPtr GPS_TAG_GPS_VERSION_ID_jfieldId;
        [Register ("GPS_TAG_GPS_VERSION_ID")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsVersionId {
            get {
                if (GPS_TAG_GPS_VERSION_ID_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_VERSION_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_VERSION_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_VERSION_ID_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (GPS_TAG_GPS_VERSION_ID_jfieldId == IntPtr.Zero)
                    GPS_TAG_GPS_VERSION_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_VERSION_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_VERSION_ID_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID for EXIF_DIRECTORIES, an array of directory-type objects. In the descriptor,
        /// "$" separates the outer Java class from its nested type, which appears in C# as the
        /// flattened name TiffDirectoryConstantsExifDirectoryType.
        /// </summary>
        static IntPtr EXIF_DIRECTORIES_jfieldId;
        [Register ("EXIF_DIRECTORIES")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> ExifDirectories {
            get {
                // Resolved lazily, like every field ID here. The descriptor must keep the "[" and
                // the "$" exactly as the Java field declares them.
                if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                // Returns the array through JavaArray with ownership of the local reference
                // transferred, the same way as AllGpsTags.
                return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORIES_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                // Converts the managed list to a Java array handle, which is released after the
                // store below.
                IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORIES_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// EXIF_DIRECTORY_EXIF_IFD holds a single directory-type object, so this property uses
        /// GetObject instead of JavaArray.
        /// </summary>
        static IntPtr EXIF_DIRECTORY_EXIF_IFD_jfieldId;
        [Register ("EXIF_DIRECTORY_EXIF_IFD")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryExifIfd {
            get {
                if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId);
                // The type argument matches the nested-class descriptor above; both name
                // ExifDirectoryType.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// EXIF_DIRECTORY_GPS is an object; the int DirectoryTypeGps (-3) near the top is a
        /// separate compile-time value and is not read from this field.
        /// </summary>
        static IntPtr EXIF_DIRECTORY_GPS_jfieldId;
        [Register ("EXIF_DIRECTORY_GPS")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryGps {
            get {
                if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_GPS_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_GPS_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Directory-type objects for IFD0 to IFD3 follow, one property per Java field, each with
        /// its own cached ID.
        /// </summary>
        static IntPtr EXIF_DIRECTORY_IFD0_jfieldId;
        [Register ("EXIF_DIRECTORY_IFD0")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd0 {
            get {
                if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD0_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD0_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// IFD1 directory type.
        /// </summary>
        static IntPtr EXIF_DIRECTORY_IFD1_jfieldId;
        [Register ("EXIF_DIRECTORY_IFD1")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd1 {
            get {
                if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD1_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD1_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// IFD2 directory type.
        /// </summary>
        static IntPtr EXIF_DIRECTORY_IFD2_jfieldId;
        [Register ("EXIF_DIRECTORY_IFD2")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd2 {
            get {
                if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD2_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD2_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// IFD3 directory type.
        /// </summary>
        static IntPtr EXIF_DIRECTORY_IFD3_jfieldId;
        [Register ("EXIF_DIRECTORY_IFD3")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd3 {
            get {
                if (EXIF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD3_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD3_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Interop IFD directory type.
        /// </summary>
        static IntPtr EXIF_DIRECTORY_INTEROP_IFD_jfieldId;
        [Register ("EXIF_DIRECTORY_INTEROP_IFD")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryInteropIfd {
            get {
                if (EXIF_DIRECTORY_INTEROP_IFD_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_INTEROP_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_INTEROP_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_INTEROP_IFD_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_DIRECTORY_INTEROP_IFD_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_INTEROP_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_INTEROP_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_INTEROP_IFD_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Maker notes directory type. It is distinct from the int DirectoryTypeMakerNotes (-5).
        /// </summary>
        static IntPtr EXIF_DIRECTORY_MAKER_NOTES_jfieldId;
        [Register ("EXIF_DIRECTORY_MAKER_NOTES")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryMakerNotes {
            get {
                if (EXIF_DIRECTORY_MAKER_NOTES_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_MAKER_NOTES_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_DIRECTORY_MAKER_NOTES_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_MAKER_NOTES_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Sub IFD directory type, followed by SubIfd1 and SubIfd2. These are objects, unlike the
        /// int DirectoryTypeSub constants.
        /// </summary>
        static IntPtr EXIF_DIRECTORY_SUB_IFD_jfieldId;
        [Register ("EXIF_DIRECTORY_SUB_IFD")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd {
            get {
                if (EXIF_DIRECTORY_SUB_IFD_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_DIRECTORY_SUB_IFD_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Sub IFD1 directory type.
        /// </summary>
        static IntPtr EXIF_DIRECTORY_SUB_IFD1_jfieldId;
        [Register ("EXIF_DIRECTORY_SUB_IFD1")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd1 {
            get {
                if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Sub IFD2 directory type.
        /// </summary>
        static IntPtr EXIF_DIRECTORY_SUB_IFD2_jfieldId;
        [Register ("EXIF_DIRECTORY_SUB_IFD2")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd2 {
            get {
                if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Unknown directory type, the counterpart by name of the int DirectoryTypeUnknown (-1).
        /// </summary>
        static IntPtr EXIF_DIRECTORY_UNKNOWN_jfieldId;
        [Register ("EXIF_DIRECTORY_UNKNOWN")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryUnknown {
            get {
                if (EXIF_DIRECTORY_UNKNOWN_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_DIRECTORY_UNKNOWN_jfieldId == IntPtr.Zero)
                    EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// TIFF_DIRECTORY_IFD0 uses the same ExifDirectoryType descriptor as the EXIF_DIRECTORY_
        /// fields, despite its different prefix.
        /// </summary>
        static IntPtr TIFF_DIRECTORY_IFD0_jfieldId;
        [Register ("TIFF_DIRECTORY_IFD0")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd0 {
            get {
                if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
                    TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD0_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
                    TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD0_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// TIFF IFD1 directory type.
        /// </summary>
        static IntPtr TIFF_DIRECTORY_IFD1_jfieldId;
        [Register ("TIFF_DIRECTORY_IFD1")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd1 {
            get {
                if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
                    TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD1_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
                    TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD1_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// TIFF IFD2 directory type.
        /// </summary>
        static IntPtr TIFF_DIRECTORY_IFD2_jfieldId;
        [Register ("TIFF_DIRECTORY_IFD2")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd2 {
            get {
                if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
                    TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD2_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
                    TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD2_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// TIFF IFD3 directory type.
        /// </summary>
        static IntPtr TIFF_DIRECTORY_IFD3_jfieldId;
        [Register ("TIFF_DIRECTORY_IFD3")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd3 {
            get {
                if (TIFF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
                    TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_IFD3_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TIFF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
                    TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_IFD3_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// TIFF root directory type, the last directory-type property before the field-type
        /// members.
        /// </summary>
        static IntPtr TIFF_DIRECTORY_ROOT_jfieldId;
        [Register ("TIFF_DIRECTORY_ROOT")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryRoot {
            get {
                if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero)
                    TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_ROOT_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero)
                    TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_ROOT_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Field ID for FIELD_TYPES, an array of FieldType, so the descriptor starts with "[" and
        /// names the fieldtypes package rather than constants.
        /// </summary>
        static IntPtr FIELD_TYPES_jfieldId;
        [Register ("FIELD_TYPES")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypes {
            get {
                if (FIELD_TYPES_jfieldId == IntPtr.Zero)
                    FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                // Returns IList<FieldType>. The list is built from the current Java array on each
                // call.
                return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPES_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPES_jfieldId == IntPtr.Zero)
                    FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                // Turns the managed list into a local Java array handle before storing it.
                IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPES_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// FIELD_TYPE_ANY is an array of FieldType, as its "[" descriptor and IList type show, even
        /// though the name reads as singular.
        /// </summary>
        static IntPtr FIELD_TYPE_ANY_jfieldId;
        [Register ("FIELD_TYPE_ANY")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeAny {
            get {
                if (FIELD_TYPE_ANY_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_ANY_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_ANY_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_ANY_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// FIELD_TYPE_ASCII is typed as the subclass FieldTypeASCII in both the descriptor and the
        /// C# property. A setter value must therefore be a FieldTypeASCII, which the compiler
        /// enforces.
        /// </summary>
        static IntPtr FIELD_TYPE_ASCII_jfieldId;
        [Register ("FIELD_TYPE_ASCII")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII FieldTypeAscii {
            get {
                if (FIELD_TYPE_ASCII_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ASCII", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_ASCII_jfieldId);
                // GetObject is asked for FieldTypeASCII to match the subclass descriptor, not the
                // base FieldType.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_ASCII_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ASCII", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_ASCII_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// FIELD_TYPE_BYTE is typed as the subclass FieldTypeByte, as with the ASCII field above.
        /// </summary>
        static IntPtr FIELD_TYPE_BYTE_jfieldId;
        [Register ("FIELD_TYPE_BYTE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte FieldTypeByte {
            get {
                if (FIELD_TYPE_BYTE_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_BYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_BYTE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_BYTE_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_BYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_BYTE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// FIELD_TYPE_DESCRIPTION_ANY and the FIELD_TYPE_DESCRIPTION_ members after it are arrays
        /// of FieldType, each read and written as IList&lt;FieldType&gt;.
        /// </summary>
        static IntPtr FIELD_TYPE_DESCRIPTION_ANY_jfieldId;
        [Register ("FIELD_TYPE_DESCRIPTION_ANY")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionAny {
            get {
                if (FIELD_TYPE_DESCRIPTION_ANY_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_ANY_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_DESCRIPTION_ANY_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_ANY_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// ASCII description array.
        /// </summary>
        static IntPtr FIELD_TYPE_DESCRIPTION_ASCII_jfieldId;
        [Register ("FIELD_TYPE_DESCRIPTION_ASCII")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionAscii {
            get {
                if (FIELD_TYPE_DESCRIPTION_ASCII_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ASCII", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_ASCII_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_DESCRIPTION_ASCII_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ASCII", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_ASCII_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Byte description array.
        /// </summary>
        static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_jfieldId;
        [Register ("FIELD_TYPE_DESCRIPTION_BYTE")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByte {
            get {
                if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Byte-or-short description array.
        /// </summary>
        static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId;
        [Register ("FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByteOrShort {
            get {
                if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Long description array.
        /// </summary>
        static IntPtr FIELD_TYPE_DESCRIPTION_LONG_jfieldId;
        [Register ("FIELD_TYPE_DESCRIPTION_LONG")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLong {
            get {
                if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Long-or-short description array.
        /// </summary>
        static IntPtr FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId;
        [Register ("FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLongOrShort {
            get {
                if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Rational description array.
        /// </summary>
        static IntPtr FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId;
        [Register ("FIELD_TYPE_DESCRIPTION_RATIONAL")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionRational {
            get {
                if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Short description array.
        /// </summary>
        static IntPtr FIELD_TYPE_DESCRIPTION_SHORT_jfieldId;
        [Register ("FIELD_TYPE_DESCRIPTION_SHORT")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShort {
            get {
                if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Short-or-long description array. It is separate from the long-or-short array above, with
        /// its own Java field and cached ID.
        /// </summary>
        static IntPtr FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId;
        [Register ("FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShortOrLong {
            get {
                if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Unknown description array, the last of the array-valued properties.
        /// </summary>
        static IntPtr FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId;
        [Register ("FIELD_TYPE_DESCRIPTION_UNKNOWN")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionUnknown {
            get {
                if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// FIELD_TYPE_DOUBLE is declared with the base FieldType descriptor, so its setter accepts
        /// any FieldType, unlike the subclass-typed fields.
        /// </summary>
        static IntPtr FIELD_TYPE_DOUBLE_jfieldId;
        [Register ("FIELD_TYPE_DOUBLE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeDouble {
            get {
                if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DOUBLE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DOUBLE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Float field type, also using the base FieldType descriptor.
        /// </summary>
        static IntPtr FIELD_TYPE_FLOAT_jfieldId;
        [Register ("FIELD_TYPE_FLOAT")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeFloat {
            get {
                if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_FLOAT_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_FLOAT_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// FIELD_TYPE_LONG is typed as the subclass FieldTypeLong in its descriptor and property.
        /// </summary>
        static IntPtr FIELD_TYPE_LONG_jfieldId;
        [Register ("FIELD_TYPE_LONG")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong FieldTypeLong {
            get {
                if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_LONG_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_LONG_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// FIELD_TYPE_RATIONAL is typed as the subclass FieldTypeRational.
        /// </summary>
        static IntPtr FIELD_TYPE_RATIONAL_jfieldId;
        [Register ("FIELD_TYPE_RATIONAL")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational FieldTypeRational {
            get {
                if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_RATIONAL_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_RATIONAL_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Signed byte field type, using the base FieldType descriptor.
        /// </summary>
        static IntPtr FIELD_TYPE_SBYTE_jfieldId;
        [Register ("FIELD_TYPE_SBYTE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSbyte {
            get {
                if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SBYTE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SBYTE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// FIELD_TYPE_SHORT is typed as the subclass FieldTypeShort.
        /// </summary>
        static IntPtr FIELD_TYPE_SHORT_jfieldId;
        [Register ("FIELD_TYPE_SHORT")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort FieldTypeShort {
            get {
                if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SHORT_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SHORT_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Signed long field type, using the base FieldType descriptor.
        /// </summary>
        static IntPtr FIELD_TYPE_SLONG_jfieldId;
        [Register ("FIELD_TYPE_SLONG")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSlong {
            get {
                if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SLONG_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SLONG_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Signed rational field type, using the base FieldType descriptor.
        /// </summary>
        static IntPtr FIELD_TYPE_SRATIONAL_jfieldId;
        [Register ("FIELD_TYPE_SRATIONAL")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSrational {
            get {
                if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Signed short field type, using the base FieldType descriptor.
        /// </summary>
        static IntPtr FIELD_TYPE_SSHORT_jfieldId;
        [Register ("FIELD_TYPE_SSHORT")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSshort {
            get {
                if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SSHORT_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SSHORT_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Undefined field type, using the base FieldType descriptor.
        /// </summary>
        static IntPtr FIELD_TYPE_UNDEFINED_jfieldId;
        [Register ("FIELD_TYPE_UNDEFINED")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUndefined {
            get {
                if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Unknown field type, the last property. It follows the same lookup, get and set steps as
        /// the others.
        /// </summary>
        static IntPtr FIELD_TYPE_UNKNOWN_jfieldId;
        [Register ("FIELD_TYPE_UNKNOWN")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUnknown {
            get {
                if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId, native_value);
                // The local reference is released after the store, the same as in every setter in
                // the class.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

    }
}
