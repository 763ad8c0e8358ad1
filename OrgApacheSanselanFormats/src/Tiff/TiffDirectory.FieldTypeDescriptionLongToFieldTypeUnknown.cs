/*
 * Exposes the Java static fields of TiffDirectory that hold TIFF field-type descriptors as C#
 * static properties nested in InterfaceConsts. Each property resolves its JNI field ID on first
 * use from the field name and a type signature, then keeps it in a per-property ID field that its
 * getter and setter share. Getters read the Java static through TiffDirectory.class_ref and wrap
 * the returned local reference, either as a single FieldType object or, for the description
 * properties, as a list over a Java array of FieldType. Setters turn the managed value into a
 * temporary local reference, store it in the Java static, then release that temporary reference.
 * Because these are statics of the Java class, a write is seen by every later read of the same
 * property in the process.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']"
	public partial class TiffDirectory : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement {
	
		public static partial class InterfaceConsts {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='FIELD_TYPE_DESCRIPTION_LONG']"
			[Register ("FIELD_TYPE_DESCRIPTION_LONG")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLong {
				// Reads the Java static array on every call; the only thing kept on the managed
				// side is the field ID, so a value assigned from Java is visible on the next read.
				get {
					// A zero ID means the field has not been resolved yet, so the lookup runs here
					// once and later calls reuse the stored ID. The signature starts with '[',
					// marking an array of FieldType, and must match the Java declaration exactly
					// or the lookup fails on first access.
					if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// GetStaticObjectField yields a local reference, and TransferLocalRef hands it
					// to FromJniHandle, which then owns its release; that is why no DeleteLocalRef
					// follows in the getter.
					return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Assigning replaces the Java static itself, so the new array applies to every
				// user of TiffDirectory, not just to code holding this wrapper.
				set {
					// The setter repeats the lookup because it may be the first member to touch
					// this field; getter and setter fill and read the same cached ID.
					if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Turns the managed list into a local JNI handle for a Java array of
					// FieldType, owned by this method until it is deleted below.
					IntPtr local_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffDirectory.class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId, local_value);
					// The Java field now holds its own reference, so the local one is released;
					// without this, for example in a loop of repeated assignments, local
					// references would pile up in the current JNI frame.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT']"
			[Register ("FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLongOrShort {
				// Same pattern as FieldTypeDescriptionLong, but bound to the Java field
				// FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT through its own cached ID.
				get {
					// The ID must be resolved before GetStaticObjectField runs, since a zero ID is
					// not a valid field handle.
					if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// The returned list wraps the array handle; ownership of the local reference
					// passes to it through TransferLocalRef.
					return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Writes a new array into the Java static shared by all callers.
				set {
					if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Converts the managed list into a local array handle that lives only until
					// DeleteLocalRef below.
					IntPtr local_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffDirectory.class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId, local_value);
					// Frees the temporary handle once SetStaticField has stored the value in the
					// Java field.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='FIELD_TYPE_DESCRIPTION_RATIONAL']"
			[Register ("FIELD_TYPE_DESCRIPTION_RATIONAL")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionRational {
				// Reads the array stored in FIELD_TYPE_DESCRIPTION_RATIONAL; each call goes back
				// to Java, so there is no stale managed copy to invalidate.
				get {
					// The lazy lookup is keyed by both the name and the array signature; renaming
					// either side breaks the lookup at first use.
					if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// TransferLocalRef means the wrapper, not this getter, releases the local
					// reference.
					return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// The setter shares its cached ID with the getter above.
				set {
					if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// The handle built here is local to this call and is released right after the
					// store.
					IntPtr local_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffDirectory.class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId, local_value);
					// Releasing after the store keeps the local reference table from growing with
					// each assignment.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='FIELD_TYPE_DESCRIPTION_SHORT']"
			[Register ("FIELD_TYPE_DESCRIPTION_SHORT")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShort {
				// Exposes FIELD_TYPE_DESCRIPTION_SHORT as a list of FieldType; the element type
				// comes from the '[L…FieldType;' signature used in the lookup.
				get {
					// Resolved once per process; later reads skip GetStaticFieldID.
					if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// The local reference from GetStaticObjectField is handed to the list wrapper,
					// which owns it from here on.
					return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Changes the Java static for every reader, including Java code that reads it
				// directly.
				set {
					if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Builds the local array handle that SetStaticField needs; JNI takes handles,
					// not managed lists.
					IntPtr local_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffDirectory.class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId, local_value);
					// Deleting the local handle does not clear the field; the Java static keeps
					// its own reference.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG']"
			[Register ("FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShortOrLong {
				// Reads FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG; note the order differs from
				// FieldTypeDescriptionLongOrShort and each name resolves to its own Java field.
				get {
					// Same one-time lookup; a mismatched field name here would bind to nothing
					// rather than to the LONG_OR_SHORT field.
					if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Wrapper takes ownership of the returned local reference via
					// TransferLocalRef.
					return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Temporary local array handle for the store below.
					IntPtr local_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffDirectory.class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId, local_value);
					// Released after the store so repeated sets do not exhaust local references.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='FIELD_TYPE_DESCRIPTION_UNKNOWN']"
			[Register ("FIELD_TYPE_DESCRIPTION_UNKNOWN")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionUnknown {
				// Reads FIELD_TYPE_DESCRIPTION_UNKNOWN as a list of FieldType, going to Java on
				// every call.
				get {
					// The cached ID is filled on first access by either accessor of this property.
					if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Ownership of the local reference moves into the returned list wrapper.
					return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Converts the assigned list to a local array handle owned by this setter.
					IntPtr local_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffDirectory.class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId, local_value);
					// Frees the local handle after SetStaticField has copied the reference into
					// the static.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='FIELD_TYPE_DOUBLE']"
			[Register ("FIELD_TYPE_DOUBLE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeDouble {
				// From here the properties hold a single FieldType, not an array, so the signature
				// has no leading '[' and the getter uses GetObject instead of JavaArray.
				get {
					// The signature names the base FieldType class, so this property is typed as
					// FieldType rather than a subclass.
					if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// __ret is a local reference that must be owned by someone before the method
					// returns.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, FIELD_TYPE_DOUBLE_jfieldId);
					// GetObject takes that ownership through TransferLocalRef and returns a
					// managed FieldType wrapper for the Java object.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the shared Java static with the given object.
				set {
					if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// For a single object the plain JNIEnv.ToLocalJniHandle is used, producing a
					// local reference to the Java peer of value.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffDirectory.class_ref, FIELD_TYPE_DOUBLE_jfieldId, local_value);
					// The local reference is only needed for the SetStaticField call and is
					// dropped right after.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='FIELD_TYPE_FLOAT']"
			[Register ("FIELD_TYPE_FLOAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeFloat {
				// Reads FIELD_TYPE_FLOAT as a base FieldType, using the same single-object path as
				// FieldTypeDouble.
				get {
					if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, FIELD_TYPE_FLOAT_jfieldId);
					// The wrapper owns the local reference handed over by TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffDirectory.class_ref, FIELD_TYPE_FLOAT_jfieldId, local_value);
					// Release of the temporary handle; the Java field keeps the object alive on
					// its own.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='FIELD_TYPE_LONG']"
			[Register ("FIELD_TYPE_LONG")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong FieldTypeLong {
				// Typed as FieldTypeLong because the JNI signature names that subclass; both
				// GetObject here and the setter's value follow the narrower type, and changing one
				// without the other breaks the lookup or the cast.
				get {
					if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, FIELD_TYPE_LONG_jfieldId);
					// GetObject is asked for a FieldTypeLong wrapper to match the declared Java
					// field type.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
					// The setter accepts only a FieldTypeLong, matching what the Java field can
					// hold.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffDirectory.class_ref, FIELD_TYPE_LONG_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='FIELD_TYPE_RATIONAL']"
			[Register ("FIELD_TYPE_RATIONAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational FieldTypeRational {
				// Typed as FieldTypeRational, like FieldTypeLong, because its signature names that
				// subclass rather than FieldType.
				get {
					if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, FIELD_TYPE_RATIONAL_jfieldId);
					// Wraps the local reference as FieldTypeRational and passes ownership to the
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffDirectory.class_ref, FIELD_TYPE_RATIONAL_jfieldId, local_value);
					// Frees the local reference made for the store.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='FIELD_TYPE_SBYTE']"
			[Register ("FIELD_TYPE_SBYTE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSbyte {
				// Reads FIELD_TYPE_SBYTE as a base FieldType; unlike the three subclass-typed
				// properties, its signature uses the plain FieldType class.
				get {
					if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, FIELD_TYPE_SBYTE_jfieldId);
					// Ownership of __ret moves into the returned wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffDirectory.class_ref, FIELD_TYPE_SBYTE_jfieldId, local_value);
					// Drops the temporary handle after the store.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='FIELD_TYPE_SHORT']"
			[Register ("FIELD_TYPE_SHORT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort FieldTypeShort {
				// Typed as FieldTypeShort, matching the subclass named in its signature.
				get {
					if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, FIELD_TYPE_SHORT_jfieldId);
					// The wrapper is created as FieldTypeShort; the Java field's declared type
					// guarantees that class.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
					// Local handle to the Java peer of the FieldTypeShort being stored.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffDirectory.class_ref, FIELD_TYPE_SHORT_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='FIELD_TYPE_SLONG']"
			[Register ("FIELD_TYPE_SLONG")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSlong {
				// Reads FIELD_TYPE_SLONG, declared with the base FieldType signature.
				get {
					if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, FIELD_TYPE_SLONG_jfieldId);
					// GetObject takes over the local reference through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffDirectory.class_ref, FIELD_TYPE_SLONG_jfieldId, local_value);
					// Released once the Java static holds the new reference.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='FIELD_TYPE_SRATIONAL']"
			[Register ("FIELD_TYPE_SRATIONAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSrational {
				// Reads FIELD_TYPE_SRATIONAL as a base FieldType, unlike FieldTypeRational, which
				// is typed as its subclass.
				get {
					if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, FIELD_TYPE_SRATIONAL_jfieldId);
					// The returned wrapper owns the local reference from here on.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffDirectory.class_ref, FIELD_TYPE_SRATIONAL_jfieldId, local_value);
					// Frees the temporary handle after the store.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='FIELD_TYPE_SSHORT']"
			[Register ("FIELD_TYPE_SSHORT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSshort {
				// Reads FIELD_TYPE_SSHORT, declared with the base FieldType signature.
				get {
					if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, FIELD_TYPE_SSHORT_jfieldId);
					// GetObject wraps and takes ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffDirectory.class_ref, FIELD_TYPE_SSHORT_jfieldId, local_value);
					// Temporary handle released after SetStaticField.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='FIELD_TYPE_UNDEFINED']"
			[Register ("FIELD_TYPE_UNDEFINED")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUndefined {
				// Reads FIELD_TYPE_UNDEFINED, a single FieldType, on each call.
				get {
					if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero)
						FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, FIELD_TYPE_UNDEFINED_jfieldId);
					// Ownership of the local reference passes to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero)
						FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffDirectory.class_ref, FIELD_TYPE_UNDEFINED_jfieldId, local_value);
					// Local handle freed once the Java field holds the value.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='FIELD_TYPE_UNKNOWN']"
			[Register ("FIELD_TYPE_UNKNOWN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUnknown {
				// Reads FIELD_TYPE_UNKNOWN, a single FieldType, separate from the
				// FIELD_TYPE_DESCRIPTION_UNKNOWN array above.
				get {
					// Resolved on first use of either accessor, like every other property here.
					if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
						FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, FIELD_TYPE_UNKNOWN_jfieldId);
					// The wrapper takes ownership of the local reference through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
						FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (TiffDirectory.class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Builds the local reference needed by SetStaticField.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffDirectory.class_ref, FIELD_TYPE_UNKNOWN_jfieldId, local_value);
					// Released after the store so repeated assignments do not fill the local
					// reference table.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
	}
}
