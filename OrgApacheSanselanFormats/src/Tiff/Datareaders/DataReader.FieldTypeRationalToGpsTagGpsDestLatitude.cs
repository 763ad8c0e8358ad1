/*
 * Exposes static Java fields as C# static properties, so managed code can read and replace the
 * Java-side field-type objects, the GPS tag descriptions and the array of all GPS tags. Each
 * property looks up its JNI field ID on first use, caches it in its own static ID field and then
 * reads or writes that field on the Java class referenced by class_ref. Getters wrap the returned
 * local reference in a managed object. Setters turn the managed value into a local JNI handle,
 * store it and then release that handle. A property's getter and setter share one cached ID, so
 * whichever runs first does the lookup.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders {
	public abstract partial class DataReader : global::Java.Lang.Object {
		public static partial class InterfaceConsts {

			/// <summary>
			/// The Register attribute ties this property to the Java field FIELD_TYPE_RATIONAL, the
			/// same name passed to GetStaticFieldID below. If one of the two names is changed
			/// without the other, they refer to different fields.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_RATIONAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational FieldTypeRational {
				// Every read fetches the object the Java field holds at that moment. A value
				// stored through the setter is seen on the next read, with no managed copy kept
				// between calls.
				get {
					// IntPtr.Zero marks an ID that has not been looked up yet. Once the ID is
					// stored, every later get or set of this field skips the lookup.
					if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero) {
						// The descriptor must match the Java field's declared type exactly, here
						// the specific FieldTypeRational class. If it does not, the JNI lookup
						// fails and no ID is cached.
						FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
					}
					// GetStaticObjectField returns a fresh local reference to the stored object,
					// valid on the current thread only.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_RATIONAL_jfieldId);
					// TransferLocalRef hands that local reference to the object GetObject returns.
					// That is why the getter, unlike the setter, does not call DeleteLocalRef.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeRational> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter repeats the getter's lookup, so writing before any read still finds a
				// valid ID.
				set {
					if (FIELD_TYPE_RATIONAL_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_RATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_RATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeRational;");
					}
					// ToLocalJniHandle creates a local reference to the Java object behind value.
					// It stays valid until it is deleted or the current native frame ends.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);

					// After this call the static field holds its own reference on the Java side,
					// so the local handle is no longer needed.
					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_RATIONAL_jfieldId, native_value);
					// Deleting the local reference right away stops repeated writes from filling
					// the thread's limited local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}


			/// <summary>
			/// This property is typed as the base FieldType, not a subclass, because its descriptor
			/// names the base FieldType class. The C# type of each property follows its descriptor
			/// string.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_SBYTE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSbyte {
				get {
					if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero) {
						// Each property has its own cached ID field, so resolving this one leaves
						// the IDs of the other fields at IntPtr.Zero until they are used.
						FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SBYTE_jfieldId);
					// The result is wrapped as the base FieldType, which matches the descriptor
					// used in the lookup.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SBYTE_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_SBYTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SBYTE", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}
					// Same handle lifecycle as every setter here: create a local handle, store it,
					// then delete it.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SBYTE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}


			/// <summary>
			/// Like FIELD_TYPE_RATIONAL, FIELD_TYPE_SHORT uses a specific subclass, FieldTypeShort,
			/// in both its descriptor and its C# type.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_SHORT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort FieldTypeShort {
				get {
					if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero) {
						// On the first read the ID is zero, so it is looked up here and stored. On
						// a second read the check fails and control goes straight to
						// GetStaticObjectField.
						FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SHORT_jfieldId);
					// The wrapper is typed FieldTypeShort, so callers get subclass members without
					// casting.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldTypeShort> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SHORT_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_SHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldTypeShort;");
					}
					// If a getter has already run, this setter reuses that cached ID rather than
					// looking it up again.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SHORT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}


			/// <summary>
			/// FIELD_TYPE_SLONG follows the base-FieldType pattern, with the same descriptor shape
			/// as FIELD_TYPE_SBYTE.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_SLONG")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSlong {
				get {
					if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SLONG_jfieldId);
					// TransferLocalRef gives ownership of the local reference to the returned
					// wrapper here too.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_SLONG_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_SLONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SLONG", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_SLONG_jfieldId, native_value);
					// Releasing the local handle only drops the managed side's temporary
					// reference. The stored field keeps the object reachable in Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}


			/// <summary>
			/// FIELD_TYPE_SRATIONAL is declared with the base FieldType descriptor, unlike
			/// FIELD_TYPE_RATIONAL's subclass descriptor, and its C# type follows that descriptor.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_SRATIONAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSrational {
				get {
					if (FIELD_TYPE_SRATIONAL_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_SRATIONAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SRATIONAL", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SRATIONAL_jfieldId);
					// The object is returned as FieldType because the descriptor above names that
					// class.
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
			/// FIELD_TYPE_SSHORT is typed as base FieldType, in contrast to FIELD_TYPE_SHORT, which
			/// uses FieldTypeShort.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_SSHORT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeSshort {
				get {
					if (FIELD_TYPE_SSHORT_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_SSHORT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_SSHORT", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_SSHORT_jfieldId);
					// The result is wrapped with TransferLocalRef, like every other getter in this
					// class.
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
			/// FIELD_TYPE_UNDEFINED is another base-FieldType static read and written through the
			/// same cached-ID pattern.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_UNDEFINED")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUndefined {
				get {
					if (FIELD_TYPE_UNDEFINED_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_UNDEFINED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNDEFINED", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNDEFINED_jfieldId);
					// The wrapper owns the local reference it receives, so the getter leaves no
					// reference behind.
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
			/// FIELD_TYPE_UNKNOWN is the last of the field-type properties. From ALL_GPS_TAGS
			/// onward the properties deal with TagInfo values.
			/// </summary>
			[global::Android.Runtime.Register ("FIELD_TYPE_UNKNOWN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType FieldTypeUnknown {
				get {
					if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId);
					// It is returned as base FieldType, matching the descriptor used for this
					// field.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (FIELD_TYPE_UNKNOWN_jfieldId == IntPtr.Zero) {
						FIELD_TYPE_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FIELD_TYPE_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, FIELD_TYPE_UNKNOWN_jfieldId, native_value);
					// The local handle is deleted right after the store, so a loop of writes holds
					// at most one extra local reference at a time.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}


			/// <summary>
			/// ALL_GPS_TAGS is the only property here whose Java field is an array. Its getter and
			/// setter therefore convert between a Java array and an IList through JavaArray instead
			/// of GetObject and ToLocalJniHandle.
			/// </summary>
			[global::Android.Runtime.Register ("ALL_GPS_TAGS")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllGpsTags {
				get {
					if (ALL_GPS_TAGS_jfieldId == IntPtr.Zero) {
						// The leading '[' in the descriptor marks a one-dimensional array whose
						// elements are TagInfo objects.
						ALL_GPS_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_GPS_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					// JavaArray<TagInfo>.FromJniHandle turns the array reference into an IList of
					// TagInfo. With TransferLocalRef it takes ownership of the local reference
					// GetStaticObjectField returned.
					return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALL_GPS_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (ALL_GPS_TAGS_jfieldId == IntPtr.Zero) {
						ALL_GPS_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_GPS_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					// JavaArray<TagInfo>.ToLocalJniHandle converts the managed list into a local
					// handle to a Java TagInfo array that can be stored in the field.
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);

					// The setter replaces the field's whole array reference rather than changing
					// elements one by one.
					JNIEnv.SetStaticField (class_ref, ALL_GPS_TAGS_jfieldId, native_value);
					// Only the local array handle is released here. The static field keeps the
					// stored array reachable.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}


			/// <summary>
			/// The GPS tag properties that follow all share the TagInfo descriptor and C# type, and
			/// differ only in the field name and the ID field they cache.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_ALTITUDE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAltitude {
				get {
					if (GPS_TAG_GPS_ALTITUDE_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_ALTITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_ALTITUDE_jfieldId);
					// Each TagInfo getter returns a wrapper for whatever TagInfo object the named
					// static field holds at the time of the call.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_ALTITUDE_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_ALTITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_ALTITUDE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}


			/// <summary>
			/// This reads or writes GPS_TAG_GPS_ALTITUDE_REF. Its cache slot is separate from the
			/// one for GPS_TAG_GPS_ALTITUDE.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_ALTITUDE_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAltitudeRef {
				get {
					if (GPS_TAG_GPS_ALTITUDE_REF_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_ALTITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_ALTITUDE_REF_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_ALTITUDE_REF_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_ALTITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_ALTITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_ALTITUDE_REF_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}


			/// <summary>
			/// This reads or writes GPS_TAG_GPS_AREA_INFORMATION, using the TagInfo descriptor.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_AREA_INFORMATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsAreaInformation {
				get {
					if (GPS_TAG_GPS_AREA_INFORMATION_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_AREA_INFORMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_AREA_INFORMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_AREA_INFORMATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_AREA_INFORMATION_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_AREA_INFORMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_AREA_INFORMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_AREA_INFORMATION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}


			/// <summary>
			/// This reads or writes GPS_TAG_GPS_DATE_STAMP, looked up by name on first use.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DATE_STAMP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDateStamp {
				get {
					if (GPS_TAG_GPS_DATE_STAMP_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DATE_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DATE_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DATE_STAMP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DATE_STAMP_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DATE_STAMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DATE_STAMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DATE_STAMP_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}


			/// <summary>
			/// This reads or writes GPS_TAG_GPS_DEST_BEARING, a TagInfo static.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_BEARING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestBearing {
				get {
					if (GPS_TAG_GPS_DEST_BEARING_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DEST_BEARING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_BEARING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DEST_BEARING_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DEST_BEARING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_BEARING_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}


			/// <summary>
			/// This reads or writes GPS_TAG_GPS_DEST_BEARING_REF. Its own ID field keeps it
			/// separate from GPS_TAG_GPS_DEST_BEARING.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_BEARING_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestBearingRef {
				get {
					if (GPS_TAG_GPS_DEST_BEARING_REF_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DEST_BEARING_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_BEARING_REF_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DEST_BEARING_REF_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DEST_BEARING_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_BEARING_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_BEARING_REF_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}


			/// <summary>
			/// This reads or writes GPS_TAG_GPS_DEST_DISTANCE through the same lazy lookup.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_DISTANCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestDistance {
				get {
					if (GPS_TAG_GPS_DEST_DISTANCE_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DEST_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DEST_DISTANCE_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DEST_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}


			/// <summary>
			/// This reads or writes GPS_TAG_GPS_DEST_DISTANCE_REF, paired by name with
			/// GPS_TAG_GPS_DEST_DISTANCE but cached separately.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_DISTANCE_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestDistanceRef {
				get {
					if (GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_DISTANCE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);

					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}


			/// <summary>
			/// This reads or writes GPS_TAG_GPS_DEST_LATITUDE, the last property here, using the
			/// same TagInfo descriptor and lazy ID lookup.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_LATITUDE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLatitude {
				get {
					if (GPS_TAG_GPS_DEST_LATITUDE_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DEST_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_jfieldId);
					// As in the other getters, the returned wrapper owns the local reference, so
					// nothing needs deleting here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DEST_LATITUDE_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DEST_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_TAG_GPS_DEST_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);

					// Storing into the static field changes what every later read of
					// GPS_TAG_GPS_DEST_LATITUDE returns, from Java or from this property.
					JNIEnv.SetStaticField (class_ref, GPS_TAG_GPS_DEST_LATITUDE_jfieldId, native_value);
					// The local handle is released right after the store, as in every setter in
					// this class.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
