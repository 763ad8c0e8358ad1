/*
 * Exposes a group of static Java fields of type TagInfo as static C# properties on
 * TiffOutputSet.InterfaceConsts, so .NET code can read and replace them through JNI. Their Java
 * names run alphabetically from TIFF_TAG_BITS_PER_SAMPLE to TIFF_TAG_HOST_COMPUTER. Every property
 * follows one pattern: its getter and setter share a cached field ID, which is looked up from
 * class_ref on first use by either accessor. The getter or setter then reads or writes the Java
 * static field directly. The values themselves live on the Java side; only the field IDs are kept
 * in C#, so each read sees the current Java value.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
    public sealed partial class TiffOutputSet : Java.Lang.Object
    {
        public static partial class InterfaceConsts
        {
            /// <summary>
            /// The Register name must match the Java field exactly, and the same text appears again
            /// in both GetStaticFieldID calls below. Renaming one without the others makes the
            /// registration and the lookup disagree.
            /// </summary>
            [Register("TIFF_TAG_BITS_PER_SAMPLE")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagBitsPerSample
            {
                // Each read crosses into Java, so the result reflects any assignment made to the
                // field since the last read, whether from C# or from Java code.
                get
                {
                    // IntPtr.Zero marks the field ID as not yet resolved. After the first
                    // successful lookup the stored ID is reused, and later calls skip the
                    // name-and-descriptor search.
                    if (TIFF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Returns a JNI local reference to the TagInfo object, or a zero handle when
                    // the Java field holds null.
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_BITS_PER_SAMPLE_jfieldId);
                    // TransferLocalRef hands ownership of the local reference to GetObject, which
                    // releases it once the wrapper is bound, so the getter must not delete it as
                    // well. A zero handle comes back as null.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                // Assigning replaces the Java static field for every caller in the process,
                // including Java code that reads the constant directly.
                set
                {
                    // This shares the cached ID with the getter, so whichever accessor runs first
                    // performs the lookup and the other reuses it.
                    if (TIFF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // ToLocalJniHandle wraps the managed value in a new local reference that this
                    // setter owns. A null value gives a zero handle, which stores null in the Java
                    // field.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    // Once the field is set, the JVM holds its own reference to the object, so the
                    // temporary handle is no longer needed after this call.
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_BITS_PER_SAMPLE_jfieldId, native_value);
                    // Local references occupy a limited table. Freeing this one keeps repeated
                    // assignments on the same thread from filling it.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// This follows the same pattern as TiffTagBitsPerSample but is bound to
            /// TIFF_TAG_CELL_LENGTH with its own cached ID, so resolving one field never resolves
            /// another.
            /// </summary>
            [Register("TIFF_TAG_CELL_LENGTH")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellLength
            {
                get
                {
                    // A field ID is valid only for the field it was looked up for. Reusing another
                    // property's ID here would read or write the wrong constant.
                    if (TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_CELL_LENGTH_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // The handle is created just before the store and freed right after it, so no
                    // reference outlives this call.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_CELL_LENGTH_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// This is bound to TIFF_TAG_CELL_WIDTH. Its getter and setter touch only
            /// TIFF_TAG_CELL_WIDTH_jfieldId and class_ref.
            /// </summary>
            [Register("TIFF_TAG_CELL_WIDTH")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellWidth
            {
                get
                {
                    // The type descriptor is the JNI form of
                    // org.apache.sanselan.formats.tiff.constants.TagInfo. If it or the field name
                    // disagrees with the Java class, the lookup fails and nothing is read.
                    if (TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_CELL_WIDTH_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
                        TIFF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_CELL_WIDTH_jfieldId, native_value);
                    // If this release were dropped, each assignment would leave one local
                    // reference alive on the calling thread.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// This is bound to TIFF_TAG_COLOR_MAP. The property type is TagInfo, so the field
            /// carries tag metadata rather than colour data itself.
            /// </summary>
            [Register("TIFF_TAG_COLOR_MAP")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagColorMap
            {
                get
                {
                    if (TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
                        TIFF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // A Java null here yields a zero handle rather than an exception, and the next
                    // line maps that to a null C# result.
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_COLOR_MAP_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
                        TIFF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    // The store takes a static field ID and class_ref, not an instance, so no
                    // TiffOutputSet object is involved.
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_COLOR_MAP_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// This is bound to TIFF_TAG_COMPRESSION, with its own cached ID that is independent of
            /// the neighbouring properties.
            /// </summary>
            [Register("TIFF_TAG_COMPRESSION")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCompression
            {
                get
                {
                    if (TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_COMPRESSION_jfieldId);
                    // The generic argument fixes the wrapper type. A Java value of an unrelated
                    // class stored in the field by other code would not fit this TagInfo binding.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
                        TIFF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_COMPRESSION_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// This is bound to TIFF_TAG_COPYRIGHT. Reads and writes go to the same Java static
            /// field, so a value set here is what the getter returns next.
            /// </summary>
            [Register("TIFF_TAG_COPYRIGHT")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCopyright
            {
                get
                {
                    if (TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
                        TIFF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_COPYRIGHT_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
                        TIFF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_COPYRIGHT_jfieldId, native_value);
                    // The temporary reference is released even though the field now points to the
                    // same object, because the field's reference is separate from this handle.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// This is bound to TIFF_TAG_DATE_TIME. Like the others, it holds a TagInfo descriptor,
            /// not a date value.
            /// </summary>
            [Register("TIFF_TAG_DATE_TIME")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDateTime
            {
                get
                {
                    if (TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
                        TIFF_TAG_DATE_TIME_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_DATE_TIME_jfieldId);
                    // Ownership transfer means the caller receives a managed wrapper only; no raw
                    // JNI handle escapes this getter.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
                        TIFF_TAG_DATE_TIME_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_DATE_TIME_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// This is bound to TIFF_TAG_DOCUMENT_NAME, and its cached ID starts at IntPtr.Zero
            /// until the first access.
            /// </summary>
            [Register("TIFF_TAG_DOCUMENT_NAME")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDocumentName
            {
                get
                {
                    if (TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
                        TIFF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_DOCUMENT_NAME_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
                        TIFF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    // Converting to a handle first is required because SetStaticField takes a JNI
                    // reference, not a managed object.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_DOCUMENT_NAME_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// This is bound to TIFF_TAG_DOT_RANGE, with the same lazy lookup, read and write steps
            /// as the properties above.
            /// </summary>
            [Register("TIFF_TAG_DOT_RANGE")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDotRange
            {
                get
                {
                    if (TIFF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_DOT_RANGE_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_DOT_RANGE_jfieldId, native_value);
                    // The delete comes after SetStaticField. Releasing the handle before the store
                    // would pass an invalid reference to the JVM.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// This is bound to TIFF_TAG_EXTRA_SAMPLES. Both accessors resolve the field through
            /// class_ref, so that class reference must be valid before either one runs.
            /// </summary>
            [Register("TIFF_TAG_EXTRA_SAMPLES")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagExtraSamples
            {
                get
                {
                    if (TIFF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
                        TIFF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_EXTRA_SAMPLES_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
                        TIFF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_EXTRA_SAMPLES_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// This is bound to TIFF_TAG_FILL_ORDER, and its ID is cached separately from every
            /// other property in this class.
            /// </summary>
            [Register("TIFF_TAG_FILL_ORDER")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFillOrder
            {
                get
                {
                    if (TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
                        TIFF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_FILL_ORDER_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
                        TIFF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_FILL_ORDER_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// This is bound to TIFF_TAG_FREE_BYTE_COUNTS. The field name here and in the two
            /// lookups must stay identical.
            /// </summary>
            [Register("TIFF_TAG_FREE_BYTE_COUNTS")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeByteCounts
            {
                get
                {
                    if (TIFF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_FREE_BYTE_COUNTS_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_FREE_BYTE_COUNTS_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// This is bound to TIFF_TAG_FREE_OFFSETS. Setting it to null clears the Java constant
            /// for all readers, not just for C# callers.
            /// </summary>
            [Register("TIFF_TAG_FREE_OFFSETS")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeOffsets
            {
                get
                {
                    if (TIFF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_FREE_OFFSETS_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_FREE_OFFSETS_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// This is bound to TIFF_TAG_GRAY_RESPONSE_CURVE, and its getter and setter follow the
            /// same lazy-ID steps.
            /// </summary>
            [Register("TIFF_TAG_GRAY_RESPONSE_CURVE")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseCurve
            {
                get
                {
                    if (TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
                        TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// This is bound to TIFF_TAG_GRAY_RESPONSE_UNIT. It is distinct from the curve field
            /// above, and each has its own cached ID.
            /// </summary>
            [Register("TIFF_TAG_GRAY_RESPONSE_UNIT")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseUnit
            {
                get
                {
                    if (TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
                        TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
                        TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// This is bound to TIFF_TAG_HALFTONE_HINTS, with the same read path through
            /// GetStaticObjectField and GetObject.
            /// </summary>
            [Register("TIFF_TAG_HALFTONE_HINTS")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagHalftoneHints
            {
                get
                {
                    if (TIFF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_HALFTONE_HINTS_jfieldId);
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
                        TIFF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_HALFTONE_HINTS_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }

            /// <summary>
            /// This is bound to TIFF_TAG_HOST_COMPUTER, the last field in this group. It uses the
            /// same cached-ID, read and write steps as the others.
            /// </summary>
            [Register("TIFF_TAG_HOST_COMPUTER")]
            public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagHostComputer
            {
                get
                {
                    if (TIFF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
                        TIFF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, TIFF_TAG_HOST_COMPUTER_jfieldId);
                    // As with the other getters, a zero handle from the read comes back as null,
                    // and a non-null handle becomes a TagInfo wrapper that owns the reference.
                    return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (TIFF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
                        TIFF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TIFF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                    JNIEnv.SetStaticField(class_ref, TIFF_TAG_HOST_COMPUTER_jfieldId, native_value);
                    // This frees the temporary handle made for the assignment, matching the
                    // release done in every other setter in this class.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
    }
}
