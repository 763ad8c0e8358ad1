/*
 * Exposes a set of Java static fields of type TagInfo, all on the Java class referenced by
 * class_ref, as read-write static C# properties under DataReader.InterfaceConsts. Every property
 * follows the same pattern. The getter and setter share one JNI field ID, which is looked up the
 * first time either is used, by field name and type descriptor. The getter reads the field's
 * current Java value and wraps it as a managed TagInfo. The setter turns the managed value into a
 * temporary local reference, stores it and then releases that reference. Only the field ID is
 * cached on the managed side, so every read or write goes into the Java runtime.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders
{
    public abstract partial class DataReader : Java.Lang.Object
    {

        public static partial class InterfaceConsts
        {
            /// <summary>
            /// Register ties this property to the Java static field EXIF_TAG_MDSCALE_PIXEL. That
            /// name string also appears in both lookups below, and all three must stay identical. A
            /// mismatch makes the field ID lookup fail at run time, not at compile time.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MDSCALE_PIXEL")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdscalePixel
            {
                // Each read makes a fresh JNI call. The result therefore shows whatever the Java
                // field holds now, including a value written through the setter or by Java code.
                get {
                    // IntPtr.Zero marks an ID that has not been looked up yet. JNI never returns
                    // zero for a field it found, so this branch is skipped after the first
                    // successful lookup. For example, the first read costs two JNI calls (the
                    // lookup and the read), and each later read costs one.
                    if (EXIF_TAG_MDSCALE_PIXEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDSCALE_PIXEL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_MDSCALE_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The result is a JNI local reference, or IntPtr.Zero when the Java field
                    // holds null.
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_MDSCALE_PIXEL_jfieldId);
                    // TransferLocalRef hands ownership of __ret to the wrapping code, which
                    // releases the local reference, so no DeleteLocalRef follows here. A Java null
                    // comes back as a C# null.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);

                }
                // The setter uses the same cached ID variable as the getter. Whichever accessor
                // runs first does the lookup, and the other one reuses it.
                set {
                    if (EXIF_TAG_MDSCALE_PIXEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MDSCALE_PIXEL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_MDSCALE_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The value exists as a local reference only for the span of SetStaticField.
                    // Deleting it straight afterwards stops each call from leaving an entry in the
                    // limited local reference table, which repeated sets would otherwise fill up.
                    // A null value becomes IntPtr.Zero and stores a Java null.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_MDSCALE_PIXEL_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <summary>
            /// Same accessor pattern as ExifTagMdscalePixel, bound to EXIF_TAG_METERING_MODE. Only
            /// the field name string and the cached ID variable differ. A copy made for another
            /// field must change both, in all three places where each appears.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_METERING_MODE")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMeteringMode
            {
                get {
                    // Two threads reading for the first time may both pass this check and both do
                    // the lookup. They get the same ID for the same class and field, so the second
                    // assignment writes an identical value.
                    if (EXIF_TAG_METERING_MODE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_METERING_MODE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_METERING_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // A field ID only has meaning together with the class it was looked up
                    // against, so this read must use the same class_ref as the lookup.
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_METERING_MODE_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);

                }
                // A write changes the Java static field itself. Every later read through
                // ExifTagMeteringMode, and any Java code that reads the field, sees the new
                // object.
                set {
                    if (EXIF_TAG_METERING_MODE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_METERING_MODE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_METERING_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_METERING_MODE_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_MIN_SAMPLE_VALUE, using the same lazily looked-up, shared field
            /// ID.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MIN_SAMPLE_VALUE")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMinSampleValue
            {
                get {
                    // The descriptor string is the JNI form of the field's Java type: the letter
                    // L, then the class name with slashes in place of dots, then a closing
                    // semicolon. It must match the field's declared Java type, or the lookup
                    // fails.
                    if (EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId);
                    // The wrapper is typed as TagInfo, which matches the type named in the
                    // descriptor used for the lookup.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);

                }
                set {
                    if (EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // ToLocalJniHandle returns a handle that is valid only on the current thread
                    // and only until it is deleted. That is why it is created, used and deleted
                    // within this one statement.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_MODEL. EXIF_TAG_MODEL_2 further down is a separate Java field with
            /// its own cached ID, so the two never share a lookup.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MODEL")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModel
            {
                get {
                    if (EXIF_TAG_MODEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Only the ID is kept between calls. The object itself is fetched again on
                    // each access, at the cost of one JNI call per get.
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_MODEL_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);

                }
                set {
                    if (EXIF_TAG_MODEL_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Same write sequence as the other setters: resolve the ID if needed, make a
                    // local handle, store it, then delete the handle.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_MODEL_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_MODEL_2. The C# name ExifTagModel2 drops the underscore before the
            /// digit, but the Java name strings below keep it.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MODEL_2")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModel2
            {
                // Same read path as the other getters: look up the ID once, read the field, then
                // wrap it with ownership transferred.
                get {
                    if (EXIF_TAG_MODEL_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_MODEL_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_MODEL_2_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);

                }
                set {
                    if (EXIF_TAG_MODEL_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_MODEL_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_MODEL_2_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_MODEL_TIE_POINT. Like every getter here, it returns null instead
            /// of throwing when the Java field holds null.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MODEL_TIE_POINT")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModelTiePoint
            {
                get {
                    if (EXIF_TAG_MODEL_TIE_POINT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_TIE_POINT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_MODEL_TIE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_MODEL_TIE_POINT_jfieldId);
                    // Ownership of the local reference passes to the wrapper. Adding a
                    // DeleteLocalRef of __ret after this line would release a reference the
                    // wrapping code has already released.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);

                }
                // The value goes straight to the Java field with no checks on the managed side.
                // Any TagInfo, including null, is passed on.
                set {
                    if (EXIF_TAG_MODEL_TIE_POINT_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_TIE_POINT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_MODEL_TIE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_MODEL_TIE_POINT_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_MODEL_TRANSFORM.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MODEL_TRANSFORM")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModelTransform
            {
                get {
                    // A static field ID stays valid for as long as its Java class stays loaded.
                    // That is why a single static holds it for all later reads and writes.
                    if (EXIF_TAG_MODEL_TRANSFORM_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_TRANSFORM_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_MODEL_TRANSFORM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_MODEL_TRANSFORM_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);

                }
                set {
                    if (EXIF_TAG_MODEL_TRANSFORM_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODEL_TRANSFORM_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_MODEL_TRANSFORM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Order matters in this statement. The handle must exist before SetStaticField
                    // and may be deleted only after it. Deleting it is safe then, because the
                    // field now holds its own reference to the object.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_MODEL_TRANSFORM_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_MODE_NUMBER. This is a different field from EXIF_TAG_MODEL despite
            /// the similar name, and it has its own ID variable.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MODE_NUMBER")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModeNumber
            {
                get {
                    if (EXIF_TAG_MODE_NUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_MODE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Splitting the work into a lookup and a read moves the string-based
                    // resolution out of the per-access path. GetStaticObjectField is the only call
                    // that repeats on every read.
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_MODE_NUMBER_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);

                }
                set {
                    if (EXIF_TAG_MODE_NUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_MODE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_MODE_NUMBER_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_MODIFY_DATE.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MODIFY_DATE")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModifyDate
            {
                get {
                    // The check and the assignment are not locked. This is acceptable only because
                    // any thread that does the lookup stores the same ID.
                    if (EXIF_TAG_MODIFY_DATE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODIFY_DATE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_MODIFY_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_MODIFY_DATE_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);

                }
                set {
                    if (EXIF_TAG_MODIFY_DATE_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MODIFY_DATE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_MODIFY_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // A setter call also fixes the cached ID, if it happens to be the first access
                    // to this field.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_MODIFY_DATE_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_MOIRE_FILTER.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_MOIRE_FILTER")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMoireFilter
            {
                get {
                    if (EXIF_TAG_MOIRE_FILTER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MOIRE_FILTER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_MOIRE_FILTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_MOIRE_FILTER_jfieldId);
                    // GetObject with TransferLocalRef turns the raw handle into a managed TagInfo
                    // and takes over the local reference in one step.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);

                }
                set {
                    if (EXIF_TAG_MOIRE_FILTER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_MOIRE_FILTER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_MOIRE_FILTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_MOIRE_FILTER_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <summary>
            /// EXIF_TAG_NOISE_1 and EXIF_TAG_NOISE_2 below are separate Java fields, and each
            /// property caches its own ID. Swapping the ID variables between the two would silently
            /// read and write the wrong field.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_NOISE_1")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNoise1
            {
                get {
                    if (EXIF_TAG_NOISE_1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NOISE_1_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_NOISE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_NOISE_1_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);

                }
                set {
                    if (EXIF_TAG_NOISE_1_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NOISE_1_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_NOISE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_NOISE_1_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_NOISE_2. Its ID variable must stay distinct from the one used by
            /// ExifTagNoise1.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_NOISE_2")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNoise2
            {
                get {
                    if (EXIF_TAG_NOISE_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NOISE_2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_NOISE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_NOISE_2_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);

                }
                set {
                    if (EXIF_TAG_NOISE_2_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NOISE_2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_NOISE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Deleting the handle releases only this temporary local reference. The value
                    // stored in the Java field stays reachable through the field.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_NOISE_2_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_NUMBEROF_INKS. The C# name ExifTagNumberofInks keeps NUMBEROF as a
            /// single word, matching how the Java name is split only at underscores.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_NUMBEROF_INKS")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNumberofInks
            {
                get {
                    if (EXIF_TAG_NUMBEROF_INKS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NUMBEROF_INKS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_NUMBEROF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_NUMBEROF_INKS_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);

                }
                set {
                    if (EXIF_TAG_NUMBEROF_INKS_jfieldId == IntPtr.Zero)
                        EXIF_TAG_NUMBEROF_INKS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_NUMBEROF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_NUMBEROF_INKS_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_OCE_APPLICATION_SELECTOR, the first of four OCE-prefixed fields
            /// here. All four use the identical accessor pattern.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_OCE_APPLICATION_SELECTOR")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceApplicationSelector
            {
                get {
                    if (EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_OCE_APPLICATION_SELECTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);

                }
                set {
                    if (EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_OCE_APPLICATION_SELECTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_OCE_IDNUMBER. The C# name ExifTagOceIdnumber keeps IDNUMBER as one
            /// word, as the Java name does.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_OCE_IDNUMBER")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceIdnumber
            {
                get {
                    if (EXIF_TAG_OCE_IDNUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OCE_IDNUMBER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_OCE_IDNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_OCE_IDNUMBER_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);

                }
                set {
                    if (EXIF_TAG_OCE_IDNUMBER_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OCE_IDNUMBER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_OCE_IDNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_OCE_IDNUMBER_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_OCE_IMAGE_LOGIC.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_OCE_IMAGE_LOGIC")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceImageLogic
            {
                get {
                    if (EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_OCE_IMAGE_LOGIC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);

                }
                set {
                    if (EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_OCE_IMAGE_LOGIC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_OCE_SCANJOB_DESC.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_OCE_SCANJOB_DESC")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceScanjobDesc
            {
                get {
                    if (EXIF_TAG_OCE_SCANJOB_DESC_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OCE_SCANJOB_DESC_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_OCE_SCANJOB_DESC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_OCE_SCANJOB_DESC_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);

                }
                set {
                    if (EXIF_TAG_OCE_SCANJOB_DESC_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OCE_SCANJOB_DESC_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_OCE_SCANJOB_DESC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_OCE_SCANJOB_DESC_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }

            /// <summary>
            /// Bound to EXIF_TAG_OFFSET_SCHEMA, the last field in this group. As with the others,
            /// its getter and setter look up the ID lazily and share it.
            /// </summary>
            [global::Android.Runtime.Register("EXIF_TAG_OFFSET_SCHEMA")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOffsetSchema
            {
                get {
                    // When the cached ID is still zero, this lookup runs against class_ref using
                    // the same name and descriptor as the setter below. Both accessors therefore
                    // resolve to the same field.
                    if (EXIF_TAG_OFFSET_SCHEMA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OFFSET_SCHEMA_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_OFFSET_SCHEMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_OFFSET_SCHEMA_jfieldId);
                    // A Java null here gives a C# null, so callers must check the result before
                    // using it.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);

                }
                set {
                    if (EXIF_TAG_OFFSET_SCHEMA_jfieldId == IntPtr.Zero)
                        EXIF_TAG_OFFSET_SCHEMA_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_OFFSET_SCHEMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Setting stores the object reference itself into the Java field, not a copy.
                    // Java code reading EXIF_TAG_OFFSET_SCHEMA afterwards gets the same Java
                    // instance that was passed in.
                    IntPtr __value = JNIEnv.ToLocalJniHandle(value); JNIEnv.SetStaticField(class_ref, EXIF_TAG_OFFSET_SCHEMA_jfieldId, __value); JNIEnv.DeleteLocalRef(__value);
                }
            }
        }
    }
}
