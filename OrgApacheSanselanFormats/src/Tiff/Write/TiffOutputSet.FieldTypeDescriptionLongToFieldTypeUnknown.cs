/*
 * Exposes static FieldType constants of a Java class to C# through JNI, as static properties
 * grouped under InterfaceConsts. Each property caches a JNI field ID, looked up on first use from
 * class_ref, the Java field name and a type descriptor, and both of its accessors reuse that ID.
 * Getters read the Java static field on every call and wrap the local reference they get back,
 * either as an IList<FieldType> for array fields or as a single FieldType object. Setters turn the
 * C# value into a local JNI handle, store it in the Java field and free the handle. Only field IDs
 * are kept on the C# side, so a value written through a setter is what Java code reading the same
 * field sees.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;
using Org.Apache.Sanselan.Formats.Tiff.Constants;
using Org.Apache.Sanselan.Formats.Tiff.Fieldtypes;
using Org.Apache.Sanselan.Formats.Tiff.Write;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	public sealed partial class TiffOutputSet : Java.Lang.Object {

		public static partial class InterfaceConsts {
			/// <summary>
			/// The descriptor "[L...FieldType;" is the JNI form of a one-dimensional array of
			/// FieldType, which is why this property is typed IList&lt;FieldType&gt; and goes
			/// through JavaArray&lt;FieldType&gt; rather than GetObject.
			/// </summary>
			[Register ("FIELD_TYPE_DESCRIPTION_LONG")]
			public static IList<FieldType> FieldTypeDescriptionLong
			{
				get
				{
					// A zero field ID means the lookup has not run yet. Either the getter or the
					// setter may be called first, so each one repeats the check and stores the ID
					// for every later call. The name and descriptor must match the Java
					// declaration exactly, or the lookup fails.
					if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero) FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// GetStaticObjectField returns a fresh local reference to the Java array.
					// TransferLocalRef gives ownership of that reference to the wrapper, which is
					// why no DeleteLocalRef follows here, unlike in the setter.
					return JavaArray<FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero) FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Converts the C# list into a Java FieldType array and returns a local
					// reference to it that this setter owns.
					IntPtr local_value = JavaArray<FieldType>.ToLocalJniHandle (value);
					// The Java static field now refers to the array on its own, so the local
					// handle is no longer needed once this call returns.
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId, local_value);
					// Freeing the local reference at once keeps repeated sets within one native
					// frame from piling up entries in the JNI local reference table until that
					// frame returns.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Same array pattern as FieldTypeDescriptionLong. The element type is the FieldType
			/// base class, so the list may hold instances of any FieldType subclass, such as those
			/// returned by FieldTypeLong or FieldTypeShort.
			/// </summary>
			[Register ("FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT")]
			public static IList<FieldType> FieldTypeDescriptionLongOrShort
			{
				get
				{
					if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero) FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// The array is read from Java on each access, so there is no stale C# copy: a
					// change made by Java code shows up on the next get.
					return JavaArray<FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero) FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// The value's elements must be Java-backed FieldType wrappers, since the
					// conversion builds a Java array that refers to them.
					IntPtr local_value = JavaArray<FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Array field read and written like the other description arrays; only the Java field
			/// name in the lookup differs.
			/// </summary>
			[Register ("FIELD_TYPE_DESCRIPTION_RATIONAL")]
			public static IList<FieldType> FieldTypeDescriptionRational
			{
				get
				{
					if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero) FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Ownership of the local reference passes to the returned list, so the caller
					// does not need to release it.
					return JavaArray<FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero) FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// The list is converted before the field ID is used, but the ID has already
					// been resolved by the check above, so the order of these two steps is not an
					// issue.
					IntPtr local_value = JavaArray<FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Same descriptor as the other description arrays; the field name alone selects which
			/// Java array this property reads and writes.
			/// </summary>
			[Register ("FIELD_TYPE_DESCRIPTION_SHORT")]
			public static IList<FieldType> FieldTypeDescriptionShort
			{
				get
				{
					if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero) FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Each call produces a new wrapper around whatever array the Java field
					// currently holds.
					return JavaArray<FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero) FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JavaArray<FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId, local_value);
					// Released for the same reason as in the other setters: the static field keeps
					// its own reference to the array.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Note that the Java field name puts SHORT before LONG, which makes this property
			/// distinct from FieldTypeDescriptionLongOrShort; each one has its own cached field ID.
			/// </summary>
			[Register ("FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG")]
			public static IList<FieldType> FieldTypeDescriptionShortOrLong
			{
				get
				{
					if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero) FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Reads and wraps the array in one expression, with TransferLocalRef passing
					// ownership of the reference as in the other array getters.
					return JavaArray<FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero) FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JavaArray<FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Last of the array properties. The properties from FieldTypeDouble onward each hold a
			/// single object instead of an array.
			/// </summary>
			[Register ("FIELD_TYPE_DESCRIPTION_UNKNOWN")]
			public static IList<FieldType> FieldTypeDescriptionUnknown
			{
				get
				{
					if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero) FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Field ID resolution above must happen first, since GetStaticObjectField
					// needs a valid ID for this class.
					return JavaArray<FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero) FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JavaArray<FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// The descriptor has no leading "[", so this Java field holds one FieldType object,
			/// and the getter uses GetObject instead of JavaArray.
			/// </summary>
			[Register ("FIELD_TYPE_DOUBLE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeDouble
			{
				get
				{
					if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero) FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DOUBLE_jfieldId);
					// GetObject with TransferLocalRef takes over the local reference returned by
					// the read above and gives back a managed FieldType wrapper.
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (local_value, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero) FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// For a single object, JNIEnv.ToLocalJniHandle produces a new local reference
					// to the Java object behind the wrapper. The setter owns that reference and
					// frees it below.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DOUBLE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// The descriptor names the base FieldType class, so the getter returns the base
			/// wrapper type even if the Java object is a subclass instance.
			/// </summary>
			[Register ("FIELD_TYPE_FLOAT")]
			public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeFloat
			{
				get
				{
					if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero) FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_FLOAT_jfieldId);
					// Ownership of local_value moves into the wrapper here, so the getter never
					// calls DeleteLocalRef.
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (local_value, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero) FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_FLOAT_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Here the descriptor names FieldTypeLong rather than FieldType, so the property is
			/// typed as that subclass. Changing either the descriptor or the C# type alone would
			/// break the field lookup or the cast.
			/// </summary>
			[Register ("FIELD_TYPE_LONG")]
			public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong FieldTypeLong
			{
				get
				{
					if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero) FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
					IntPtr local_value = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_LONG_jfieldId);
					// The generic argument matches the declared Java type FieldTypeLong, so the
					// wrapper is created as that subclass.
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong> (local_value, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero) FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_LONG_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Like FieldTypeLong, this field is declared with a subclass, FieldTypeRational, in
			/// both the descriptor and the C# property type.
			/// </summary>
			[Register ("FIELD_TYPE_RATIONAL")]
			public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational FieldTypeRational
			{
				get
				{
					if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero) FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
					IntPtr local_value = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_RATIONAL_jfieldId);
					// Wraps the reference as FieldTypeRational, in line with the descriptor used
					// for the lookup.
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational> (local_value, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero) FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_RATIONAL_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Typed as the base FieldType, like FieldTypeDouble and FieldTypeFloat, because its
			/// descriptor names the base class.
			/// </summary>
			[Register ("FIELD_TYPE_SBYTE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSbyte
			{
				get
				{
					if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero) FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SBYTE_jfieldId);
					// Returns a wrapper for the object the Java field holds when this get runs.
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (local_value, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero) FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SBYTE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// The third subclass-typed property: both the descriptor and the C# type name
			/// FieldTypeShort.
			/// </summary>
			[Register ("FIELD_TYPE_SHORT")]
			public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort FieldTypeShort
			{
				get
				{
					if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero) FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
					IntPtr local_value = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SHORT_jfieldId);
					// Wraps the reference as FieldTypeShort, in line with the descriptor used for
					// the lookup.
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort> (local_value, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero) FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SHORT_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Base-class descriptor, so any FieldType may be assigned through the setter.
			/// </summary>
			[Register ("FIELD_TYPE_SLONG")]
			public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSlong
			{
				get
				{
					if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero) FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SLONG_jfieldId);
					// Ownership of local_value is handed to the wrapper here; no release step is
					// needed in the getter.
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (local_value, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero) FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SLONG_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Another single-object field with a FieldType descriptor, handled exactly as
			/// FieldTypeSlong is.
			/// </summary>
			[Register ("FIELD_TYPE_SRATIONAL")]
			public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSrational
			{
				get
				{
					if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero) FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId);
					// Reads and wraps the current value on each access; no result is cached
					// between calls.
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (local_value, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero) FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Base-class descriptor and base-class C# type, like the other signed variants above.
			/// </summary>
			[Register ("FIELD_TYPE_SSHORT")]
			public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSshort
			{
				get
				{
					if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero) FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SSHORT_jfieldId);
					// TransferLocalRef hands the local reference to the wrapper, so it is released
					// when the wrapper no longer needs it.
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (local_value, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero) FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SSHORT_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Single FieldType field; its field ID is cached separately from every other
			/// property's ID.
			/// </summary>
			[Register ("FIELD_TYPE_UNDEFINED")]
			public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUndefined
			{
				get
				{
					if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero) FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId);
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (local_value, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero) FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Creates the local handle that the next line stores and the line after it
					// frees.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Last property, same single-object pattern: lazy field ID, fresh read on get, local
			/// handle freed after set.
			/// </summary>
			[Register ("FIELD_TYPE_UNKNOWN")]
			public static Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUnknown
			{
				get
				{
					if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero) FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId);
					return GetObject<Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (local_value, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero) FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId, local_value);
					// Freed once the static field holds the value, matching every other setter.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
	}
}
