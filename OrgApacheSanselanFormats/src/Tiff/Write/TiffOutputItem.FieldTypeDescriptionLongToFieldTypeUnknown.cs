/*
 * Exposes static fields of a Java class to C# as read-write properties nested under
 * TiffOutputItem.InterfaceConsts: six hold arrays of FieldType and eleven hold single field-type
 * objects. Every accessor follows the same path. On first use it resolves a JNI field ID from the
 * Java field name and type signature through class_ref and stores it. After that it reads or
 * writes the Java static field through JNIEnv on each call. Getters hand the returned local
 * reference to a managed wrapper, while setters create a temporary local reference, store it and
 * release it, so each access sees the Java field's current contents.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
    public abstract partial class TiffOutputItem : global::Java.Lang.Object
    {
        public static partial class InterfaceConsts
        {
            /// <summary>
            /// The Register name and the string passed to GetStaticFieldID below must both match
            /// the Java field's declared name. The property is an IList because the Java field is
            /// an array of FieldType.
            /// </summary>
            [Register("FIELD_TYPE_DESCRIPTION_LONG")]
            public static IList<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLong {
                // The getter asks Java for the field on every call and keeps no managed copy
                // between calls, so a later write from Java code or from this setter shows up on
                // the next read.
                get {
                    // An IntPtr.Zero ID means the lookup has not run yet. Once resolved, the
                    // stored ID is reused by both this getter and the setter, so the
                    // name-and-signature search normally happens once per field. The "[L...;"
                    // signature denotes a one-dimensional array of that class. If either the name
                    // or the signature differs from the Java declaration, the lookup fails.
                    if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    // GetStaticObjectField returns a local reference. TransferLocalRef makes the
                    // wrapper built by FromJniHandle responsible for releasing it, which is why no
                    // DeleteLocalRef follows in the getter.
                    return JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                // The setter replaces the array reference held by the Java field, so every later
                // reader, Java or managed, sees the new array.
                set {
                    // This is the same lazy lookup as in the getter and shares the same ID
                    // variable, so whichever accessor runs first resolves it for both.
                    if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    // This turns the managed list into a Java array handle. The caller owns that
                    // local reference and must release it.
                    IntPtr native_value = JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
                    // After this call the Java static field holds its own reference to the array,
                    // independent of the local handle.
                    JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId, native_value);
                    // Deleting the local reference keeps repeated sets from piling entries into
                    // the thread's local reference table. The array stays reachable through the
                    // static field.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// This follows the pattern of FieldTypeDescriptionLong but targets a distinct Java
            /// field. It has its own cached ID, so resolving one of these fields does nothing for
            /// the others.
            /// </summary>
            [Register("FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT")]
            public static IList<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLongOrShort {
                get {
                    // The array signature here must stay identical to the one in the setter below,
                    // because both store into the same ID variable.
                    if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    // Ownership of the local reference passes to the returned wrapper, as in the
                    // other array getters.
                    return JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    // The value is converted to a Java array before the store. That handle exists
                    // only for the duration of this setter.
                    IntPtr native_value = JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId, native_value);
                    // The local handle is freed only after SetStaticField, because deleting it
                    // first would leave nothing valid to store.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// This is another array-valued field with the same signature as its neighbours. Only
            /// the field name distinguishes it in the lookup.
            /// </summary>
            [Register("FIELD_TYPE_DESCRIPTION_RATIONAL")]
            public static IList<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionRational {
                get {
                    // A zero ID triggers the lookup, and any nonzero ID is trusted as already
                    // resolved for this field.
                    if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    // A fresh JNI read happens on each access. Two reads in a row therefore
                    // reflect any write made between them.
                    return JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    // ToLocalJniHandle produces the handle that SetStaticField needs, since the
                    // Java field cannot store a managed list directly.
                    IntPtr native_value = JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId, native_value);
                    // The local reference is released once the field holds the array.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// This array property shares the FieldType element type and signature with the other
            /// description fields. Only the Java name differs.
            /// </summary>
            [Register("FIELD_TYPE_DESCRIPTION_SHORT")]
            public static IList<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShort {
                get {
                    // This check and the one in the setter guard the same variable, so they must
                    // keep using the same name and signature.
                    if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    // The element type named in JavaArray<...> matches the element class in the
                    // signature, so the wrapper treats each element as a FieldType.
                    return JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    IntPtr native_value = JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId, native_value);
                    // Freeing the handle right after the store keeps local reference use constant
                    // per call.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// This is a separately named Java array field with its own cached ID, even though it
            /// has the same type as FieldTypeDescriptionLongOrShort.
            /// </summary>
            [Register("FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG")]
            public static IList<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShortOrLong {
                get {
                    // The lookup is deferred until first access, so no field ID is resolved for
                    // properties that are never used.
                    if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    return JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    // The managed list becomes a Java array handle here. The Java field then
                    // references that array until it is next set.
                    IntPtr native_value = JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// This is the last of the array-valued fields, and it follows the same lazy-ID,
            /// read-through and write-through pattern.
            /// </summary>
            [Register("FIELD_TYPE_DESCRIPTION_UNKNOWN")]
            public static IList<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionUnknown {
                get {
                    if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    // The getter hands ownership of the local reference to the wrapper, so the
                    // getter itself releases nothing.
                    return JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    IntPtr native_value = JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId, native_value);
                    // The temporary handle is released once the static field owns a reference to
                    // the array.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// From here on, each field holds a single object rather than an array. The signature
            /// therefore has no "[" prefix, and the getter uses GetObject instead of JavaArray.
            /// </summary>
            [Register("FIELD_TYPE_DOUBLE")]
            public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeDouble {
                get {
                    // The ID is cached the same way as for the array fields. The "L...;" signature
                    // names a single FieldType reference.
                    if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    // __ret is a local reference that the next line gives to GetObject, which
                    // takes over releasing it.
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DOUBLE_jfieldId);
                    // The generic argument to GetObject must match the managed type the property
                    // returns.
                    return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    // JNIEnv.ToLocalJniHandle turns the managed peer into a local reference
                    // suitable for SetStaticField.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DOUBLE_jfieldId, native_value);
                    // The local handle is dropped after the store, and the field keeps its own
                    // reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// This single-object field is declared as the base FieldType, like FieldTypeDouble.
            /// </summary>
            [Register("FIELD_TYPE_FLOAT")]
            public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeFloat {
                get {
                    if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_FLOAT_jfieldId);
                    // The result is wrapped as FieldType with ownership of the local reference
                    // transferred.
                    return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, FIELD_TYPE_FLOAT_jfieldId, native_value);
                    // Releasing the handle keeps local references from accumulating across
                    // repeated assignments.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// Unlike most of the single fields, this one is typed as the subtype FieldTypeLong.
            /// Its JNI signature, its GetObject type argument and its setter parameter all name
            /// FieldTypeLong, and all three must stay consistent with the Java declaration.
            /// </summary>
            [Register("FIELD_TYPE_LONG")]
            public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong FieldTypeLong {
                get {
                    // Looking this field up with the base FieldType signature would not match its
                    // declaration, so the subtype name is required here.
                    if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_LONG_jfieldId);
                    // The wrapper is created as FieldTypeLong, matching the declared Java type of
                    // the field.
                    return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
                    // The setter only accepts a FieldTypeLong, so the stored object always fits
                    // the field's declared type.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, FIELD_TYPE_LONG_jfieldId, native_value);
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// This field is also subtype-typed, as FieldTypeRational, and its signature and
            /// GetObject argument name that class to match.
            /// </summary>
            [Register("FIELD_TYPE_RATIONAL")]
            public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational FieldTypeRational {
                get {
                    if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_RATIONAL_jfieldId);
                    // The getter's type argument must agree with the signature used in the lookup.
                    return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, FIELD_TYPE_RATIONAL_jfieldId, native_value);
                    // The local reference is freed after the store, as in every setter here.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// This field is typed as the base FieldType and follows the same lazy lookup and
            /// read-through pattern.
            /// </summary>
            [Register("FIELD_TYPE_SBYTE")]
            public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSbyte {
                get {
                    if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SBYTE_jfieldId);
                    // Ownership of __ret passes to the returned wrapper.
                    return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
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
            /// This field is subtype-typed as FieldTypeShort. Its signature, GetObject argument and
            /// property type must all name that class.
            /// </summary>
            [Register("FIELD_TYPE_SHORT")]
            public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort FieldTypeShort {
                get {
                    if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SHORT_jfieldId);
                    // The wrapper is created as FieldTypeShort, consistent with the lookup
                    // signature.
                    return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SHORT_jfieldId, native_value);
                    // The temporary handle is released once the Java field references the object.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// This base-typed field has its own cached ID, separate from FieldTypeShort and
            /// FieldTypeLong.
            /// </summary>
            [Register("FIELD_TYPE_SLONG")]
            public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSlong {
                get {
                    if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SLONG_jfieldId);
                    // Every read returns a wrapper for whatever object the Java field currently
                    // holds.
                    return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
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
            /// This base-typed field follows the pattern of FieldTypeSlong, with a distinct name
            /// and ID.
            /// </summary>
            [Register("FIELD_TYPE_SRATIONAL")]
            public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSrational {
                get {
                    if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId);
                    // The local reference is transferred to the wrapper, so the getter needs no
                    // cleanup.
                    return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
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
            /// This is another base-typed single field, looked up lazily on first get or set.
            /// </summary>
            [Register("FIELD_TYPE_SSHORT")]
            public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSshort {
                get {
                    if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SSHORT_jfieldId);
                    return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SSHORT_jfieldId, native_value);
                    // The local handle is deleted after the assignment, and the static field keeps
                    // the object alive.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }

            /// <summary>
            /// This base-typed field uses the same name-and-signature lookup as its neighbours.
            /// </summary>
            [Register("FIELD_TYPE_UNDEFINED")]
            public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUndefined {
                get {
                    if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId);
                    // The returned wrapper owns the local reference from GetStaticObjectField.
                    return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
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
            /// This is the final base-typed field. The same ID variable serves both its getter and
            /// its setter.
            /// </summary>
            [Register("FIELD_TYPE_UNKNOWN")]
            public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUnknown {
                get {
                    if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId);
                    // Each read wraps the object the Java field holds at that moment.
                    return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
                    // The managed value is converted to a local reference only for the duration of
                    // this store.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId, native_value);
                    // Releasing the handle ends the setter without holding any extra local
                    // reference.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
    }
}
