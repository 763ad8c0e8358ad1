/*
 * Exposes a run of static TagInfo fields of a Java class to C# as read-write static properties,
 * each of which goes through JNI on every access. Every property follows one pattern. The getter
 * and setter first resolve the Java field id by its exact name and type signature and cache it in
 * that field's own id variable, so the lookup runs once. They then read or write the field on
 * class_ref. Reads wrap the returned local reference in a managed TagInfo that takes ownership of
 * it. Writes make a temporary local reference to the value, store it and release it. Only field
 * ids are cached, never the tag objects, so every read sees the current Java value.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
    public partial class TiffOutputField : global::Java.Lang.Object
    {

        public static partial class InterfaceConsts {
        
        /// <summary>
        /// Ties this property to the Java static field EXIF_TAG_COPYRIGHT. The name here must match
        /// the Java field exactly, and so must the name passed to GetStaticFieldID below.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_COPYRIGHT")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCopyright {
            get {
                // A zero id means the field has not been resolved yet. After the first successful
                // lookup, the getter and the setter both reuse the cached id.
                if (EXIF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero) {
                    // The signature string names an object field of class
                    // org.apache.sanselan.formats.tiff.constants.TagInfo. If the name or signature
                    // does not match the Java class, the lookup fails and no usable id is kept, so
                    // the next access tries again.
                    EXIF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // Reads the field afresh on each call and gets back a JNI local reference. When
                // the Java field holds null, the handle is zero.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COPYRIGHT_jfieldId);
                // TransferLocalRef hands the local reference to the wrapper, which becomes
                // responsible for releasing it, so this getter must not delete __ret itself. A
                // zero handle yields null.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The setter repeats the lookup guard because it may run before any read, when the
                // id is still zero.
                if (EXIF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
            
                // Makes a temporary local reference for the managed value. A null value gives a
                // zero handle, which sets the Java field to null.
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_COPYRIGHT_jfieldId, local_value);
                // The Java static field now holds its own reference, so the temporary one is
                // released here. Without this, every assignment would leave an entry in the
                // thread's local reference table. Moving the delete above SetStaticField would
                // pass a released handle.
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
        
        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CREATE_DATE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCreateDate {
            get {
                // The check is not synchronised, so two threads can both see zero and both look up
                // the id. Each stores the id of the same field, so the second store only repeats
                // the first.
                if (EXIF_TAG_CREATE_DATE_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_CREATE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CREATE_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CREATE_DATE_jfieldId);
                // The TagInfo returned is whatever the Java field holds at this moment.
                // Assignments through the setter, or from Java code, change what later reads
                // return.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_CREATE_DATE_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_CREATE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CREATE_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
            
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                // This writes a static field, so the new TagInfo is seen by all code in the
                // process that reads EXIF_TAG_CREATE_DATE, whether Java or managed.
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_CREATE_DATE_jfieldId, local_value);
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
        
        /// <summary>
        /// The managed name ExifTagCurrentIccprofile differs in spelling from the Java field, but
        /// only the Java name in this attribute and in the lookup below decides which field is
        /// bound.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CURRENT_ICCPROFILE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCurrentIccprofile {
            get {
                if (EXIF_TAG_CURRENT_ICCPROFILE_jfieldId == IntPtr.Zero) {
                    // The id cached here belongs to EXIF_TAG_CURRENT_ICCPROFILE alone. Pasting
                    // another property's id variable into this line would make reads and writes
                    // hit the wrong field.
                    EXIF_TAG_CURRENT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CURRENT_ICCPROFILE_jfieldId);
                // The value is wrapped as TagInfo because the field signature declares that type.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_CURRENT_ICCPROFILE_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_CURRENT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
            
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_CURRENT_ICCPROFILE_jfieldId, local_value);
                // Releases the temporary reference once the store is done, as in every setter in
                // this class.
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
        
        /// <summary>
        /// Binds EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX; the get and set steps are the same as in
        /// every other property here.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCurrentPreProfileMatrix {
            get {
                if (EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // Every read crosses into the Java runtime. Callers reading this tag often can
                // keep the returned TagInfo in a local variable instead of reading the property
                // again.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
            
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                // SetStaticField stores the handle as the field's new value and replaces whatever
                // TagInfo it held before.
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId, local_value);
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
        
        /// <summary>
        /// Binds EXIF_TAG_CUSTOM_RENDERED.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_CUSTOM_RENDERED")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCustomRendered {
            get {
                // The id lookup costs a search of the class's fields, which is why it is done once
                // and kept.
                if (EXIF_TAG_CUSTOM_RENDERED_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_CUSTOM_RENDERED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CUSTOM_RENDERED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CUSTOM_RENDERED_jfieldId);
                // Ownership of the local reference passes to the wrapper here. Deleting __ret as
                // well would release it twice.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_CUSTOM_RENDERED_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_CUSTOM_RENDERED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CUSTOM_RENDERED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
            
                // The local reference is valid only on the current thread and only until it is
                // deleted below, so it is used straight away.
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_CUSTOM_RENDERED_jfieldId, local_value);
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
        
        /// <summary>
        /// Binds EXIF_TAG_DATA_TYPE.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DATA_TYPE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDataType {
            get {
                if (EXIF_TAG_DATA_TYPE_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DATA_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATA_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // The read uses class_ref as the class holding the static field. The id is only
                // meaningful together with that class.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DATA_TYPE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_DATA_TYPE_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DATA_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATA_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
            
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                // Stores the new value under the id resolved for EXIF_TAG_DATA_TYPE.
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_DATA_TYPE_jfieldId, local_value);
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
        
        /// <summary>
        /// Binds EXIF_TAG_DATE_TIME_ORIGINAL.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DATE_TIME_ORIGINAL")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDateTimeOriginal {
            get {
                if (EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId == IntPtr.Zero) {
                    // The lookup uses the same name and signature as the setter's lookup. The two
                    // must stay identical so both resolve the same field.
                    EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATE_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId);
                // Yields null rather than throwing when the Java field is unset.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DATE_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
            
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId, local_value);
                // The value passed in remains owned by the caller. Only the extra local reference
                // made above is released.
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
        
        /// <summary>
        /// Binds EXIF_TAG_DECODE.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DECODE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDecode {
            get {
                if (EXIF_TAG_DECODE_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DECODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DECODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // The returned handle is a local reference, which is why it is wrapped with
                // TransferLocalRef on the next line rather than kept as a raw handle.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DECODE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_DECODE_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DECODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DECODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
            
                // The new local reference is separate from any handle the managed wrapper already
                // holds, which is why it can be deleted without affecting the value.
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_DECODE_jfieldId, local_value);
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
        
        /// <summary>
        /// Binds EXIF_TAG_DEFAULT_CROP_ORIGIN.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DEFAULT_CROP_ORIGIN")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultCropOrigin {
            get {
                // Whichever accessor runs first resolves and caches the id. The other then skips
                // the lookup.
                if (EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_ORIGIN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId);
                // Wraps the current field value as TagInfo; nothing is cached on the managed side.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_ORIGIN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
            
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId, local_value);
                // Released after the store for the same reason as in the other setters.
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
        
        /// <summary>
        /// Binds EXIF_TAG_DEFAULT_CROP_SIZE.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DEFAULT_CROP_SIZE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultCropSize {
            get {
                if (EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_SIZE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // Reads with the cached id, which the guard above has just ensured is resolved.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_CROP_SIZE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
            
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                // After this call, Java readers of EXIF_TAG_DEFAULT_CROP_SIZE see the new object.
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId, local_value);
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
        
        /// <summary>
        /// Binds EXIF_TAG_DEFAULT_IMAGE_COLOR.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DEFAULT_IMAGE_COLOR")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultImageColor {
            get {
                if (EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId == IntPtr.Zero) {
                    // Caches the id in this field's own variable, so each tag pays for one lookup
                    // at most while the lookup keeps succeeding.
                    EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_IMAGE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_IMAGE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
            
                // A zero handle here clears the Java field.
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId, local_value);
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
        
        /// <summary>
        /// Binds EXIF_TAG_DEFAULT_SCALE.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DEFAULT_SCALE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDefaultScale {
            get {
                if (EXIF_TAG_DEFAULT_SCALE_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DEFAULT_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEFAULT_SCALE_jfieldId);
                // Hands the local reference to the wrapper rather than deleting it here.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_DEFAULT_SCALE_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DEFAULT_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEFAULT_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
            
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                // Writes through the shared class_ref, so the change is global to the process.
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEFAULT_SCALE_jfieldId, local_value);
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
        
        /// <summary>
        /// Binds EXIF_TAG_DEVICE_SETTING_DESCRIPTION.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DEVICE_SETTING_DESCRIPTION")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDeviceSettingDescription {
            get {
                if (EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId == IntPtr.Zero) {
                    // The name and signature must stay in step with the Java declaration of this
                    // field.
                    EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEVICE_SETTING_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEVICE_SETTING_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
            
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId, local_value);
                // Frees the temporary handle once the field holds the value.
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
        
        /// <summary>
        /// Binds EXIF_TAG_DIGITAL_ZOOM_RATIO.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DIGITAL_ZOOM_RATIO")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDigitalZoomRatio {
            get {
                if (EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DIGITAL_ZOOM_RATIO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                // The read is fresh, so a value assigned from Java is visible here.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DIGITAL_ZOOM_RATIO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
            
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                // Stores the value under the cached id for this tag.
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId, local_value);
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
        
        /// <summary>
        /// Binds EXIF_TAG_DNG_ADOBE_DATA.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DNG_ADOBE_DATA")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngAdobeData {
            get {
                if (EXIF_TAG_DNG_ADOBE_DATA_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DNG_ADOBE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_ADOBE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_ADOBE_DATA_jfieldId);
                // The wrapper owns the reference from here on.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_DNG_ADOBE_DATA_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DNG_ADOBE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_ADOBE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
            
                // A temporary local reference, released after the store.
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_ADOBE_DATA_jfieldId, local_value);
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
        
        /// <summary>
        /// Binds EXIF_TAG_DNG_BACKWARD_VERSION.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DNG_BACKWARD_VERSION")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngBackwardVersion {
            get {
                if (EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId == IntPtr.Zero) {
                    // Resolved once, then reused by both accessors.
                    EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_BACKWARD_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_BACKWARD_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
            
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                // Replaces the Java field's current TagInfo.
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId, local_value);
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
        
        /// <summary>
        /// Binds EXIF_TAG_DNG_LENS_INFO, the last tag in this part of InterfaceConsts.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("EXIF_TAG_DNG_LENS_INFO")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngLensInfo {
            get {
                if (EXIF_TAG_DNG_LENS_INFO_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DNG_LENS_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_LENS_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_LENS_INFO_jfieldId);
                // Yields null when the Java field holds null, and otherwise a wrapper that owns
                // the local reference.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (EXIF_TAG_DNG_LENS_INFO_jfieldId == IntPtr.Zero) {
                    EXIF_TAG_DNG_LENS_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_LENS_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                }
            
                IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_LENS_INFO_jfieldId, local_value);
                // As in every setter in this class, the local reference is released only after
                // SetStaticField has used it.
                JNIEnv.DeleteLocalRef (local_value);
            }
        }
        }
    }
}
