/*
 * Exposes a run of static TagInfo fields of a Java class as static C# properties, and reads and
 * writes them through JNI. Each property keeps its own cached static field ID, which is filled on
 * first use by either accessor from the Java field name and the TagInfo type signature, looked up
 * against class_ref. Getters read the field's object reference and pass it to
 * Java.Lang.Object.GetObject, which takes over that local reference and returns a managed TagInfo.
 * Setters turn the managed value into a new local JNI handle, store it in the Java field, then
 * delete that handle. The only managed state in this part is the field IDs, so every read reflects
 * the current Java value.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']"
    public abstract partial class AllTagConstants
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MAKER_NOTE']"
        static IntPtr EXIF_TAG_MAKER_NOTE_jfieldId;
        /// <summary>
        /// Register ties this property to the Java field it names, but the lookups below carry
        /// their own copy of that name, and that string, not the C# property name, selects the
        /// field.
        /// </summary>
        [Register ("EXIF_TAG_MAKER_NOTE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMakerNote {
            get {
                // A cached ID of zero means the field is not resolved yet; whichever accessor runs
                // first resolves it against class_ref and stores it, so later gets and sets on
                // this property skip the lookup.
                if (EXIF_TAG_MAKER_NOTE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MAKER_NOTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKER_NOTE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // The ID has to be resolved before this read, which is why the check comes first;
                // the call returns a local reference to the object the field holds right now.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAKER_NOTE_jfieldId);
                // TransferLocalRef gives that local reference to GetObject, which then owns and
                // releases it, so the getter has no DeleteLocalRef; a zero handle, from a field
                // holding null, comes back as null.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_MAKER_NOTE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MAKER_NOTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKER_NOTE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // Unlike the getter's handle, this local handle stays owned by the setter, because
                // nothing here takes it over the way GetObject does.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAKER_NOTE_jfieldId, native_value);
                // After SetStaticField the Java field holds its own reference to the object, so
                // this local one can go; keeping it would leave one local reference per write in a
                // table of fixed size.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MAKER_NOTE_SAFETY']"
        static IntPtr EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId;
        /// <summary>
        /// This property keeps its own ID field, separate from the one above, so resolving one Java
        /// field never resolves another.
        /// </summary>
        [Register ("EXIF_TAG_MAKER_NOTE_SAFETY")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMakerNoteSafety {
            get {
                // The lookup is lazy, so a field missing from the Java class, or one of another
                // type, only makes the lookup fail when this property is first read or written,
                // not when the class loads.
                if (EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKER_NOTE_SAFETY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId);
                // The object itself is never cached; each get asks Java again and wraps the
                // result, so a value changed on the Java side shows up on the next read.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The setter repeats the getter's check because it may be the first accessor used,
                // and it cannot count on an earlier get having filled the ID.
                if (EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKER_NOTE_SAFETY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId, native_value);
                // The delete must come after SetStaticField; in the reverse order Java would be
                // handed a reference that no longer exists.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MASKED_AREAS']"
        static IntPtr EXIF_TAG_MASKED_AREAS_jfieldId;
        /// <summary>
        /// The text in the Register attribute and in both lookups must match the Java field name
        /// exactly; the C# name is only the binding's own spelling of it.
        /// </summary>
        [Register ("EXIF_TAG_MASKED_AREAS")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMaskedAreas {
            get {
                // Worked trace: on the first get the ID is zero, so the lookup runs and stores a
                // nonzero ID; on the second get this check is false and control goes straight to
                // the read.
                if (EXIF_TAG_MASKED_AREAS_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MASKED_AREAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MASKED_AREAS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MASKED_AREAS_jfieldId);
                // The generic argument fixes the managed result type as TagInfo, which matches the
                // class named in the JNI signature used for the lookup.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Getter and setter write the same static ID field, so it makes no difference
                // whether a get or a set comes first.
                if (EXIF_TAG_MASKED_AREAS_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MASKED_AREAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MASKED_AREAS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                // The class handle and field ID here are the same pair the getter reads from, so
                // the value written here is what the next get returns.
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MASKED_AREAS_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MATTEING']"
        static IntPtr EXIF_TAG_MATTEING_jfieldId;
        [Register ("EXIF_TAG_MATTEING")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMatteing {
            get {
                // The second string in the lookup is the JNI type signature: an L, the
                // slash-separated class path and a semicolon, which together name an object of
                // class TagInfo.
                if (EXIF_TAG_MATTEING_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MATTEING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MATTEING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MATTEING_jfieldId);
                // Ownership of the local reference passes on in this call, so deleting __ret
                // afterwards would release it a second time.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // If the Java field's declared type stops being TagInfo, the signature in this
                // lookup no longer matches, and the setter fails along with the getter.
                if (EXIF_TAG_MATTEING_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MATTEING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MATTEING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                // The field is static, so this write replaces the value seen by every reader of
                // the class, Java code included.
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MATTEING_jfieldId, native_value);
                // Only the setter's own handle is released here; the object stays reachable
                // through the Java field that now refers to it.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MAX_APERTURE_VALUE']"
        static IntPtr EXIF_TAG_MAX_APERTURE_VALUE_jfieldId;
        [Register ("EXIF_TAG_MAX_APERTURE_VALUE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMaxApertureValue {
            get {
                // A JNI field ID stays valid as long as its class stays loaded, which is what
                // allows one lookup to be kept in a static and reused.
                if (EXIF_TAG_MAX_APERTURE_VALUE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MAX_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // The raw handle in __ret is a local reference, valid only on the calling thread,
                // so it is not kept; callers get the managed wrapper made from it.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAX_APERTURE_VALUE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_MAX_APERTURE_VALUE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MAX_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // native_value lives only inside this block and is never stored or handed back,
                // which keeps its lifetime between its creation and the delete below.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAX_APERTURE_VALUE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MAX_SAMPLE_VALUE']"
        static IntPtr EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId;
        [Register ("EXIF_TAG_MAX_SAMPLE_VALUE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMaxSampleValue {
            get {
                // If GetStaticFieldID throws, the assignment does not happen and the ID stays
                // zero, so the next access to this property tries the lookup again.
                if (EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId);
                // On every access after the first, a get costs one JNI read plus the wrapping in
                // GetObject, with no further lookup.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // Worked trace for a set that comes first: the ID is zero and is resolved, the
                // value becomes a local handle, the handle is stored, then deleted; a later get
                // then skips the lookup.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MDCOLOR_TABLE']"
        static IntPtr EXIF_TAG_MDCOLOR_TABLE_jfieldId;
        [Register ("EXIF_TAG_MDCOLOR_TABLE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdcolorTable {
            get {
                // This lookup and the one in the setter below pass the same name and signature, so
                // either one produces the same ID for this field.
                if (EXIF_TAG_MDCOLOR_TABLE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MDCOLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDCOLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDCOLOR_TABLE_jfieldId);
                // A null Java field reaches callers as a null TagInfo, so callers must allow for a
                // null result from this getter.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_MDCOLOR_TABLE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MDCOLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDCOLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDCOLOR_TABLE_jfieldId, native_value);
                // Leaving out this delete would not change the stored value, but each write would
                // leave behind a local reference that is never released.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MDFILE_TAG']"
        static IntPtr EXIF_TAG_MDFILE_TAG_jfieldId;
        /// <summary>
        /// Each Register string here matches its property's lookup strings, so a rename on the Java
        /// side means changing all three copies together.
        /// </summary>
        [Register ("EXIF_TAG_MDFILE_TAG")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdfileTag {
            get {
                if (EXIF_TAG_MDFILE_TAG_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MDFILE_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_TAG", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // The read always goes through class_ref, which is the same class handle used by
                // every lookup in this part of the class.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDFILE_TAG_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_MDFILE_TAG_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MDFILE_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_TAG", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDFILE_TAG_jfieldId, native_value);
                // The delete applies to the local handle alone and does not reset the cached field
                // ID, which stays valid for later gets and sets.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MDFILE_UNITS']"
        static IntPtr EXIF_TAG_MDFILE_UNITS_jfieldId;
        [Register ("EXIF_TAG_MDFILE_UNITS")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdfileUnits {
            get {
                // Zero serves as the "not yet resolved" marker because a successful lookup does
                // not return a zero ID, so a stored ID is never mistaken for an unresolved one.
                if (EXIF_TAG_MDFILE_UNITS_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MDFILE_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDFILE_UNITS_jfieldId);
                // Each property wraps exactly one JNI read and does no conversion of its own; any
                // meaning of the TagInfo value belongs to the Java object.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_MDFILE_UNITS_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MDFILE_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // A null value passed in becomes a zero handle, which stores null in the Java
                // field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDFILE_UNITS_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MDLAB_NAME']"
        static IntPtr EXIF_TAG_MDLAB_NAME_jfieldId;
        [Register ("EXIF_TAG_MDLAB_NAME")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdlabName {
            get {
                // The lookup for this field is independent of its neighbours, so a failure for
                // this name leaves the other properties unaffected.
                if (EXIF_TAG_MDLAB_NAME_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MDLAB_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDLAB_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDLAB_NAME_jfieldId);
                // Because the result is wrapped fresh from the current field value, two reads
                // separated by a set can return different TagInfo objects.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_MDLAB_NAME_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MDLAB_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDLAB_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDLAB_NAME_jfieldId, native_value);
                // As in every setter in this part, the delete comes last and uses only the handle
                // created two steps before.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MDPREP_DATE']"
        static IntPtr EXIF_TAG_MDPREP_DATE_jfieldId;
        [Register ("EXIF_TAG_MDPREP_DATE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdprepDate {
            get {
                // Check, look up, read: this order is needed because GetStaticObjectField cannot
                // be given an unresolved ID.
                if (EXIF_TAG_MDPREP_DATE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MDPREP_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDPREP_DATE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_MDPREP_DATE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MDPREP_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // ToLocalJniHandle is the counterpart of GetObject: it turns the managed wrapper
                // into a raw JNI reference that SetStaticField can accept.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDPREP_DATE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MDPREP_TIME']"
        static IntPtr EXIF_TAG_MDPREP_TIME_jfieldId;
        [Register ("EXIF_TAG_MDPREP_TIME")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdprepTime {
            get {
                // The cached ID is shared by the getter and setter of this property only; no other
                // property reads or writes it.
                if (EXIF_TAG_MDPREP_TIME_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MDPREP_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDPREP_TIME_jfieldId);
                // The getter has no cleanup step of its own because GetObject takes over the local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_MDPREP_TIME_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MDPREP_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // The handle made here must pass into SetStaticField before being deleted, since
                // JNI calls need a live reference.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDPREP_TIME_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MDSAMPLE_INFO']"
        static IntPtr EXIF_TAG_MDSAMPLE_INFO_jfieldId;
        [Register ("EXIF_TAG_MDSAMPLE_INFO")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdsampleInfo {
            get {
                // Copying this block for a new field means changing the ID field and both lookup
                // names together; if any one is left behind, two properties end up sharing the
                // wrong ID or name.
                if (EXIF_TAG_MDSAMPLE_INFO_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MDSAMPLE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSAMPLE_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDSAMPLE_INFO_jfieldId);
                // TransferLocalRef is chosen because __ret was freshly created by the read above
                // and nothing else holds it.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_MDSAMPLE_INFO_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MDSAMPLE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSAMPLE_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDSAMPLE_INFO_jfieldId, native_value);
                // Setting and then deleting keeps the number of live local references the same
                // before and after each write.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MDSCALE_PIXEL']"
        static IntPtr EXIF_TAG_MDSCALE_PIXEL_jfieldId;
        [Register ("EXIF_TAG_MDSCALE_PIXEL")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdscalePixel {
            get {
                // Worked trace: a set followed by a get resolves the ID once, in the setter, and
                // the get reuses it without a second lookup.
                if (EXIF_TAG_MDSCALE_PIXEL_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MDSCALE_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSCALE_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDSCALE_PIXEL_jfieldId);
                // The value returned is the field's current object, not a copy held on the managed
                // side.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_MDSCALE_PIXEL_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MDSCALE_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSCALE_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDSCALE_PIXEL_jfieldId, native_value);
                // Deleting the handle ends only the setter's claim on it; the Java field keeps the
                // object alive.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_METERING_MODE']"
        static IntPtr EXIF_TAG_METERING_MODE_jfieldId;
        [Register ("EXIF_TAG_METERING_MODE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMeteringMode {
            get {
                // Each get or set here uses the same pairing of the class handle class_ref with
                // this field's cached ID.
                if (EXIF_TAG_METERING_MODE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_METERING_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_METERING_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_METERING_MODE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_METERING_MODE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_METERING_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_METERING_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // Any TagInfo wrapper can be passed in; the setter converts it as given and adds
                // no check of its own.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_METERING_MODE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MIN_SAMPLE_VALUE']"
        static IntPtr EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId;
        [Register ("EXIF_TAG_MIN_SAMPLE_VALUE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMinSampleValue {
            get {
                // The lookup runs at most once per successful resolve, so the cost of a name
                // lookup is paid only on first use.
                if (EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // The setter returns nothing, so the only result of a write is the changed Java
                // field, seen by the next get.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MODEL']"
        static IntPtr EXIF_TAG_MODEL_jfieldId;
        /// <summary>
        /// This property and the one after it bind two separate Java fields whose names differ only
        /// by a suffix, each with its own ID.
        /// </summary>
        [Register ("EXIF_TAG_MODEL")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModel {
            get {
                // Because the two neighbouring names differ so little, swapping their strings
                // would silently bind each property to the other's field.
                if (EXIF_TAG_MODEL_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_jfieldId);
                // A read here never touches the ID of the neighbouring field, even though both
                // fields have the same TagInfo type.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_MODEL_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MODEL_2']"
        static IntPtr EXIF_TAG_MODEL_2_jfieldId;
        /// <summary>
        /// The suffixed field name appears as is in the attribute and in both lookups, and the C#
        /// name turns it into a trailing digit.
        /// </summary>
        [Register ("EXIF_TAG_MODEL_2")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModel2 {
            get {
                // Resolving this field's ID is separate from resolving the unsuffixed field above,
                // even though both calls use the same signature.
                if (EXIF_TAG_MODEL_2_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MODEL_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_2_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_MODEL_2_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MODEL_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_2_jfieldId, native_value);
                // The delete here releases only this setter's handle, as in the property above,
                // and leaves the neighbouring field untouched.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MODEL_TIE_POINT']"
        static IntPtr EXIF_TAG_MODEL_TIE_POINT_jfieldId;
        [Register ("EXIF_TAG_MODEL_TIE_POINT")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModelTiePoint {
            get {
                // The whole path for a get is three JNI steps at most: lookup when the ID is zero,
                // read of the field, and wrapping of the returned reference.
                if (EXIF_TAG_MODEL_TIE_POINT_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MODEL_TIE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TIE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_TIE_POINT_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_MODEL_TIE_POINT_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MODEL_TIE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TIE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // The local handle is needed because SetStaticField takes a raw JNI reference, not
                // a managed TagInfo.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_TIE_POINT_jfieldId, native_value);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MODEL_TRANSFORM']"
        static IntPtr EXIF_TAG_MODEL_TRANSFORM_jfieldId;
        [Register ("EXIF_TAG_MODEL_TRANSFORM")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModelTransform {
            get {
                // This last property follows the same check, lookup, read or write order as every
                // other property in this part of the class.
                if (EXIF_TAG_MODEL_TRANSFORM_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MODEL_TRANSFORM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TRANSFORM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODEL_TRANSFORM_jfieldId);
                // The reference returned by the read is handed on and the getter keeps nothing, so
                // after this call no local reference from it is left for this code to release.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_MODEL_TRANSFORM_jfieldId == IntPtr.Zero)
                    EXIF_TAG_MODEL_TRANSFORM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODEL_TRANSFORM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                // A write here goes through the same cached ID as the getter above, so after the
                // first access to either one no further lookup runs.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODEL_TRANSFORM_jfieldId, native_value);
                // Releasing the handle is the final step of the setter, and the stored value stays
                // in the Java field until the next write.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }
    }
}
