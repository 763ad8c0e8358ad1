/*
 * Exposes Java static fields that hold tag descriptors, plus one array of them, as managed static
 * properties on a nested constants class. Each getter resolves the field's JNI field ID on first
 * use and caches it in a matching static ID field. It then reads the Java reference through
 * class_ref and wraps it as a managed object that takes over the local reference. Each setter
 * resolves the same cached ID, turns the managed value into a local JNI reference, stores it in
 * the Java field and then deletes that local reference. The getter and setter of one property
 * share one cached ID, so whichever runs first does the lookup.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
    public abstract partial class TiffImageWriterBase : global::Java.Lang.Object {
        public static partial class InterfaceConsts {
            /// <summary>
            /// The Register name must match the Java field name exactly, and it is the same string
            /// passed to GetStaticFieldID below. The managed property name is free to differ.
            /// </summary>
            [Register ("GPS_TAG_GPS_VERSION_ID")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsVersionId {
                // The getter reads the Java side on every call, so a value assigned by Java code
                // or by the setter shows up on the next read. Only the field ID is cached, never
                // the value.
                get {
                    // IntPtr.Zero marks an ID that has not been resolved yet. For example, three
                    // reads in a row make one GetStaticFieldID call and three GetStaticObjectField
                    // calls. The descriptor form L...; with slashes names an object of that Java
                    // class, and a mismatched descriptor makes the lookup fail instead of
                    // returning an ID.
                    if (GPS_TAG_GPS_VERSION_ID_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_VERSION_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_VERSION_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle returned here is a JNI local reference, so it has to be handed
                    // over or released; the next line hands it over.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_VERSION_ID_jfieldId);
                    // TransferLocalRef gives the local reference to the wrapper, which then owns
                    // releasing it. That is why no DeleteLocalRef follows here, unlike in the
                    // setter.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Assigning replaces the Java static field for all code in the process, Java
                // callers included, and not only for managed readers.
                set {
                    // The setter repeats the getter's lazy lookup because it may run before any
                    // read. Both write the same ID field, so only the first of them performs the
                    // lookup.
                    if (GPS_TAG_GPS_VERSION_ID_jfieldId == IntPtr.Zero)
                        GPS_TAG_GPS_VERSION_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_VERSION_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // This creates a new local reference that the setter owns itself, because
                    // nothing takes it over the way the getter's wrapper does.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    // The Java field keeps its own reference to the stored object, so the local
                    // reference is no longer needed once this call returns.
                    JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_VERSION_ID_jfieldId, native_value);
                    // The local reference is freed right away. Without this, repeated assignments
                    // within one native frame would keep adding local references until that frame
                    // returns.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// This is the only property here that maps a Java array of tag descriptors to a
            /// managed list, not a single TagInfo.
            /// </summary>
            [Register ("ALL_TIFF_TAGS")]
            public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllTiffTags {
                get {
                    // The leading [ in the descriptor marks an array of TagInfo. Without it, the
                    // lookup would expect a single object field and would not match ALL_TIFF_TAGS.
                    if (ALL_TIFF_TAGS_jfieldId == IntPtr.Zero)
                        ALL_TIFF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_TIFF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The array is read with the same object-field call as the single tags; it is
                    // treated as an array only in the conversion on the next line.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALL_TIFF_TAGS_jfieldId);
                    // JavaArray.FromJniHandle turns the array handle into an IList of TagInfo and
                    // takes ownership of the local reference, just as GetObject does for single
                    // tags.
                    return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle(__ret, JniHandleOwnership.TransferLocalRef);
                }
                // The conversion goes through JavaArray in both directions because a managed list
                // has to become a Java array before it can be stored in the field.
                set {
                    if (ALL_TIFF_TAGS_jfieldId == IntPtr.Zero)
                        ALL_TIFF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_TIFF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // This builds a Java TagInfo array from the list and returns a local reference
                    // to it, which this setter then owns.
                    IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, ALL_TIFF_TAGS_jfieldId, native_value);
                    // The array reference is released after the store for the same reason as in
                    // the single-tag setters: the Java field now holds its own reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// This property follows the same pattern as GpsTagGpsVersionId but has its own cached
            /// ID field, so resolving this field resolves no other.
            /// </summary>
            [Register ("TIFF_TAG_ARTIST")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagArtist {
                get {
                    // A field ID stays valid as long as its class stays loaded, which is why one
                    // lookup per field is enough for every later read and write.
                    if (TIFF_TAG_ARTIST_jfieldId == IntPtr.Zero)
                        TIFF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_ARTIST_jfieldId);
                    // Every read goes through JNI, so a loop that needs this tag many times can
                    // read it once into a local variable.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_ARTIST_jfieldId == IntPtr.Zero)
                        TIFF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The value is converted to a local reference only after the ID is known, so a
                    // failed lookup leaves no reference behind to delete.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_ARTIST_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// Each property finds its field by name alone. When a block is copied to add a tag,
            /// the Register name, both GetStaticFieldID strings and the ID field must all change
            /// together, or the property reads another field.
            /// </summary>
            [Register ("TIFF_TAG_BITS_PER_SAMPLE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagBitsPerSample {
                get {
                    // If two threads pass this check at the same time, both may look up the ID.
                    // Both store the same ID, so the cached value ends up the same either way.
                    if (TIFF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // GetStaticObjectField needs the resolved ID. Passing IntPtr.Zero is not a
                    // valid field ID, which is why the check above must run first.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_BITS_PER_SAMPLE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The value's local reference is created just before the store and released
                    // just after, so it never outlives this setter.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_BITS_PER_SAMPLE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// As with every single-tag property here, the descriptor string is the same TagInfo
            /// type and only the field name changes.
            /// </summary>
            [Register ("TIFF_TAG_CELL_LENGTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellLength {
                get {
                    // Static fields have to be resolved with GetStaticFieldID. An instance-field
                    // lookup would not find this field.
                    if (TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_CELL_LENGTH_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // A field ID works only with the class it was resolved against, so the store
                    // uses the same class_ref as the lookup.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_CELL_LENGTH_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// Reading this property has no side effect on the Java field apart from the one-time
            /// ID lookup.
            /// </summary>
            [Register ("TIFF_TAG_CELL_WIDTH")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellWidth {
                get {
                    if (TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The same class_ref is used for the lookup and for the read, keeping the ID
                    // paired with its class.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_CELL_WIDTH_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The ID was resolved by either accessor, so a setter that runs after a read
                    // skips straight to this conversion.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_CELL_WIDTH_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// This block follows the lazy-ID, read-wrap and convert-store-release pattern used
            /// throughout this class.
            /// </summary>
            [Register ("TIFF_TAG_COLOR_MAP")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagColorMap {
                get {
                    if (TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
                        TIFF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The local reference returned here is owned by no one until the next line
                    // wraps it.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COLOR_MAP_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
                        TIFF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The steps run in a fixed order: resolve the ID, create the reference, store
                    // it, then delete it. Deleting before the store would pass a dead handle.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_COLOR_MAP_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// The cached ID field belongs to this property alone, so its first access costs one
            /// lookup no matter how many other tags were already read.
            /// </summary>
            [Register ("TIFF_TAG_COMPRESSION")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCompression {
                get {
                    if (TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The read resolves against the static field named in the lookup string, not
                    // against the Register name, so both must stay identical.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COMPRESSION_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The value's handle lives only between this line and the delete two lines
                    // down.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_COMPRESSION_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// This property has the same shape as its neighbours, and the same ownership rules
            /// apply to the getter and the setter.
            /// </summary>
            [Register ("TIFF_TAG_COPYRIGHT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCopyright {
                get {
                    if (TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
                        TIFF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle is read with class_ref and the ID cached on first use, so later
                    // reads cost one JNI call each.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COPYRIGHT_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
                        TIFF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Conversion to a local reference happens here, after the lookup, so that the
                    // ID is ready for the store.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_COPYRIGHT_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// The getter and setter both guard on the same ID field, so their order of first use
            /// does not matter.
            /// </summary>
            [Register ("TIFF_TAG_DATE_TIME")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDateTime {
                get {
                    if (TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
                        TIFF_TAG_DATE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The result depends only on the Java field's current content at the moment of
                    // the call.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DATE_TIME_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
                        TIFF_TAG_DATE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The field keeps its own reference after the store, which makes the following
                    // delete correct.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_DATE_TIME_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// This block repeats the pattern, so a change to how fields are accessed has to be
            /// made in every block in the same way.
            /// </summary>
            [Register ("TIFF_TAG_DOCUMENT_NAME")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDocumentName {
                get {
                    if (TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
                        TIFF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle read here is handed straight to GetObject, which takes over its
                    // release.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DOCUMENT_NAME_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
                        TIFF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The local reference created here is the setter's to release, and the delete
                    // two lines below does that.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_DOCUMENT_NAME_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// This property works like the other single-tag properties and differs only in the
            /// Java field it resolves.
            /// </summary>
            [Register ("TIFF_TAG_DOT_RANGE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDotRange {
                get {
                    if (TIFF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Reading before any assignment returns whatever the Java class put in the
                    // field.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DOT_RANGE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The store replaces the field's previous reference, and the Java side no
                    // longer reaches the old object through this field.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_DOT_RANGE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// This property caches its own ID on first use and reuses it afterwards.
            /// </summary>
            [Register ("TIFF_TAG_EXTRA_SAMPLES")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagExtraSamples {
                get {
                    if (TIFF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
                        TIFF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The read uses the cached ID and needs no further lookup once it is set.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_EXTRA_SAMPLES_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
                        TIFF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The ID check above makes sure this conversion runs only when the store can
                    // use a valid ID.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_EXTRA_SAMPLES_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// This block follows the same lazy lookup and ownership handling as the rest.
            /// </summary>
            [Register ("TIFF_TAG_FILL_ORDER")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFillOrder {
                get {
                    if (TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
                        TIFF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The result is wrapped on the next line, and the wrapper takes over the local
                    // reference.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FILL_ORDER_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
                        TIFF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The local reference created here must be deleted by this setter once the
                    // store is done.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_FILL_ORDER_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// This property follows the same single-tag pattern, with its own cached ID.
            /// </summary>
            [Register ("TIFF_TAG_FREE_BYTE_COUNTS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeByteCounts {
                get {
                    if (TIFF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The value is read fresh on each call, as in every other getter here.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FREE_BYTE_COUNTS_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The conversion, store and release happen in the same order as in the other
                    // setters.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_FREE_BYTE_COUNTS_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// This property works like its neighbours, and only the field name string differs.
            /// </summary>
            [Register ("TIFF_TAG_FREE_OFFSETS")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeOffsets {
                get {
                    if (TIFF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // After the first lookup, each read costs a single JNI call.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FREE_OFFSETS_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The setter owns this local reference until the delete below releases it.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_FREE_OFFSETS_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
            
            /// <summary>
            /// This is the last block, and it is built the same way as the other single-tag
            /// properties.
            /// </summary>
            [Register ("TIFF_TAG_GRAY_RESPONSE_CURVE")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseCurve {
                get {
                    if (TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The returned local reference is handed to GetObject on the next line with
                    // TransferLocalRef.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle is created, stored and then released, in the same order as in
                    // every other setter.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}
