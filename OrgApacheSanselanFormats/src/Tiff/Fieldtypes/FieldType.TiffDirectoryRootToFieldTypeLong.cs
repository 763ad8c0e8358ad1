/*
 * Exposes static fields of the Java FieldType class to C# as static properties, and each property
 * reads or writes the Java field through JNI on every access. Each property caches a JNI field ID
 * that either accessor fills on first use from the field's name and type signature, and class_ref
 * names the Java class in every lookup and access. Getters fetch the object or array reference and
 * hand its local reference to a managed wrapper. Setters turn the managed value into a local
 * reference, store it in the field and release the reference. Only field IDs are cached, so each
 * read reflects the Java field's current value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']"
	public abstract partial class FieldType : global::Org.Apache.Sanselan.Common.BinaryFileFunctions {

		public static partial class InterfaceConsts {
			// The following are fields from: Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='TIFF_DIRECTORY_ROOT']"
			[Register ("TIFF_DIRECTORY_ROOT")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryRoot {
				// The field is read from Java on each call, so a change made from Java code or
				// through the setter shows up on the next read.
				get {
					// The cached ID starts as IntPtr.Zero and is looked up only once. JNI field
					// IDs stay valid while the class is loaded, so later reads skip the
					// name-and-signature search. Two threads racing here would both look up and
					// store the same ID.
					if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero) {
						// The signature must match the Java field's declared type exactly, or the
						// lookup finds no field. The $ is JNI naming for ExifDirectoryType as a
						// nested class of TiffDirectoryConstants.
						TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					}

					// JNI returns a local reference owned by the current native frame, or a null
					// handle when the Java field holds null.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_DIRECTORY_ROOT_jfieldId);
					// TransferLocalRef hands the local reference to the wrapper, which takes over
					// releasing it, so the getter has no DeleteLocalRef.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter repeats the lazy lookup because it may run before any getter has
				// filled the cached ID.
				set {
					if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero) {
						TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					}

					// Produces a fresh local reference to the Java object behind the managed
					// wrapper, which is what SetStaticField expects.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The store replaces the static field for every Java and managed user of the
					// class. Code that already read the old value keeps its own reference to it.
					JNIEnv.SetStaticField (class_ref, TIFF_DIRECTORY_ROOT_jfieldId, native_value);
					// The local reference was needed only for the store, and the field now keeps
					// the object reachable. Deleting it here stops repeated sets from filling the
					// JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='FIELD_TYPES']"
			[Register ("FIELD_TYPES")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypes {
				// FIELD_TYPES holds a Java array rather than a single object, so this getter
				// converts the current array reference into a managed list on each read.
				get {
					if (FIELD_TYPES_jfieldId == IntPtr.Zero) {
						// The leading [ in the signature marks an array of FieldType. A signature
						// naming a single FieldType would not match this field.
						FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					// The array arrives as a local reference, just as object fields do.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPES_jfieldId);
					// FromJniHandle turns the array handle into an IList<FieldType>. With
					// TransferLocalRef it also takes over the local reference, so nothing is
					// deleted here.
					return JavaArray<FieldType> .FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Assigning a list replaces the whole Java array held by the field, not individual
				// elements.
				set {
					if (FIELD_TYPES_jfieldId == IntPtr.Zero) {
						FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					// JavaArray's ToLocalJniHandle gives a local reference to a Java array for the
					// list, so the field receives a Java array of the signature's element type.
					IntPtr native_value = JavaArray<FieldType> .ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPES_jfieldId, native_value);
					// As in the object setters, the reference is local to this call and the field
					// now keeps the array reachable, so it is released at once.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='FIELD_TYPE_ANY']"
			[Register ("FIELD_TYPE_ANY")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeAny {
				// FIELD_TYPE_ANY uses the same array pattern as FieldTypes, with its own cached
				// field ID. The two properties never share lookup state.
				get {
					if (FIELD_TYPE_ANY_jfieldId == IntPtr.Zero) {
						// The same array signature appears in many lookups here, but the field
						// name keeps each ID distinct.
						FIELD_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_ANY_jfieldId);
					// Each call yields a separate list for the array the field holds at that
					// moment.
					return JavaArray<FieldType> .FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes go to the Java static field and are not kept on the managed side.
				set {
					if (FIELD_TYPE_ANY_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					// The list is converted to a Java array reference before the store, just as in
					// the other array setters.
					IntPtr native_value = JavaArray<FieldType> .ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_ANY_jfieldId, native_value);
					// Released for the same reason as in every setter in this class: the local
					// reference outlives its use only until this point.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='FIELD_TYPE_ASCII']"
			[Register ("FIELD_TYPE_ASCII")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII FieldTypeAscii {
				// The property is typed FieldTypeASCII because the Java field's declared type is
				// that subclass, and the signature and GetObject both name it.
				get {
					if (FIELD_TYPE_ASCII_jfieldId == IntPtr.Zero) {
						// The signature names FieldTypeASCII, not the base FieldType; JNI matches
						// the declared type exactly, so the base name would fail.
						FIELD_TYPE_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ASCII", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_ASCII_jfieldId);
					// GetObject returns the wrapper typed as the subclass, so callers get
					// FieldTypeASCII without a cast.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_ASCII_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_ASCII", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;");
					}

					// For a single object the plain JNIEnv.ToLocalJniHandle is enough; no array
					// conversion is needed.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_ASCII_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='FIELD_TYPE_BYTE']"
			[Register ("FIELD_TYPE_BYTE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte FieldTypeByte {
				// FieldTypeByte also uses a subclass type, so its signature, getter cast and
				// property type all name FieldTypeByte.
				get {
					if (FIELD_TYPE_BYTE_jfieldId == IntPtr.Zero) {
						// Lookup is by name plus signature, and both must match the Java
						// declaration for an ID to come back.
						FIELD_TYPE_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_BYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_BYTE_jfieldId);
					// The wrapper owns the returned local reference from here on.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_BYTE_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_BYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;");
					}

					// The local reference made here lives only until the DeleteLocalRef two lines
					// below.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_BYTE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='FIELD_TYPE_DESCRIPTION_ANY']"
			[Register ("FIELD_TYPE_DESCRIPTION_ANY")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionAny {
				// The FIELD_TYPE_DESCRIPTION_* properties are all arrays of FieldType, and each
				// reads and writes its own Java field through its own cached ID.
				get {
					if (FIELD_TYPE_DESCRIPTION_ANY_jfieldId == IntPtr.Zero) {
						// This ID is separate from FIELD_TYPE_ANY's, although both fields share
						// the same array signature.
						FIELD_TYPE_DESCRIPTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_ANY_jfieldId);
					// The returned list is built from the array reference fetched in the line
					// above.
					return JavaArray<FieldType> .FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_ANY_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					// Turns the managed list into a Java array reference for the store.
					IntPtr native_value = JavaArray<FieldType> .ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_ANY_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='FIELD_TYPE_DESCRIPTION_ASCII']"
			[Register ("FIELD_TYPE_DESCRIPTION_ASCII")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionAscii {
				// Same array pattern: on first access from either accessor, the field ID is looked
				// up and then cached.
				get {
					if (FIELD_TYPE_DESCRIPTION_ASCII_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ASCII", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_ASCII_jfieldId);
					// With TransferLocalRef, FromJniHandle becomes responsible for the array's
					// local reference.
					return JavaArray<FieldType> .FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_ASCII_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_ASCII_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_ASCII", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr native_value = JavaArray<FieldType> .ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_ASCII_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='FIELD_TYPE_DESCRIPTION_BYTE']"
			[Register ("FIELD_TYPE_DESCRIPTION_BYTE")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByte {
				// Reads the current Java array on each call; a reassignment from Java shows up on
				// the next read.
				get {
					if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId);
					// Hands the array reference to a managed list, as the other description
					// getters do.
					return JavaArray<FieldType> .FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr native_value = JavaArray<FieldType> .ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT']"
			[Register ("FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByteOrShort {
				// Like the other description fields, this one is declared as a FieldType array, so
				// the list's elements are typed as the base FieldType.
				get {
					if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId);
					// The list is typed IList<FieldType>, matching the array's declared element
					// type.
					return JavaArray<FieldType> .FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr native_value = JavaArray<FieldType> .ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='FIELD_TYPE_DESCRIPTION_LONG']"
			[Register ("FIELD_TYPE_DESCRIPTION_LONG")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLong {
				// A getter or setter that runs first fills the cached ID, and the other reuses it.
				get {
					if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId);
					// The wrapper takes ownership of the local reference to the array.
					return JavaArray<FieldType> .FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr native_value = JavaArray<FieldType> .ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT']"
			[Register ("FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLongOrShort {
				// Each description property is independent, so assigning one array leaves the
				// others unchanged.
				get {
					if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId);
					return JavaArray<FieldType> .FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr native_value = JavaArray<FieldType> .ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId, native_value);
					// Deleting the local reference does not affect the array now stored in the
					// static field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='FIELD_TYPE_DESCRIPTION_RATIONAL']"
			[Register ("FIELD_TYPE_DESCRIPTION_RATIONAL")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionRational {
				// Field access goes through class_ref, the same class reference used for the ID
				// lookup.
				get {
					if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId);
					// Produces a managed list from the Java array handle.
					return JavaArray<FieldType> .FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr native_value = JavaArray<FieldType> .ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='FIELD_TYPE_DESCRIPTION_SHORT']"
			[Register ("FIELD_TYPE_DESCRIPTION_SHORT")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShort {
				// Follows the array getter pattern, with no managed caching of the list.
				get {
					if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId);
					return JavaArray<FieldType> .FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					// The Java array for the list is produced as a local reference, stored and
					// then released.
					IntPtr native_value = JavaArray<FieldType> .ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG']"
			[Register ("FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShortOrLong {
				// As with its neighbours, this field keeps its own cached ID and touches no other
				// property's state.
				get {
					if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId);
					// Ownership of the local reference moves to the returned list.
					return JavaArray<FieldType> .FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr native_value = JavaArray<FieldType> .ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='FIELD_TYPE_DESCRIPTION_UNKNOWN']"
			[Register ("FIELD_TYPE_DESCRIPTION_UNKNOWN")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionUnknown {
				// The last description array follows the same lookup, fetch and wrap sequence.
				get {
					if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId);
					return JavaArray<FieldType> .FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					// Setting replaces the array held by the Java field; lists returned by earlier
					// reads are not updated.
					IntPtr native_value = JavaArray<FieldType> .ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='FIELD_TYPE_DOUBLE']"
			[Register ("FIELD_TYPE_DOUBLE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeDouble {
				// FieldTypeDouble is declared as the base FieldType in both the signature and the
				// property type, unlike the ASCII, Byte and Long fields, which name their
				// subclasses.
				get {
					if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero) {
						// Because the signature names plain FieldType, the lookup matches only a
						// field declared with that exact type.
						FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DOUBLE_jfieldId);
					// GetObject is asked for the base FieldType, so the result carries no subclass
					// type unless the caller casts it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					// The setter accepts any FieldType, matching the field's declared base type.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DOUBLE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='FIELD_TYPE_FLOAT']"
			[Register ("FIELD_TYPE_FLOAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeFloat {
				// FieldTypeFloat mirrors FieldTypeDouble: base FieldType in the signature, the
				// getter and the property.
				get {
					if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_FLOAT_jfieldId);
					// The local reference moves to the returned wrapper, so it is not deleted
					// here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_FLOAT_jfieldId, native_value);
					// Frees the local reference once the field holds the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='FIELD_TYPE_LONG']"
			[Register ("FIELD_TYPE_LONG")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong FieldTypeLong {
				// FieldTypeLong returns the FieldTypeLong subclass, so the signature and GetObject
				// both name it.
				get {
					if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero) {
						// The signature must name FieldTypeLong for this lookup to match the Java
						// declaration.
						FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_LONG_jfieldId);
					// The wrapper is typed as FieldTypeLong, so callers need no cast.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
					}

					// Converts the managed value to a local reference, the form JNI needs for the
					// store.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_LONG_jfieldId, native_value);
					// Deleting right after the store keeps the number of live local references in
					// this frame from growing.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

		}
	}
}
