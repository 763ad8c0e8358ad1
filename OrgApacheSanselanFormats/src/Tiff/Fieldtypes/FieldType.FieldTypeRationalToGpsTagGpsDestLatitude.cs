/*
 * Exposes static fields of a Java class to C# as static properties, read and written through JNI:
 * several TIFF field-type descriptors, an array of GPS TagInfo entries, and single GPS TagInfo
 * constants. Each property finds its Java field ID the first time it is used, then keeps it in its
 * own cache field and goes through class_ref for every read and write. Getters wrap the local
 * reference that JNI returns in a managed object that takes ownership of it. Setters create a
 * local reference, store it in the Java field and delete it straight away. No call order is
 * needed, because every accessor looks up its own field ID when that ID is still zero.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes
{
	public abstract partial class FieldType : global::Org.Apache.Sanselan.Common.BinaryFileFunctions
	{
		public static partial class InterfaceConsts {
			
			/// <summary>
			/// The Register attribute links this property to the Java static field
			/// FIELD_TYPE_RATIONAL for the binding runtime; the accessor bodies make the JNI calls
			/// themselves.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_RATIONAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational FieldTypeRational {
				// Every call reads the live Java static field rather than a managed copy, so a
				// value stored by Java code or by the setter below shows up on the next read.
				get {
					// The field ID is looked up only while its cache still holds IntPtr.Zero, and
					// every later get or set reuses it. The descriptor string must name
					// FieldTypeRational exactly as the Java field declares it, or the lookup finds
					// no matching field.
					if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
					// GetStaticObjectField returns a new JNI local reference to the object the
					// field holds at this moment.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_RATIONAL_jfieldId);
					// TransferLocalRef gives that local reference to GetObject, which takes
					// ownership of it. For that reason the getter does not call DeleteLocalRef;
					// doing so as well would release the same reference twice.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter uses the same cached field ID as the getter, so whichever accessor
				// runs first does the lookup for both.
				set {
					if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
					// Turns the managed wrapper into a new local reference that JNI can store in
					// the field.
					IntPtr __str = JNIEnv.ToLocalJniHandle (value);
					// Stores the reference in the Java static field. From then on the field keeps
					// the object reachable on the Java side without help from this local
					// reference.
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_RATIONAL_jfieldId, __str);
					// The local reference is released right after the store. Keeping it would hold
					// a slot in the thread's local reference table until the surrounding native
					// frame returns, and a loop of sets could fill that table.
					JNIEnv.DeleteLocalRef (__str);
				}
			}
			
			
			/// <summary>
			/// Uses the same get and set pattern as FieldTypeRational. Here both the C# property
			/// type and the JNI descriptor use the base class FieldType instead of a subclass.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_SBYTE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSbyte {
				get {
					if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SBYTE_jfieldId);
					// The generic argument FieldType matches the type in this field's descriptor,
					// so the returned wrapper has the base type.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __str = JNIEnv.ToLocalJniHandle (value);
					// The value goes into the field declared in the descriptor as FieldType, so
					// any FieldType instance matches the declared type.
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SBYTE_jfieldId, __str);
					JNIEnv.DeleteLocalRef (__str);
				}
			}
			
			
			/// <summary>
			/// One of two field-type properties whose C# type is a subclass. Its descriptor names
			/// FieldTypeShort, so the property type and the descriptor string have to change
			/// together if the Java field's type changes.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_SHORT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort FieldTypeShort {
				get {
					if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SHORT_jfieldId);
					// GetObject is asked for FieldTypeShort here, which matches the subclass named
					// in the lookup descriptor above.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
					IntPtr __str = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SHORT_jfieldId, __str);
					JNIEnv.DeleteLocalRef (__str);
				}
			}
			
			
			/// <summary>
			/// Same as FieldTypeSbyte except for the Java field name and its own cached ID. Each
			/// property has a separate ID field, so a lookup for one field never fills in another's
			/// cache.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_SLONG")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSlong {
				get {
					// Field IDs are cached per field, not per class: reading another property
					// first does not resolve this ID, and the first use here still makes one
					// GetStaticFieldID call.
					if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SLONG_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __str = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SLONG_jfieldId, __str);
					JNIEnv.DeleteLocalRef (__str);
				}
			}
			
			
			/// <summary>
			/// Follows the base-typed FieldType pattern. The string passed to GetStaticFieldID must
			/// stay identical in the getter and the setter, because both write the same cache
			/// field.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_SRATIONAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSrational {
				get {
					if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// When the getter has already run, this check finds a nonzero ID and the
					// setter goes straight to converting the value.
					if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero)
						FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __str = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId, __str);
					JNIEnv.DeleteLocalRef (__str);
				}
			}
			
			
			/// <summary>
			/// Another base-typed field-type property. Its getter and setter only move the
			/// reference between the managed wrapper and the Java static field and do not check the
			/// value.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_SSHORT")]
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
					IntPtr __str = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SSHORT_jfieldId, __str);
					// Released here for the same reason as in the other setters: the static field
					// now holds the object, and the local reference would only occupy a table
					// slot.
					JNIEnv.DeleteLocalRef (__str);
				}
			}
			
			
			/// <summary>
			/// Uses the same lazy ID lookup and ownership handling as the other FieldType-typed
			/// properties, with only the field name FIELD_TYPE_UNDEFINED changed.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_UNDEFINED")]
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
					IntPtr __str = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId, __str);
					JNIEnv.DeleteLocalRef (__str);
				}
			}
			
			
			/// <summary>
			/// The last of the field-type descriptor properties. Like the others, its getter asks
			/// GetObject for the base type FieldType, matching the type in the descriptor.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_UNKNOWN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUnknown {
				get {
					if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
						FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero)
						FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr __str = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId, __str);
					JNIEnv.DeleteLocalRef (__str);
				}
			}
			
			
			/// <summary>
			/// Exposes a Java array field rather than a single object, so it uses JavaArray helpers
			/// in place of the object conversions used by the other properties.
			/// </summary>
			[global::Android.Runtime.Register ("ALL_GPS_TAGS")]
			public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllGpsTags {
				get {
					// The descriptor begins with '[' to mark a one-dimensional array of TagInfo.
					// The same descriptor without '[' would ask for a single TagInfo field with
					// this name.
					if (ALL_GPS_TAGS_jfieldId == IntPtr.Zero)
						ALL_GPS_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_GPS_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// FromJniHandle wraps the returned array handle as an IList of TagInfo and
					// takes over the local reference through TransferLocalRef, which is why no
					// DeleteLocalRef follows this read.
					return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALL_GPS_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Assigning a list replaces the whole Java array field. The setter has no way to
				// change one element in place.
				set {
					if (ALL_GPS_TAGS_jfieldId == IntPtr.Zero)
						ALL_GPS_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_GPS_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The list is turned into a Java array handle with JavaArray.ToLocalJniHandle
					// instead of JNIEnv.ToLocalJniHandle, because the field holds a TagInfo array
					// and not a single object.
					IntPtr __str = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ALL_GPS_TAGS_jfieldId, __str);
					// Deleting the local array reference after the store leaves the Java static
					// field holding the array.
					JNIEnv.DeleteLocalRef (__str);
				}
			}
			
			/// <summary>
			/// Each property from here on exposes one GPS TagInfo constant. They all use the
			/// TagInfo descriptor and differ only in the Java field name and the cached ID.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_ALTITUDE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAltitude {
				get {
					if (GPS_TAG_GPS_ALTITUDE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_ALTITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_ALTITUDE_jfieldId);
					// TagInfo wrappers are built the same way as the field-type ones, with
					// GetObject taking ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_ALTITUDE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_ALTITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __str = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_ALTITUDE_jfieldId, __str);
					JNIEnv.DeleteLocalRef (__str);
				}
			}
			
			
			/// <summary>
			/// Same TagInfo pattern under the field name GPS_TAG_GPS_ALTITUDE_REF, with its own
			/// cached ID separate from GpsTagGpsAltitude.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_ALTITUDE_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAltitudeRef {
				get {
					if (GPS_TAG_GPS_ALTITUDE_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_ALTITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_ALTITUDE_REF_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_ALTITUDE_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_ALTITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __str = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_ALTITUDE_REF_jfieldId, __str);
					JNIEnv.DeleteLocalRef (__str);
				}
			}
			
			
			/// <summary>
			/// The getter returns whatever TagInfo object the Java field holds when it is called,
			/// so a value assigned through the setter is what later reads return.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_AREA_INFORMATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAreaInformation {
				get {
					if (GPS_TAG_GPS_AREA_INFORMATION_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_AREA_INFORMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_AREA_INFORMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_AREA_INFORMATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_AREA_INFORMATION_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_AREA_INFORMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_AREA_INFORMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __str = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_AREA_INFORMATION_jfieldId, __str);
					JNIEnv.DeleteLocalRef (__str);
				}
			}
			
			
			/// <summary>
			/// Follows the shared TagInfo accessor pattern. Renaming the Java field would require
			/// updating the Register name and both descriptor lookups together.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DATE_STAMP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDateStamp {
				get {
					if (GPS_TAG_GPS_DATE_STAMP_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DATE_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DATE_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DATE_STAMP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DATE_STAMP_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DATE_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DATE_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __str = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DATE_STAMP_jfieldId, __str);
					JNIEnv.DeleteLocalRef (__str);
				}
			}
			
			
			/// <summary>
			/// Same lazy lookup, ownership transfer on read, and delete-after-store on write as the
			/// other TagInfo properties.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_BEARING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestBearing {
				get {
					if (GPS_TAG_GPS_DEST_BEARING_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_BEARING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_BEARING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DEST_BEARING_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_BEARING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __str = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_BEARING_jfieldId, __str);
					JNIEnv.DeleteLocalRef (__str);
				}
			}
			
			
			/// <summary>
			/// Its ID cache is separate from GpsTagGpsDestBearing, so using one of these two
			/// properties does not resolve the other's ID.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_BEARING_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestBearingRef {
				get {
					if (GPS_TAG_GPS_DEST_BEARING_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_BEARING_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_BEARING_REF_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DEST_BEARING_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_BEARING_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __str = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_BEARING_REF_jfieldId, __str);
					JNIEnv.DeleteLocalRef (__str);
				}
			}
			
			
			/// <summary>
			/// Reads and writes go straight to the Java static field each time; no managed copy of
			/// the TagInfo is kept between calls.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_DISTANCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestDistance {
				get {
					if (GPS_TAG_GPS_DEST_DISTANCE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DEST_DISTANCE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __str = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_jfieldId, __str);
					JNIEnv.DeleteLocalRef (__str);
				}
			}
			
			
			/// <summary>
			/// Has the same structure as the other TagInfo accessors, with only the field name and
			/// its cache field changed.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_DISTANCE_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestDistanceRef {
				get {
					if (GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __str = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId, __str);
					JNIEnv.DeleteLocalRef (__str);
				}
			}
			
			
			/// <summary>
			/// The last TagInfo property here, built exactly like the others, with field name
			/// GPS_TAG_GPS_DEST_LATITUDE.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_LATITUDE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLatitude {
				get {
					if (GPS_TAG_GPS_DEST_LATITUDE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_jfieldId);
					// As in every getter, the TransferLocalRef handoff to GetObject is the only
					// release of this local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DEST_LATITUDE_jfieldId == IntPtr.Zero)
						GPS_TAG_GPS_DEST_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __str = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_jfieldId, __str);
					// Ends the setter with the same local reference cleanup as every other setter.
					JNIEnv.DeleteLocalRef (__str);
				}
			}
		}
	}
}
