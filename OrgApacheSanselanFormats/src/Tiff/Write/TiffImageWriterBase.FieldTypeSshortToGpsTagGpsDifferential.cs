/*
 * Exposes Java static fields of one Java class as C# static properties grouped in the nested
 * InterfaceConsts class: three FieldType constants, an array of GPS TagInfo entries, and a run of
 * single GPS TagInfo entries. Every accessor works the same way. It resolves the JNI field ID by
 * name and type signature on first use and caches it in a per-field static. It then reads or
 * writes the field through JNIEnv against the shared class_ref handle, wrapping or unwrapping JNI
 * references as it goes. The field ID lookup must come before any get or set of the field.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using System.Collections;
using Org.Apache.Sanselan;
using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Formats.Jpeg;
using Org.Apache.Sanselan.Formats.Tiff.Constants;
using Org.Apache.Sanselan.Formats.Tiff.Fieldtypes;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
        [global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/write/TiffImageWriterBase", DoNotGenerateAcw=true)]
        public abstract partial class TiffImageWriterBase : global::Java.Lang.Object {

            public static partial class InterfaceConsts {

                // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='FIELD_TYPE_SSHORT']"
                [Register ("FIELD_TYPE_SSHORT")]
                public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSshort {
                        // Reads the Java static FIELD_TYPE_SSHORT and returns it as a managed
                        // FieldType wrapper. Each call goes back to Java, so a value stored
                        // through the setter, or from the Java side, shows up on the next read.
                        get {
                                // IntPtr.Zero marks the ID as not yet looked up. Only the first
                                // access from either accessor pays for the name and signature
                                // lookup; later calls reuse FIELD_TYPE_SSHORT_jfieldId.
                                if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero)
                                        FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                                // Returns a JNI local reference to whatever object the static
                                // field holds at this moment.
                                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SSHORT_jfieldId);
                                // TransferLocalRef hands ownership of the local reference to
                                // GetObject, so the getter does not delete it. Deleting it here as
                                // well would release the same reference twice.
                                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
                        }
                        // Replaces the Java static field with the given FieldType. The getter and
                        // setter share one cached ID, so whichever runs first does the lookup for
                        // both.
                        set {
                                // The signature must match the Java declaration exactly. For
                                // example,
                                // "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;" is an
                                // L, then the package path with slashes in place of dots, then the
                                // class name and a closing semicolon.
                                if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero)
                                        FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                                // Creates a local reference to the Java object behind the managed
                                // wrapper so that it can be passed to JNI.
                                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                                 // After this call the Java field holds its own reference to the
                                 // object, so the temporary local reference is no longer needed.
                                 JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SSHORT_jfieldId, native_value);
                                // Frees the temporary local reference. Without this, each
                                // assignment would leave one local reference behind until control
                                // returns to Java, and many assignments in one native frame could
                                // fill the local reference table.
                                JNIEnv.DeleteLocalRef (native_value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='FIELD_TYPE_UNDEFINED']"
                [Register ("FIELD_TYPE_UNDEFINED")]
                public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUndefined {
                        // Works the same way as FieldTypeSshort but for the Java field
                        // FIELD_TYPE_UNDEFINED. Each read gives a wrapper over the object the
                        // field holds at that moment.
                        get {
                                // Each field keeps its own cached ID because a JNI field ID names
                                // exactly one field. Reusing another property's ID here would read
                                // or write the wrong field.
                                if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero)
                                        FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId);
                                // The returned FieldType owns the local reference from the line
                                // above, so nothing is left to release here.
                                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
                        }
                        // Assigns FIELD_TYPE_UNDEFINED on the Java side. Later reads through the
                        // getter see the new object because the getter never keeps a managed copy.
                        set {
                                if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero)
                                        FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                                 JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId, native_value);
                                // Deleting the local reference right after the store keeps each
                                // assignment from leaving a reference behind.
                                JNIEnv.DeleteLocalRef (native_value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='FIELD_TYPE_UNKNOWN']"
                [Register ("FIELD_TYPE_UNKNOWN")]
                public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUnknown {
                        // Reads FIELD_TYPE_UNKNOWN, the third FieldType constant exposed here, by
                        // the same lookup, read and wrap sequence.
                        get {
                                // The lookup names the field and its JNI signature. If either does
                                // not match the Java class, no valid ID is obtained and the read
                                // cannot go ahead.
                                if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
                                        FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId);
                                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
                        }
                        // Writes FIELD_TYPE_UNKNOWN. It converts the wrapper to a local handle,
                        // stores it, then releases the handle, in that order, because the handle
                        // must stay valid until SetStaticField returns.
                        set {
                                if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
                                        FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                                 JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId, native_value);
                                JNIEnv.DeleteLocalRef (native_value);
                        }
                }
            
                // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='ALL_GPS_TAGS']"
                [Register ("ALL_GPS_TAGS")]
                public static IList<TagInfo> AllGpsTags {
                        // Reads the Java static ALL_GPS_TAGS array and presents it as an
                        // IList<TagInfo> through JavaArray, rather than as a single wrapped object
                        // like the other properties.
                        get {
                                // The leading "[" in the signature marks a Java array. So
                                // "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;" means a
                                // TagInfo[] field, and the lookup only succeeds if the field is
                                // declared that way.
                                if (ALL_GPS_TAGS_jfieldId == IntPtr.Zero)
                                        ALL_GPS_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_GPS_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                // Gives a local reference to the array object itself, not to any
                                // of its elements.
                                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALL_GPS_TAGS_jfieldId);
                                // FromJniHandle takes ownership of the array's local reference
                                // through TransferLocalRef and yields a list whose elements come
                                // back as TagInfo wrappers.
                                return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
                        }
                        // Stores a Java TagInfo array produced from the given list into
                        // ALL_GPS_TAGS.
                        set {
                                if (ALL_GPS_TAGS_jfieldId == IntPtr.Zero)
                                        ALL_GPS_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_GPS_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                // JavaArray.ToLocalJniHandle produces a Java array for the managed
                                // list and returns a local reference to it. The single-object
                                // properties use the plain JNIEnv.ToLocalJniHandle instead.
                                IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
                                 JNIEnv.SetStaticField (class_ref, ALL_GPS_TAGS_jfieldId, native_value);
                                // The static field now refers to the array, so the local reference
                                // returned by the conversion can be dropped.
                                JNIEnv.DeleteLocalRef (native_value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='GPS_TAG_GPS_ALTITUDE']"
                [Register ("GPS_TAG_GPS_ALTITUDE")]
                public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAltitude {
                        // Every property from here to the end of the class has the same shape: a
                        // getter and setter over one Java static field of type TagInfo, each with
                        // its own cached field ID. This one covers GPS_TAG_GPS_ALTITUDE.
                        get {
                                // The TagInfo signature differs from the FieldType one only in its
                                // package path, constants instead of fieldtypes. Copying the wrong
                                // one would make the lookup fail.
                                if (GPS_TAG_GPS_ALTITUDE_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_ALTITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_ALTITUDE_jfieldId);
                                // GetObject wraps the returned reference as a TagInfo and takes
                                // over its release.
                                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                        }
                        // Writes GPS_TAG_GPS_ALTITUDE by the convert, store and delete sequence
                        // used throughout this class.
                        set {
                                if (GPS_TAG_GPS_ALTITUDE_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_ALTITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                                 JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_ALTITUDE_jfieldId, native_value);
                                JNIEnv.DeleteLocalRef (native_value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='GPS_TAG_GPS_ALTITUDE_REF']"
                [Register ("GPS_TAG_GPS_ALTITUDE_REF")]
                public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAltitudeRef {
                        // Reads GPS_TAG_GPS_ALTITUDE_REF, a field separate from
                        // GPS_TAG_GPS_ALTITUDE with its own ID. Changing one does not affect the
                        // other.
                        get {
                                if (GPS_TAG_GPS_ALTITUDE_REF_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_ALTITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_ALTITUDE_REF_jfieldId);
                                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                        }
                        // Assigning here changes only GPS_TAG_GPS_ALTITUDE_REF. The ALL_GPS_TAGS
                        // array keeps whatever elements it already had, because the two are
                        // separate static fields on the Java side.
                        set {
                                if (GPS_TAG_GPS_ALTITUDE_REF_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_ALTITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                                 JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_ALTITUDE_REF_jfieldId, native_value);
                                JNIEnv.DeleteLocalRef (native_value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='GPS_TAG_GPS_AREA_INFORMATION']"
                [Register ("GPS_TAG_GPS_AREA_INFORMATION")]
                public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAreaInformation {
                        // Reads GPS_TAG_GPS_AREA_INFORMATION. The name passed to GetStaticFieldID
                        // must keep the exact Java spelling, underscores and case included.
                        get {
                                if (GPS_TAG_GPS_AREA_INFORMATION_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_AREA_INFORMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_AREA_INFORMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_AREA_INFORMATION_jfieldId);
                                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                        }
                        // Writes GPS_TAG_GPS_AREA_INFORMATION. The ID cached by either accessor
                        // serves both.
                        set {
                                if (GPS_TAG_GPS_AREA_INFORMATION_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_AREA_INFORMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_AREA_INFORMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                                 JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_AREA_INFORMATION_jfieldId, native_value);
                                JNIEnv.DeleteLocalRef (native_value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='GPS_TAG_GPS_DATE_STAMP']"
                [Register ("GPS_TAG_GPS_DATE_STAMP")]
                public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDateStamp {
                        // Reads GPS_TAG_GPS_DATE_STAMP fresh from Java on every call. No managed
                        // value is cached, only the field ID.
                        get {
                                if (GPS_TAG_GPS_DATE_STAMP_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DATE_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DATE_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DATE_STAMP_jfieldId);
                                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                        }
                        // Writes GPS_TAG_GPS_DATE_STAMP, then frees the temporary handle once the
                        // Java field holds the object.
                        set {
                                if (GPS_TAG_GPS_DATE_STAMP_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DATE_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DATE_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                                 JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DATE_STAMP_jfieldId, native_value);
                                JNIEnv.DeleteLocalRef (native_value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='GPS_TAG_GPS_DEST_BEARING']"
                [Register ("GPS_TAG_GPS_DEST_BEARING")]
                public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestBearing {
                        // Reads GPS_TAG_GPS_DEST_BEARING through the lazily cached ID in
                        // GPS_TAG_GPS_DEST_BEARING_jfieldId.
                        get {
                                if (GPS_TAG_GPS_DEST_BEARING_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DEST_BEARING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_BEARING_jfieldId);
                                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                        }
                        // Writes GPS_TAG_GPS_DEST_BEARING. The order of convert, store and delete
                        // matters, because the handle must still be valid when SetStaticField uses
                        // it.
                        set {
                                if (GPS_TAG_GPS_DEST_BEARING_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DEST_BEARING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                                 JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_BEARING_jfieldId, native_value);
                                JNIEnv.DeleteLocalRef (native_value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='GPS_TAG_GPS_DEST_BEARING_REF']"
                [Register ("GPS_TAG_GPS_DEST_BEARING_REF")]
                public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestBearingRef {
                        // Reads GPS_TAG_GPS_DEST_BEARING_REF. Its cached ID is kept apart from the
                        // one for GPS_TAG_GPS_DEST_BEARING, even though the names share a prefix.
                        get {
                                if (GPS_TAG_GPS_DEST_BEARING_REF_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DEST_BEARING_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_BEARING_REF_jfieldId);
                                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                        }
                        // Writes GPS_TAG_GPS_DEST_BEARING_REF with the same sequence as the other
                        // TagInfo setters.
                        set {
                                if (GPS_TAG_GPS_DEST_BEARING_REF_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DEST_BEARING_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                                 JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_BEARING_REF_jfieldId, native_value);
                                JNIEnv.DeleteLocalRef (native_value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='GPS_TAG_GPS_DEST_DISTANCE']"
                [Register ("GPS_TAG_GPS_DEST_DISTANCE")]
                public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestDistance {
                        // Reads GPS_TAG_GPS_DEST_DISTANCE. The local reference from
                        // GetStaticObjectField passes straight to GetObject, which owns it from
                        // then on.
                        get {
                                if (GPS_TAG_GPS_DEST_DISTANCE_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DEST_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_jfieldId);
                                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                        }
                        // Writes GPS_TAG_GPS_DEST_DISTANCE. If the cached ID is still IntPtr.Zero,
                        // the setter performs the lookup itself, so it does not depend on the
                        // getter having run first.
                        set {
                                if (GPS_TAG_GPS_DEST_DISTANCE_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DEST_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                                 JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_jfieldId, native_value);
                                JNIEnv.DeleteLocalRef (native_value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='GPS_TAG_GPS_DEST_DISTANCE_REF']"
                [Register ("GPS_TAG_GPS_DEST_DISTANCE_REF")]
                public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestDistanceRef {
                        // Reads GPS_TAG_GPS_DEST_DISTANCE_REF by name and TagInfo signature, then
                        // wraps the result.
                        get {
                                if (GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId);
                                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                        }
                        // Writes GPS_TAG_GPS_DEST_DISTANCE_REF and releases the temporary handle
                        // afterwards.
                        set {
                                if (GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                                 JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId, native_value);
                                JNIEnv.DeleteLocalRef (native_value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='GPS_TAG_GPS_DEST_LATITUDE']"
                [Register ("GPS_TAG_GPS_DEST_LATITUDE")]
                public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLatitude {
                        // Reads GPS_TAG_GPS_DEST_LATITUDE. Its latitude, longitude and matching
                        // _REF entries each have their own Java field and their own cached ID.
                        get {
                                if (GPS_TAG_GPS_DEST_LATITUDE_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DEST_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_jfieldId);
                                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                        }
                        // Writes GPS_TAG_GPS_DEST_LATITUDE. The Java field keeps the object alive
                        // after the local reference is deleted.
                        set {
                                if (GPS_TAG_GPS_DEST_LATITUDE_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DEST_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                                 JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_jfieldId, native_value);
                                JNIEnv.DeleteLocalRef (native_value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='GPS_TAG_GPS_DEST_LATITUDE_REF']"
                [Register ("GPS_TAG_GPS_DEST_LATITUDE_REF")]
                public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLatitudeRef {
                        // Reads GPS_TAG_GPS_DEST_LATITUDE_REF using
                        // GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId, which starts at IntPtr.Zero
                        // until the first access.
                        get {
                                if (GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId);
                                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                        }
                        // Writes GPS_TAG_GPS_DEST_LATITUDE_REF through the same cached ID the
                        // getter uses.
                        set {
                                if (GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                                 JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId, native_value);
                                JNIEnv.DeleteLocalRef (native_value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='GPS_TAG_GPS_DEST_LONGITUDE']"
                [Register ("GPS_TAG_GPS_DEST_LONGITUDE")]
                public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLongitude {
                        // Reads GPS_TAG_GPS_DEST_LONGITUDE fresh from the Java class on each
                        // access.
                        get {
                                if (GPS_TAG_GPS_DEST_LONGITUDE_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DEST_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_jfieldId);
                                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                        }
                        // Writes GPS_TAG_GPS_DEST_LONGITUDE by converting, storing and freeing the
                        // local reference.
                        set {
                                if (GPS_TAG_GPS_DEST_LONGITUDE_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DEST_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                                 JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_jfieldId, native_value);
                                JNIEnv.DeleteLocalRef (native_value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='GPS_TAG_GPS_DEST_LONGITUDE_REF']"
                [Register ("GPS_TAG_GPS_DEST_LONGITUDE_REF")]
                public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLongitudeRef {
                        // Reads GPS_TAG_GPS_DEST_LONGITUDE_REF. Only the field name and cached ID
                        // differ from the neighbouring TagInfo properties.
                        get {
                                if (GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId);
                                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                        }
                        // Writes GPS_TAG_GPS_DEST_LONGITUDE_REF. The DeleteLocalRef at the end
                        // releases only the temporary handle, not the object now stored in the
                        // field.
                        set {
                                if (GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                                 JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId, native_value);
                                JNIEnv.DeleteLocalRef (native_value);
                        }
                }

                // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='GPS_TAG_GPS_DIFFERENTIAL']"
                [Register ("GPS_TAG_GPS_DIFFERENTIAL")]
                public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDifferential {
                        // Reads GPS_TAG_GPS_DIFFERENTIAL, the last GPS TagInfo field exposed in
                        // this class, by the same lookup, read and wrap path.
                        get {
                                if (GPS_TAG_GPS_DIFFERENTIAL_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DIFFERENTIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DIFFERENTIAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DIFFERENTIAL_jfieldId);
                                // The wrapper returned here owns the local reference, so the
                                // getter leaves nothing to clean up.
                                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
                        }
                        // Writes GPS_TAG_GPS_DIFFERENTIAL. Like every setter here, it may run
                        // before the getter and will do the ID lookup if needed.
                        set {
                                if (GPS_TAG_GPS_DIFFERENTIAL_jfieldId == IntPtr.Zero)
                                        GPS_TAG_GPS_DIFFERENTIAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DIFFERENTIAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                                 JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DIFFERENTIAL_jfieldId, native_value);
                                // Releases the temporary local reference so that repeated
                                // assignments do not pile up references within one native frame.
                                JNIEnv.DeleteLocalRef (native_value);
                        }
                }
            }
        }
}
