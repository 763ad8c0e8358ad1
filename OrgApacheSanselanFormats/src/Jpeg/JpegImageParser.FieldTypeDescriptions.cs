/*
 * Exposes Java static fields that hold tiff field-type objects and arrays of them as C# static
 * properties, reading and writing them through JNI. Each property follows the same path: on first
 * use it resolves the Java field's ID from class_ref, the Java field name and a JNI type
 * descriptor, and caches that ID in its own *_jfieldId field. After that it reads or writes the
 * field through JNIEnv. Getters turn the returned local reference into a managed list or wrapper
 * and hand over ownership of that reference, while setters make a local reference for the value,
 * store it, and delete it in a finally block. Nothing is cached except field IDs, so a set changes
 * what every later Java or C# reader sees.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Org.Apache.Sanselan.Formats.Tiff.Fieldtypes;

namespace Org.Apache.Sanselan.Formats.Jpeg
{
    public partial class JpegImageParser : global::Org.Apache.Sanselan.ImageParser
    {
        public static partial class InterfaceConsts
        {
            /// <summary>
            /// JNI descriptor for a one-dimensional FieldType array: the leading [ marks an array,
            /// and the L...; form names the element class with slashes in place of dots. The ten
            /// list-typed properties use it, and it must match the Java field's declared type
            /// exactly or the field ID lookup fails.
            /// </summary>
            const string FieldTypeArraySignature = "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;";
            /// <summary>
            /// Descriptor for a single FieldType reference, shared by FieldTypeDouble,
            /// FieldTypeFloat and FieldTypeSbyte. The three properties typed with FieldType
            /// subclasses spell out their own descriptors inline instead.
            /// </summary>
            const string FieldTypeSignature = "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;";

            /// <summary>
            /// Register ties this property to the Java static field FIELD_TYPE_DESCRIPTION_ANY. The
            /// same name appears again as a string in both ID lookups below, so a rename has to
            /// touch all three places or the binding stops finding the field.
            /// </summary>
            [Register ("FIELD_TYPE_DESCRIPTION_ANY")]
            public static IList<FieldType> FieldTypeDescriptionAny {
                get {
                    // A zero ID means the field has not been resolved yet, so the lookup runs on
                    // the first access through either accessor and the cached ID is reused
                    // afterwards. Two threads racing here would both store the same value, because
                    // a JNI field ID stays fixed while the class is loaded.
                    if (FIELD_TYPE_DESCRIPTION_ANY_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ANY", FieldTypeArraySignature);
                    // GetStaticObjectField returns a new local reference to the Java array.
                    // TransferLocalRef makes FromJniHandle responsible for releasing that
                    // reference, which is why the getter has no DeleteLocalRef of its own.
                    return JavaArray<FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_ANY_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // The setter repeats the lazy lookup because it may be the first accessor ever
                    // called. Without it, SetStaticField would be handed a zero field ID.
                    if (FIELD_TYPE_DESCRIPTION_ANY_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ANY", FieldTypeArraySignature);
                    // Builds a Java FieldType array from the managed list and returns a local
                    // reference that this setter owns until the finally block deletes it.
                    IntPtr native_value = JavaArray<FieldType>.ToLocalJniHandle (value);
                    try {
                        // After this call the Java field holds its own reference to the array, so
                        // the local reference is no longer needed once SetStaticField returns.
                        JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_ANY_jfieldId, native_value);
                    } finally {
                        // Deleting in finally releases the local reference even when
                        // SetStaticField throws. Local references are limited in number, and any
                        // that are not deleted stay live until the enclosing native frame returns,
                        // so repeated sets would keep piling them up.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Same pattern as FieldTypeDescriptionAny, bound to FIELD_TYPE_DESCRIPTION_ASCII. It
            /// needs its own cached ID field because JNI field IDs identify one field, not the
            /// whole class.
            /// </summary>
            [Register ("FIELD_TYPE_DESCRIPTION_ASCII")]
            public static IList<FieldType> FieldTypeDescriptionAscii {
                get {
                    if (FIELD_TYPE_DESCRIPTION_ASCII_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ASCII", FieldTypeArraySignature);
                    // The field is read anew on every get, so a change made from the Java side
                    // shows up on the next read here.
                    return JavaArray<FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_ASCII_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_DESCRIPTION_ASCII_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ASCII", FieldTypeArraySignature);
                    // The conversion sits before the try, so if it fails there is no handle yet
                    // and the finally has nothing to delete.
                    IntPtr native_value = JavaArray<FieldType>.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_ASCII_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Bound to FIELD_TYPE_DESCRIPTION_BYTE. The string in both lookups must stay identical
            /// to the Register value.
            /// </summary>
            [Register ("FIELD_TYPE_DESCRIPTION_BYTE")]
            public static IList<FieldType> FieldTypeDescriptionByte {
                get {
                    if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", FieldTypeArraySignature);
                    // Elements come back typed as FieldType, so a caller that needs a subclass has
                    // to cast each element.
                    return JavaArray<FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", FieldTypeArraySignature);
                    IntPtr native_value = JavaArray<FieldType>.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Bound to FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT. It shares the array descriptor with
            /// every other list property, so the field name alone decides which Java field is read.
            /// </summary>
            [Register ("FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT")]
            public static IList<FieldType> FieldTypeDescriptionByteOrShort {
                get {
                    if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", FieldTypeArraySignature);
                    return JavaArray<FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", FieldTypeArraySignature);
                    IntPtr native_value = JavaArray<FieldType>.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// FIELD_TYPE_DESCRIPTION_LONG is a list property. It is a different Java field from
            /// the single object that FieldTypeLong reads from FIELD_TYPE_LONG with a subclass
            /// descriptor.
            /// </summary>
            [Register ("FIELD_TYPE_DESCRIPTION_LONG")]
            public static IList<FieldType> FieldTypeDescriptionLong {
                get {
                    if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG", FieldTypeArraySignature);
                    return JavaArray<FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG", FieldTypeArraySignature);
                    IntPtr native_value = JavaArray<FieldType>.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Bound to FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT, a separate Java field from
            /// FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG. The two names differ only in word order and
            /// share one descriptor, so swapping the strings would bind the other field without any
            /// lookup failure.
            /// </summary>
            [Register ("FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT")]
            public static IList<FieldType> FieldTypeDescriptionLongOrShort {
                get {
                    if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", FieldTypeArraySignature);
                    return JavaArray<FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", FieldTypeArraySignature);
                    IntPtr native_value = JavaArray<FieldType>.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// List counterpart of FieldTypeRational. This one reads the array field
            /// FIELD_TYPE_DESCRIPTION_RATIONAL through FieldTypeArraySignature.
            /// </summary>
            [Register ("FIELD_TYPE_DESCRIPTION_RATIONAL")]
            public static IList<FieldType> FieldTypeDescriptionRational {
                get {
                    if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", FieldTypeArraySignature);
                    return JavaArray<FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", FieldTypeArraySignature);
                    IntPtr native_value = JavaArray<FieldType>.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Bound to FIELD_TYPE_DESCRIPTION_SHORT, the array field. It is distinct from
            /// FIELD_TYPE_SHORT, which FieldTypeShort reads as a single object.
            /// </summary>
            [Register ("FIELD_TYPE_DESCRIPTION_SHORT")]
            public static IList<FieldType> FieldTypeDescriptionShort {
                get {
                    if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", FieldTypeArraySignature);
                    return JavaArray<FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", FieldTypeArraySignature);
                    IntPtr native_value = JavaArray<FieldType>.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Bound to FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG. See FieldTypeDescriptionLongOrShort
            /// for why the word order in this string matters.
            /// </summary>
            [Register ("FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG")]
            public static IList<FieldType> FieldTypeDescriptionShortOrLong {
                get {
                    if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", FieldTypeArraySignature);
                    return JavaArray<FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", FieldTypeArraySignature);
                    IntPtr native_value = JavaArray<FieldType>.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Last of the list properties, bound to FIELD_TYPE_DESCRIPTION_UNKNOWN with the same
            /// lookup, read and write steps as the others.
            /// </summary>
            [Register ("FIELD_TYPE_DESCRIPTION_UNKNOWN")]
            public static IList<FieldType> FieldTypeDescriptionUnknown {
                get {
                    if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", FieldTypeArraySignature);
                    return JavaArray<FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", FieldTypeArraySignature);
                    IntPtr native_value = JavaArray<FieldType>.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Single-object property: the Java field holds one FieldType, so it uses
            /// FieldTypeSignature and an object wrapper instead of JavaArray.
            /// </summary>
            [Register ("FIELD_TYPE_DOUBLE")]
            public static FieldType FieldTypeDouble {
                get {
                    if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DOUBLE", FieldTypeSignature);
                    // Local reference to whatever object FIELD_TYPE_DOUBLE holds at this moment.
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DOUBLE_jfieldId);
                    // GetObject takes over the local reference through TransferLocalRef and
                    // returns a managed FieldType wrapper for it.
                    return global::Java.Lang.Object.GetObject<FieldType> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DOUBLE", FieldTypeSignature);
                    // Uses JNIEnv.ToLocalJniHandle rather than the JavaArray overload because the
                    // value is one Java object. The result is a new local reference owned by this
                    // setter.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DOUBLE_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Bound to FIELD_TYPE_FLOAT with the same single-object steps as FieldTypeDouble.
            /// </summary>
            [Register ("FIELD_TYPE_FLOAT")]
            public static FieldType FieldTypeFloat {
                get {
                    if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_FLOAT", FieldTypeSignature);
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_FLOAT_jfieldId);
                    return global::Java.Lang.Object.GetObject<FieldType> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_FLOAT", FieldTypeSignature);
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetStaticField (class_ref, FIELD_TYPE_FLOAT_jfieldId, native_value);
                    } finally {
                        // Releases the setter's local reference whether or not the store
                        // succeeded, as in the other setters.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Typed as the FieldTypeLong subclass, so the descriptor names that class rather than
            /// FieldType. JNI matches the declared field type exactly, so the base FieldType
            /// descriptor would not find this field.
            /// </summary>
            [Register ("FIELD_TYPE_LONG")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong FieldTypeLong {
                get {
                    if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_LONG_jfieldId);
                    // GetObject is asked for the subclass, so callers get FieldTypeLong members
                    // without a cast.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
                    // The setter accepts only FieldTypeLong, so C# typing prevents a different
                    // FieldType subclass from being stored into a Java field declared as
                    // FieldTypeLong.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetStaticField (class_ref, FIELD_TYPE_LONG_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Subclass-typed like FieldTypeLong. Its descriptor and GetObject type argument both
            /// name FieldTypeRational, and the two must agree with the Java declaration.
            /// </summary>
            [Register ("FIELD_TYPE_RATIONAL")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational FieldTypeRational {
                get {
                    if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_RATIONAL_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetStaticField (class_ref, FIELD_TYPE_RATIONAL_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Bound to FIELD_TYPE_SBYTE, which is declared as the base FieldType, so it uses the
            /// shared single-object descriptor.
            /// </summary>
            [Register ("FIELD_TYPE_SBYTE")]
            public static FieldType FieldTypeSbyte {
                get {
                    if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", FieldTypeSignature);
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SBYTE_jfieldId);
                    return global::Java.Lang.Object.GetObject<FieldType> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", FieldTypeSignature);
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SBYTE_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Third subclass-typed property. Like FieldTypeLong and FieldTypeRational, it spells
            /// its descriptor inline rather than through a shared constant.
            /// </summary>
            [Register ("FIELD_TYPE_SHORT")]
            public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort FieldTypeShort {
                get {
                    if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
                    IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SHORT_jfieldId);
                    // The wrapper is requested as FieldTypeShort to match the descriptor used in
                    // the lookup.
                    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort> (handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
                        FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SHORT_jfieldId, native_value);
                    } finally {
                        // The finally block keeps the local reference from outliving this setter,
                        // even if SetStaticField throws.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }
        }
    }
}
