/*
 * Exposes static fields of the Java class ExifTagConstants to C# as static properties that are
 * read and written through JNI. Each property looks up a JNI field ID on first use and caches it
 * in its own *_jfieldId field. The getter then reads the Java static with GetStaticObjectField and
 * wraps the returned local reference. The setter turns the assigned value into a local reference,
 * stores it with SetStaticField and releases it. All properties share class_ref, which must name
 * the loaded Java class before any field lookup. Seven properties carry FieldType arrays as IList,
 * and eleven carry a single FieldType, FieldTypeLong, FieldTypeRational or FieldTypeShort.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
public abstract partial class ExifTagConstants {
	/// <summary>
	/// Resolved when the type's static fields initialise, from the slash-separated JNI class name.
	/// Every field lookup and every get or set below passes this handle, so a wrong name here
	/// breaks all properties at once rather than one.
	/// </summary>
	static IntPtr class_ref = JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/constants/ExifTagConstants");
	/// <summary>
	/// The attribute ties this property to the Java static field
	/// FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT, and the same name must appear in both lookups below.
	/// The leading "[" in their signature marks a Java array of FieldType, which is why the
	/// property type is a list rather than a single FieldType.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT")]
public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByteOrShort {
		// Reads the Java value again on every call, and the getter keeps nothing on the managed
		// side except the field ID. A change made by Java code or by the setter therefore shows up
		// at the next read.
		get {
			// IntPtr.Zero means the field ID has not been looked up yet. Example: the first read
			// finds Zero, calls GetStaticFieldID with the name and signature and stores the
			// result; a second read skips straight to the field read. The check takes no lock, so
			// concurrent first calls may each do the lookup.
			if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero)
				FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			// GetStaticObjectField returns a JNI local reference. TransferLocalRef hands that
			// reference to FromJniHandle, which then owns it and releases it, so this getter does
			// not call DeleteLocalRef itself.
			return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		// Writes the Java static field itself, so Java code that reads
		// FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT afterwards sees the assigned array. The field ID is
		// resolved here too, because a set may come before any get.
		set {
			if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero)
				FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			// Turns the managed list into a Java array reference held as a new local reference.
			// This setter owns that reference and must release it.
			IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
			// Stores the array reference into the static field. From then on the field keeps the
			// Java array reachable on its own, apart from the local reference.
			JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId, native_value);
			// Frees the local reference once the field holds the value. Without this step each
			// assignment would leave one local reference alive until the current native frame
			// ends, and the JVM's table of local references is limited.
			JNIEnv.DeleteLocalRef (native_value);
			}
	}

	/// <summary>
	/// Same pattern for FIELD_TYPE_DESCRIPTION_LONG. It is an array-typed Java static, so the
	/// signature starts with "[" and the value travels as an IList of FieldType.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("FIELD_TYPE_DESCRIPTION_LONG")]
public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLong {
		get {
			if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero)
				FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			// Each property has its own field ID slot. The ID variable, the Java name and the
			// signature must change together in every line of a property. Otherwise a lookup
			// fails, or the property reads a different field than its name suggests.
			return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		set {
			if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero)
				FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId, native_value);
			JNIEnv.DeleteLocalRef (native_value);
			}
	}

	/// <summary>
	/// FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT is another array-valued field. Its getter and setter
	/// follow the lazy lookup, read, store and release steps of the first property unchanged.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT")]
public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLongOrShort {
		get {
			if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero)
				FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		set {
			if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero)
				FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId, native_value);
			JNIEnv.DeleteLocalRef (native_value);
			}
	}

	/// <summary>
	/// FIELD_TYPE_DESCRIPTION_RATIONAL is array-valued as well. It is a different Java field from
	/// the single-object FIELD_TYPE_RATIONAL further down and has its own field ID slot.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("FIELD_TYPE_DESCRIPTION_RATIONAL")]
public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionRational {
		get {
			if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero)
				FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		set {
			if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero)
				FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId, native_value);
			JNIEnv.DeleteLocalRef (native_value);
			}
	}

	/// <summary>
	/// FIELD_TYPE_DESCRIPTION_SHORT is array-valued. The getter hands its local reference to
	/// JavaArray.FromJniHandle, and the setter deletes its own local reference after the store.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("FIELD_TYPE_DESCRIPTION_SHORT")]
public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShort {
		get {
			if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero)
				FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		set {
			if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero)
				FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId, native_value);
			JNIEnv.DeleteLocalRef (native_value);
			}
	}

	/// <summary>
	/// FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG is array-valued and separate from
	/// FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT above. Each name resolves to its own Java field and its
	/// own cached ID.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG")]
public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShortOrLong {
		get {
			if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero)
				FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		set {
			if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero)
				FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId, native_value);
			JNIEnv.DeleteLocalRef (native_value);
			}
	}

	/// <summary>
	/// FIELD_TYPE_DESCRIPTION_UNKNOWN is the last array-valued field. From here on every property
	/// carries a single object, not an array.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("FIELD_TYPE_DESCRIPTION_UNKNOWN")]
public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionUnknown {
		get {
			if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero)
				FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		set {
			if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero)
				FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId, native_value);
			JNIEnv.DeleteLocalRef (native_value);
			}
	}

	/// <summary>
	/// This is the first single-object field. Its signature lacks the "[" prefix, so the value is
	/// one FieldType and is wrapped with Java.Lang.Object.GetObject instead of JavaArray.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("FIELD_TYPE_DOUBLE")]
public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeDouble {
		get {
			if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero)
				FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			// The raw local reference sits in __ret only until the next line hands it over. After
			// that handover it belongs to GetObject and must not be used here.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DOUBLE_jfieldId);
			// GetObject with TransferLocalRef takes ownership of __ret and returns a managed
			// FieldType for the Java object. It also releases the local reference, so the getter
			// leaves no lasting local references behind.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		set {
			if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero)
				FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			// For a single object, JNIEnv.ToLocalJniHandle produces a new local reference to the
			// Java object behind value. Releasing that reference is this setter's job.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DOUBLE_jfieldId, native_value);
			// As in the array setters, the reference is deleted only after SetStaticField, because
			// the field must be written while the handle is still valid.
			JNIEnv.DeleteLocalRef (native_value);
			}
	}

	/// <summary>
	/// FIELD_TYPE_FLOAT is declared with the base FieldType signature, so the getter returns a
	/// plain FieldType.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("FIELD_TYPE_FLOAT")]
public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeFloat {
		get {
			if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero)
				FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_FLOAT_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		set {
			if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero)
				FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, FIELD_TYPE_FLOAT_jfieldId, native_value);
			JNIEnv.DeleteLocalRef (native_value);
			}
	}

	/// <summary>
	/// Unlike most single-object fields, FIELD_TYPE_LONG is declared with the FieldTypeLong class.
	/// The signature names that class, and the property type matches it, so callers get the subtype
	/// without a cast.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("FIELD_TYPE_LONG")]
public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong FieldTypeLong {
		get {
			// The signature must name FieldTypeLong exactly. The base FieldType signature would
			// not match this field's declaration, and the field ID lookup would fail.
			if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero)
				FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_LONG_jfieldId);
			// GetObject is asked for FieldTypeLong, matching the signature, so the returned object
			// exposes that type's members.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		set {
			if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero)
				FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, FIELD_TYPE_LONG_jfieldId, native_value);
			JNIEnv.DeleteLocalRef (native_value);
			}
	}

	/// <summary>
	/// FIELD_TYPE_RATIONAL is typed as FieldTypeRational in the signature, the GetObject call and
	/// the property type. Its setter therefore accepts only that type.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("FIELD_TYPE_RATIONAL")]
public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational FieldTypeRational {
		get {
			if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
				FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_RATIONAL_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		set {
			if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
				FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, FIELD_TYPE_RATIONAL_jfieldId, native_value);
			JNIEnv.DeleteLocalRef (native_value);
			}
	}

	/// <summary>
	/// FIELD_TYPE_SBYTE is declared with the base FieldType class and is read and written as a
	/// plain FieldType.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("FIELD_TYPE_SBYTE")]
public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSbyte {
		get {
			if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero)
				FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SBYTE_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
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
	/// FIELD_TYPE_SHORT uses FieldTypeShort consistently in the signature, the GetObject call and
	/// the property type. Changing any one of the three alone would break the lookup or the
	/// returned type.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("FIELD_TYPE_SHORT")]
public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort FieldTypeShort {
		get {
			if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
				FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SHORT_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		set {
			if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
				FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SHORT_jfieldId, native_value);
			JNIEnv.DeleteLocalRef (native_value);
			}
	}

	/// <summary>
	/// FIELD_TYPE_SLONG is a base-typed FieldType field. It follows the same lazy lookup, ownership
	/// handover and release steps as FieldTypeDouble.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("FIELD_TYPE_SLONG")]
public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSlong {
		get {
			if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero)
				FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SLONG_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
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
	/// FIELD_TYPE_SRATIONAL is declared with the base FieldType class. This differs from
	/// FIELD_TYPE_RATIONAL, whose declared type is FieldTypeRational, so the two properties return
	/// different C# types.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("FIELD_TYPE_SRATIONAL")]
public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSrational {
		get {
			if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero)
				FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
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
	/// FIELD_TYPE_SSHORT is a base-typed field, unlike FIELD_TYPE_SHORT, which is declared as
	/// FieldTypeShort.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("FIELD_TYPE_SSHORT")]
public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSshort {
		get {
			if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero)
				FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SSHORT_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		set {
			if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero)
				FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SSHORT_jfieldId, native_value);
			JNIEnv.DeleteLocalRef (native_value);
			}
	}

	/// <summary>
	/// FIELD_TYPE_UNDEFINED holds a single FieldType and uses the base class signature.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("FIELD_TYPE_UNDEFINED")]
public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUndefined {
		get {
			if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero)
				FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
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
	/// FIELD_TYPE_UNKNOWN holds a single FieldType, separate from the
	/// FIELD_TYPE_DESCRIPTION_UNKNOWN array above. The two have distinct field ID slots and
	/// distinct signatures.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("FIELD_TYPE_UNKNOWN")]
public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUnknown {
		get {
			if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
				FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId);
			// Same ownership handover as the other getters: GetObject consumes the local reference
			// from GetStaticObjectField.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		set {
			if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
				FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			// An assignment here changes what every Java reader of FIELD_TYPE_UNKNOWN sees. The
			// local reference is dropped right after the store.
			JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId, native_value);
			JNIEnv.DeleteLocalRef (native_value);
			}
	}

}

}
