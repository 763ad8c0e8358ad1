/*
 * Exposes a set of Java static TagInfo fields of the bound FieldType class as static C# properties
 * on the nested InterfaceConsts class, each reaching the live Java value through JNI rather than
 * holding a managed copy. Every property follows the same pattern. On first use in either
 * accessor, it looks up the field ID by name and type signature against FieldType.class_ref and
 * caches it in a static that belongs to that property alone. The getter then reads the static
 * object field and wraps the returned handle as a TagInfo. The setter turns the managed value into
 * a temporary local handle, stores it in the Java field and frees that handle. The properties
 * share only the class reference, so they can be used in any order and no call has to come before
 * another.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Formats.Tiff;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes
{
	public abstract partial class FieldType : BinaryFileFunctions
	{
		public static partial class InterfaceConsts {
			
			/// <summary>
			/// Binds to the Java static field named in the attribute. The attribute string and the
			/// name passed to GetStaticFieldID below must stay identical, because the lookup
			/// matches that exact name plus the TagInfo signature and fails if either differs from
			/// the Java declaration.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_DEST_LATITUDE_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLatitudeRef {
				// Reads the Java value on every call instead of keeping the object. A change made
				// on the Java side, or through the setter, is therefore seen by the next read.
				get {
					// A zero ID means this field has not been resolved yet, so the lookup runs
					// once and later calls reuse the cached ID. If two threads race here, both
					// store the same ID, since a JNI field ID stays fixed while its class is
					// loaded.
					if (GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_DEST_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					// Yields a new local reference to the object the Java field holds at this
					// moment, or a zero handle when the field is null.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId);
					// TransferLocalRef hands the local reference to the wrapper, which releases
					// it, so no DeleteLocalRef follows here. A zero handle comes back as null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The setter repeats the lazy lookup because it may be the first accessor ever
					// called for this field.
					if (GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_DEST_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					// Creates a local reference so JNI can store the object. The Java field then
					// holds its own reference, which keeps the object alive after the local one is
					// gone.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId, native_value);
					// Frees the temporary local reference at once. Without this, repeated sets
					// within one native frame would accumulate local references in the JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Same access pattern for GPS_TAG_GPS_DEST_LONGITUDE. Only the field name and its
			/// cached ID differ, so any change to the pattern has to be repeated in every property
			/// of this class.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_DEST_LONGITUDE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLongitude {
				get {
					// Each property owns a separate cached ID, so resolving this field does not
					// resolve any neighbour, and each pays for its own first lookup.
					if (GPS_TAG_GPS_DEST_LONGITUDE_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DEST_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_DEST_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, GPS_TAG_GPS_DEST_LONGITUDE_jfieldId);
					// Wrapping with TransferLocalRef means the caller receives a managed TagInfo
					// and never deals with the raw handle.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DEST_LONGITUDE_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DEST_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_DEST_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, GPS_TAG_GPS_DEST_LONGITUDE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Proxy for GPS_TAG_GPS_DEST_LONGITUDE_REF. The signature string names the Java
			/// TagInfo class in JNI form: package dots become slashes, wrapped in an L prefix and a
			/// semicolon suffix.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_DEST_LONGITUDE_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDestLongitudeRef {
				get {
					if (GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_DEST_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					// Both the lookup and the read go through FieldType.class_ref rather than any
					// handle for InterfaceConsts, so that one class reference must be valid before
					// any of these properties is touched.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_DEST_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					// A null value becomes a zero handle, so the Java field is set to null and a
					// later get returns null.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Proxy for GPS_TAG_GPS_DIFFERENTIAL, with the same lazy lookup, fresh read on get and
			/// temporary handle on set.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_DIFFERENTIAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDifferential {
				get {
					if (GPS_TAG_GPS_DIFFERENTIAL_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DIFFERENTIAL_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_DIFFERENTIAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, GPS_TAG_GPS_DIFFERENTIAL_jfieldId);
					// The type argument of GetObject must match the signature used in the lookup.
					// Both name TagInfo, so the wrapper type and the Java field type agree.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DIFFERENTIAL_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DIFFERENTIAL_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_DIFFERENTIAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, GPS_TAG_GPS_DIFFERENTIAL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Proxy for GPS_TAG_GPS_DOP. The getter and setter share one cached ID, so whichever
			/// runs first performs the lookup for both.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_DOP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsDop {
				get {
					if (GPS_TAG_GPS_DOP_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DOP_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_DOP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, GPS_TAG_GPS_DOP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_DOP_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_DOP_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_DOP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, GPS_TAG_GPS_DOP_jfieldId, native_value);
					// Deleting happens only after SetStaticField has returned, because the Java
					// field must take its own reference while the local handle is still valid.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Proxy for GPS_TAG_GPS_IMG_DIRECTION. Assigning a new TagInfo here replaces the Java
			/// static for all Java and managed readers alike, since no managed copy exists.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_IMG_DIRECTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsImgDirection {
				get {
					if (GPS_TAG_GPS_IMG_DIRECTION_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_IMG_DIRECTION_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_IMG_DIRECTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					// Two successive reads each return their own local reference, and each one is
					// released by its wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, GPS_TAG_GPS_IMG_DIRECTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_IMG_DIRECTION_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_IMG_DIRECTION_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_IMG_DIRECTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, GPS_TAG_GPS_IMG_DIRECTION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Proxy for GPS_TAG_GPS_IMG_DIRECTION_REF, following the same cache-then-access
			/// sequence as the properties above.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_IMG_DIRECTION_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsImgDirectionRef {
				get {
					if (GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_IMG_DIRECTION_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_IMG_DIRECTION_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Writes through the cached field ID. Reordering this ahead of the lookup
					// above would pass a zero ID to JNI on first use.
					JNIEnv.SetStaticField (FieldType.class_ref, GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Proxy for GPS_TAG_GPS_LATITUDE. The string literal in the lookup is the only link to
			/// the Java field, so renaming the C# property alone leaves the binding intact.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_LATITUDE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLatitude {
				get {
					if (GPS_TAG_GPS_LATITUDE_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, GPS_TAG_GPS_LATITUDE_jfieldId);
					// Returns whatever TagInfo object the Java static holds. No default is
					// substituted here when that object is null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_LATITUDE_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_LATITUDE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_LATITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, GPS_TAG_GPS_LATITUDE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Proxy for GPS_TAG_GPS_LATITUDE_REF, resolved lazily like the rest.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_LATITUDE_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLatitudeRef {
				get {
					if (GPS_TAG_GPS_LATITUDE_REF_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, GPS_TAG_GPS_LATITUDE_REF_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_LATITUDE_REF_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_LATITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_LATITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, GPS_TAG_GPS_LATITUDE_REF_jfieldId, native_value);
					// Releasing here keeps the setter free of lasting native state, apart from the
					// cached field ID.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Proxy for GPS_TAG_GPS_LONGITUDE. Its cached ID is independent of the one for
			/// GPS_TAG_GPS_DEST_LONGITUDE, even though the names overlap.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_LONGITUDE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLongitude {
				get {
					if (GPS_TAG_GPS_LONGITUDE_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, GPS_TAG_GPS_LONGITUDE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_LONGITUDE_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_LONGITUDE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_LONGITUDE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, GPS_TAG_GPS_LONGITUDE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Proxy for GPS_TAG_GPS_LONGITUDE_REF. The name string appears three times in this
			/// property, and all three must stay in step.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_LONGITUDE_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsLongitudeRef {
				get {
					if (GPS_TAG_GPS_LONGITUDE_REF_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, GPS_TAG_GPS_LONGITUDE_REF_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_LONGITUDE_REF_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_LONGITUDE_REF_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_LONGITUDE_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, GPS_TAG_GPS_LONGITUDE_REF_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Proxy for GPS_TAG_GPS_MAP_DATUM, using the same getter and setter sequence.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_MAP_DATUM")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsMapDatum {
				get {
					if (GPS_TAG_GPS_MAP_DATUM_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_MAP_DATUM_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_MAP_DATUM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, GPS_TAG_GPS_MAP_DATUM_jfieldId);
					// The wrapper returned here reflects the Java field at the moment of this call
					// only. Holding it does not track later reassignments of the field.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_MAP_DATUM_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_MAP_DATUM_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_MAP_DATUM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, GPS_TAG_GPS_MAP_DATUM_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Proxy for GPS_TAG_GPS_MEASURE_MODE, with its own cached ID and the shared class
			/// reference.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_MEASURE_MODE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsMeasureMode {
				get {
					if (GPS_TAG_GPS_MEASURE_MODE_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_MEASURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_MEASURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, GPS_TAG_GPS_MEASURE_MODE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_MEASURE_MODE_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_MEASURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_MEASURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, GPS_TAG_GPS_MEASURE_MODE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Proxy for GPS_TAG_GPS_PROCESSING_METHOD. A typo in either the name or the signature
			/// string would surface only at the first access, not at build time.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_PROCESSING_METHOD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsProcessingMethod {
				get {
					if (GPS_TAG_GPS_PROCESSING_METHOD_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_PROCESSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_PROCESSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, GPS_TAG_GPS_PROCESSING_METHOD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_PROCESSING_METHOD_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_PROCESSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_PROCESSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, GPS_TAG_GPS_PROCESSING_METHOD_jfieldId, native_value);
					// Frees the handle made from value. The managed TagInfo passed in is left as
					// it was.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Proxy for GPS_TAG_GPS_SATELLITES, following the same pattern.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_SATELLITES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSatellites {
				get {
					if (GPS_TAG_GPS_SATELLITES_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_SATELLITES_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_SATELLITES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, GPS_TAG_GPS_SATELLITES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_SATELLITES_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_SATELLITES_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_SATELLITES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, GPS_TAG_GPS_SATELLITES_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Proxy for GPS_TAG_GPS_SPEED. Its getter and setter resolve the same ID, so a set
			/// followed by a get sees the new object.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_SPEED")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSpeed {
				get {
					if (GPS_TAG_GPS_SPEED_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_SPEED_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_SPEED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, GPS_TAG_GPS_SPEED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_SPEED_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_SPEED_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_SPEED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, GPS_TAG_GPS_SPEED_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Proxy for GPS_TAG_GPS_SPEED_REF, the last property of this group, built the same way
			/// as every property before it.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_SPEED_REF")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GpsTagGpsSpeedRef {
				get {
					if (GPS_TAG_GPS_SPEED_REF_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_SPEED_REF_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_SPEED_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, GPS_TAG_GPS_SPEED_REF_jfieldId);
					// Ownership of the returned reference passes to the wrapper, matching every
					// other getter in this class.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (GPS_TAG_GPS_SPEED_REF_jfieldId == IntPtr.Zero) {
						GPS_TAG_GPS_SPEED_REF_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "GPS_TAG_GPS_SPEED_REF", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, GPS_TAG_GPS_SPEED_REF_jfieldId, native_value);
					// Completes the set by releasing the temporary reference, which leaves only
					// the Java field holding the new object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		
		}
	}
}
