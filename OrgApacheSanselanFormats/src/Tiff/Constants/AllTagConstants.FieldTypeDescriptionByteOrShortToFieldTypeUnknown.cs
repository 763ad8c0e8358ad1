/*
 * Exposes a set of static Java fields as static C# properties, each of which reaches into the Java
 * runtime through JNI on every access. Every property has a private field-ID slot that starts at
 * IntPtr.Zero, is filled by the first get or set, and is reused after that. Getters read the
 * current Java value and wrap it as a managed list or object. Setters turn the managed value into
 * a local JNI reference, store it in the Java field, and then release that reference. Only field
 * IDs are cached here, so a value written from Java code is seen on the next read.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {

	public abstract partial class AllTagConstants {

		// [signature=[Lorg / apache/sanselan/formats/tiff/fieldtypes/FieldType;, type=field, field_name=FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT]]
		static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId;
		/// <summary>
		/// Register ties this property to the Java static field of the same name. The descriptor
		/// passed to each lookup below begins with [, which marks the field as an array of
		/// FieldType, so the property is exposed as an IList rather than as a single object.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT")]
		public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByteOrShort {
			// Each read fetches the field afresh through JNI. A value replaced by this property's
			// setter, or by Java code, is therefore seen on the next read, because the managed
			// class keeps nothing from earlier reads.
			get {
				// IntPtr.Zero means the ID has not been looked up yet. The first access resolves
				// it through class_ref, using the field name and JNI descriptor, and these must
				// match the Java declaration exactly or the lookup fails. Later accesses skip the
				// lookup and reuse the stored ID.
				if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				// GetStaticObjectField returns a new local reference. TransferLocalRef hands that
				// reference to the list wrapper, which takes over releasing it, so this getter
				// needs no DeleteLocalRef, unlike the setter.
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the lazy lookup because a set may be the first access to this
			// field, before any get has filled the ID slot.
			set {
				if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				// ToLocalJniHandle turns the managed list into a local reference to a Java array
				// of the element type named in the descriptor. This setter owns that local
				// reference and must release it.
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
				// Once this call returns, the Java static field holds its own reference to the
				// array. The local handle created above is then no longer needed to keep the array
				// reachable.
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId, native_value);
				// The release comes after SetStaticField so the handle is still valid during the
				// store. Without it, each assignment would leave one local reference behind until
				// the calling native frame ends, and repeated sets could fill the local reference
				// table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// [signature=[Lorg / apache/sanselan/formats/tiff/fieldtypes/FieldType;, type=field, field_name=FIELD_TYPE_DESCRIPTION_LONG]]
		static IntPtr FIELD_TYPE_DESCRIPTION_LONG_jfieldId;
		/// <summary>
		/// This property follows the same pattern as FieldTypeDescriptionByteOrShort: an
		/// array-typed Java field, read and written through a field ID that is resolved once and
		/// then reused.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_LONG")]
		public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLong {
			get {
				if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				// The returned list wraps whatever array the Java field holds at the moment of
				// this read. Assigning a new array later through the setter does not change a list
				// obtained earlier.
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_LONG_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_jfieldId, native_value);
				// As in every setter here, the local handle is deleted only after the store has
				// completed, never before it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// [signature=[Lorg / apache/sanselan/formats/tiff/fieldtypes/FieldType;, type=field, field_name=FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT]]
		static IntPtr FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId;
		/// <summary>
		/// This is another FieldType-array field. It has its own ID slot, so resolving one
		/// property's ID does nothing for the others; each property performs its first lookup
		/// independently.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT")]
		public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionLongOrShort {
			get {
				if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				// The wrapper takes ownership of the local reference through TransferLocalRef,
				// exactly as in the other array getters.
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				// The conversion follows the same steps as the other array setters: a managed list
				// becomes a local Java array reference, which is then stored and deleted.
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// [signature=[Lorg / apache/sanselan/formats/tiff/fieldtypes/FieldType;, type=field, field_name=FIELD_TYPE_DESCRIPTION_RATIONAL]]
		static IntPtr FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId;
		/// <summary>
		/// This is an array-typed field again. The descriptor string is written out twice, once in
		/// the getter and once in the setter, and both copies must stay identical to the Java
		/// field's declared type.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_RATIONAL")]
		public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionRational {
			get {
				if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				// The read returns a fresh wrapper over the field's current array on every call.
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_RATIONAL", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// [signature=[Lorg / apache/sanselan/formats/tiff/fieldtypes/FieldType;, type=field, field_name=FIELD_TYPE_DESCRIPTION_SHORT]]
		static IntPtr FIELD_TYPE_DESCRIPTION_SHORT_jfieldId;
		/// <summary>
		/// Another FieldType-array field, with the same lazy ID lookup and the same ownership rules
		/// for local references as the properties above.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_SHORT")]
		public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShort {
			get {
				if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_SHORT_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_jfieldId, native_value);
				// Freeing the local reference here keeps repeated assignments from piling up
				// references within a single native frame.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// [signature=[Lorg / apache/sanselan/formats/tiff/fieldtypes/FieldType;, type=field, field_name=FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG]]
		static IntPtr FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId;
		/// <summary>
		/// This property wraps a FieldType-array field through the same get and set steps as the
		/// other description properties.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG")]
		public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionShortOrLong {
			get {
				if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// [signature=[Lorg / apache/sanselan/formats/tiff/fieldtypes/FieldType;, type=field, field_name=FIELD_TYPE_DESCRIPTION_UNKNOWN]]
		static IntPtr FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId;
		/// <summary>
		/// This is the last of the array-typed properties. Its descriptor, like the others, names
		/// the FieldType element type with a leading [.
		/// </summary>
		[Register ("FIELD_TYPE_DESCRIPTION_UNKNOWN")]
		public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionUnknown {
			get {
				if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DESCRIPTION_UNKNOWN", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				// The managed list becomes a local Java array reference that is valid only until
				// it is deleted two lines below.
				IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// [signature=Lorg / apache/sanselan/formats/tiff/fieldtypes/FieldType;, type=field, field_name=FIELD_TYPE_DOUBLE]
		static IntPtr FIELD_TYPE_DOUBLE_jfieldId;
		/// <summary>
		/// Unlike the array properties above, this descriptor has no leading [. The Java field
		/// therefore holds a single FieldType object, and the property exposes one wrapper instead
		/// of a list.
		/// </summary>
		[Register ("FIELD_TYPE_DOUBLE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeDouble {
			get {
				if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				// __ret is a local reference to whatever object the Java field holds right now.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_DOUBLE_jfieldId);
				// GetObject wraps __ret as a FieldType and takes ownership of the local reference
				// through TransferLocalRef, so the getter has no explicit delete.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (FIELD_TYPE_DOUBLE_jfieldId == IntPtr.Zero)
					FIELD_TYPE_DOUBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_DOUBLE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				// ToLocalJniHandle produces a local reference to the Java object behind value, and
				// SetStaticField stores that reference in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_DOUBLE_jfieldId, native_value);
				// The handle is deleted after the store for the same reason as in the array
				// setters: the field keeps its own reference, and the local one would otherwise
				// linger.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// [signature=Lorg / apache/sanselan/formats/tiff/fieldtypes/FieldType;, type=field, field_name=FIELD_TYPE_FLOAT]
		static IntPtr FIELD_TYPE_FLOAT_jfieldId;
		/// <summary>
		/// This single-object property follows the same steps as FieldTypeDouble, using its own
		/// field-ID slot and the same FieldType descriptor.
		/// </summary>
		[Register ("FIELD_TYPE_FLOAT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeFloat {
			get {
				if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero)
					FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_FLOAT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (FIELD_TYPE_FLOAT_jfieldId == IntPtr.Zero)
					FIELD_TYPE_FLOAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_FLOAT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				// The local handle created here is released right after the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_FLOAT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// [signature=Lorg / apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;, type=field, field_name=FIELD_TYPE_LONG]
		static IntPtr FIELD_TYPE_LONG_jfieldId;
		/// <summary>
		/// The descriptor names FieldTypeLong rather than FieldType, so the lookup, the returned
		/// wrapper and the setter's parameter all use that narrower class. A descriptor naming
		/// FieldType would not match this Java field, and the lookup would fail.
		/// </summary>
		[Register ("FIELD_TYPE_LONG")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong FieldTypeLong {
			get {
				if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero)
					FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_LONG_jfieldId);
				// GetObject is asked for a FieldTypeLong wrapper so that it matches the Java
				// field's declared type.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeLong> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (FIELD_TYPE_LONG_jfieldId == IntPtr.Zero)
					FIELD_TYPE_LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_LONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeLong;");
				// Because the parameter type is FieldTypeLong, a value of any other FieldType
				// class cannot be assigned through this property.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_LONG_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// [signature=Lorg / apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;, type=field, field_name=FIELD_TYPE_RATIONAL]
		static IntPtr FIELD_TYPE_RATIONAL_jfieldId;
		/// <summary>
		/// This is another field whose descriptor names a narrower class, FieldTypeRational. The
		/// property type, the GetObject type argument and both descriptor strings must all agree
		/// with that class.
		/// </summary>
		[Register ("FIELD_TYPE_RATIONAL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational FieldTypeRational {
			get {
				if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
					FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_RATIONAL_jfieldId);
				// The wrapper is typed as FieldTypeRational, matching the descriptor used for the
				// field ID.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
					FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_RATIONAL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// [signature=Lorg / apache/sanselan/formats/tiff/fieldtypes/FieldType;, type=field, field_name=FIELD_TYPE_SBYTE]
		static IntPtr FIELD_TYPE_SBYTE_jfieldId;
		/// <summary>
		/// The Java field is declared as plain FieldType, so this property returns the base wrapper
		/// type even though its name is more specific.
		/// </summary>
		[Register ("FIELD_TYPE_SBYTE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSbyte {
			get {
				if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero)
					FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SBYTE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero)
					FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				// This setter follows the same order as the other single-object setters: convert,
				// store, then delete the local reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SBYTE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// [signature=Lorg / apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;, type=field, field_name=FIELD_TYPE_SHORT]
		static IntPtr FIELD_TYPE_SHORT_jfieldId;
		/// <summary>
		/// The descriptor names FieldTypeShort, so this property is typed as FieldTypeShort on both
		/// get and set, like FieldTypeLong and FieldTypeRational above.
		/// </summary>
		[Register ("FIELD_TYPE_SHORT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort FieldTypeShort {
			get {
				if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
					FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SHORT_jfieldId);
				// TransferLocalRef again passes ownership of __ret to the returned FieldTypeShort
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
					FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SHORT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// [signature=Lorg / apache/sanselan/formats/tiff/fieldtypes/FieldType;, type=field, field_name=FIELD_TYPE_SLONG]
		static IntPtr FIELD_TYPE_SLONG_jfieldId;
		/// <summary>
		/// This field is declared as plain FieldType in its descriptor, so both the getter and the
		/// setter use the base wrapper type.
		/// </summary>
		[Register ("FIELD_TYPE_SLONG")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSlong {
			get {
				if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero)
					FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SLONG_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero)
					FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				// The value is converted to a local JNI reference just before the store and
				// released just after it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SLONG_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// [signature=Lorg / apache/sanselan/formats/tiff/fieldtypes/FieldType;, type=field, field_name=FIELD_TYPE_SRATIONAL]
		static IntPtr FIELD_TYPE_SRATIONAL_jfieldId;
		/// <summary>
		/// This is another field of plain FieldType type, read and written through a field ID
		/// resolved on the first access.
		/// </summary>
		[Register ("FIELD_TYPE_SRATIONAL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSrational {
			get {
				if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero)
					FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId);
				// Each call wraps the object the Java field holds at this moment. Nothing from a
				// previous read is reused apart from the field ID.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero)
					FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// [signature=Lorg / apache/sanselan/formats/tiff/fieldtypes/FieldType;, type=field, field_name=FIELD_TYPE_SSHORT]
		static IntPtr FIELD_TYPE_SSHORT_jfieldId;
		/// <summary>
		/// This field has the same shape as FieldTypeSlong and FieldTypeSrational: one FieldType
		/// object, a lazily filled ID slot, and a setter that deletes its local reference.
		/// </summary>
		[Register ("FIELD_TYPE_SSHORT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSshort {
			get {
				if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero)
					FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SSHORT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero)
					FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SSHORT_jfieldId, native_value);
				// Skipping this delete would leave one local reference behind per assignment.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// [signature=Lorg / apache/sanselan/formats/tiff/fieldtypes/FieldType;, type=field, field_name=FIELD_TYPE_UNDEFINED]
		static IntPtr FIELD_TYPE_UNDEFINED_jfieldId;
		/// <summary>
		/// This single-object field is declared with the base FieldType descriptor.
		/// </summary>
		[Register ("FIELD_TYPE_UNDEFINED")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUndefined {
			get {
				if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero)
					FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId);
				// The result is a FieldType wrapper that owns the local reference returned just
				// above.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero)
					FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// [signature=Lorg / apache/sanselan/formats/tiff/fieldtypes/FieldType;, type=field, field_name=FIELD_TYPE_UNKNOWN]
		static IntPtr FIELD_TYPE_UNKNOWN_jfieldId;
		/// <summary>
		/// This property follows the same steps as the other single-object properties: a lazy ID
		/// lookup on first access, a fresh read through JNI on every get, and convert, store, then
		/// delete on every set.
		/// </summary>
		[Register ("FIELD_TYPE_UNKNOWN")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUnknown {
			get {
				if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
					FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set  {
				if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
					FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId, native_value);
				// The local reference is released last, after the Java field already holds its own
				// reference to the stored object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
