/*
 * Exposes the static fields of a Java constants class to C# through JNI, together with a set of
 * compile-time string keys. Each property takes the same path: it looks up and caches the Java
 * field ID in its own static IntPtr on first use, then reads or writes the field on the class
 * handle held in class_ref, converting between JNI handles and managed wrappers. The list-typed
 * properties carry Java arrays of FieldType, and the others carry single FieldType objects or
 * subclasses of it. The state they share is class_ref, resolved once when the type initializes,
 * plus the per-field ID caches; no field value is kept on the managed side, so each get reads the
 * Java field afresh and each set writes straight through to it.
 */
using System;
using Android.Runtime;
using Org.Apache.Sanselan.Formats.Tiff.Fieldtypes;
namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	/// <summary>
	/// The Register name must match the class path passed to FindClass for class_ref, because the
	/// managed type and the JNI class handle both refer to this one Java class.
	/// </summary>
	[Register ("org/apache/sanselan/formats/tiff/constants/TiffFieldTypeConstants")]
	public abstract class TiffFieldTypeConstants {
		/// <summary>
		/// An internal constructor keeps code outside this assembly from creating or subclassing
		/// the type, which leaves the static accessors as its only public surface.
		/// </summary>
		internal TiffFieldTypeConstants () {}
		
		
		
		/// <summary>
		/// Register gives the Java static field name this property is bound to; the name is also
		/// passed to GetStaticFieldID below, and both must match the Java declaration.
		/// </summary>
		[Register ("FIELD_TYPES")]
		public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypes {
			get {
				// IntPtr.Zero marks an ID not yet looked up, so the JNI lookup normally runs once
				// per field. There is no lock, so two threads arriving together can both run the
				// lookup and both store a result.
				if (FIELD_TYPES_jfieldId == IntPtr.Zero) {
					// The leading "[" in the JNI signature makes this an array of FieldType. The
					// signature must match the Java field's declared type exactly, or the lookup
					// fails and the accessor cannot proceed.
					FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				// The JNI read returns a local reference to the Java array that the field holds at
				// this moment, or a zero handle if the field is null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPES_jfieldId);
				// TransferLocalRef hands the local reference to the conversion, which takes
				// ownership of it. That is why the getter does not delete the handle itself, while
				// the setter does delete its own.
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the lazy ID lookup because a write may be the first access to
			// this field, and the cache is shared with the getter.
			set {
				if (FIELD_TYPES_jfieldId == IntPtr.Zero) {
					FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				// Turns the managed list into a new local reference to a Java FieldType array,
				// which this setter owns until it is deleted below.
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					// Writes the Java static field itself, so any later read of FIELD_TYPES,
					// whether from Java or through this getter, sees the new array.
					JNIEnv.SetStaticField (class_ref, FIELD_TYPES_jfieldId, native_value);
					// After the store, the field holds its own reference to the array, so the
					// local one is released here. JNI local reference tables are limited, and
					// repeated sets without this call would keep filling the current frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Cached field ID shared by the getter and setter of FieldTypes, and set by whichever one
		/// runs first. JNI field IDs stay valid while the class stays loaded, which is what makes
		/// caching them in a static possible.
		/// </summary>
		static IntPtr FIELD_TYPES_jfieldId;
		
		/// <summary>
		/// Same array read and write path as FieldTypes, bound to the Java field FIELD_TYPE_ANY
		/// with the same array-of-FieldType signature.
		/// </summary>
		[Register ("FIELD_TYPE_ANY")]
		public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeAny {
			get {
				if (FIELD_TYPE_ANY_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_ANY_jfieldId);
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_ANY_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_ANY_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeAny, filled lazily on first get or set.
		/// </summary>
		static IntPtr FIELD_TYPE_ANY_jfieldId;
		
		/// <summary>
		/// The first single-object property: instead of an array it carries one FieldTypeASCII. It
		/// uses GetObject and JNIEnv.ToLocalJniHandle in place of the JavaArray helpers, and its
		/// signature has no "[".
		/// </summary>
		[Register ("FIELD_TYPE_ASCII")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII FieldTypeAscii {
			get {
				if (FIELD_TYPE_ASCII_jfieldId == IntPtr.Zero) {
					// The signature names FieldTypeASCII rather than the base FieldType because
					// the lookup must use the field's declared Java type.
					FIELD_TYPE_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ASCII", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;");
				}
				// Returns a local reference to the object stored in the field, or a zero handle
				// when the field is null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_ASCII_jfieldId);
				// GetObject maps the handle to a managed FieldTypeASCII wrapper and takes over the
				// local reference, matching the ownership rule used by the array getters.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII> (__ret, JniHandleOwnership.TransferLocalRef); 
				}
			set {
				if (FIELD_TYPE_ASCII_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ASCII", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;");
				}
					// Creates a fresh local reference for the managed wrapper's Java object, so
					// the setter owns it and must delete it after storing.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_ASCII_jfieldId, native_value);
					// Deleting the local reference leaves the value in place, because the static
					// field keeps its own reference once SetStaticField has stored it.
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeAscii.
		/// </summary>
		static IntPtr FIELD_TYPE_ASCII_jfieldId;
		
		/// <summary>
		/// The property has the same simple name as its type, FieldTypeByte. Writing the type with
		/// the fully qualified global:: path keeps the declaration and the GetObject call
		/// unambiguous about which one is meant.
		/// </summary>
		[Register ("FIELD_TYPE_BYTE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte FieldTypeByte {
			get {
				if (FIELD_TYPE_BYTE_jfieldId == IntPtr.Zero) {
					// The signature uses the FieldTypeByte subclass, matching the type the Java
					// field is declared with.
					FIELD_TYPE_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_BYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_BYTE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte> (__ret, JniHandleOwnership.TransferLocalRef); 
				}
			set {
				if (FIELD_TYPE_BYTE_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_BYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;");
				}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_BYTE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeByte.
		/// </summary>
		static IntPtr FIELD_TYPE_BYTE_jfieldId;
		
		/// <summary>
		/// Array property bound to FIELD_TYPE_DESCRIPTION_ANY. It follows the same lazy ID lookup,
		/// array conversion and local-reference release as FieldTypes.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_ANY")]
		public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionAny {
			get {
				if (FIELD_TYPE_DESCRIPTION_ANY_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_ANY_jfieldId);
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_ANY_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_ANY_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeDescriptionAny.
		/// </summary>
		static IntPtr FIELD_TYPE_DESCRIPTION_ANY_jfieldId;
		
		/// <summary>
		/// Array property bound to FIELD_TYPE_DESCRIPTION_ASCII, read and written through the
		/// array-of-FieldType signature.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_ASCII")]
		public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionAscii {
			get {
				if (FIELD_TYPE_DESCRIPTION_ASCII_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ASCII", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_ASCII_jfieldId);
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_ASCII_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ASCII", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_ASCII_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeDescriptionAscii.
		/// </summary>
		static IntPtr FIELD_TYPE_DESCRIPTION_ASCII_jfieldId;
		
		/// <summary>
		/// Array property bound to FIELD_TYPE_DESCRIPTION_BYTE. The getter returns whatever array
		/// the Java field currently holds, including a replacement stored by an earlier set.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_BYTE")]
		public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByte {
			get {
				if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId);
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeDescriptionByte.
		/// </summary>
		static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_jfieldId;
		
		/// <summary>
		/// Array property bound to FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT, with the same JNI
		/// signature as the other description lists.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT")]
		public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByteOrShort {
			get {
				if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId);
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeDescriptionByteOrShort.
		/// </summary>
		static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId;
		
		/// <summary>
		/// Array property bound to FIELD_TYPE_DESCRIPTION_LONG, which follows the read-convert and
		/// convert-write-release pattern of the other array properties.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_LONG")]
		public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLong {
			get {
				if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId);
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeDescriptionLong.
		/// </summary>
		static IntPtr FIELD_TYPE_DESCRIPTION_LONG_jfieldId;
		
		/// <summary>
		/// Array property bound to FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT. It has a separate ID cache
		/// from FieldTypeDescriptionShortOrLong below, because the two bind to different Java field
		/// names.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT")]
		public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLongOrShort {
			get {
				if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId);
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeDescriptionLongOrShort.
		/// </summary>
		static IntPtr FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId;
		
		/// <summary>
		/// Array property bound to FIELD_TYPE_DESCRIPTION_RATIONAL. Its value is an array of the
		/// base FieldType, even though a single rational field type is exposed separately as
		/// FieldTypeRational.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_RATIONAL")]
		public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionRational {
			get {
				if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId);
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeDescriptionRational.
		/// </summary>
		static IntPtr FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId;
		
		/// <summary>
		/// Array property bound to FIELD_TYPE_DESCRIPTION_SHORT, using the same signature and
		/// handle ownership rules as the other lists.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_SHORT")]
		public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShort {
			get {
				if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId);
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeDescriptionShort.
		/// </summary>
		static IntPtr FIELD_TYPE_DESCRIPTION_SHORT_jfieldId;
		
		/// <summary>
		/// Array property bound to FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG, which is a distinct Java
		/// field from FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG")]
		public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShortOrLong {
			get {
				if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId);
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeDescriptionShortOrLong.
		/// </summary>
		static IntPtr FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId;
		
		/// <summary>
		/// The last array property, bound to FIELD_TYPE_DESCRIPTION_UNKNOWN. The properties after
		/// it carry single objects.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_UNKNOWN")]
		public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionUnknown {
			get {
				if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId);
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeDescriptionUnknown.
		/// </summary>
		static IntPtr FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId;
		
		/// <summary>
		/// A single-object property declared as the base FieldType rather than a subclass, and its
		/// JNI signature also names the base class. The declared types here and in the signature
		/// have to change together.
		/// </summary>
		[Register ("FIELD_TYPE_DOUBLE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeDouble {
			get {
				if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero) {
					// Base-class signature, which matches how the Java field is declared. A
					// subclass name here would not match the field, and the lookup would fail.
					FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DOUBLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef); 
				}
			set {
				if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DOUBLE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeDouble.
		/// </summary>
		static IntPtr FIELD_TYPE_DOUBLE_jfieldId;
		
		/// <summary>
		/// Single base-typed FieldType property bound to FIELD_TYPE_FLOAT, with the same GetObject
		/// and ToLocalJniHandle conversions as FieldTypeDouble.
		/// </summary>
		[Register ("FIELD_TYPE_FLOAT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeFloat {
			get {
				if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_FLOAT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef); 
				}
			set {
				if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_FLOAT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeFloat.
		/// </summary>
		static IntPtr FIELD_TYPE_FLOAT_jfieldId;
		
		/// <summary>
		/// Single-object property typed as the FieldTypeLong subclass. As with FieldTypeByte, the
		/// property shares its simple name with its type, so the qualified type name is needed.
		/// </summary>
		[Register ("FIELD_TYPE_LONG")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong FieldTypeLong {
			get {
				if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero) {
					// The signature names FieldTypeLong, so a value stored through the setter must
					// be a FieldTypeLong on the Java side.
					FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_LONG_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong> (__ret, JniHandleOwnership.TransferLocalRef); 
				}
			set {
				if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
				}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_LONG_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeLong.
		/// </summary>
		static IntPtr FIELD_TYPE_LONG_jfieldId;
		
		/// <summary>
		/// Single-object property typed as the FieldTypeRational subclass. Both the property and
		/// its JNI signature use that subclass.
		/// </summary>
		[Register ("FIELD_TYPE_RATIONAL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational FieldTypeRational {
			get {
				if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_RATIONAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational> (__ret, JniHandleOwnership.TransferLocalRef); 
				}
			set {
				if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
				}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_RATIONAL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeRational.
		/// </summary>
		static IntPtr FIELD_TYPE_RATIONAL_jfieldId;
		
		/// <summary>
		/// Single base-typed property bound to FIELD_TYPE_SBYTE. Unlike FieldTypeByte, it is
		/// declared and looked up as the base FieldType.
		/// </summary>
		[Register ("FIELD_TYPE_SBYTE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSbyte {
			get {
				if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SBYTE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef); 
				}
			set {
				if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SBYTE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeSbyte.
		/// </summary>
		static IntPtr FIELD_TYPE_SBYTE_jfieldId;
		
		/// <summary>
		/// Single-object property typed as the FieldTypeShort subclass, with a matching subclass
		/// signature.
		/// </summary>
		[Register ("FIELD_TYPE_SHORT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort FieldTypeShort {
			get {
				if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SHORT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort> (__ret, JniHandleOwnership.TransferLocalRef); 
				}
			set {
				if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
				}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SHORT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeShort.
		/// </summary>
		static IntPtr FIELD_TYPE_SHORT_jfieldId;
		
		/// <summary>
		/// Single base-typed property bound to FIELD_TYPE_SLONG. Unlike FieldTypeLong, it is
		/// declared and looked up as FieldType.
		/// </summary>
		[Register ("FIELD_TYPE_SLONG")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSlong {
			get {
				if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SLONG_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef); 
				}
			set {
				if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SLONG_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeSlong.
		/// </summary>
		static IntPtr FIELD_TYPE_SLONG_jfieldId;
		
		/// <summary>
		/// Single base-typed property bound to FIELD_TYPE_SRATIONAL, using the base FieldType
		/// signature.
		/// </summary>
		[Register ("FIELD_TYPE_SRATIONAL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSrational {
			get {
				if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef); 
				}
			set {
				if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeSrational.
		/// </summary>
		static IntPtr FIELD_TYPE_SRATIONAL_jfieldId;
		
		/// <summary>
		/// Single base-typed property bound to FIELD_TYPE_SSHORT, handled the same way as the other
		/// base-typed fields.
		/// </summary>
		[Register ("FIELD_TYPE_SSHORT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSshort {
			get {
				if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SSHORT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef); 
				}
			set {
				if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SSHORT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeSshort.
		/// </summary>
		static IntPtr FIELD_TYPE_SSHORT_jfieldId;
		
		/// <summary>
		/// Single base-typed property bound to FIELD_TYPE_UNDEFINED. A zero handle from the read
		/// reaches GetObject, so a null Java field shows up on the managed side through that
		/// conversion.
		/// </summary>
		[Register ("FIELD_TYPE_UNDEFINED")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUndefined {
			get {
				if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef); 
				}
			set {
				if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeUndefined.
		/// </summary>
		static IntPtr FIELD_TYPE_UNDEFINED_jfieldId;
		
		/// <summary>
		/// Single base-typed property bound to FIELD_TYPE_UNKNOWN. This is a separate Java field
		/// from the FIELD_TYPE_DESCRIPTION_UNKNOWN array above.
		/// </summary>
		[Register ("FIELD_TYPE_UNKNOWN")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUnknown {
			get {
				if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef); 
				}
			set {
				if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero) {
					FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
		}
		/// <summary>
		/// Field ID cache for FieldTypeUnknown, the last of the lazily filled caches.
		/// </summary>
		static IntPtr FIELD_TYPE_UNKNOWN_jfieldId;
		
		/// <summary>
		/// Resolved by the static field initializer, which runs during type initialization before
		/// any property accessor can use it. If FindClass throws, the failure surfaces as a
		/// TypeInitializationException on the first static member access, and every property on the
		/// type becomes unusable.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/constants/TiffFieldTypeConstants");
		
		/// <summary>
		/// A const is copied into calling code when that code is compiled and never triggers the
		/// type initializer. Reading these keys therefore needs no JNI call, but changing a value
		/// only reaches callers once they are recompiled.
		/// </summary>
		[Register ("BUFFERED_IMAGE_FACTORY")]
		public const string BufferedImageFactory = "BUFFERED_IMAGE_FACTORY";
		
		/// <summary>
		/// The Register name refers to the Java field PARAM_KEY_COMPRESSION, while the string value
		/// is just COMPRESSION. Code must compare against the value, not the field name.
		/// </summary>
		[Register ("PARAM_KEY_COMPRESSION")]
		public const string ParamKeyCompression = "COMPRESSION";
		
		/// <summary>
		/// Key string whose value drops the PARAM_KEY_ prefix of the Java field name it is
		/// registered under.
		/// </summary>
		[Register ("PARAM_KEY_FILENAME")]
		public const string ParamKeyFilename = "FILENAME";
		
		/// <summary>
		/// Key string FORMAT, registered against the Java field PARAM_KEY_FORMAT.
		/// </summary>
		[Register ("PARAM_KEY_FORMAT")]
		public const string ParamKeyFormat = "FORMAT";
		
		/// <summary>
		/// Key string READ_THUMBNAILS, registered against the Java field PARAM_KEY_READ_THUMBNAILS.
		/// </summary>
		[Register ("PARAM_KEY_READ_THUMBNAILS")]
		public const string ParamKeyReadThumbnails = "READ_THUMBNAILS";
		
		/// <summary>
		/// Key string STRICT. Like the other keys, it is a compile-time constant with no JNI lookup
		/// behind it.
		/// </summary>
		[Register ("PARAM_KEY_STRICT")]
		public const string ParamKeyStrict = "STRICT";
		
		/// <summary>
		/// Key string VERBOSE, registered against the Java field PARAM_KEY_VERBOSE.
		/// </summary>
		[Register ("PARAM_KEY_VERBOSE")]
		public const string ParamKeyVerbose = "VERBOSE";
		
		/// <summary>
		/// Key string XMP_XML, the last of the constant keys; its value again omits the PARAM_KEY_
		/// prefix of its Java field name.
		/// </summary>
		[Register ("PARAM_KEY_XMP_XML")]
		public const string ParamKeyXmpXml = "XMP_XML";
		
	}
}
