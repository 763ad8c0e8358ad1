/*
 * Exposes static fields of one Java class to C# as static read-write properties: field-type
 * descriptors, individual GPS tag descriptors and an array of all GPS tags. Each property is
 * paired with a static IntPtr that caches its JNI field ID. The first get or set resolves that ID
 * from class_ref by Java field name and JNI type descriptor, and later calls reuse it. Getters
 * fetch the field's current reference and wrap it, handing ownership of the local reference to the
 * wrapper; setters turn the managed value into a local reference, store it and delete it. Nothing
 * is cached on the managed side except the field IDs, so each read sees the Java field as it is at
 * that moment.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Org.Apache.Sanselan.Formats.Tiff.Fieldtypes;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffField : Java.Lang.Object {

		public static partial class InterfaceConsts {

			/// <summary>
			/// Cached field ID for FIELD_TYPE_RATIONAL. IntPtr.Zero means it has not been looked up
			/// yet, so both accessors test it before any field access.
			/// </summary>
			static IntPtr FIELD_TYPE_RATIONAL_jfieldId;
			/// <summary>
			/// Register maps this property to the Java field name, so the managed member and the
			/// Java static field stay linked.
			/// </summary>
			[Register ("FIELD_TYPE_RATIONAL")]
			public static FieldTypeRational FieldTypeRational {
				get {
					// The descriptor names the FieldTypeRational subclass, not the base type, and
					// it must match the Java field's declared type exactly or the lookup fails.
					if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");

					// Reads the Java field on every call rather than keeping a managed copy, so a
					// store made through the setter or by Java code shows up on the next get.
					var objectHandle = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_RATIONAL_jfieldId);
					// TransferLocalRef gives the wrapper ownership of objectHandle, which is why
					// this getter never deletes that reference itself.
					return GetObject<FieldTypeRational> (objectHandle, JniHandleOwnership.TransferLocalRef);
				} set {
					if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
					// The setter makes its own local reference for value, because SetStaticField
					// needs a JNI handle rather than a managed object.
					var local_ref = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_RATIONAL_jfieldId, local_ref);
					// Deleting the local reference after the store is sound because the Java field
					// now refers to the object; skipping it would leave one local reference behind
					// per call.
					JNIEnv.DeleteLocalRef (local_ref);
				}
			}
			/// <summary>
			/// Field ID cache for FIELD_TYPE_SBYTE, resolved on first use by either accessor.
			/// </summary>
			static IntPtr FIELD_TYPE_SBYTE_jfieldId;
			[Register ("FIELD_TYPE_SBYTE")]
			public static FieldType FieldTypeSbyte {
				get {
					// This descriptor and the property type are the base FieldType, unlike the
					// rational and short properties, which name subclasses.
					if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");

					var objectHandle = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SBYTE_jfieldId);
					return GetObject<FieldType> (objectHandle, JniHandleOwnership.TransferLocalRef);
				} set {
					if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					var local_ref = JNIEnv.ToLocalJniHandle (value);
					// The store goes through the shared class_ref and the cached ID, so the same
					// ID serves both reads and writes.
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SBYTE_jfieldId, local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}
			}
			/// <summary>
			/// Field ID cache for FIELD_TYPE_SHORT, which is typed with its own subclass.
			/// </summary>
			static IntPtr FIELD_TYPE_SHORT_jfieldId;
			[Register ("FIELD_TYPE_SHORT")]
			public static FieldTypeShort FieldTypeShort {
				get {
					// The FieldTypeShort descriptor here must agree with the
					// GetObject<FieldTypeShort> call below and with the setter's lookup string.
					if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");

					var objectHandle = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SHORT_jfieldId);
					return GetObject<FieldTypeShort> (objectHandle, JniHandleOwnership.TransferLocalRef);
				} set {
					if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
					var local_ref = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SHORT_jfieldId, local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}
			}
			/// <summary>
			/// Field ID cache for FIELD_TYPE_SLONG; zero until the first access.
			/// </summary>
			static IntPtr FIELD_TYPE_SLONG_jfieldId;
			[Register ("FIELD_TYPE_SLONG")]
			public static FieldType FieldTypeSlong {
				get {
					if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");

					var objectHandle = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SLONG_jfieldId);
					// Wraps the reference as the base FieldType, matching the descriptor used for
					// the lookup.
					return GetObject<FieldType> (objectHandle, JniHandleOwnership.TransferLocalRef);
				} set {
					if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					var local_ref = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SLONG_jfieldId, local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}
			}
			/// <summary>
			/// Field ID cache for FIELD_TYPE_SRATIONAL, declared in Java with the base FieldType.
			/// </summary>
			static IntPtr FIELD_TYPE_SRATIONAL_jfieldId;
			[Register ("FIELD_TYPE_SRATIONAL")]
			public static FieldType FieldTypeSrational {
				get {
					if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");

					var objectHandle = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId);
					return GetObject<FieldType> (objectHandle, JniHandleOwnership.TransferLocalRef);
				} set {
					if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// As with the other setters, the local reference exists only for the duration
					// of the SetStaticField call.
					var local_ref = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId, local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}
			}
			/// <summary>
			/// Field ID cache for FIELD_TYPE_SSHORT.
			/// </summary>
			static IntPtr FIELD_TYPE_SSHORT_jfieldId;
			[Register ("FIELD_TYPE_SSHORT")]
			public static FieldType FieldTypeSshort {
				get {
					if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");

					var objectHandle = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SSHORT_jfieldId);
					// The returned wrapper owns the reference it was given, so callers receive a
					// usable object with no cleanup of their own.
					return GetObject<FieldType> (objectHandle, JniHandleOwnership.TransferLocalRef);
				} set {
					if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					var local_ref = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SSHORT_jfieldId, local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}
			}
			/// <summary>
			/// Field ID cache for FIELD_TYPE_UNDEFINED.
			/// </summary>
			static IntPtr FIELD_TYPE_UNDEFINED_jfieldId;
			[Register ("FIELD_TYPE_UNDEFINED")]
			public static FieldType FieldTypeUndefined {
				get {
					if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero)
						FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");

					var objectHandle = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId);
					return GetObject<FieldType> (objectHandle, JniHandleOwnership.TransferLocalRef);
				} set {
					// The setter repeats the lazy lookup because it may run before any get has
					// resolved the ID.
					if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero)
						FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					var local_ref = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId, local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}
			}
			/// <summary>
			/// Field ID cache for FIELD_TYPE_UNKNOWN, the last of the field-type descriptors here.
			/// </summary>
			static IntPtr FIELD_TYPE_UNKNOWN_jfieldId;
			[Register ("FIELD_TYPE_UNKNOWN")]
			public static FieldType FieldTypeUnknown {
				get {
					if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
						FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");

					var objectHandle = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId);
					return GetObject<FieldType> (objectHandle, JniHandleOwnership.TransferLocalRef);
				} set {
					if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
						FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Converts the managed wrapper back to a JNI handle; the same pattern appears
					// in every single-object setter in this class.
					var local_ref = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId, local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}
			}
			/// <summary>
			/// Field ID cache for ALL_GPS_TAGS, the only array-typed field here.
			/// </summary>
			static IntPtr ALL_GPS_TAGS_jfieldId;
			[Register ("ALL_GPS_TAGS")]
			public static IList<TagInfo> AllGpsTags {
				get {
					// The leading '[' in the descriptor marks an array of TagInfo, so this lookup
					// would not match a field holding a single TagInfo.
					if (ALL_GPS_TAGS_jfieldId == IntPtr.Zero)
						ALL_GPS_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_GPS_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					var objectHandle = JNIEnv.GetStaticObjectField (class_ref, ALL_GPS_TAGS_jfieldId);
					// JavaArray<TagInfo>.FromJniHandle is used instead of GetObject because the
					// field holds an array, and it takes ownership of the local reference just as
					// GetObject does.
					return (IList<TagInfo>) JavaArray<TagInfo>.FromJniHandle (objectHandle, JniHandleOwnership.TransferLocalRef);
				} set {
					if (ALL_GPS_TAGS_jfieldId == IntPtr.Zero)
						ALL_GPS_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_GPS_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The setter uses JavaArray<TagInfo>.ToLocalJniHandle because value is a
					// managed list that must become a Java TagInfo array before it can be stored.
					var local_ref = JavaArray<TagInfo>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ALL_GPS_TAGS_jfieldId, local_ref);
					// The array's local reference is released only after the store, so the Java
					// field keeps the array alive.
					JNIEnv.DeleteLocalRef (local_ref);
				}
			}
			/// <summary>
			/// Field ID cache for GPS_TAG_GPS_ALTITUDE; the properties from here down all use the
			/// TagInfo descriptor.
			/// </summary>
			static IntPtr GPS_TAG_GPS_ALTITUDE_jfieldId;
			[Register ("GPS_TAG_GPS_ALTITUDE")]
			public static TagInfo GpsTagGpsAltitude {
				get {
					if (GPS_TAG_GPS_ALTITUDE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_ALTITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					var objectHandle = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_ALTITUDE_jfieldId);
					// Gives the TagInfo wrapper ownership of the local reference fetched just
					// above.
					return GetObject<TagInfo> (objectHandle, JniHandleOwnership.TransferLocalRef);
				} set {
					if (GPS_TAG_GPS_ALTITUDE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_ALTITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var local_ref = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_ALTITUDE_jfieldId, local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}
			}
			/// <summary>
			/// Field ID cache for GPS_TAG_GPS_ALTITUDE_REF, kept apart from the altitude ID because
			/// each Java field has its own ID.
			/// </summary>
			static IntPtr GPS_TAG_GPS_ALTITUDE_REF_jfieldId;
			[Register ("GPS_TAG_GPS_ALTITUDE_REF")]
			public static TagInfo GpsTagGpsAltitudeRef {
				get {
					if (GPS_TAG_GPS_ALTITUDE_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_ALTITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					var objectHandle = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_ALTITUDE_REF_jfieldId);
					return GetObject<TagInfo> (objectHandle, JniHandleOwnership.TransferLocalRef);
				} set {
					if (GPS_TAG_GPS_ALTITUDE_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_ALTITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Value becomes a local handle that is freed right after the store.
					var local_ref = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_ALTITUDE_REF_jfieldId, local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}
			}
			/// <summary>
			/// Field ID cache for GPS_TAG_GPS_AREA_INFORMATION.
			/// </summary>
			static IntPtr GPS_TAG_GPS_AREA_INFORMATION_jfieldId;
			[Register ("GPS_TAG_GPS_AREA_INFORMATION")]
			public static TagInfo GpsTagGpsAreaInformation {
				get {
					if (GPS_TAG_GPS_AREA_INFORMATION_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_AREA_INFORMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_AREA_INFORMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					var objectHandle = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_AREA_INFORMATION_jfieldId);
					return GetObject<TagInfo> (objectHandle, JniHandleOwnership.TransferLocalRef);
				} set {
					// The lookup string must equal the getter's; a typo in either half would make
					// that accessor fail while the other still works.
					if (GPS_TAG_GPS_AREA_INFORMATION_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_AREA_INFORMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_AREA_INFORMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var local_ref = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_AREA_INFORMATION_jfieldId, local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}
			}
			/// <summary>
			/// Field ID cache for GPS_TAG_GPS_DATE_STAMP.
			/// </summary>
			static IntPtr GPS_TAG_GPS_DATE_STAMP_jfieldId;
			[Register ("GPS_TAG_GPS_DATE_STAMP")]
			public static TagInfo GpsTagGpsDateStamp {
				get {
					if (GPS_TAG_GPS_DATE_STAMP_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DATE_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DATE_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					// Always reads the live static field; no TagInfo is kept in managed code
					// between calls.
					var objectHandle = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DATE_STAMP_jfieldId);
					return GetObject<TagInfo> (objectHandle, JniHandleOwnership.TransferLocalRef);
				} set {
					if (GPS_TAG_GPS_DATE_STAMP_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DATE_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DATE_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var local_ref = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DATE_STAMP_jfieldId, local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}
			}
			/// <summary>
			/// Field ID cache for GPS_TAG_GPS_DEST_BEARING.
			/// </summary>
			static IntPtr GPS_TAG_GPS_DEST_BEARING_jfieldId;
			[Register ("GPS_TAG_GPS_DEST_BEARING")]
			public static TagInfo GpsTagGpsDestBearing {
				get {
					if (GPS_TAG_GPS_DEST_BEARING_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_BEARING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					var objectHandle = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_BEARING_jfieldId);
					return GetObject<TagInfo> (objectHandle, JniHandleOwnership.TransferLocalRef);
				} set {
					if (GPS_TAG_GPS_DEST_BEARING_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_BEARING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The same create, store, delete sequence as the earlier setters, and the
					// order matters: the handle must exist before SetStaticField and be deleted
					// only after it.
					var local_ref = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_BEARING_jfieldId, local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}
			}
			/// <summary>
			/// Field ID cache for GPS_TAG_GPS_DEST_BEARING_REF.
			/// </summary>
			static IntPtr GPS_TAG_GPS_DEST_BEARING_REF_jfieldId;
			[Register ("GPS_TAG_GPS_DEST_BEARING_REF")]
			public static TagInfo GpsTagGpsDestBearingRef {
				get {
					if (GPS_TAG_GPS_DEST_BEARING_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_BEARING_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					var objectHandle = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_BEARING_REF_jfieldId);
					// Ownership of objectHandle passes to the returned wrapper here as well.
					return GetObject<TagInfo> (objectHandle, JniHandleOwnership.TransferLocalRef);
				} set {
					if (GPS_TAG_GPS_DEST_BEARING_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_BEARING_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var local_ref = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_BEARING_REF_jfieldId, local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}
			}
			/// <summary>
			/// Field ID cache for GPS_TAG_GPS_DEST_DISTANCE.
			/// </summary>
			static IntPtr GPS_TAG_GPS_DEST_DISTANCE_jfieldId;
			[Register ("GPS_TAG_GPS_DEST_DISTANCE")]
			public static TagInfo GpsTagGpsDestDistance {
				get {
					if (GPS_TAG_GPS_DEST_DISTANCE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					var objectHandle = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_jfieldId);
					return GetObject<TagInfo> (objectHandle, JniHandleOwnership.TransferLocalRef);
				} set {
					if (GPS_TAG_GPS_DEST_DISTANCE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Turns the TagInfo argument into a handle the JNI store call can accept.
					var local_ref = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_jfieldId, local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}
			}
			/// <summary>
			/// Field ID cache for GPS_TAG_GPS_DEST_DISTANCE_REF.
			/// </summary>
			static IntPtr GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId;
			[Register ("GPS_TAG_GPS_DEST_DISTANCE_REF")]
			public static TagInfo GpsTagGpsDestDistanceRef {
				get {
					if (GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					var objectHandle = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId);
					return GetObject<TagInfo> (objectHandle, JniHandleOwnership.TransferLocalRef);
				} set {
					if (GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Local reference for the store, deleted two lines later.
					var local_ref = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId, local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}
			}
			/// <summary>
			/// Field ID cache for GPS_TAG_GPS_DEST_LATITUDE, the last tag field exposed here.
			/// </summary>
			static IntPtr GPS_TAG_GPS_DEST_LATITUDE_jfieldId;
			[Register ("GPS_TAG_GPS_DEST_LATITUDE")]
			public static TagInfo GpsTagGpsDestLatitude {
				get {
					// Resolved once from class_ref and then reused by both this getter and the
					// setter below.
					if (GPS_TAG_GPS_DEST_LATITUDE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

					var objectHandle = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_jfieldId);
					// Returns a fresh wrapper over the field's current TagInfo, which owns the
					// fetched reference.
					return GetObject<TagInfo> (objectHandle, JniHandleOwnership.TransferLocalRef);
				} set {
					if (GPS_TAG_GPS_DEST_LATITUDE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Writing replaces the Java static field for every user of this class, not
					// just the managed side.
					var local_ref = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_jfieldId, local_ref);
					// Frees the temporary reference once the field holds the new TagInfo.
					JNIEnv.DeleteLocalRef (local_ref);
				}
			}
		}
	}
}
