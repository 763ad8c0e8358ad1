/*
 * Exposes Java static fields as C# static properties, reading or writing the live Java field
 * through JNI on every access instead of keeping a managed copy. Each property follows one
 * pattern. It looks up the JNI field ID on first use and caches it. Reads fetch the field as a
 * local reference and wrap it; writes convert the value to a local reference, store it and release
 * it. Getter and setter share one cached ID, so whichever runs first does the lookup. Eight
 * properties carry FieldType arrays and eight carry single FieldType objects.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace Org.Apache.Sanselan.Formats.Tiff.Write;
public abstract partial class TiffImageWriterBase
{
    public static partial class InterfaceConsts
    {
        /// <summary>
        /// The Register name matches the Java field name passed to GetStaticFieldID in both
        /// accessors below, so renaming one without the others breaks the mapping.
        /// </summary>
        [Register("FIELD_TYPE_DESCRIPTION_BYTE")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByte
        {
            // Every read goes back to the Java field, so an assignment made from Java between two
            // reads is seen by the second one.
            get
            {
                // The lookup runs only while the cached ID is still IntPtr.Zero, so it happens
                // once per property. The descriptor "[L...;" is JNI notation for an array of
                // FieldType and must match the Java field's declared type exactly, or the lookup
                // fails.
                if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                // GetStaticObjectField yields a new local reference. TransferLocalRef passes
                // ownership of it to the JavaArray wrapper, so this getter needs no DeleteLocalRef
                // of its own, unlike the setter.
                return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle(JNIEnv.GetStaticObjectField(class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId), JniHandleOwnership.TransferLocalRef);
            }

            // Assigning replaces the Java static field itself, so every later read through the
            // getter, from C# or Java, sees the new array.
            set
            {
                // The setter repeats the getter's guard because it may be the first access, in
                // which case it performs and caches the lookup itself.
                if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                // ToLocalJniHandle builds a Java-side array reference from the managed list and
                // returns a local reference that this method owns and must release.
                IntPtr local_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle(value);
                // Once stored, the Java static field keeps the array reachable on its own, which
                // is why the local reference can be dropped right after this call.
                JNIEnv.SetStaticField(class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId, local_value);
                // Deleting the local reference at once keeps repeated assignments on one thread
                // from piling up entries in the JNI local reference table.
                JNIEnv.DeleteLocalRef(local_value);
            }
        }

        /// <summary>
        /// Same array pattern as FieldTypeDescriptionByte, bound to its own Java field and its own
        /// cached field ID.
        /// </summary>
        [Register("FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByteOrShort
        {
            get
            {
                // Worked trace: the first read finds FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId
                // at IntPtr.Zero and fetches it. A second read finds it non-zero and goes straight
                // to GetStaticObjectField.
                if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                // The returned list is a wrapper from JavaArray.FromJniHandle over the array
                // handle just fetched. Callers get that wrapper, not the field, so assigning a new
                // array needs the setter.
                return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle(JNIEnv.GetStaticObjectField(class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr local_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle(value);
                // The ID used here is the same one the getter caches, so a lookup done by either
                // accessor serves both.
                JNIEnv.SetStaticField(class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId, local_value);
                JNIEnv.DeleteLocalRef(local_value);
            }
        }

        /// <summary>
        /// Array property bound to FIELD_TYPE_DESCRIPTION_LONG; its descriptor and wrapping match
        /// the other description arrays.
        /// </summary>
        [Register("FIELD_TYPE_DESCRIPTION_LONG")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLong
        {
            get
            {
                // Each property keeps a separate ID field; copying this block for a new field
                // needs a new ID field too, or two properties would share one cached ID.
                if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle(JNIEnv.GetStaticObjectField(class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId), JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                // Converting the value happens after the ID is known, so a failed lookup stops the
                // setter before any local reference is created.
                IntPtr local_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId, local_value);
                JNIEnv.DeleteLocalRef(local_value);
            }
        }

        /// <summary>
        /// Bound to FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT, with the same lazy lookup and array
        /// wrapping as the properties above.
        /// </summary>
        [Register("FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLongOrShort
        {
            get
            {
                if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle(JNIEnv.GetStaticObjectField(class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                // The local reference lives only from here until DeleteLocalRef two lines down,
                // and the static field takes over keeping the array alive.
                IntPtr local_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId, local_value);
                JNIEnv.DeleteLocalRef(local_value);
            }
        }

        /// <summary>
        /// Array property for FIELD_TYPE_DESCRIPTION_RATIONAL; the element type in the descriptor
        /// is still the base FieldType class.
        /// </summary>
        [Register("FIELD_TYPE_DESCRIPTION_RATIONAL")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionRational
        {
            get
            {
                if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                // The array handle is taken and handed to the wrapper in one expression, so no
                // local variable holds the raw handle.
                return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle(JNIEnv.GetStaticObjectField(class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId), JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr local_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId, local_value);
                JNIEnv.DeleteLocalRef(local_value);
            }
        }

        /// <summary>
        /// Array property for FIELD_TYPE_DESCRIPTION_SHORT, following the same read-wrap and
        /// convert-store-release steps.
        /// </summary>
        [Register("FIELD_TYPE_DESCRIPTION_SHORT")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShort
        {
            get
            {
                if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle(JNIEnv.GetStaticObjectField(class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                // The guard and lookup are identical to the getter's, so either accessor may run
                // first.
                if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr local_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId, local_value);
                JNIEnv.DeleteLocalRef(local_value);
            }
        }

        /// <summary>
        /// Array property for FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG, kept apart from
        /// FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT because each names its own Java field.
        /// </summary>
        [Register("FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShortOrLong
        {
            get
            {
                if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle(JNIEnv.GetStaticObjectField(class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId), JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr local_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle(value);
                // SetStaticField writes through the cached ID against class_ref, the same class
                // reference every lookup in this class uses.
                JNIEnv.SetStaticField(class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId, local_value);
                JNIEnv.DeleteLocalRef(local_value);
            }
        }

        /// <summary>
        /// The last of the eight array-valued properties; it binds FIELD_TYPE_DESCRIPTION_UNKNOWN.
        /// </summary>
        [Register("FIELD_TYPE_DESCRIPTION_UNKNOWN")]
        public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionUnknown
        {
            get
            {
                if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle(JNIEnv.GetStaticObjectField(class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr local_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId, local_value);
                // Released here as in every setter, so each assignment leaves no extra local
                // references behind.
                JNIEnv.DeleteLocalRef(local_value);
            }
        }

        /// <summary>
        /// From here on the properties carry single FieldType objects. Descriptors drop the leading
        /// "[", and values are wrapped with Java.Lang.Object.GetObject instead of JavaArray.
        /// </summary>
        [Register("FIELD_TYPE_DOUBLE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeDouble
        {
            get
            {
                // The descriptor "L...FieldType;" names one object rather than an array, and it
                // must agree with the Java field's declared type for the lookup to succeed.
                if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr local_handle = JNIEnv.GetStaticObjectField(class_ref, FIELD_TYPE_DOUBLE_jfieldId);
                // TransferLocalRef gives GetObject ownership of local_handle, so the getter
                // returns the managed wrapper without deleting the handle itself.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>(local_handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                // JNIEnv.ToLocalJniHandle is the single-object counterpart of the array conversion
                // used in the description-array setters.
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, FIELD_TYPE_DOUBLE_jfieldId, local_value);
                JNIEnv.DeleteLocalRef(local_value);
            }
        }

        /// <summary>
        /// Single-object property for FIELD_TYPE_FLOAT, declared with the base FieldType class like
        /// FieldTypeDouble.
        /// </summary>
        [Register("FIELD_TYPE_FLOAT")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeFloat
        {
            get
            {
                if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                // The handle is kept in a local variable only so it can be passed to GetObject;
                // ownership moves with that call.
                IntPtr local_handle = JNIEnv.GetStaticObjectField(class_ref, FIELD_TYPE_FLOAT_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>(local_handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, FIELD_TYPE_FLOAT_jfieldId, local_value);
                JNIEnv.DeleteLocalRef(local_value);
            }
        }

        /// <summary>
        /// Unlike FieldTypeDouble and FieldTypeFloat, this descriptor names the subclass
        /// FieldTypeLong, so the property type and the descriptor must be changed together to stay
        /// matched to the Java field.
        /// </summary>
        [Register("FIELD_TYPE_LONG")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong FieldTypeLong
        {
            get
            {
                if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
                IntPtr local_handle = JNIEnv.GetStaticObjectField(class_ref, FIELD_TYPE_LONG_jfieldId);
                // GetObject is asked for FieldTypeLong, the same type the descriptor names, so the
                // wrapper's type lines up with the field it came from.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong>(local_handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
                // Because the property is typed FieldTypeLong, only that subclass or its
                // subclasses can be assigned from C#.
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, FIELD_TYPE_LONG_jfieldId, local_value);
                JNIEnv.DeleteLocalRef(local_value);
            }
        }

        /// <summary>
        /// The descriptor names FieldTypeRational, unlike the FIELD_TYPE_DESCRIPTION_RATIONAL array
        /// whose elements are the base FieldType.
        /// </summary>
        [Register("FIELD_TYPE_RATIONAL")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational FieldTypeRational
        {
            get
            {
                if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
                IntPtr local_handle = JNIEnv.GetStaticObjectField(class_ref, FIELD_TYPE_RATIONAL_jfieldId);
                // GetObject is asked for the subclass FieldTypeRational, matching the descriptor
                // used in the lookup.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational>(local_handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, FIELD_TYPE_RATIONAL_jfieldId, local_value);
                JNIEnv.DeleteLocalRef(local_value);
            }
        }

        /// <summary>
        /// Single-object property for FIELD_TYPE_SBYTE, declared with the base FieldType class in
        /// both its C# type and its JNI descriptor.
        /// </summary>
        [Register("FIELD_TYPE_SBYTE")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSbyte
        {
            get
            {
                if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr local_handle = JNIEnv.GetStaticObjectField(class_ref, FIELD_TYPE_SBYTE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>(local_handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, FIELD_TYPE_SBYTE_jfieldId, local_value);
                // As in the other setters, the static field now holds the object, so the local
                // reference is dropped at once.
                JNIEnv.DeleteLocalRef(local_value);
            }
        }

        /// <summary>
        /// The descriptor names the subclass FieldTypeShort, so this property and
        /// FieldTypeDescriptionShort differ in both shape and element type.
        /// </summary>
        [Register("FIELD_TYPE_SHORT")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort FieldTypeShort
        {
            get
            {
                if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
                IntPtr local_handle = JNIEnv.GetStaticObjectField(class_ref, FIELD_TYPE_SHORT_jfieldId);
                // The wrapper type passed to GetObject must match the descriptor's FieldTypeShort
                // for the result to fit the property's declared type.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort>(local_handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, FIELD_TYPE_SHORT_jfieldId, local_value);
                JNIEnv.DeleteLocalRef(local_value);
            }
        }

        /// <summary>
        /// Single-object property for FIELD_TYPE_SLONG, declared with the base FieldType class
        /// rather than FieldTypeLong.
        /// </summary>
        [Register("FIELD_TYPE_SLONG")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSlong
        {
            get
            {
                if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr local_handle = JNIEnv.GetStaticObjectField(class_ref, FIELD_TYPE_SLONG_jfieldId);
                // This getter asks GetObject for the base FieldType, as its descriptor declares.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>(local_handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, FIELD_TYPE_SLONG_jfieldId, local_value);
                JNIEnv.DeleteLocalRef(local_value);
            }
        }

        /// <summary>
        /// Last property in the class; FIELD_TYPE_SRATIONAL is declared with the base FieldType,
        /// unlike FIELD_TYPE_RATIONAL, which names its subclass.
        /// </summary>
        [Register("FIELD_TYPE_SRATIONAL")]
        public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSrational
        {
            get
            {
                if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr local_handle = JNIEnv.GetStaticObjectField(class_ref, FIELD_TYPE_SRATIONAL_jfieldId);
                // The wrapper is built for the base FieldType, the type the descriptor declares.
                return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>(local_handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero)
                    FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                JNIEnv.SetStaticField(class_ref, FIELD_TYPE_SRATIONAL_jfieldId, local_value);
                // Releasing the local reference ends the setter with nothing left to clean up, the
                // same final step every setter in this class takes.
                JNIEnv.DeleteLocalRef(local_value);
            }
        }
    }
}
