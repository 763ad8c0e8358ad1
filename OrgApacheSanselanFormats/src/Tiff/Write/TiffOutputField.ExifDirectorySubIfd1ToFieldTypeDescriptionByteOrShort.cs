/*
 * Exposes static fields of the Java TiffOutputField class as C# static properties on
 * InterfaceConsts, reading and writing them through JNI. Every property follows one path: look up
 * the Java field ID by name and type descriptor on first use, cache it in a per-field static, then
 * get or set the value against TiffOutputField.class_ref. Getters wrap the returned local
 * reference in a managed object or list that takes ownership of it. Setters make a temporary local
 * reference to the value, store it in the Java field, then release it. Single objects are
 * converted with Java.Lang.Object.GetObject, and arrays of FieldType with JavaArray<FieldType>.
 */
using System;
using Android.Runtime;
namespace Org.Apache.Sanselan.Formats.Tiff.Write {
public partial class TiffOutputField : global::Java.Lang.Object {
public static partial class InterfaceConsts {
/// <summary>
/// The Register name must match the Java field exactly, because the same string is passed to
/// GetStaticFieldID below. A mismatch only shows up at run time, when the first lookup fails.
/// </summary>
[Register("EXIF_DIRECTORY_SUB_IFD1")]
public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd1 {
get {
// IntPtr.Zero means the field ID has not been resolved yet. After the first lookup the cached ID
// is reused, so later reads skip the name-and-signature search. The getter and setter share this
// cache, so whichever runs first fills it.
if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero) {
EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
}
// GetStaticObjectField returns a JNI local reference, or IntPtr.Zero when the Java field holds
// null.
IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId);
// TransferLocalRef hands the local reference to the wrapper, which releases it, so the getter has
// no DeleteLocalRef of its own. A null Java field comes back as a null managed value.
return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
}
// Writing replaces the Java static itself, so every Java or C# reader of this constant in the
// process sees the new value afterwards.
set {
if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero) {
EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
}
// ToLocalJniHandle gives a new local reference for the wrapped Java object, or IntPtr.Zero when
// value is null, which stores null in the Java field.
IntPtr __value = JNIEnv.ToLocalJniHandle (value);
// The Java static field now holds its own reference to the object, so the temporary local handle
// is no longer needed once this call returns.
JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId, __value);
// Releasing the local reference right away stops handles from piling up until the native frame
// ends. Repeated sets in a loop could otherwise fill the local reference table.
JNIEnv.DeleteLocalRef (__value);
}
}

/// <summary>
/// Same pattern as ExifDirectorySubIfd1 but for the Java field EXIF_DIRECTORY_SUB_IFD2. Its
/// descriptor uses '$' because ExifDirectoryType is a class nested inside TiffDirectoryConstants.
/// </summary>
[Register("EXIF_DIRECTORY_SUB_IFD2")]
public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd2 {
get {
if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == IntPtr.Zero) {
EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
}
IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId);
return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
}
set {
if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == IntPtr.Zero) {
EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
}
IntPtr __value = JNIEnv.ToLocalJniHandle (value);
JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId, __value);
JNIEnv.DeleteLocalRef (__value);
}
}

/// <summary>
/// Maps the Java field EXIF_DIRECTORY_UNKNOWN. It has the same ExifDirectoryType descriptor as its
/// neighbours, so only the field name tells these properties apart at lookup time.
/// </summary>
[Register("EXIF_DIRECTORY_UNKNOWN")]
public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryUnknown {
get {
if (EXIF_DIRECTORY_UNKNOWN_jfieldId == IntPtr.Zero) {
EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
}
IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId);
return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
}
set {
if (EXIF_DIRECTORY_UNKNOWN_jfieldId == IntPtr.Zero) {
EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
}
IntPtr __value = JNIEnv.ToLocalJniHandle (value);
JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId, __value);
JNIEnv.DeleteLocalRef (__value);
}
}

/// <summary>
/// Maps TIFF_DIRECTORY_IFD0. Its field ID is cached on its own static, so resolving one directory
/// constant does not resolve the others.
/// </summary>
[Register("TIFF_DIRECTORY_IFD0")]
public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd0 {
get {
if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero) {
TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
}
IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, TIFF_DIRECTORY_IFD0_jfieldId);
return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
}
set {
if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero) {
TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
}
IntPtr __value = JNIEnv.ToLocalJniHandle (value);
JNIEnv.SetStaticField (TiffOutputField.class_ref, TIFF_DIRECTORY_IFD0_jfieldId, __value);
JNIEnv.DeleteLocalRef (__value);
}
}

/// <summary>
/// Maps TIFF_DIRECTORY_IFD1, another ExifDirectoryType value read and written through the cached-ID
/// path.
/// </summary>
[Register("TIFF_DIRECTORY_IFD1")]
public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd1 {
get {
if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero) {
TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
}
IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, TIFF_DIRECTORY_IFD1_jfieldId);
return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
}
set {
if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero) {
TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
}
IntPtr __value = JNIEnv.ToLocalJniHandle (value);
JNIEnv.SetStaticField (TiffOutputField.class_ref, TIFF_DIRECTORY_IFD1_jfieldId, __value);
JNIEnv.DeleteLocalRef (__value);
}
}

/// <summary>
/// Maps TIFF_DIRECTORY_IFD2. If the name or the descriptor string is edited, both the getter and
/// the setter copy must change together, or one of them will look up a different field.
/// </summary>
[Register("TIFF_DIRECTORY_IFD2")]
public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd2 {
get {
if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero) {
TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
}
IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, TIFF_DIRECTORY_IFD2_jfieldId);
return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
}
set {
if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero) {
TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
}
IntPtr __value = JNIEnv.ToLocalJniHandle (value);
JNIEnv.SetStaticField (TiffOutputField.class_ref, TIFF_DIRECTORY_IFD2_jfieldId, __value);
JNIEnv.DeleteLocalRef (__value);
}
}

/// <summary>
/// Maps TIFF_DIRECTORY_IFD3, with the same ownership rules: the getter transfers its local
/// reference, and the setter deletes its own.
/// </summary>
[Register("TIFF_DIRECTORY_IFD3")]
public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd3 {
get {
if (TIFF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero) {
TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
}
IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, TIFF_DIRECTORY_IFD3_jfieldId);
return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
}
set {
if (TIFF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero) {
TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
}
IntPtr __value = JNIEnv.ToLocalJniHandle (value);
JNIEnv.SetStaticField (TiffOutputField.class_ref, TIFF_DIRECTORY_IFD3_jfieldId, __value);
JNIEnv.DeleteLocalRef (__value);
}
}

/// <summary>
/// Maps TIFF_DIRECTORY_ROOT, the last of the ExifDirectoryType-typed constants in this class.
/// </summary>
[Register("TIFF_DIRECTORY_ROOT")]
public static  Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryRoot {
get {
if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero) {
TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
}
IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, TIFF_DIRECTORY_ROOT_jfieldId);
return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
}
set {
if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero) {
TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
}
IntPtr __value = JNIEnv.ToLocalJniHandle (value);
JNIEnv.SetStaticField (TiffOutputField.class_ref, TIFF_DIRECTORY_ROOT_jfieldId, __value);
JNIEnv.DeleteLocalRef (__value);
}
}

/// <summary>
/// Maps FIELD_TYPES. The descriptor begins with '[', so the Java field is an array of FieldType
/// objects, and it surfaces in C# as an IList instead of a single wrapper.
/// </summary>
[Register("FIELD_TYPES")]
public static  System.Collections.Generic.IList<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypes {
get {
if (FIELD_TYPES_jfieldId == IntPtr.Zero) {
FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
}
IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, FIELD_TYPES_jfieldId);
// JavaArray<FieldType>.FromJniHandle takes the array's local reference under TransferLocalRef and
// presents it as IList<FieldType>. A null Java array yields null.
return JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
}
set {
if (FIELD_TYPES_jfieldId == IntPtr.Zero) {
FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
}
// The array setter goes through JavaArray<FieldType>.ToLocalJniHandle instead of
// JNIEnv.ToLocalJniHandle, because it must produce a Java FieldType[] handle from an IList.
IntPtr __value = JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
JNIEnv.SetStaticField (TiffOutputField.class_ref, FIELD_TYPES_jfieldId, __value);
JNIEnv.DeleteLocalRef (__value);
}
}

/// <summary>
/// Maps FIELD_TYPE_ANY, another FieldType[] field that uses the same array conversion in both
/// directions.
/// </summary>
[Register("FIELD_TYPE_ANY")]
public static  System.Collections.Generic.IList<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeAny {
get {
if (FIELD_TYPE_ANY_jfieldId == IntPtr.Zero) {
FIELD_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "FIELD_TYPE_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
}
IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, FIELD_TYPE_ANY_jfieldId);
return JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
}
set {
if (FIELD_TYPE_ANY_jfieldId == IntPtr.Zero) {
FIELD_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "FIELD_TYPE_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
}
IntPtr __value = JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
JNIEnv.SetStaticField (TiffOutputField.class_ref, FIELD_TYPE_ANY_jfieldId, __value);
JNIEnv.DeleteLocalRef (__value);
}
}

/// <summary>
/// Maps FIELD_TYPE_ASCII. Unlike the arrays, this field has the concrete type FieldTypeASCII, so
/// the descriptor and the GetObject type argument name that class.
/// </summary>
[Register("FIELD_TYPE_ASCII")]
public static  Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII FieldTypeAscii {
get {
if (FIELD_TYPE_ASCII_jfieldId == IntPtr.Zero) {
FIELD_TYPE_ASCII_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "FIELD_TYPE_ASCII", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;");
}
IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, FIELD_TYPE_ASCII_jfieldId);
return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII> (__ret, JniHandleOwnership.TransferLocalRef);
}
set {
if (FIELD_TYPE_ASCII_jfieldId == IntPtr.Zero) {
FIELD_TYPE_ASCII_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "FIELD_TYPE_ASCII", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;");
}
IntPtr __value = JNIEnv.ToLocalJniHandle (value);
JNIEnv.SetStaticField (TiffOutputField.class_ref, FIELD_TYPE_ASCII_jfieldId, __value);
JNIEnv.DeleteLocalRef (__value);
}
}

/// <summary>
/// Maps FIELD_TYPE_BYTE, a single FieldTypeByte instance. If the descriptor type differs from the
/// Java field's declared type, the lookup fails even when the name matches.
/// </summary>
[Register("FIELD_TYPE_BYTE")]
public static  Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte FieldTypeByte {
get {
if (FIELD_TYPE_BYTE_jfieldId == IntPtr.Zero) {
FIELD_TYPE_BYTE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "FIELD_TYPE_BYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;");
}
IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, FIELD_TYPE_BYTE_jfieldId);
return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte> (__ret, JniHandleOwnership.TransferLocalRef);
}
set {
if (FIELD_TYPE_BYTE_jfieldId == IntPtr.Zero) {
FIELD_TYPE_BYTE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "FIELD_TYPE_BYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;");
}
IntPtr __value = JNIEnv.ToLocalJniHandle (value);
JNIEnv.SetStaticField (TiffOutputField.class_ref, FIELD_TYPE_BYTE_jfieldId, __value);
JNIEnv.DeleteLocalRef (__value);
}
}

/// <summary>
/// Maps FIELD_TYPE_DESCRIPTION_ANY as an IList of FieldType through the JavaArray path.
/// </summary>
[Register("FIELD_TYPE_DESCRIPTION_ANY")]
public static  System.Collections.Generic.IList<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionAny {
get {
if (FIELD_TYPE_DESCRIPTION_ANY_jfieldId == IntPtr.Zero) {
FIELD_TYPE_DESCRIPTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "FIELD_TYPE_DESCRIPTION_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
}
IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, FIELD_TYPE_DESCRIPTION_ANY_jfieldId);
return JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
}
set {
if (FIELD_TYPE_DESCRIPTION_ANY_jfieldId == IntPtr.Zero) {
FIELD_TYPE_DESCRIPTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "FIELD_TYPE_DESCRIPTION_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
}
IntPtr __value = JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
JNIEnv.SetStaticField (TiffOutputField.class_ref, FIELD_TYPE_DESCRIPTION_ANY_jfieldId, __value);
JNIEnv.DeleteLocalRef (__value);
}
}

/// <summary>
/// Maps FIELD_TYPE_DESCRIPTION_ASCII, an array-typed field that is read and written just like
/// FIELD_TYPES.
/// </summary>
[Register("FIELD_TYPE_DESCRIPTION_ASCII")]
public static  System.Collections.Generic.IList<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionAscii {
get {
if (FIELD_TYPE_DESCRIPTION_ASCII_jfieldId == IntPtr.Zero) {
FIELD_TYPE_DESCRIPTION_ASCII_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "FIELD_TYPE_DESCRIPTION_ASCII", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
}
IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, FIELD_TYPE_DESCRIPTION_ASCII_jfieldId);
return JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
}
set {
if (FIELD_TYPE_DESCRIPTION_ASCII_jfieldId == IntPtr.Zero) {
FIELD_TYPE_DESCRIPTION_ASCII_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "FIELD_TYPE_DESCRIPTION_ASCII", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
}
IntPtr __value = JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
JNIEnv.SetStaticField (TiffOutputField.class_ref, FIELD_TYPE_DESCRIPTION_ASCII_jfieldId, __value);
JNIEnv.DeleteLocalRef (__value);
}
}

/// <summary>
/// Maps FIELD_TYPE_DESCRIPTION_BYTE, a FieldType[] whose cached ID is kept apart from the
/// single-object FIELD_TYPE_BYTE.
/// </summary>
[Register("FIELD_TYPE_DESCRIPTION_BYTE")]
public static  System.Collections.Generic.IList<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByte {
get {
if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero) {
FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
}
IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId);
return JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
}
set {
if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero) {
FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
}
IntPtr __value = JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
JNIEnv.SetStaticField (TiffOutputField.class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId, __value);
JNIEnv.DeleteLocalRef (__value);
}
}

/// <summary>
/// Maps FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT, the last array-typed constant, with the same lazy
/// lookup and array conversion.
/// </summary>
[Register("FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT")]
public static  System.Collections.Generic.IList<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByteOrShort {
get {
if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero) {
FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
}
IntPtr __ret = JNIEnv.GetStaticObjectField(TiffOutputField.class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId);
// The returned list is built from the array reference read just before it, so each read of the
// property makes a new managed list.
return JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
}
set {
if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero) {
FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
}
IntPtr __value = JavaArray<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
JNIEnv.SetStaticField (TiffOutputField.class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId, __value);
// As with the single-object setters, the temporary array reference is released once the Java
// static holds the array.
JNIEnv.DeleteLocalRef (__value);
}
}
}
}
}
