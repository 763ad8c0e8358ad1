/*
 * Exposes static fields of the Java TiffImageParser class to managed code as static C# properties,
 * each one reaching the Java side through JNI. Every accessor first makes sure a cached JNI field
 * ID exists, looking it up the first time by field name and type descriptor on
 * TiffImageParser.class_ref and reusing it on later calls. Getters read the field and wrap the
 * local reference they get back, either in a managed peer object or, for the array-typed fields,
 * in a JavaArray list. Setters turn the managed value into a local JNI reference, store it in the
 * field, and release that reference in a finally block. Only the field IDs are cached here, so
 * every get reads the Java field again.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {

	public partial class TiffImageParser : global::Org.Apache.Sanselan.ImageParser {
		public static partial class InterfaceConsts {

			/// <summary>
			/// Register ties this property to the Java field named in the attribute. Every property
			/// below repeats the same getter and setter shape and differs only in field name,
			/// descriptor and managed type. The properties whose type is a list use JavaArray
			/// conversions instead of GetObject and ToLocalJniHandle on JNIEnv.
			/// </summary>
			[Register ("EXIF_DIRECTORY_SUB_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd1 {
				// Resolves the field ID, reads the static field and returns the managed wrapper
				// for the object it holds.
				get {
					// IntPtr.Zero marks an ID that has not been looked up yet. The descriptor uses
					// the JNI object form: L, then the slash-separated class name, then a
					// semicolon. The $ names the nested ExifDirectoryType class inside
					// TiffDirectoryConstants. If the name or descriptor does not match the Java
					// declaration, the lookup fails instead of returning an ID.
					if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// GetStaticObjectField hands back a new local reference. That reference has to
					// be passed on or deleted, or it keeps using a slot in the thread's local
					// reference table.
					IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId);
					// TransferLocalRef gives the local reference to GetObject, which becomes
					// responsible for releasing it. That is why the getter has no finally block,
					// unlike the setter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (handle, JniHandleOwnership.TransferLocalRef);
				}
				// Writes a new object into the Java static field, looking up the ID first if
				// needed.
				set {
					// The lookup is repeated here because the setter may be the first accessor
					// ever called for this field.
					if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// The local reference created here belongs to this setter and is not handed to
					// anything else, so the setter must delete it itself.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// After the store, the Java field holds its own reference to the object,
						// so the local reference is no longer needed.
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId, native_value);
					} finally {
						// Deleting in finally releases the local reference even when
						// SetStaticField throws, so repeated or failing sets do not pile up local
						// references.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Same shape as ExifDirectorySubIfd1, bound to EXIF_DIRECTORY_SUB_IFD2 with the same
			/// ExifDirectoryType descriptor.
			/// </summary>
			[Register ("EXIF_DIRECTORY_SUB_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd2 {
				get {
					// Each property caches its own field ID. IDs identify one field each, so
					// reusing another property's ID here would read or write the wrong field.
					if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId);
					// The generic argument fixes the managed type of the returned peer. It has to
					// agree with the class named in the descriptor above.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// Both the getter and the setter use the same cached ID. Whichever runs
						// first fills it in for the other.
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Bound to EXIF_DIRECTORY_UNKNOWN and typed as ExifDirectoryType, like the properties
			/// above.
			/// </summary>
			[Register ("EXIF_DIRECTORY_UNKNOWN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryUnknown {
				get {
					// The check-then-store has no lock. If two threads race on the first access,
					// both perform the lookup, and each stores the ID of the same field.
					if (EXIF_DIRECTORY_UNKNOWN_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// Nothing but the ID is cached, so a change made on the Java side is seen on
					// the next get.
					IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_DIRECTORY_UNKNOWN_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Bound to TIFF_DIRECTORY_IFD0. It shares the ExifDirectoryType descriptor, so a
			/// mismatch with the Java declaration makes this field's lookup fail just like the ones
			/// above.
			/// </summary>
			[Register ("TIFF_DIRECTORY_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd0 {
				get {
					if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, TIFF_DIRECTORY_IFD0_jfieldId);
					// Returns the managed peer for whatever object the Java field holds at the
					// moment of the call.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// Any ExifDirectoryType instance can be stored. This setter makes no check
						// on which one is passed.
						JNIEnv.SetStaticField (TiffImageParser.class_ref, TIFF_DIRECTORY_IFD0_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Bound to TIFF_DIRECTORY_IFD1 and built the same way as TiffDirectoryIfd0.
			/// </summary>
			[Register ("TIFF_DIRECTORY_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd1 {
				get {
					if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, TIFF_DIRECTORY_IFD1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, TIFF_DIRECTORY_IFD1_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Bound to TIFF_DIRECTORY_IFD2 and built the same way as TiffDirectoryIfd0.
			/// </summary>
			[Register ("TIFF_DIRECTORY_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd2 {
				get {
					if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, TIFF_DIRECTORY_IFD2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, TIFF_DIRECTORY_IFD2_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Bound to TIFF_DIRECTORY_IFD3 and built the same way as TiffDirectoryIfd0.
			/// </summary>
			[Register ("TIFF_DIRECTORY_IFD3")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd3 {
				get {
					if (TIFF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, TIFF_DIRECTORY_IFD3_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, TIFF_DIRECTORY_IFD3_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Bound to TIFF_DIRECTORY_ROOT, the last of the ExifDirectoryType fields in this
			/// class.
			/// </summary>
			[Register ("TIFF_DIRECTORY_ROOT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryRoot {
				get {
					if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, TIFF_DIRECTORY_ROOT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, TIFF_DIRECTORY_ROOT_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Array-typed field. It is exposed as an IList of FieldType and converted through
			/// JavaArray in both directions, rather than through GetObject and
			/// JNIEnv.ToLocalJniHandle.
			/// </summary>
			[Register ("FIELD_TYPES")]
			public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypes {
				get {
					// A leading [ in the descriptor marks a one-dimensional Java array, here of
					// FieldType. Leaving it out would ask for a plain FieldType field and the
					// lookup would not match.
					if (FIELD_TYPES_jfieldId == IntPtr.Zero)
						FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// FromJniHandle takes over the local reference through TransferLocalRef and
					// presents the Java array as an IList, so no separate release is needed here.
					return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, FIELD_TYPES_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the whole Java array held by FIELD_TYPES with one built from the given
				// list.
				set {
					if (FIELD_TYPES_jfieldId == IntPtr.Zero)
						FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// The field expects a Java array handle, so the list is first converted by
					// JavaArray's ToLocalJniHandle instead of being passed as an object.
					IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, FIELD_TYPES_jfieldId, native_value);
					} finally {
						// As in the object setters, the local array reference is released whether
						// or not the store succeeded.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Bound to FIELD_TYPE_ANY. It uses the same array descriptor and JavaArray conversions
			/// as FieldTypes.
			/// </summary>
			[Register ("FIELD_TYPE_ANY")]
			public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeAny {
				get {
					if (FIELD_TYPE_ANY_jfieldId == IntPtr.Zero)
						FIELD_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "FIELD_TYPE_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, FIELD_TYPE_ANY_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_ANY_jfieldId == IntPtr.Zero)
						FIELD_TYPE_ANY_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "FIELD_TYPE_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, FIELD_TYPE_ANY_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Typed as the concrete FieldTypeASCII rather than the base FieldType, so both the
			/// descriptor and the GetObject type argument name that class.
			/// </summary>
			[Register ("FIELD_TYPE_ASCII")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII FieldTypeAscii {
				get {
					if (FIELD_TYPE_ASCII_jfieldId == IntPtr.Zero)
						FIELD_TYPE_ASCII_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "FIELD_TYPE_ASCII", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;");
					IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, FIELD_TYPE_ASCII_jfieldId);
					// GetObject produces a FieldTypeASCII peer for the handle. Its type must match
					// the object the Java field holds.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeASCII> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_ASCII_jfieldId == IntPtr.Zero)
						FIELD_TYPE_ASCII_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "FIELD_TYPE_ASCII", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeASCII;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, FIELD_TYPE_ASCII_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Bound to FIELD_TYPE_BYTE and typed as the concrete FieldTypeByte, following the same
			/// pattern as FieldTypeAscii.
			/// </summary>
			[Register ("FIELD_TYPE_BYTE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte FieldTypeByte {
				get {
					if (FIELD_TYPE_BYTE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_BYTE_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "FIELD_TYPE_BYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;");
					IntPtr handle = JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, FIELD_TYPE_BYTE_jfieldId);
					// Ownership of the local reference moves to GetObject here, just as in every
					// other object getter in this class.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeByte> (handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_BYTE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_BYTE_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "FIELD_TYPE_BYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeByte;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, FIELD_TYPE_BYTE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Bound to FIELD_TYPE_DESCRIPTION_ANY. It is an array of FieldType handled like
			/// FieldTypes.
			/// </summary>
			[Register ("FIELD_TYPE_DESCRIPTION_ANY")]
			public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionAny {
				get {
					if (FIELD_TYPE_DESCRIPTION_ANY_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "FIELD_TYPE_DESCRIPTION_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Each read asks JNI for the array again and wraps the new handle, so nothing
					// about the list is kept between calls.
					return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, FIELD_TYPE_DESCRIPTION_ANY_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_ANY_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_ANY_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "FIELD_TYPE_DESCRIPTION_ANY", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, FIELD_TYPE_DESCRIPTION_ANY_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Bound to FIELD_TYPE_DESCRIPTION_ASCII. It is an array of FieldType handled like
			/// FieldTypes.
			/// </summary>
			[Register ("FIELD_TYPE_DESCRIPTION_ASCII")]
			public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionAscii {
				get {
					if (FIELD_TYPE_DESCRIPTION_ASCII_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_ASCII_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "FIELD_TYPE_DESCRIPTION_ASCII", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, FIELD_TYPE_DESCRIPTION_ASCII_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_ASCII_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_ASCII_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "FIELD_TYPE_DESCRIPTION_ASCII", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// The list is converted to a Java array before the store, because
					// SetStaticField needs a JNI handle and not a managed collection.
					IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, FIELD_TYPE_DESCRIPTION_ASCII_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Bound to FIELD_TYPE_DESCRIPTION_BYTE. It is an array of FieldType handled like
			/// FieldTypes.
			/// </summary>
			[Register ("FIELD_TYPE_DESCRIPTION_BYTE")]
			public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByte {
				get {
					if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// The getter follows the same sequence as every array getter: lazy ID lookup,
					// field read, then JavaArray wrapping that takes ownership of the reference.
					return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_BYTE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_BYTE_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "FIELD_TYPE_DESCRIPTION_BYTE", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, FIELD_TYPE_DESCRIPTION_BYTE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Bound to FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT, the last array field in this class.
			/// </summary>
			[Register ("FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT")]
			public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypeDescriptionByteOrShort {
				get {
					// The cached ID is filled in on first use by either accessor and reused by
					// both from then on.
					if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (JNIEnv.GetStaticObjectField (TiffImageParser.class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId = JNIEnv.GetStaticFieldID (TiffImageParser.class_ref, "FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// The array handle built from the list is local and owned by this setter until
					// the finally block deletes it.
					IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (TiffImageParser.class_ref, FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId, native_value);
					} finally {
						// Releasing here keeps the setter from holding on to a local reference
						// after it returns, even when the store throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}
	}
}
